// Stand-in for Xamarin.Essentials.DeviceDisplay: the phone's display (HeadlessDevice) and its
// orientation. The phone's display does not turn, so MainDisplayInfoChanged is never raised.
using System;
using HeadlessDevice;

namespace Xamarin.Essentials
{
    public enum DisplayOrientation
    {
        Portrait,
        Landscape,
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(DisplayOrientation orientation)
        {
            Orientation = orientation;
        }

        public DisplayOrientation Orientation { get; }
    }

    public class DisplayInfoChangedEventArgs : EventArgs
    {
    }

    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo =>
            new DisplayInfo(Phone.Current.Display.IsPortrait ? DisplayOrientation.Portrait : DisplayOrientation.Landscape);

        public static event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged
        {
            add { }
            remove { }
        }
    }
}
