// Stand-in for the phone's display: its size in pixels, density, orientation and the margins
// the system bars and the camera cutout take (the safe area). DeviceDisplay (Xamarin.Essentials)
// and the app's device-margin service read it.
using System;
using Xamarin.Forms;

namespace HeadlessDevice
{
    public sealed class PhoneDisplay
    {
        /// <summary>Width in pixels.</summary>
        public double Width { get; private set; } = 1080;

        /// <summary>Height in pixels.</summary>
        public double Height { get; private set; } = 2340;

        /// <summary>Pixels per device-independent unit.</summary>
        public double Density { get; } = 2.75;

        public bool IsPortrait => Height >= Width;

        /// <summary>What the status bar and the cutout cover, in device-independent units.</summary>
        public Thickness SafeArea { get; private set; } = new Thickness(0, 24, 0, 0);

        public event EventHandler Changed;

        /// <summary>Turns the phone a quarter counter-clockwise: the top edge's margin goes left.</summary>
        public void Rotate()
        {
            (Width, Height) = (Height, Width);
            SafeArea = new Thickness(SafeArea.Top, SafeArea.Right, SafeArea.Bottom, SafeArea.Left);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
