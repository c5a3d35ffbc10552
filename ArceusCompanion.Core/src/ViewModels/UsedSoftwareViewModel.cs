using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Xamarin.Essentials;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The libraries and programs the app is made with; a row opens its project's address.
    /// </summary>
    public class UsedSoftwareViewModel : MvxViewModel
    {
        public UsedSoftwareViewModel()
        {
            OpenUrlCommand = new MvxCommand<string>(OnOpenUrlCommandExecute);
        }

        public MvxCommand<string> OpenUrlCommand { get; }

        private void OnOpenUrlCommandExecute(string url)
        {
            _ = Launcher.OpenAsync(url);
        }
    }
}
