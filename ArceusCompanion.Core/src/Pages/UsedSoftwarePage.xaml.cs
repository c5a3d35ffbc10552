/*
 * Builds a page listing the libraries and software the app uses, with each row passing its URL to
 * the view model's OpenUrlCommand. InitializeComponent builds the styles, title view and a
 * two-section table in code. The constructor then fills the libraries section from ICoreService,
 * replaces the title view, and on Android adds a padding row to each section.
 */
using System;
using System.Collections.Generic;
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Resources;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Application = Xamarin.Forms.Application;
using NavigationPage = Xamarin.Forms.NavigationPage;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(Position = MasterDetailPosition.Detail, WrapInNavigationPage = true)]
    public partial class UsedSoftwarePage : MvxContentPage<UsedSoftwareViewModel>
    {
        private CustomTableView ContentTable;
        private TableSection LibrariesTable;

        public UsedSoftwarePage()
        {
            // Must run first: it creates ContentTable and LibrariesTable, which the loops below
            // dereference.
            InitializeComponent();

            // Creates a custom titleBarView that contains the page's title and the filter menu
            var titleBarView = new CustomTitleView
            {
                Title = AppResources.UsedSoftwarePage_Title,
                Type = CustomTitleView.SearchType.None,
            };

            NavigationPage.SetTitleView(this, titleBarView);

            foreach (var usedLibrary in DependencyService.Get<ICoreService>().GetUsedLibraries())
            {
                var cell = new SettingsActionCell
                {
                    Text = this.GetLibraryName(usedLibrary.Name, usedLibrary.UsedVersion),
                    Detail = usedLibrary.Description,
                    CommandParameter = usedLibrary.ProjectUrl
                };
                // The path resolves against the page's BindingContext, the view model;
                // CommandParameter supplies the project URL.
                cell.SetBinding(TextCell.CommandProperty, new Binding("OpenUrlCommand"));
                if (Device.RuntimePlatform == Device.iOS)
                    cell.On<iOS>().SetDefaultBackgroundColor((Color)Application.Current.Resources["DarkBackgroundColor"]);
                this.LibrariesTable.Add(cell);
            }

            // Both sections have titles, so on Android each gets one disabled empty cell after its
            // rows.
            if (Device.RuntimePlatform == Device.Android)
                foreach (var section in ContentTable.Root.Where(s => !string.IsNullOrEmpty(s.Title)))
                    section.Add(new TextCell { Text = string.Empty, IsEnabled = false });
        }

        private string GetLibraryName(string name, string version)
        {
            // Takes the first dotted digit run, so "Foo" with "v1.2.3-pre4" becomes "Foo (1.2.3)";
            // with no digits the bare name is returned.
            var match = Regex.Match(version, @"(?<version>\d+(\.\d+)*)");
            if (!match.Success)
                return name;
            return name + " (" + match.Groups["version"].Value + ")";
        }

        private void InitializeComponent()
        {
            // Implicit styles for the table's sections and text cells
            var tableSectionStyle = new Style(typeof(TableSection));
            tableSectionStyle.Setters.Add(new Setter
            {
                Property = TableSectionBase.TextColorProperty,
                Value = new Xamarin.Forms.Internals.DynamicResource("LightTextColor"),
            });

            var textCellStyle = new Style(typeof(TextCell));
            textCellStyle.Setters.Add(new Setter
            {
                Property = TextCell.TextColorProperty,
                Value = new Xamarin.Forms.Internals.DynamicResource("DefaultTextColor"),
            });
            textCellStyle.Setters.Add(new Setter
            {
                Property = TextCell.DetailColorProperty,
                Value = new Xamarin.Forms.Internals.DynamicResource("LightTextColor"),
            });

            var resources = new ResourceDictionary();
            resources.Add(tableSectionStyle);
            resources.Add(textCellStyle);
            Resources = resources;

            var pageTitle = new TranslateExtension { Text = "UsedSoftwarePage_Title" }.ProvideValue(null);

            Title = pageTitle;
            SetDynamicResource(BackgroundColorProperty, "DarkBackgroundColor");

            var titleView = new CustomTitleView
            {
                Title = pageTitle,
            };
            titleView.SetValue(CustomTitleView.TypeProperty, CustomTitleView.SearchType.None);
            NavigationPage.SetTitleView(this, titleView);

            ContentTable = new CustomTableView
            {
                Intent = TableIntent.Form,
                HasUnevenRows = true,
            };
            ContentTable.SetDynamicResource(BackgroundColorProperty, "DarkerBackgroundColor");

            var separatorColor = new OnPlatform<Color>();
            separatorColor.Platforms.Add(new On
            {
                Platform = new List<string> { Device.iOS },
                Value = Application.Current.Resources["DarkerBackgroundColor"],
            });
            separatorColor.Platforms.Add(new On
            {
                Platform = new List<string> { Device.Android },
                Value = Application.Current.Resources["LightTextColor"],
            });
            ContentTable.SetValue(CustomTableView.SeparatorColorProperty, (Color)separatorColor);

            LibrariesTable = new TableSection { Title = "Libraries and Frameworks" };

            var softwareSection = new TableSection { Title = "Software and Programs" };

            var software = new[]
            {
                ("Adobe Photoshop CC 2022", "http://www.adobe.com/products/photoshop/features.html"),
                ("Apple macOS Monterey 12.0", "https://www.apple.com/macos/monterey/"),
                ("Apple TestFlight (App)", "https://developer.apple.com/testflight/"),
                ("Apple Xcode", "https://developer.apple.com/xcode/"),
                ("Araxis Merge 2021", "https://www.araxis.com/merge/"),
                ("duet", "https://www.duetdisplay.com"),
                ("Fournova Tower (macOS + Windows)", "https://www.git-tower.com/"),
                ("JetBrains ReSharper Ultimate 2021.2", "https://www.jetbrains.com/resharper/"),
                ("JetBrains Rider 2021.2", "https://www.jetbrains.com/rider/"),
                ("JetBrains dotCover 2021.2", "https://www.jetbrains.com/dotcover/"),
                ("JetBrains dotMemory 2021.2", "https://www.jetbrains.com/dotmemory/"),
                ("JetBrains dotPeek 2021.2", "https://www.jetbrains.com/decompiler/"),
                ("JetBrains dotTrace 2021.2", "https://www.jetbrains.com/profiler/"),
                ("LINQPad 6", "https://www.linqpad.net/"),
                ("Microsoft Azure DevOps Server 2019", "https://docs.microsoft.com/en-us/azure/devops/server/release-notes/azuredevops2019?view=azure-devops"),
                ("Microsoft Visual Studio 2019 Enterprise", "https://www.visualstudio.com/de/vs/whatsnew/"),
                ("Microsoft Visual Studio Code", "https://code.visualstudio.com"),
                ("Microsoft Visual Studio for Mac Enterprise", "https://www.visualstudio.com/vs/visual-studio-mac/"),
                ("Microsoft Windows 10 Pro 21H1", "https://www.microsoft.com/de-de/WindowsForBusiness/windows-products"),
                ("Microsoft Windows PowerShell", "https://docs.microsoft.com/en-us/windows-server/administration/windows-commands/powershell"),
                ("Microsoft Xamarin Profiler", "https://docs.microsoft.com/de-de/xamarin/tools/profiler/"),
                ("Notepad++", "https://notepad-plus-plus.org/"),
            };

            foreach (var (text, url) in software)
            {
                var cell = new SettingsActionCell
                {
                    Text = text,
                    CommandParameter = url,
                };
                cell.SetBinding(TextCell.CommandProperty, "OpenUrlCommand");
                cell.SetDynamicResource(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Cell.DefaultBackgroundColorProperty, "DarkBackgroundColor");
                softwareSection.Add(cell);
            }

            var root = new TableRoot();
            root.Add(LibrariesTable);
            root.Add(softwareSection);
            ContentTable.Root = root;

            Content = ContentTable;
        }
    }
}
