using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The host of the enemy tabs: bosses and normal enemies, shown when it first appears.
    /// </summary>
    public class EnemyRootViewModel : MvxViewModel
    {
        private readonly IMvxNavigationService _navigationService;

        private bool _tabsShown;

        public EnemyRootViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();

            if (!_tabsShown)
            {
                _tabsShown = true;
                _navigationService.Navigate<EnemyViewModel, bool>(true);
                _navigationService.Navigate<EnemyViewModel, bool>(false);
            }
        }
    }
}
