using System;
using System.IO;
using ArceusCompanion.Core;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Repositories;
using ArceusCompanion.Droid.Services;
using HeadlessDevice;
using MvvmCross;
using MvvmCross.ViewModels;

namespace ArceusCompanion.Droid
{
    /// <summary>
    /// The app's head, as the Android activity starts it: the phone, Setup, the Forms app and the
    /// start view model, then the app's Start. Here the phone is the headless device, which then
    /// takes typed commands until "quit".
    /// </summary>
    public static class MainActivity
    {
        public const string DefaultServer = "http://127.0.0.1:5080/";

        /// <summary>
        /// dotnet run --project ArceusCompanion.Droid -- [--data DIR] [--server URL]
        /// </summary>
        public static int Main(string[] args)
        {
            var dataDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ArceusCompanion");
            var server = DefaultServer;
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--data":
                        dataDirectory = args[i + 1];
                        break;
                    case "--server":
                        server = args[i + 1];
                        break;
                    default:
                        Console.Error.WriteLine("usage: [--data DIR] [--server URL]");
                        return 2;
                }
            }

            var phone = Phone.Init();
            Start(phone, dataDirectory, new Uri(server));
            phone.RunCommands(Console.In, Console.Out);
            return 0;
        }

        /// <summary>
        /// Starts the app on the phone with its settings and databases in the data folder and the
        /// backend at the server address.
        /// </summary>
        public static FormsApp Start(Phone phone, string dataDirectory, Uri serverAddress)
        {
            new Setup(dataDirectory, serverAddress).Initialize();
            // The activity's window keeps the screen on while the settings ask for it.
            Mvx.IoCProvider.Resolve<ICoreService>().DisableSleepmode(Mvx.IoCProvider.Resolve<IAppSettings>().KeepScreenActive);
            new PushMessageReceiver(Mvx.IoCProvider.Resolve<IPushDataFileRepository>()).Listen(phone);
            var formsApp = new FormsApp();
            phone.Wait(Mvx.IoCProvider.Resolve<IMvxAppStart>().StartAsync());
            phone.Start(formsApp);
            phone.Settle();
            return formsApp;
        }
    }
}
