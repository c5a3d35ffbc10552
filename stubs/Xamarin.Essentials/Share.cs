// Stand-in for Xamarin.Essentials.Share: the text is handed to the phone's share sheet
// (HeadlessDevice), which records and prints it.
using System.Threading.Tasks;
using HeadlessDevice;

namespace Xamarin.Essentials
{
    public static class Share
    {
        public static Task RequestAsync(string text)
        {
            Phone.Current.Share(null, text);
            return Task.CompletedTask;
        }
    }
}
