// Stand-in for Xamarin.Essentials.AppInfo: the app's name and version as the phone (HeadlessDevice)
// shows them.
using HeadlessDevice;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        public static string Name => Phone.Current.AppName;

        public static string VersionString => Phone.Current.AppVersion;
    }
}
