using System;
using System.IO;
using ArceusCompanion.Core.DependencyServices;
using HeadlessDevice;

namespace ArceusCompanion.Droid
{
    /// <summary>
    /// The phone side of ICoreService: the app's storage is the data folder.
    /// </summary>
    public class CoreService : ICoreService
    {
        private readonly string _dataDirectory;

        public CoreService(string dataDirectory)
        {
            _dataDirectory = dataDirectory;
            Directory.CreateDirectory(dataDirectory);
        }

        public string GetIdentifier()
        {
            // Created on the first start and kept, like an installation id.
            var path = GetStorageFilePath("device_id");
            if (!File.Exists(path))
                File.WriteAllText(path, Guid.NewGuid().ToString("N"));
            return File.ReadAllText(path).Trim();
        }

        public string GetStorageFilePath(string fileName)
        {
            return Path.Combine(_dataDirectory, fileName);
        }

        public bool AppIsAvailable(string packageId, string urlScheme)
        {
            return Phone.Current.InstalledApps.Contains(packageId);
        }

        /// <summary>
        /// Whether the screen is kept on, as the window's keep-screen-on flag holds it.
        /// </summary>
        public bool SleepmodeDisabled { get; private set; }

        public void DisableSleepmode(bool disable)
        {
            SleepmodeDisabled = disable;
        }
    }
}
