using System;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Services
{
    /// <summary>
    /// The margins of the screen that the system bars and the camera cutout cover (the safe area),
    /// which the pages keep their ad banner out of.
    /// </summary>
    public interface IDeviceInfoService
    {
        Thickness GetDeviceMargins();

        /// <summary>
        /// Raised when the margins change, e.g. when the phone is turned.
        /// </summary>
        event EventHandler DeviceMarginsChanged;
    }
}
