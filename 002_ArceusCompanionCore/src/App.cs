using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels;
using MvvmCross;
using MvvmCross.ViewModels;

namespace ArceusCompanion.Core
{
    /// <summary>
    /// Registers the app's own services and repositories and the view model shown at start. The
    /// platform services come from the head's Setup.
    /// </summary>
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IAppSettings, AppSettings>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IThemeService, ThemeService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IInAppPurchaseService, InAppPurchaseService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IInAppBillingVerifyPurchaseEx, InAppBillingVerifyPurchase>();

            RegisterAppStart<RootViewModel>();
        }
    }
}
