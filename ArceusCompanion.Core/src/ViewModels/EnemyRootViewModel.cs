using System.Threading.Tasks;
using ArceusCompanion.Core.ViewModels.Base;
using MvvmCross.Navigation;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The host of the enemy tabs: bosses and normal enemies, shown when it first appears.
    /// </summary>
    public class EnemyRootViewModel : TabbedRootViewModel
    {
        public EnemyRootViewModel(IMvxNavigationService navigationService) : base(navigationService)
        {
        }

        protected override async Task ShowTabs()
        {
            await NavigationService.Navigate<EnemyViewModel, bool>(true);
            await NavigationService.Navigate<EnemyViewModel, bool>(false);
        }
    }
}
