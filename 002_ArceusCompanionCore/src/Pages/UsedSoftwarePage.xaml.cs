using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(Position = MasterDetailPosition.Detail, WrapInNavigationPage = true)]
    public partial class UsedSoftwarePage : MvxContentPage<UsedSoftwareViewModel>
    {
        public UsedSoftwarePage()
        {
            InitializeComponent();

            foreach (var usedLibrary in DependencyService.Get<ICoreService>().GetUsedLibraries())
            {
                var cell = new SettingsActionCell
                {
                    Text = this.GetLibraryName(usedLibrary.Name, usedLibrary.UsedVersion),
                    Detail = usedLibrary.Description,
                    CommandParameter = usedLibrary.ProjectUrl
                };
                // The command is bound on the view model, and each cell passes its own project URL
                // as the parameter.
                cell.SetBinding(TextCell.CommandProperty, new Binding("OpenUrlCommand"));
                if (Device.RuntimePlatform == "iOS")
                    cell.On<iOS>().SetDefaultBackgroundColor((Color)Application.Current.Resources["DarkBackgroundColor"]);
                this.LibrariesTable.Add(cell);
            }

            // This runs after the library cells are added, so on Android the spacer row comes last
            // in each titled section.
            if (Device.RuntimePlatform == Device.Android)
                foreach (var section in ContentTable.Root.Where(s => !string.IsNullOrEmpty(s.Title)))
                    section.Add(new TextCell { Text = string.Empty, IsEnabled = false });
        }

        private string GetLibraryName(string name, string version)
        {
            // Takes the first run of dot-separated digits, so "v1.2.3-beta" becomes "1.2.3". The
            // version must not be null, because Regex.Match throws on null input.
            var match = Regex.Match(version, @"(?<version>\d+(\.\d+)*)");
            // When the version has no digits, only the name is shown, with no empty brackets.
            if (!match.Success)
                return name;
            return name + " (" + match.Groups["version"].Value + ")";
        }
    }
}
