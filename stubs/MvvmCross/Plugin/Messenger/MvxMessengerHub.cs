// Stand-in for MvvmCross's Messenger plugin: the messenger, delivering by the message's type.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace MvvmCross.Plugin.Messenger
{
    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly List<Subscription> _subscriptions = new List<Subscription>();

        /// <summary>
        /// The tag is ignored in this stub, while MvvmCross stores it on the subscription so that
        /// subscriptions can be counted by tag.
        /// </summary>
        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null)
            where TMessage : MvxMessage
            => Add(deliveryAction, reference, false);

        public MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null)
            where TMessage : MvxMessage
            => Add(deliveryAction, reference, true);

        public void Unsubscribe<TMessage>(MvxSubscriptionToken subscriptionToken) where TMessage : MvxMessage
            => subscriptionToken.Dispose();

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            List<Subscription> subscriptions;
            lock (_subscriptions)
            {
                _subscriptions.RemoveAll(s => !s.IsAlive);
                // This stub matches on the message's runtime type. MvvmCross dispatches by the
                // TMessage it was published as, so a derived message published through a
                // base-typed variable reaches other subscribers here.
                subscriptions = _subscriptions.Where(s => s.MessageType == message.GetType()).ToList();
            }
            foreach (var subscription in subscriptions)
            {
                if (subscription.OnMainThread)
                    Device.BeginInvokeOnMainThread(() => subscription.Deliver(message));
                else
                    subscription.Deliver(message);
            }
        }

        private MvxSubscriptionToken Add<TMessage>(Action<TMessage> handler, MvxReference reference, bool onMainThread)
            where TMessage : MvxMessage
        {
            var subscription = new Subscription<TMessage>(handler, reference, onMainThread);
            lock (_subscriptions)
                _subscriptions.Add(subscription);
            return new MvxSubscriptionToken(() => { lock (_subscriptions) _subscriptions.Remove(subscription); }, handler);
        }

        private abstract class Subscription
        {
            public abstract Type MessageType { get; }

            public bool OnMainThread { get; protected set; }

            public abstract bool IsAlive { get; }

            public abstract void Deliver(MvxMessage message);
        }

        private sealed class Subscription<TMessage> : Subscription where TMessage : MvxMessage
        {
            private readonly Action<TMessage> _strongHandler;
            private readonly WeakReference _target;
            private readonly MethodInfo _method;

            public Subscription(Action<TMessage> handler, MvxReference reference, bool onMainThread)
            {
                OnMainThread = onMainThread;
                if (reference == MvxReference.Strong || handler.Target == null)
                {
                    _strongHandler = handler;
                }
                else
                {
                    _target = new WeakReference(handler.Target);
                    _method = handler.Method;
                }
            }

            public override Type MessageType => typeof(TMessage);

            public override bool IsAlive => _strongHandler != null || _target.IsAlive;

            public override void Deliver(MvxMessage message)
            {
                var handler = _strongHandler;
                if (handler == null)
                {
                    var target = _target.Target;
                    if (target == null)
                        return;
                    handler = (Action<TMessage>)Delegate.CreateDelegate(typeof(Action<TMessage>), target, _method);
                }
                handler((TMessage)message);
            }
        }
    }
}
