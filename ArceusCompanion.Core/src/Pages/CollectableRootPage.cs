using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;

namespace ArceusCompanion.Core.Pages
{
    /// <summary>
    /// The tabbed page that holds the checklist tabs (CollectablePage) and CollectableGroupingPage.
    /// </summary>
    [MvxTabbedPagePresentation(TabbedPosition.Root, WrapInNavigationPage = true)]
    public class CollectableRootPage : MvxTabbedPage<CollectableRootViewModel>
    {
        public CollectableRootPage()
        {
            Title = AppResources.CollectableRootPage_Title;
        }
    }
}
