// Stand-in for Xamarin.Essentials.Browser and Launcher: the address is handed to the phone
// (HeadlessDevice), which records and prints it. The launch options are what the callers set;
// the phone has one browser.
using System.Drawing;
using System.Threading.Tasks;
using HeadlessDevice;

namespace Xamarin.Essentials
{
    public enum BrowserLaunchMode
    {
        SystemPreferred,
    }

    public enum BrowserTitleMode
    {
        Show,
    }

    public class BrowserLaunchOptions
    {
        public BrowserLaunchMode LaunchMode { get; set; }

        public BrowserTitleMode TitleMode { get; set; }

        public Color PreferredToolbarColor { get; set; }

        public Color PreferredControlColor { get; set; }
    }

    public static class Browser
    {
        public static Task OpenAsync(string uri, BrowserLaunchOptions options)
        {
            Phone.Current.Open(uri);
            return Task.CompletedTask;
        }
    }

    public static class Launcher
    {
        public static Task OpenAsync(string uri)
        {
            Phone.Current.Open(uri);
            return Task.CompletedTask;
        }
    }
}
