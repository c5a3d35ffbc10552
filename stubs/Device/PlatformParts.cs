// Stand-in for the small parts of Xamarin.Forms' Android platform that Forms.Init registers:
// the device's screen metrics (Device.Info), the animation ticker, the system styles, the
// isolated store that caches URI images, and the store behind Application.Properties.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace HeadlessDevice
{
    /// <summary>Device.Info: the phone's display in pixels and in device-independent units.</summary>
    internal sealed class PhoneInfo : DeviceInfo
    {
        private readonly PhoneDisplay _display;

        public PhoneInfo(PhoneDisplay display)
        {
            _display = display;
            CurrentOrientation = display.IsPortrait ? DeviceOrientation.Portrait : DeviceOrientation.Landscape;
        }

        public override Size PixelScreenSize => new Size(_display.Width, _display.Height);

        public override Size ScaledScreenSize => new Size(_display.Width / _display.Density, _display.Height / _display.Density);

        public override double ScalingFactor => _display.Density;
    }

    /// <summary>A ticker that reports animations as off, so they finish at once.</summary>
    internal sealed class InstantTicker : Ticker
    {
        public override bool SystemEnabled => false;

        protected override void EnableTimer()
        {
        }

        protected override void DisableTimer()
        {
        }
    }

    internal sealed class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    /// <summary>Application.Properties, kept in memory for as long as the phone lives.</summary>
    internal sealed class MemoryProperties : IDeserializer
    {
        private IDictionary<string, object> _saved = new Dictionary<string, object>();

        public Task<IDictionary<string, object>> DeserializePropertiesAsync() =>
            Task.FromResult<IDictionary<string, object>>(new Dictionary<string, object>(_saved));

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            _saved = new Dictionary<string, object>(properties);
            return Task.CompletedTask;
        }
    }

    /// <summary>The app's isolated store (URI image cache) in a folder under the temp directory.</summary>
    internal sealed class TempStore : IIsolatedStorageFile
    {
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "HeadlessDevice");

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Full(path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) =>
            OpenFileAsync(path, mode, access, FileShare.Read);

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
        {
            Directory.CreateDirectory(Root);
            return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }

        private static string Full(string path) => Path.Combine(Root, path);
    }
}
