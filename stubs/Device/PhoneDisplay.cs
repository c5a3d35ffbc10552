// Stand-in for the phone's display: its size in pixels, density, orientation and the margins
// the system bars and the camera cutout take (the safe area). DeviceDisplay (Xamarin.Essentials)
// and the app's device-margin service read it.
using Xamarin.Forms;

namespace HeadlessDevice
{
    public sealed class PhoneDisplay
    {
        /// <summary>Width in pixels.</summary>
        public double Width { get; } = 1080;

        /// <summary>Height in pixels.</summary>
        public double Height { get; } = 2340;

        /// <summary>Pixels per device-independent unit.</summary>
        public double Density { get; } = 2.75;

        public bool IsPortrait => Height >= Width;

        /// <summary>What the status bar and the cutout cover, in device-independent units.</summary>
        public Thickness SafeArea { get; } = new Thickness(0, 24, 0, 0);
    }
}
