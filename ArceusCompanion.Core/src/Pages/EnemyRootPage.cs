using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;

namespace ArceusCompanion.Core.Pages
{
    /// <summary>
    /// The tabbed page that holds the EnemyPage tabs.
    /// </summary>
    [MvxTabbedPagePresentation(TabbedPosition.Root, WrapInNavigationPage = true)]
    public class EnemyRootPage : MvxTabbedPage<EnemyRootViewModel>
    {
        public EnemyRootPage()
        {
            Title = AppResources.EnemyRootPage_Title;
        }
    }
}
