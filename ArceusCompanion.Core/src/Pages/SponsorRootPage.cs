/*
 * Root of a tabbed page presentation for SponsorRootViewModel, shown in a navigation page and
 * titled with the sponsor title from the app's resources.
 */
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;

namespace ArceusCompanion.Core.Pages
{
    [MvxTabbedPagePresentation(TabbedPosition.Root, WrapInNavigationPage = true)]
    public class SponsorRootPage : MvxTabbedPage<SponsorRootViewModel>
    {
        public SponsorRootPage()
        {
            Title = AppResources.SponsorRootPage_Title;
        }
    }
}
