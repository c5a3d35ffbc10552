using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The host of the checklist tabs, one per kind, and the "more" tab, shown when it first appears.
    /// </summary>
    public class CollectableRootViewModel : MvxViewModel
    {
        /// <summary>
        /// The checklist kinds, as MapEntry.Category and the CollectablePage_*_Title strings name them.
        /// </summary>
        public static readonly string[] ChecklistKinds = { "request", "oldverse", "unown", "wisp", "other" };

        private readonly IMvxNavigationService _navigationService;

        private bool _tabsShown;

        public CollectableRootViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();

            if (!_tabsShown)
            {
                _tabsShown = true;
                foreach (var kind in ChecklistKinds)
                {
                    _navigationService.Navigate<CollectableViewModel, string>(kind);
                }
                _navigationService.Navigate<CollectableGroupingViewModel>();
            }
        }
    }
}
