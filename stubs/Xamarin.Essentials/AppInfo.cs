// Stand-in for Xamarin.Essentials.AppInfo: the app's name as the phone (HeadlessDevice) shows it.
using HeadlessDevice;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        public static string Name => Phone.Current.AppName;
    }
}
