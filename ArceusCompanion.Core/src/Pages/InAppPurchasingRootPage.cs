/*
 * Root of a tabbed page presentation, shown in a navigation page and titled with the subscriptions
 * label from the app's resources.
 */
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;

namespace ArceusCompanion.Core.Pages
{
    [MvxTabbedPagePresentation(TabbedPosition.Root, WrapInNavigationPage = true)]
    public class InAppPurchasingRootPage : MvxTabbedPage<InAppPurchasingRootViewModel>
    {
        public InAppPurchasingRootPage()
        {
            Title = AppResources.InAppPurchasingPage_Label_Subscriptions;
        }
    }
}
