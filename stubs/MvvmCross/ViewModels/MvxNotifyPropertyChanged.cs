// Stand-in for MvvmCross: property-change notification, raised on the device's main thread.
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MvvmCross.ViewModels
{
    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public Task RaisePropertyChanged<T>(Expression<Func<T>> property)
            => RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);

        public Task RaisePropertyChanged([CallerMemberName] string whichProperty = null)
            => RaisePropertyChanged(new PropertyChangedEventArgs(whichProperty));

        /// <summary>An empty property name tells bindings that every property changed.</summary>
        public Task RaiseAllPropertiesChanged() => RaisePropertyChanged(string.Empty);

        /// <summary>
        /// Raised at once on the main thread; from another thread it is posted there and the task
        /// completes once it has run.
        /// </summary>
        public Task RaisePropertyChanged(PropertyChangedEventArgs changedArgs)
        {
            if (Device.IsInvokeRequired)
                return Device.InvokeOnMainThreadAsync(() => PropertyChanged?.Invoke(this, changedArgs));
            PropertyChanged?.Invoke(this, changedArgs);
            return Task.CompletedTask;
        }
    }
}
