// Stand-in for Microsoft.AppCenter.Crashes (App Center crash reports): handled errors the app
// reports are written to standard error, one line each, instead of being sent to App Center.
using System;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception)
        {
            Console.Error.WriteLine("Crashes: " + exception.GetType().FullName + ": " + exception.Message);
        }
    }
}
