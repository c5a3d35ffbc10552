/*
 * Shows the online resources as a searchable list, ordered so that entries in the user's preferred
 * language come first, English next, and other languages after. The preferred language is the
 * SelectedLanguage setting, or the current UI culture when that is empty. Tapping a resource opens
 * its URL in the system-preferred browser, tinted with colors from the app's resources.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using Xamarin.Essentials;
using Xamarin.Forms;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Repositories;
using ArceusCompanion.Core.ViewModels.Base;

namespace ArceusCompanion.Core.ViewModels
{
    public class OnlineResourcesViewModel : SearchableRepositoryDataViewModel<OnlineResource>
    {
        public MvxCommand<OnlineResource> NavigateToResourceCommand { get; }

        public OnlineResourcesViewModel(IAppSettings settings,
            IOnlineResourcesDatabaseRepository databaseRepository)
            : base(settings, databaseRepository)
        {
            NavigateToResourceCommand = new MvxCommand<OnlineResource>(OnNavigateToResourceCommandExecute);
        }

        protected override async Task DataLoaded()
        {
            await base.DataLoaded();

            // Runs after the base class has loaded AllData, flagging each resource whose language
            // ranks 0, meaning the preferred language.
            foreach (var d in AllData)
            {
                d.IsActiveLanguage = ValueByLanguageCode(d.Language) == 0;
            }
        }

        protected override IOrderedEnumerable<OnlineResource> OrderData(System.Collections.Generic.IEnumerable<OnlineResource> data)
        {
            // Ties in rank are broken by name.
            return data
                .OrderBy(d => ValueByLanguageCode(d.Language))
                .ThenBy(d => d.Name);
        }

        private void OnNavigateToResourceCommandExecute(OnlineResource resource)
        {
            // The colors are looked up by key in the application resource dictionary and converted
            // to System.Drawing colors; the task returned by OpenAsync is not awaited.
            _ = Browser.OpenAsync(resource.Url, new BrowserLaunchOptions
            {
                LaunchMode = BrowserLaunchMode.SystemPreferred,
                TitleMode = BrowserTitleMode.Show,
                PreferredToolbarColor = ((Color)Application.Current.Resources["PrimaryDarkColor"]).ToSystemColor(),
                PreferredControlColor = ((Color)Application.Current.Resources["DefaultTextColor"]).ToSystemColor()
            });
        }

        /// <summary>
        /// Returns a sort rank: 0 for the preferred language, 1 for English, otherwise the sum of
        /// the code's character values.
        /// </summary>
        private int ValueByLanguageCode(string lang)
        {
            var cultureCode = appSettings.SelectedLanguage;
            // A CultureInfo is built on each call, and this runs once per resource during sorting
            // and in DataLoaded.
            var preferred = String.IsNullOrEmpty(cultureCode)
                                ? System.Threading.Thread.CurrentThread.CurrentUICulture
                                : new System.Globalization.CultureInfo(cultureCode);


            // Compares the culture's two-letter ISO code with the resource language, ignoring
            // case.
            if (String.Equals(preferred.TwoLetterISOLanguageName, lang, StringComparison.InvariantCultureIgnoreCase))
            {
                return 0;
            }
            else if (lang == "en")
            {
                // When English is the preferred language, the first branch already returned 0 for
                // it.
                return 1;
            }
            else
            {
                // Example: "de" is 100+101=201 and "fr" is 102+114=216, so German sorts before
                // French. Letter codes always sum well above 1. Different codes can tie, and then
                // ThenBy on the name decides the order.
                return lang.Sum(c => c);
            }
        }
    }
}
