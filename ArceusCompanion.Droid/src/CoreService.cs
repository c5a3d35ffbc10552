/*
 * Keeps this head's storage in one data folder. The constructor creates the folder, storage paths
 * are file names joined under it, and the identifier is read from a file created there on first
 * use. App availability and the screen-on setting are passed to Phone.Current, and
 * GetUsedLibraries returns a fixed list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;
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
            // Does nothing if the folder already exists, and creates any missing parent folders,
            // so repeated starts are fine.
            Directory.CreateDirectory(dataDirectory);
        }

        public string GetIdentifier()
        {
            // Created on the first start and kept, like an installation id.
            var path = GetStorageFilePath("device_id");
            // The "N" format writes 32 hex digits with no hyphens. Later calls read the same value
            // back, and Trim drops surrounding whitespace if the file was edited.
            if (!File.Exists(path))
                File.WriteAllText(path, Guid.NewGuid().ToString("N"));
            return File.ReadAllText(path).Trim();
        }

        public string GetStorageFilePath(string fileName)
        {
            // If fileName is an absolute path, Path.Combine returns it unchanged instead of
            // placing it in the data folder.
            return Path.Combine(_dataDirectory, fileName);
        }

        public bool AppIsAvailable(string packageId, string urlScheme)
        {
            // An app counts as available when its package id is among the phone's installed apps.
            return Phone.Current.InstalledApps.Contains(packageId);
        }

        /// <summary>
        /// Sets the window's keep-screen-on flag.
        /// </summary>
        public void DisableSleepmode(bool disable)
        {
            // Start calls this with the KeepScreenActive setting, so the flag follows the setting
            // at app start.
            Phone.Current.KeepScreenOn = disable;
        }

        /// <summary>
        /// Returns a new array on every call. Each entry holds a library's name, version,
        /// description and project address.
        /// </summary>
        public IEnumerable<UsedLibrary> GetUsedLibraries()
        {
            // The packages this head is built with; on this machine several are played by the
            // stand-ins in stubs/, which have no version of their own.
            return new[]
            {
                new UsedLibrary("Xamarin.Forms", "5.0.0.2662", "Cross-platform user interface toolkit", "https://github.com/xamarin/Xamarin.Forms"),
                new UsedLibrary("Xamarin.Essentials", "stand-in", "Device features: browser, share, connectivity, app info", "https://github.com/xamarin/Essentials"),
                new UsedLibrary("MvvmCross", "stand-in", "MVVM framework: view models, navigation, IoC, messenger", "https://github.com/MvvmCross/MvvmCross"),
                new UsedLibrary("Newtonsoft.Json", "13.0.3", "JSON serialization", "https://www.newtonsoft.com/json"),
                new UsedLibrary("sqlite-net-pcl", "1.11.285", "SQLite database access", "https://github.com/praeclarum/sqlite-net"),
                new UsedLibrary("Acr.UserDialogs", "stand-in", "Alerts, confirmations and progress dialogs", "https://github.com/aritchie/userdialogs"),
                new UsedLibrary("FFImageLoading.Forms", "stand-in", "Image loading and caching", "https://github.com/luberda-molinet/FFImageLoading"),
                new UsedLibrary("DLToolkit.Forms.Controls.FlowListView", "stand-in", "List view with columns", "https://github.com/daniel-luberda/DLToolkit.Forms.Controls"),
                new UsedLibrary("Plugin.Segmented", "stand-in", "Segmented control", "https://github.com/1iveowl/Plugin.SegmentedControl"),
                new UsedLibrary("Microsoft.AppCenter", "stand-in", "Analytics and crash reports", "https://github.com/microsoft/appcenter-sdk-dotnet"),
            };
        }
    }
}
