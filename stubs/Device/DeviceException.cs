// Part of the headless phone (stand-in for the phone): what the user asked for cannot be done on
// the screen as it is (no such element, a disabled button, no dialog waiting).
using System;

namespace HeadlessDevice
{
    public sealed class DeviceException : InvalidOperationException
    {
        public DeviceException(string message)
            : base(message)
        {
        }
    }
}
