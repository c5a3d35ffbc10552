using System.Threading.Tasks;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace ArceusCompanion.Core.ViewModels.Base
{
    /// <summary>
    /// The view model of a tabbed host page: it shows its tabs the first time the page appears.
    /// </summary>
    public abstract class TabbedRootViewModel : MvxViewModel
    {
        private bool _tabsShown;

        protected TabbedRootViewModel(IMvxNavigationService navigationService)
        {
            NavigationService = navigationService;
        }

        protected IMvxNavigationService NavigationService { get; }

        /// <summary>
        /// Navigates to the tab view models, in the order the tabs are shown.
        /// </summary>
        protected abstract Task ShowTabs();

        public override async void ViewAppearing()
        {
            base.ViewAppearing();

            if (!_tabsShown)
            {
                _tabsShown = true;
                await ShowTabs();
            }
        }
    }
}
