// Stand-in for MvvmCross.Forms: the presenter. It creates a view model's page (FooViewModel ->
// FooPage in the view model's assembly) and places it in Application.Current as the page's
// presentation attribute says; Close removes it again.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using Xamarin.Forms;

namespace MvvmCross.Forms.Presenters
{
    public class MvxFormsPagePresenter
    {
        /// <summary>Completes once the page is in place.</summary>
        public async Task Show(IMvxViewModel viewModel)
        {
            var page = CreatePage(viewModel);
            var application = Application.Current;
            switch (page.GetType().GetCustomAttributes(typeof(MvxBasePresentationAttribute), true).FirstOrDefault())
            {
                case MvxMasterDetailPagePresentationAttribute root when root.Position == MasterDetailPosition.Root:
                    // Xamarin.Forms shows a flyout page only with both parts set; Master and Detail replace these.
                    var flyoutPage = (FlyoutPage)page;
                    flyoutPage.Flyout = flyoutPage.Flyout ?? new ContentPage { Title = "Menu" };
                    flyoutPage.Detail = flyoutPage.Detail ?? new ContentPage();
                    application.MainPage = page;
                    break;
                case MvxMasterDetailPagePresentationAttribute master when master.Position == MasterDetailPosition.Master:
                    RootFlyoutPage().Flyout = page;
                    break;
                case MvxMasterDetailPagePresentationAttribute detail:
                    await ShowDetail(page, detail.WrapInNavigationPage);
                    break;
                case MvxTabbedPagePresentationAttribute tabbed when tabbed.Position == TabbedPosition.Root:
                    if (application.MainPage is FlyoutPage)
                        await ShowDetail(page, tabbed.WrapInNavigationPage);
                    else
                        application.MainPage = Wrap(page, tabbed.WrapInNavigationPage);
                    break;
                case MvxTabbedPagePresentationAttribute tab:
                    var tabbedPage = Shown().OfType<TabbedPage>().FirstOrDefault()
                        ?? throw new InvalidOperationException($"No tabbed page is shown to take {page.GetType().Name} as a tab.");
                    tabbedPage.Children.Add(Wrap(page, tab.WrapInNavigationPage));
                    break;
                case MvxModalPresentationAttribute modal:
                    await application.MainPage.Navigation.PushModalAsync(Wrap(page, modal.WrapInNavigationPage));
                    break;
                default:
                    var navigationPage = RootFlyoutPage().Detail as NavigationPage
                        ?? throw new InvalidOperationException($"No navigation page is shown as Detail to push {page.GetType().Name} onto.");
                    await navigationPage.PushAsync(page);
                    break;
            }
        }

        /// <summary>
        /// Removes the view model's page: pops it from the modal stack or a navigation stack, or
        /// removes it from a tabbed page. False when it is not found or is the root of a stack.
        /// </summary>
        public async Task<bool> Close(IMvxViewModel viewModel)
        {
            var navigation = Application.Current.MainPage.Navigation;
            if (navigation.ModalStack.LastOrDefault() is Page modal && IsPageOf(modal, viewModel))
            {
                await navigation.PopModalAsync();
                return true;
            }
            foreach (var page in navigation.ModalStack.Reverse().Append(Application.Current.MainPage))
            {
                if (await Remove(page, viewModel))
                    return true;
            }
            return false;
        }

        private static Page CreatePage(IMvxViewModel viewModel)
        {
            var viewModelType = viewModel.GetType();
            var pageName = Regex.Replace(viewModelType.Name, "ViewModel$", "Page");
            var pageType = viewModelType.Assembly.GetTypes().FirstOrDefault(t => t.Name == pageName && typeof(IMvxPage).IsAssignableFrom(t))
                ?? throw new InvalidOperationException($"No page {pageName} for {viewModelType.FullName}.");
            var page = (Page)Mvx.IoCProvider.IoCConstruct(pageType);
            ((IMvxPage)page).ViewModel = viewModel;
            return page;
        }

        /// <summary>
        /// A Detail replaces the current one when that is not a navigation page (the first Detail) or
        /// the menu is open (the user picked it there); otherwise it is pushed onto the Detail's
        /// navigation page, so Back returns.
        /// </summary>
        private static async Task ShowDetail(Page page, bool wrapInNavigationPage)
        {
            var flyoutPage = RootFlyoutPage();
            if (flyoutPage.Detail is NavigationPage navigationPage && !flyoutPage.IsPresented)
            {
                await navigationPage.PushAsync(page);
                return;
            }
            flyoutPage.Detail = Wrap(page, wrapInNavigationPage);
            flyoutPage.IsPresented = false;
        }

        private static FlyoutPage RootFlyoutPage()
            => Application.Current.MainPage as FlyoutPage
                ?? throw new InvalidOperationException("No root flyout page is shown; a Root page must come first.");

        private static Page Wrap(Page page, bool wrapInNavigationPage)
            => wrapInNavigationPage ? new NavigationPage(page) { Title = page.Title } : page;

        /// <summary>The pages on screen, topmost first: each modal's, then the main page's.</summary>
        private static IEnumerable<Page> Shown()
            => Application.Current.MainPage.Navigation.ModalStack.Reverse().Append(Application.Current.MainPage).Select(Inner);

        private static Page Inner(Page page)
        {
            switch (page)
            {
                case FlyoutPage flyoutPage:
                    return Inner(flyoutPage.Detail);
                case NavigationPage navigationPage:
                    return Inner(navigationPage.CurrentPage);
                default:
                    return page;
            }
        }

        private static bool IsPageOf(Page page, IMvxViewModel viewModel)
            => page is NavigationPage navigationPage ? IsPageOf(navigationPage.RootPage, viewModel) : (page as IMvxPage)?.ViewModel == viewModel;

        /// <summary>Removes the view model's page where the container holds it, also in nested pages.</summary>
        private static async Task<bool> Remove(Page container, IMvxViewModel viewModel)
        {
            IEnumerable<Page> children;
            switch (container)
            {
                case FlyoutPage flyoutPage:
                    return await Remove(flyoutPage.Detail, viewModel);
                case NavigationPage navigationPage:
                    children = navigationPage.Navigation.NavigationStack.ToList();
                    var pushed = children.Skip(1).FirstOrDefault(p => IsPageOf(p, viewModel));
                    if (pushed == null)
                        break;
                    if (pushed == navigationPage.CurrentPage)
                        await navigationPage.PopAsync();
                    else
                        navigationPage.Navigation.RemovePage(pushed);
                    return true;
                case TabbedPage tabbedPage:
                    children = tabbedPage.Children.ToList();
                    var tab = children.FirstOrDefault(p => IsPageOf(p, viewModel));
                    if (tab != null)
                        return tabbedPage.Children.Remove(tab);
                    break;
                default:
                    return false;
            }
            foreach (var child in children)
            {
                if (await Remove(child, viewModel))
                    return true;
            }
            return false;
        }
    }
}
