using System.Threading.Tasks;
using ArceusCompanion.Core.ViewModels.Base;
using MvvmCross.Navigation;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The tabbed host of the sponsor purchase page; it shows it as its tab when it first appears.
    /// </summary>
    public class SponsorRootViewModel : TabbedRootViewModel
    {
        public SponsorRootViewModel(IMvxNavigationService navigationService) : base(navigationService)
        {
        }

        protected override Task ShowTabs() => NavigationService.Navigate<SponsorPurchaseViewModel>();
    }
}
