/*
 * Exercises the settings page and the pages it opens, through the simulated phone and the settings
 * the app holds. OpenSettings taps the menu entry and waits for the view model's start-up task.
 * Open runs a page command, lets the phone settle and finds the new view model, first on top of
 * the modal stack and otherwise as the active page. WaitForAlert runs the phone until a message
 * appears and accepts it. The tests cover themes, modes, screen-on, moving progress between modes,
 * sync by ID, file export and import, privacy switches and legal texts.
 */
using System.IO;
using System.Linq;
using System.Windows.Input;
using ArceusCompanion.Core;
using ArceusCompanion.Core.Pages;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.Themes;
using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Resources;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace ArceusCompanion.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Progress for two modes with one done entry each, so copy, move and swap each give a
        /// distinct result.
        /// </summary>
        private const string Progress = "{\"normal\":{\"a\":true},\"second\":{\"b\":true}}";
        /// <summary>
        /// Pokédex progress in its stored form, a number mapped to a base64 string; the tests
        /// compare it only as a whole.
        /// </summary>
        private const string PokemonProgress = "{\"1\":\"AQA=\"}";

        private static SettingsViewModel OpenSettings(TestApp app)
        {
            app.Phone.Tap(AppResources.SettingsPage_Title);
            var settings = FormsApp.GetCurrentActiveViewModel<SettingsViewModel>();
            // Waiting on InitializeTask makes sure the page has loaded its values before a test
            // reads or changes them.
            app.Phone.Wait(settings.InitializeTask);
            return settings;
        }

        /// <summary>Runs a command of the settings page and gives the view model of the page it opens.</summary>
        private static TViewModel Open<TViewModel>(TestApp app, ICommand command) where TViewModel : class, IMvxViewModel
        {
            command.Execute(null);
            // Settle lets the phone carry out the navigation the command started, so the new page
            // exists before it is looked up.
            app.Phone.Settle();
            var viewModel = Shown<TViewModel>();
            app.Phone.Wait(viewModel.InitializeTask);
            return viewModel;
        }

        /// <summary>
        /// Pages opened modally sit on the modal stack and are not the active page, so the top
        /// modal page is tried first. Null comes back when neither holds a view model of that type,
        /// which the tests use to check that a page has closed.
        /// </summary>
        private static TViewModel Shown<TViewModel>() where TViewModel : class, IMvxViewModel =>
            (Application.Current.MainPage.Navigation.ModalStack.LastOrDefault() as MvxContentPage)?.ViewModel as TViewModel
            ?? FormsApp.GetCurrentActiveViewModel<TViewModel>();

        private static void WaitForAlert(TestApp app, string message)
        {
            // WaitFor runs the phone for up to five seconds, which leaves time for backend calls
            // and file reads behind these alerts; a message that never shows fails the test.
            Assert.True(app.WaitFor(() => app.Phone.Screen().Contains(message)));
            // Accepting closes the alert so the next step can reach the page under it.
            app.Phone.Answer(AppResources.AlertDialog_Action_Accept);
        }

        [Fact]
        public void ThemeAndModeChoicesAreAppliedAndStored()
        {
            var app = TestApp.Start();
            OpenSettings(app);

            app.Phone.Pick(AppResources.ViewCell_ChooseTheme, AppResources.Theme_Dark_Name);
            Assert.Equal(Theme.Dark, app.Settings.SelectedAppTheme);
            // The page colour comes from the dark theme's resource dictionary, showing the theme
            // was applied to the open page and not only stored.
            Assert.Equal(new DarkThemeResources()["DarkBackgroundColor"], FormsApp.GetCurrentActivePage<SettingsPage>().BackgroundColor);

            // The picker shows the localized mode name, while the setting stores the mode's key,
            // here "second".
            app.Phone.Pick(AppResources.ViewCell_ActiveMode, AppResources.ResourceManager.GetString("DB_MODES_SECOND_NAME"));
            Assert.Equal("second", app.Settings.ActiveMode);
        }

        [Fact]
        public void KeepScreenActiveReachesThePhoneAtOnceAndAtTheStart()
        {
            var app = TestApp.Start();
            OpenSettings(app);
            app.Phone.Toggle(AppResources.ViewCell_KeepScreenActive);
            Assert.True(app.Settings.KeepScreenActive);
            // The flag reaches the phone as soon as the switch is toggled, without a restart.
            Assert.True(app.Phone.KeepScreenOn);

            app.Restart();
            // After a restart the new phone has the screen kept on from the stored setting, before
            // the settings page is opened.
            Assert.True(app.Phone.KeepScreenOn);
            OpenSettings(app);
            app.Phone.Toggle(AppResources.ViewCell_KeepScreenActive);
            Assert.False(app.Phone.KeepScreenOn);
        }

        [Fact]
        public void ModeSaveSyncCopiesMovesAndSwapsAfterTheConfirm()
        {
            var app = TestApp.Start();
            var settings = OpenSettings(app);

            // Each run resets the progress, opens the sync page anew, picks source and target,
            // taps the action and answers the confirm, then returns the progress as parsed JSON.
            JObject Run(string button, string source, string target, string answer = null)
            {
                app.Settings.Progress = Progress;
                var sync = Open<ModeSaveSyncViewModel>(app, settings.ShowModeSaveSyncCommand);
                app.Phone.Pick(AppResources.ModeSaveSyncPage_Label_SourceMode, source);
                app.Phone.Pick(AppResources.ModeSaveSyncPage_Label_TargetMode, target);
                app.Phone.Tap(button);
                app.Phone.Answer(answer ?? AppResources.AlertDialog_Action_Yes);
                // The page opened stays on top only when the answer was No; after Yes it must have
                // closed.
                Assert.Equal(answer != null, Shown<ModeSaveSyncViewModel>() == sync);
                return JObject.Parse(app.Settings.Progress);
            }

            string normal = AppResources.ResourceManager.GetString("DB_MODES_NORMAL_NAME"), second = AppResources.ResourceManager.GetString("DB_MODES_SECOND_NAME");
            // Answering No leaves the progress as it was.
            Assert.Equal(JObject.Parse(Progress), Run(AppResources.ModeSaveSyncPage_Button_Copy, normal, second, AppResources.AlertDialog_Action_No));
            // Copy: second gets normal's entries, here a in place of b, and normal keeps them.
            Assert.Equal(JObject.Parse("{\"normal\":{\"a\":true},\"second\":{\"a\":true}}"), Run(AppResources.ModeSaveSyncPage_Button_Copy, normal, second));
            // Move: like copy, but normal is left with an empty object.
            Assert.Equal(JObject.Parse("{\"normal\":{},\"second\":{\"a\":true}}"), Run(AppResources.ModeSaveSyncPage_Button_Move, normal, second));
            // Swap: normal's a and second's b change places.
            Assert.Equal(JObject.Parse("{\"normal\":{\"b\":true},\"second\":{\"a\":true}}"), Run(AppResources.ModeSaveSyncPage_Button_Swap, normal, second));
            // A mode onto itself keeps its progress.
            Assert.Equal(JObject.Parse(Progress), Run(AppResources.ModeSaveSyncPage_Button_Move, normal, normal));
        }

        [Fact]
        public void ModeSaveSyncOntoAModeWithoutProgressGivesItAnEmptyOne()
        {
            var app = TestApp.Start();
            // Starts from an empty progress object, so neither mode has any entries.
            app.Settings.Progress = "{}";
            var sync = Open<ModeSaveSyncViewModel>(app, OpenSettings(app).ShowModeSaveSyncCommand);
            // Only the target is picked and the source stays at whatever the page preselects;
            // after the swap normal exists as an empty object.
            app.Phone.Pick(AppResources.ModeSaveSyncPage_Label_TargetMode, AppResources.ResourceManager.GetString("DB_MODES_NORMAL_NAME"));
            app.Phone.Tap(AppResources.ModeSaveSyncPage_Button_Swap);
            app.Phone.Answer(AppResources.AlertDialog_Action_Yes);

            Assert.Equal(JObject.Parse("{\"normal\":{}}"), JObject.Parse(app.Settings.Progress));
            // Confirming closes the page.
            Assert.Null(Shown<ModeSaveSyncViewModel>());
        }

        [Fact]
        public void UploadedProgressIsRestoredByItsSyncIdAndAnUnknownIdIsAnError()
        {
            var app = TestApp.Start();
            app.Settings.Progress = Progress;
            app.Settings.PokemonProgress = PokemonProgress;
            Open<CrossPlatformSyncViewModel>(app, OpenSettings(app).ShowCrossPlatformSyncCommand);
            app.Phone.Tap(AppResources.CrossPlatformSyncPage_Button_Upload);
            WaitForAlert(app, AppResources.CrossPlatformSyncViewModel_AlertMessage_KeepTrackOfYourSyncIDInfo);
            // The sync ID is stored once the upload finishes, and the page's entry field shows it.
            var syncId = app.Settings.SyncID;
            Assert.Contains($"Entry: \"{syncId}\"", app.Phone.Screen());

            // A second app with a new data folder of its own plays another device; both use the
            // same backend, started once for the test process.
            var other = TestApp.Start();
            Open<CrossPlatformSyncViewModel>(other, OpenSettings(other).ShowCrossPlatformSyncCommand);
            other.Phone.Type(AppResources.CrossPlatformSyncPage_Entry_Placeholder, "unknown");
            other.Phone.Tap(AppResources.CrossPlatformSyncPage_Button_Download);
            WaitForAlert(other, AppResources.AlertDialog_Title_Error);
            // A failed download leaves the empty progress of a new install.
            Assert.Equal("{}", other.Settings.Progress);

            other.Phone.Type(AppResources.CrossPlatformSyncPage_Entry_Placeholder, syncId);
            other.Phone.Tap(AppResources.CrossPlatformSyncPage_Button_Download);
            WaitForAlert(other, AppResources.CrossPlatformSyncViewModel_AlertMessage_ProgressRestored);
            Assert.Equal(Progress, other.Settings.Progress);
            Assert.Equal(PokemonProgress, other.Settings.PokemonProgress);
            // A successful download also takes over the sync ID, so both devices now share it.
            Assert.Equal(syncId, other.Settings.SyncID);
        }

        [Fact]
        public void ExportedFileIsSharedAndImportedIntoAnotherDataFolder()
        {
            var app = TestApp.Start();
            app.Settings.Progress = Progress;
            app.Settings.PokemonProgress = PokemonProgress;
            OpenSettings(app);
            app.Phone.Tap(AppResources.ViewCell_ExportImport);
            app.Phone.Tap(AppResources.ExportImportDataPage_Button_Export);
            // Shared records the files the app shared through the phone; the export is the latest
            // one.
            var file = app.Phone.Shared.Last();
            Assert.True(File.Exists(file));

            var other = TestApp.Start();
            OpenSettings(other);
            other.Phone.Tap(AppResources.ViewCell_ExportImport);
            other.Phone.Tap(AppResources.ExportImportDataPage_Button_Import);
            // The file picker is answered with the exported file's path.
            other.Phone.Answer(file);
            WaitForAlert(other, AppResources.CrossPlatformSyncViewModel_AlertMessage_ProgressRestored);
            Assert.Equal(Progress, other.Settings.Progress);
            Assert.Equal(PokemonProgress, other.Settings.PokemonProgress);
        }

        [Fact]
        public void ImportOfAFileWithoutProgressIsAnErrorAndStoresNothing()
        {
            var app = TestApp.Start();
            app.Settings.Progress = Progress;
            app.Settings.PokemonProgress = PokemonProgress;
            // The file lies in the app's own data folder and holds valid JSON without any progress
            // keys.
            var file = Path.Combine(app.DataDirectory, "note.json");
            File.WriteAllText(file, "{\"note\": 1}");
            OpenSettings(app);
            app.Phone.Tap(AppResources.ViewCell_ExportImport);
            app.Phone.Tap(AppResources.ExportImportDataPage_Button_Import);
            app.Phone.Answer(file);
            WaitForAlert(app, AppResources.AlertDialog_Title_Error);
            // Both stored values stay as they were after the failed import.
            Assert.Equal(Progress, app.Settings.Progress);
            Assert.Equal(PokemonProgress, app.Settings.PokemonProgress);
        }

        [Fact]
        public void PrivacySwitchesAreStoredOnSaveAndKeptAfterRestart()
        {
            var app = TestApp.Start();
            Open<DataPrivacySettingsViewModel>(app, OpenSettings(app).ShowDataPrivacySettingsCommand);
            app.Phone.Toggle(AppResources.DataPrivacySettingsPage_AllowPersonalizedAds_Switch);
            app.Phone.Toggle(AppResources.DataPrivacySettingsPage_AllowPushMessages_Switch);
            // Before Save the stored setting still reads false; the toggles have changed only what
            // the page holds.
            Assert.False(app.Settings.AllowPersonalizedAds);
            app.Phone.Tap(AppResources.DataPrivacySettingsPage_Button_Save);
            // Save closes the page.
            Assert.Null(Shown<DataPrivacySettingsViewModel>());

            app.Restart();
            var privacy = Open<DataPrivacySettingsViewModel>(app, OpenSettings(app).ShowDataPrivacySettingsCommand).Settings;
            // The two toggled switches come back on, and the untouched analytics and crash
            // switches stay off.
            Assert.Equal(new[] { true, false, false, true }, new[] { privacy.AllowPersonalizedAds, privacy.AllowAnalyticsTracking, privacy.AllowCrashesTracking, privacy.AllowPushMessages });
        }

        [Fact]
        public void TermsAndPrivacyPolicyShowTheirTexts()
        {
            var app = TestApp.Start();
            var settings = OpenSettings(app);

            var terms = Open<TermsOfServiceViewModel>(app, settings.ShowTermsOfServiceCommand);
            Assert.Contains(terms.Content, app.Phone.Screen());
            app.Phone.Tap(AppResources.TermsOfServicePage_Button_Accept);
            // Accepting the terms closes their page.
            Assert.Null(Shown<TermsOfServiceViewModel>());

            var policy = Open<LegalContentViewModel>(app, settings.ShowPrivacyPolicyCommand);
            string text;
            using (var reader = new StreamReader(ResourceAccess.GetLegalStreamForName("PrivacyPolicy")))
                text = reader.ReadToEnd().Replace("%AppName%", AppInfo.Name);
            Assert.Equal(text, policy.Content);
            // The screen shows the policy's heading in the == title == form.
            Assert.Contains($"== {AppResources.ViewCell_PrivacyPolicy} ==", app.Phone.Screen());
        }
    }
}
