using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using ArceusCompanion.Core;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Droid;
using ArceusCompanion.Resources;
using HeadlessDevice;
using MvvmCross;
using Newtonsoft.Json.Linq;

namespace ArceusCompanion.Tests
{
    /// <summary>
    /// The app as MainActivity starts it, on a new phone, with a data folder of its own and the
    /// backend stand-in hosted in this process.
    /// </summary>
    public sealed class TestApp
    {
        private static readonly Lazy<Uri> BackendAddress = new Lazy<Uri>(() =>
        {
            var backend = Server.Backend.Create("--urls", "http://127.0.0.1:0");
            backend.StartAsync().GetAwaiter().GetResult();
            return new Uri(backend.Urls.First() + "/");
        });

        private static readonly HttpClient Http = new HttpClient();

        private TestApp(string dataDirectory)
        {
            DataDirectory = dataDirectory;
        }

        public static Uri Backend => BackendAddress.Value;

        public string DataDirectory { get; }

        public Phone Phone { get; private set; }

        public FormsApp FormsApp { get; private set; }

        public IAppSettings Settings => Resolve<IAppSettings>();

        /// <summary>The settings as stored on disk.</summary>
        public JObject SettingsFile => JObject.Parse(File.ReadAllText(Path.Combine(DataDirectory, "settings.json")));

        public static string NewDataDirectory() => Path.Combine(Path.GetTempPath(), "ArceusCompanion.Tests", Guid.NewGuid().ToString("N"));

        public static TestApp Start(Uri server = null, string dataDirectory = null)
        {
            return new TestApp(dataDirectory ?? NewDataDirectory()).Restart(server);
        }

        /// <summary>Starts the app again on a new phone with the same data folder.</summary>
        public TestApp Restart(Uri server = null)
        {
            Phone = Phone.Init();
            FormsApp = MainActivity.Start(Phone, DataDirectory, server ?? Backend);
            return this;
        }

        public T Resolve<T>() where T : class => Mvx.IoCProvider.Resolve<T>();

        /// <summary>Visits this device's share link as others would, with the backend stand-in as its
        /// host; the next start counts the referrals.</summary>
        public void Refer(int times)
        {
            var shareLink = new Uri(string.Format(Metadata.ShareAppUrlTemplate, Resolve<ICoreService>().GetIdentifier()));
            for (var i = 0; i < times; i++)
                Http.GetStringAsync(new Uri(Backend, shareLink.PathAndQuery)).GetAwaiter().GetResult();
        }

        /// <summary>Runs the phone until the condition holds; false when it does not within the time.</summary>
        public bool WaitFor(Func<bool> condition, double seconds = 5) => Phone.RunUntil(condition, TimeSpan.FromSeconds(seconds));
    }
}
