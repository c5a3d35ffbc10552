// Stand-in for Xamarin.Essentials.Share: the text or file is handed to the phone's share sheet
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

        public static Task RequestAsync(ShareFileRequest request)
        {
            Phone.Current.Share(request.Title, request.File.FullPath);
            return Task.CompletedTask;
        }
    }

    public class ShareFileRequest
    {
        public string Title { get; set; }

        public ShareFile File { get; set; }
    }

    public class ShareFile
    {
        public ShareFile(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }
    }
}
