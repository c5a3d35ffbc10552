/*
 * Fills a new MvvmCross IoC container in a fixed order: messenger and navigation first, then
 * CoreService (also given to Xamarin's DependencyService), then the platform services, each built
 * once from the data directory or the server address. App().Initialize() runs last, after every
 * one of these is registered.
 */
using System;
using Acr.UserDialogs;
using ArceusCompanion.Core;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Droid.Services;
using Billing;
using HeadlessDevice;
using MvvmCross.Forms.Presenters;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using Xamarin.Forms;

namespace ArceusCompanion.Droid
{
    /// <summary>
    /// MvvmCross' setup of the head: a new IoC container with the framework's services and the
    /// platform services, then the Core app's own registrations.
    /// </summary>
    public class Setup
    {
        private readonly string _dataDirectory;
        private readonly Uri _serverAddress;

        public Setup(string dataDirectory, Uri serverAddress)
        {
            _dataDirectory = dataDirectory;
            _serverAddress = serverAddress;
        }

        public void Initialize()
        {
            // Creates the container that the later registrations go into.
            var ioc = MvxIoCProvider.Initialize();
            // This one hub is registered and also handed to FileDownloadService, so its error
            // messages reach the subscribers that resolve IMvxMessenger.
            var messenger = new MvxMessengerHub();
            ioc.RegisterSingleton<IMvxMessenger>(messenger);
            ioc.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService(new MvxFormsPagePresenter()));

            var coreService = new CoreService(_dataDirectory);
            ioc.RegisterSingleton<ICoreService>(coreService);
            // Some pages ask Xamarin's DependencyService instead of the IoC.
            DependencyService.RegisterSingleton<ICoreService>(coreService);
            ioc.RegisterSingleton<ISQLiteService>(new SQLiteService(_dataDirectory));
            ioc.RegisterSingleton<IUserDialogs>(new FormsUserDialogs());
            // Registered under its own type, with no interface.
            ioc.RegisterSingleton(new AppStore());
            // The HTTP service and the download service below get the same server address.
            ioc.RegisterSingleton<IHttpClientService>(new HttpClientService(_serverAddress));
            // The display is read once, here; DeviceInfoService keeps this one instance.
            ioc.RegisterSingleton<IDeviceInfoService>(new DeviceInfoService(Phone.Current.Display));
            ioc.RegisterSingleton<IFileDownloadService>(new FileDownloadService(_serverAddress, messenger));

            new App().Initialize();
        }
    }
}
