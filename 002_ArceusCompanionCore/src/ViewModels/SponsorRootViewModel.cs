using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The tabbed host of the sponsor purchase page; it shows it as its tab when it first appears.
    /// </summary>
    public class SponsorRootViewModel : MvxViewModel
    {
        private readonly IMvxNavigationService _navigationService;
        private bool _tabsShown;

        public SponsorRootViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public override async void ViewAppearing()
        {
            base.ViewAppearing();

            if (!_tabsShown)
            {
                _tabsShown = true;
                await _navigationService.Navigate<SponsorPurchaseViewModel>();
            }
        }
    }
}
