using System;
using ArceusCompanion.Core.Services;
using HeadlessDevice;
using Xamarin.Forms;

namespace ArceusCompanion.Droid.Services
{
    /// <summary>
    /// The device margins from the phone's display: its safe area, changing as the display does.
    /// </summary>
    public class DeviceInfoService : IDeviceInfoService
    {
        private readonly PhoneDisplay _display;

        public DeviceInfoService(PhoneDisplay display)
        {
            _display = display;
            _display.Changed += (sender, e) => DeviceMarginsChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler DeviceMarginsChanged;

        public Thickness GetDeviceMargins() => _display.SafeArea;
    }
}
