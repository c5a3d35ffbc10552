// Stand-in for Xamarin.Essentials.DeviceDisplay: the phone's display (HeadlessDevice) and its
// orientation. Handlers are tied to the phone current when they subscribe.
using System;
using System.Collections.Generic;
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
        private static readonly Dictionary<EventHandler<DisplayInfoChangedEventArgs>, (PhoneDisplay Display, EventHandler Handler)> s_handlers =
            new Dictionary<EventHandler<DisplayInfoChangedEventArgs>, (PhoneDisplay, EventHandler)>();

        public static DisplayInfo MainDisplayInfo =>
            new DisplayInfo(Phone.Current.Display.IsPortrait ? DisplayOrientation.Portrait : DisplayOrientation.Landscape);

        public static event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged
        {
            add
            {
                var display = Phone.Current.Display;
                EventHandler handler = (sender, e) => value(null, new DisplayInfoChangedEventArgs());
                display.Changed += handler;
                s_handlers[value] = (display, handler);
            }

            remove
            {
                if (s_handlers.TryGetValue(value, out var entry))
                {
                    entry.Display.Changed -= entry.Handler;
                    s_handlers.Remove(value);
                }
            }
        }
    }
}
