using System.Threading.Tasks;
using ArceusCompanion.Core.ViewModels.Base;
using MvvmCross.Navigation;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The host of the checklist tabs, one per kind, and the "more" tab, shown when it first appears.
    /// </summary>
    public class CollectableRootViewModel : TabbedRootViewModel
    {
        /// <summary>
        /// The checklist kinds, as MapEntry.Category and the CollectablePage_*_Title strings name them.
        /// </summary>
        public static readonly string[] ChecklistKinds = { "request", "oldverse", "unown", "wisp", "other" };

        public CollectableRootViewModel(IMvxNavigationService navigationService) : base(navigationService)
        {
        }

        protected override async Task ShowTabs()
        {
            foreach (var kind in ChecklistKinds)
            {
                await NavigationService.Navigate<CollectableViewModel, string>(kind);
            }
            await NavigationService.Navigate<CollectableGroupingViewModel>();
        }
    }
}
