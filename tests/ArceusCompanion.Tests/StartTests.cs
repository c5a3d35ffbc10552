/*
 * Checks what happens when the app starts, through TestApp and the simulated phone. The root
 * flyout page and default theme are set up, and the start counter in settings.json rises on each
 * restart. A chosen theme outlasts a restart only where an unlock is held, and sleep and resume
 * reach messenger subscribers while switching FormsApp.ApplicationLoaded.
 */
using System.Collections.Generic;
using System.Linq;
using ArceusCompanion.Core;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Pages;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.Themes;
using ArceusCompanion.Resources;
using MvvmCross.Plugin.Messenger;
using Xamarin.Forms;
using Xunit;

namespace ArceusCompanion.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Themes are applied as merged resource dictionaries of the application, so the tests
        /// check which theme dictionary types are present.
        /// </summary>
        private static IEnumerable<ResourceDictionary> Themes => Application.Current.Resources.MergedDictionaries;

        [Fact]
        public void StartShowsTheRootMenuAppliesTheThemeAndCountsStarts()
        {
            var app = TestApp.Start();

            var root = Assert.IsType<RootPage>(Application.Current.MainPage);
            Assert.Equal(AppResources.MasterMenu_Title, root.Flyout.Title);
            Assert.Contains(Themes, d => d is DefaultThemeResources);
            // Read from the file on disk, so this counts stored starts, not a value held in
            // memory.
            Assert.Equal(1, (int)app.SettingsFile["AppStartCounter"]);

            app.Restart();
            Assert.Equal(2, (int)app.SettingsFile["AppStartCounter"]);
        }

        [Fact]
        public void ChosenThemeIsKeptWhileAnUnlockIsHeldAndResetWithout()
        {
            // Referrals unlock for good; another device without them holds no unlock.
            var app = TestApp.Start();
            app.Refer(10);
            app.Restart();
            // The unlock from the referrals arrives after the restart, so the test runs the phone
            // until one is listed.
            Assert.True(app.WaitFor(() => app.Settings.PurchasedUnlocks.Count > 0));
            app.Settings.SelectedAppTheme = Theme.Dark;

            app.Restart();
            Assert.Contains(Themes, d => d is DarkThemeResources);

            var other = TestApp.Start();
            other.Settings.SelectedAppTheme = Theme.Dark;
            other.Restart();
            // Without an unlock, the stored dark choice goes back to the default at start.
            Assert.Equal(Theme.Default, other.Settings.SelectedAppTheme);
            Assert.Contains(Themes, d => d is DefaultThemeResources);
            Assert.DoesNotContain(Themes, d => d is DarkThemeResources);
        }

        [Fact]
        public void SleepAndResumeArePublishedAndTrackLoading()
        {
            var app = TestApp.Start();
            var statuses = new List<AppStatus.StatusChange>();
            // The strong reference keeps the handler alive for the whole test; the token is
            // disposed at the end to drop the subscription.
            var token = app.Resolve<IMvxMessenger>().Subscribe<AppStatus>(s => statuses.Add(s.Status), MvxReference.Strong);
            Assert.True(FormsApp.ApplicationLoaded);

            app.Phone.Sleep();
            Assert.False(FormsApp.ApplicationLoaded);
            app.Phone.Resume();

            Assert.True(FormsApp.ApplicationLoaded);
            Assert.Equal(new[] { AppStatus.StatusChange.Sleep, AppStatus.StatusChange.Resume }, statuses);
            token.Dispose();
        }
    }
}
