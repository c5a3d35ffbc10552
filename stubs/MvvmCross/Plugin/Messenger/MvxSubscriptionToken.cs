// Stand-in for MvvmCross's Messenger plugin: the token a subscription hands out; disposing it unsubscribes.
using System;

namespace MvvmCross.Plugin.Messenger
{
    public sealed class MvxSubscriptionToken : IDisposable
    {
        private readonly Action _unsubscribe;

        // Held only so that a weak subscription's handler lives as long as its token.
        private readonly Delegate _handler;

        internal MvxSubscriptionToken(Action unsubscribe, Delegate handler)
        {
            _unsubscribe = unsubscribe;
            _handler = handler;
        }

        public void Dispose() => _unsubscribe();
    }
}
