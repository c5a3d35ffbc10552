using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The tabbed host of the subscription and tip pages; it shows them as its tabs when it first
    /// appears.
    /// </summary>
    public class InAppPurchasingRootViewModel : MvxViewModel
    {
        private readonly IMvxNavigationService _navigationService;
        private bool _tabsShown;

        public InAppPurchasingRootViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public override async void ViewAppearing()
        {
            base.ViewAppearing();

            if (!_tabsShown)
            {
                _tabsShown = true;
                await _navigationService.Navigate<InAppPurchasingSubscriptionViewModel>();
                await _navigationService.Navigate<InAppPurchasingTipViewModel>();
            }
        }
    }
}
