using System;
using ArceusCompanion.Core.Services;
using HeadlessDevice;
using Xamarin.Forms;

namespace ArceusCompanion.Droid.Services
{
    /// <summary>
    /// The device margins from the phone's display: its safe area.
    /// </summary>
    public class DeviceInfoService : IDeviceInfoService
    {
        private readonly PhoneDisplay _display;

        public DeviceInfoService(PhoneDisplay display)
        {
            _display = display;
        }

        /// <summary>
        /// The phone's display does not turn, so its margins never change.
        /// </summary>
        public event EventHandler DeviceMarginsChanged
        {
            add { }
            remove { }
        }

        public Thickness GetDeviceMargins() => _display.SafeArea;
    }
}
