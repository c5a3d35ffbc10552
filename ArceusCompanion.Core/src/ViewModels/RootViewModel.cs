/*
 * Holds the side menu, whose entries navigate by view model type, and on the first appearance
 * opens the first entry. Later appearances, for example after a page is closed, leave the current
 * detail page in place.
 */
using System.Collections.Generic;
using ArceusCompanion.Core.Resources;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The root of the app: the side menu, whose first entry is shown when the root appears.
    /// </summary>
    public class RootViewModel : MvxViewModel
    {
        private readonly IMvxNavigationService _navigationService;

        /// <summary>
        /// Set the first time the root appears, so that only that first appearance navigates.
        /// </summary>
        private bool _firstEntryShown;

        public RootViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
            // Navigates by runtime type, so any view model type can be placed in the menu.
            ShowEntryCommand = new MvxAsyncCommand<MenuEntry>(entry => _navigationService.Navigate(entry.ViewModelType));
        }

        /// <summary>
        /// The order here is the order of the menu, and the first entry is the page that opens on
        /// start.
        /// </summary>
        public IList<MenuEntry> MenuEntries { get; } = new List<MenuEntry>
        {
            new MenuEntry(AppResources.PokedexPage_Title, "Pokedex.png", typeof(PokedexViewModel)),
            new MenuEntry(AppResources.ItemsPage_Title, "Items.png", typeof(ItemsViewModel)),
            new MenuEntry(AppResources.EnemyRootPage_Title, "Enemy.png", typeof(EnemyRootViewModel)),
            new MenuEntry(AppResources.TypeWeaknessPage_Title, "Effective.png", typeof(TypeWeaknessViewModel)),
            new MenuEntry(AppResources.StatisticPage_Title, "Statistics.png", typeof(StatisticViewModel)),
            new MenuEntry(AppResources.MapSelectionPage_Title, "Map.png", typeof(MapSelectionViewModel)),
            new MenuEntry(AppResources.CollectableRootPage_Title, "Checklist.png", typeof(CollectableRootViewModel)),
            new MenuEntry(AppResources.SpeedrunPage_Title, "Speedrun.png", typeof(SpeedrunViewModel)),
            new MenuEntry(AppResources.OnlineResourcesPage_Title, "Guide.png", typeof(OnlineResourcesViewModel)),
            new MenuEntry(AppResources.PushMessageHistoryPage_Title, "Push.png", typeof(PushMessageHistoryViewModel)),
            new MenuEntry(AppResources.InAppPurchasingPage_Title, "InAppPurchasing.png", typeof(InAppPurchasingViewModel)),
            new MenuEntry(AppResources.InAppPurchasingPage_Label_Subscriptions, "Tab_Subscription.png", typeof(InAppPurchasingRootViewModel)),
            new MenuEntry(AppResources.SponsorRootPage_Title, "InAppPurchasing.png", typeof(SponsorRootViewModel)),
            new MenuEntry(AppResources.HelpPage_Title, "Help.png", typeof(HelpViewModel)),
            new MenuEntry(AppResources.InformationPage_Title, "Info.png", typeof(InformationViewModel)),
            new MenuEntry(AppResources.SettingsPage_Title, "Settings.png", typeof(SettingsViewModel)),
        };

        public MvxAsyncCommand<MenuEntry> ShowEntryCommand { get; }

        public override void ViewAppearing()
        {
            base.ViewAppearing();

            // The check and the flag come before Execute, so a second ViewAppearing while
            // navigating does not open the page twice.
            if (!_firstEntryShown && MenuEntries.Count > 0)
            {
                _firstEntryShown = true;
                // Execute starts the async navigation without waiting for it.
                ShowEntryCommand.Execute(MenuEntries[0]);
            }
        }
    }
}
