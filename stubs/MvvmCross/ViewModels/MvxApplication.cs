// Stand-in for MvvmCross: the app object that registers the services and names the start view model.
using MvvmCross.Navigation;
using System.Threading.Tasks;

namespace MvvmCross.ViewModels
{
    public class MvxApplication
    {
        /// <summary>Registers the app's services in Mvx.IoCProvider; the start calls it once.</summary>
        public virtual void Initialize()
        {
        }

        /// <summary>Registers an IMvxAppStart that navigates to TViewModel.</summary>
        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
            => Mvx.IoCProvider.RegisterSingleton<IMvxAppStart>(new MvxAppStart<TViewModel>());
    }

    public interface IMvxAppStart
    {
        /// <summary>Navigates to the start view model; completes once its page is shown.</summary>
        Task StartAsync();
    }

    internal class MvxAppStart<TViewModel> : IMvxAppStart where TViewModel : IMvxViewModel
    {
        public Task StartAsync() => Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<TViewModel>();
    }
}
