/*
 * Edits the four privacy flags on a copy. The constructor copies them from IAppSettings into
 * Settings, and the page binds to that copy. SaveSettingsCommand writes all four back and closes
 * the page. Leaving the page any other way keeps the stored flags as they were.
 */
using ArceusCompanion.Core.Model.Settings;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The four privacy switches; they are stored when saved.
    /// </summary>
    public class DataPrivacySettingsViewModel : MvxViewModel
    {
        public DataPrivacySettingsViewModel(IAppSettings appSettings, IMvxNavigationService navigationService)
        {
            Settings = new PrivacySettings
            {
                AllowPersonalizedAds = appSettings.AllowPersonalizedAds,
                AllowAnalyticsTracking = appSettings.AllowAnalyticsTracking,
                AllowCrashesTracking = appSettings.AllowCrashesTracking,
                AllowPushMessages = appSettings.AllowPushMessages,
            };

            SaveSettingsCommand = new MvxCommand(() =>
            {
                appSettings.AllowPersonalizedAds = Settings.AllowPersonalizedAds;
                appSettings.AllowAnalyticsTracking = Settings.AllowAnalyticsTracking;
                appSettings.AllowCrashesTracking = Settings.AllowCrashesTracking;
                appSettings.AllowPushMessages = Settings.AllowPushMessages;
                // The close task is discarded; the command does not wait for the navigation to
                // finish.
                _ = navigationService.Close(this);
            });
        }

        public PrivacySettings Settings { get; }

        public MvxCommand SaveSettingsCommand { get; }

        /// <summary>
        /// Plain properties without change notice; bindings write into them, and they are read only
        /// when saving.
        /// </summary>
        public class PrivacySettings
        {
            public bool AllowPersonalizedAds { get; set; }
            public bool AllowAnalyticsTracking { get; set; }
            public bool AllowCrashesTracking { get; set; }
            public bool AllowPushMessages { get; set; }
        }
    }
}
