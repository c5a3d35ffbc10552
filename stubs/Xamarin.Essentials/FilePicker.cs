// Stand-in for Xamarin.Essentials.FilePicker: the phone's file picker (HeadlessDevice) asks for a
// path on the screen; a cancelled pick gives null.
using System.Threading.Tasks;
using HeadlessDevice;

namespace Xamarin.Essentials
{
    public static class FilePicker
    {
        public static async Task<FileResult> PickAsync(PickOptions options)
        {
            var path = await Phone.Current.RequestFileAsync(options?.PickerTitle);
            return path == null ? null : new FileResult(path);
        }
    }

    public class PickOptions
    {
        public string PickerTitle { get; set; }
    }

    public class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }
    }
}
