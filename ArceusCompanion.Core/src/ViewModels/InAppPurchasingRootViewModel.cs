using System.Threading.Tasks;
using ArceusCompanion.Core.ViewModels.Base;
using MvvmCross.Navigation;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The tabbed host of the subscription and tip pages; it shows them as its tabs when it first
    /// appears.
    /// </summary>
    public class InAppPurchasingRootViewModel : TabbedRootViewModel
    {
        public InAppPurchasingRootViewModel(IMvxNavigationService navigationService) : base(navigationService)
        {
        }

        protected override async Task ShowTabs()
        {
            await NavigationService.Navigate<InAppPurchasingSubscriptionViewModel>();
            await NavigationService.Navigate<InAppPurchasingTipViewModel>();
        }
    }
}
