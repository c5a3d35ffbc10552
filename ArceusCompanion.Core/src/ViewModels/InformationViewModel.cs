using System.Collections.Generic;
using System.Linq;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Helpers;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Resources;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Xamarin.Essentials;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The about page: the version, the purchases, sharing the app and the developer's other apps.
    /// </summary>
    public class InformationViewModel : MvxViewModel
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IMvxMessenger _messenger;
        private readonly IAppSettings _appSettings;
        private readonly ICoreService _coreService;

        public InformationViewModel(IMvxNavigationService navigationService, IMvxMessenger messenger, IAppSettings appSettings, ICoreService coreService)
        {
            _navigationService = navigationService;
            _messenger = messenger;
            _appSettings = appSettings;
            _coreService = coreService;

            SettingsCommand = new MvxCommand(OnSettingsCommandExecute);
            ShowInAppPurchasesCommand = new MvxCommand(OnShowInAppPurchasesCommandExecute);
            RemoveInAppPurchasesCommand = new MvxCommand(OnRemoveInAppPurchasesCommandExecute);
            ShareAppCommand = new MvxCommand(OnShareAppCommandExecute);
            ShowTranslationProjectCommand = new MvxCommand(OnShowTranslationProjectCommandExecute);
            ShowMoreFromDeveloperCommand = new MvxCommand(OnShowMoreFromDeveloperCommandExecute);
        }

        public string Version => AppInfo.VersionString;

        /// <summary>
        /// The store is reached over the network.
        /// </summary>
        public bool CanUseInAppPurchases => Connectivity.NetworkAccess == NetworkAccess.Internet;

#if DEBUG
        public bool IsBeta => true;
#else
        public bool IsBeta => false;
#endif

        public IEnumerable<SpecialMigration> SpecialMigrations { get; } = new SpecialMigration[0];

        public bool HasSpecialMigrations => SpecialMigrations.Any();

        public bool HasTranslationProject => !string.IsNullOrEmpty(Metadata.PUBLIC_TRANSLATION_PROJECT);

        public MvxCommand SettingsCommand { get; }
        public MvxCommand ShowInAppPurchasesCommand { get; }
        public MvxCommand RemoveInAppPurchasesCommand { get; }
        public MvxCommand ShareAppCommand { get; }
        public MvxCommand ShowTranslationProjectCommand { get; }
        public MvxCommand ShowMoreFromDeveloperCommand { get; }

        private void OnSettingsCommandExecute()
        {
            _ = _navigationService.Navigate<SettingsViewModel>();
        }

        private void OnShowInAppPurchasesCommandExecute()
        {
            _ = _navigationService.Navigate<InAppPurchasingViewModel>();
        }

        /// <summary>
        /// Beta builds only: takes back every unlock, so that purchases can be tried again.
        /// </summary>
        private void OnRemoveInAppPurchasesCommandExecute()
        {
            _appSettings.PurchasedUnlocks = new HashSet<string>();
            _appSettings.UnlockVerifyData = new SafeDictionary<string, string>();
            _appSettings.IsAboUnlock = false;
            _appSettings.RemoveAds = false;
            _messenger.Publish(new AppEvent(this, AppEvent.OccuredEvent.UnlocksChanged));
        }

        private void OnShareAppCommandExecute()
        {
            _ = Share.RequestAsync(string.Format(Metadata.ShareAppUrlTemplate, _coreService.GetIdentifier()));
        }

        private void OnShowTranslationProjectCommandExecute()
        {
            _ = Launcher.OpenAsync(Metadata.PUBLIC_TRANSLATION_PROJECT);
        }

        private void OnShowMoreFromDeveloperCommandExecute()
        {
            _ = Launcher.OpenAsync(Metadata.MoreFromDeveloperUrl);
        }
    }
}
