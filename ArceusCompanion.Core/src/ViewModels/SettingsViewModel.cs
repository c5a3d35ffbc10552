/*
 * Binds the theme, active mode and screen settings straight to the app settings and opens the
 * sync, data and legal pages. Modes come from the database in Initialize; before that Modes is
 * null and ActiveMode reads null. Theme and screen changes take effect as soon as they are set,
 * through the theme service and the core service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Repositories;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Resources;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The settings: theme, active mode and screen, and the pages for sync, data and legal texts.
    /// </summary>
    public class SettingsViewModel : MvxViewModel
    {
        private readonly IAppSettings _settings;
        private readonly IThemeService _themeService;
        private readonly IModeDatabaseRepository _modeRepository;
        private readonly ICoreService _coreService;

        public SettingsViewModel(IAppSettings settings, IThemeService themeService, IModeDatabaseRepository modeRepository, ICoreService coreService, IMvxNavigationService navigationService)
        {
            _settings = settings;
            _themeService = themeService;
            _modeRepository = modeRepository;
            _coreService = coreService;

            ShowCrossPlatformSyncCommand = new MvxAsyncCommand(() => navigationService.Navigate<CrossPlatformSyncViewModel>());
            // This view model passes itself to the sync page.
            ShowModeSaveSyncCommand = new MvxAsyncCommand(() => navigationService.Navigate<ModeSaveSyncViewModel, SettingsViewModel>(this));
            ShowExportImportCommand = new MvxAsyncCommand(() => navigationService.Navigate<ExportImportDataViewModel>());
            ShowDataPrivacySettingsCommand = new MvxAsyncCommand(() => navigationService.Navigate<DataPrivacySettingsViewModel>());
            ShowTermsOfServiceCommand = new MvxAsyncCommand(() => navigationService.Navigate<TermsOfServiceViewModel>());
            ShowPrivacyPolicyCommand = new MvxAsyncCommand(() => navigationService.Navigate<LegalContentViewModel, string[]>(new[] { AppResources.ViewCell_PrivacyPolicy, "PrivacyPolicy" }));
            ShowImprintCommand = new MvxAsyncCommand(() => navigationService.Navigate<LegalContentViewModel, string[]>(new[] { AppResources.ViewCell_Imprint, "Imprint" }));
            ShowUsedSoftwareCommand = new MvxAsyncCommand(() => navigationService.Navigate<UsedSoftwareViewModel>());
        }

        /// <summary>
        /// The default theme is at index 0, followed by the free alternatives, so an index into
        /// Themes is the picker's index.
        /// </summary>
        public Theme[] Themes { get; } = new[] { Theme.Default }.Concat(Metadata.AlternativeAppThemesFree).ToArray();

        /// <summary>
        /// The names are built in the same order as Themes, so both lists share indexes.
        /// </summary>
        public IList<string> ThemeNames => Themes.Select(t => $"Theme_{t}_Name".Translate()).ToList();

        /// <summary>
        /// The chosen theme is applied at once.
        /// </summary>
        public int SelectedThemeIndex
        {
            // This is -1 when the stored theme is not in the list, which leaves the picker without
            // a selection.
            get => Array.IndexOf(Themes, _settings.SelectedAppTheme);
            set
            {
                // A negative index, meaning no selection, and an unchanged theme are ignored, so
                // the theme is neither stored nor applied again.
                if (value < 0 || Themes[value] == _settings.SelectedAppTheme)
                    return;
                _settings.SelectedAppTheme = Themes[value];
                _themeService.ApplyTheme(Themes[value]);
            }
        }

        public Mode[] Modes { get; private set; }

        public Mode ActiveMode
        {
            // The stored mode key is matched against the loaded modes, so this is null before
            // Initialize or for an unknown key.
            get => Modes?.FirstOrDefault(m => m.Key == _settings.ActiveMode);
            set
            {
                // A null mode, as a picker may send on clearing, leaves the stored mode unchanged.
                if (value != null)
                    _settings.ActiveMode = value.Key;
            }
        }

        public bool KeepScreenActive
        {
            get => _settings.KeepScreenActive;
            set
            {
                _settings.KeepScreenActive = value;
                // The setting is stored and applied to the device immediately.
                _coreService.DisableSleepmode(value);
            }
        }

        public MvxAsyncCommand ShowCrossPlatformSyncCommand { get; }
        public MvxAsyncCommand ShowModeSaveSyncCommand { get; }
        public MvxAsyncCommand ShowExportImportCommand { get; }
        public MvxAsyncCommand ShowDataPrivacySettingsCommand { get; }
        public MvxAsyncCommand ShowTermsOfServiceCommand { get; }
        public MvxAsyncCommand ShowPrivacyPolicyCommand { get; }
        public MvxAsyncCommand ShowImprintCommand { get; }
        public MvxAsyncCommand ShowUsedSoftwareCommand { get; }

        public override async Task Initialize()
        {
            await base.Initialize();
            Modes = (await _modeRepository.GetAllAsync()).ToArray();
            // All properties are raised so ActiveMode is read again now that Modes is filled.
            await RaiseAllPropertiesChanged();
        }
    }
}
