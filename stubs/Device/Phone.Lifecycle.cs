// Stand-in for what Xamarin.Forms' Android activity and renderers do for a running app: start,
// sleep and resume it, enable every view they show (IsPlatformEnabled), lay pages out on the
// display, keep focus, and send Appearing/Disappearing as the shown pages change (MainPage,
// Flyout/Detail, navigation stacks, modal pages, tabs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace HeadlessDevice
{
    public sealed partial class Phone
    {
        private readonly HashSet<Page> _watched = new HashSet<Page>();
        private List<Page> _shown = new List<Page>();
        private Application _app;
        private bool _asleep;
        private bool _quit;
        private bool _refreshPosted;
        private VisualElement _focused;

        /// <summary>Starts the app as the activity does: OnStart, then the shown pages appear.</summary>
        public void Start(Application app)
        {
            if (_app != null)
            {
                throw new DeviceException("This phone has started an app already; Phone.Init() makes a new one.");
            }

            _app = app;
            app.PropertyChanged += OnAppPropertyChanged;
            app.ModalPushed += OnModalChanged;
            app.ModalPopped += OnModalChanged;
            app.DescendantAdded += OnDescendantAdded;
            app.SendStart();
            Refresh();
            Settle();
        }

        /// <summary>The app goes to the background (OnSleep); its pages stay as they are.</summary>
        public void Sleep()
        {
            RequireAwake();
            _asleep = true;
            _app.SendSleep();
            Settle();
        }

        /// <summary>The app comes back to the foreground (OnResume).</summary>
        public void Resume()
        {
            RequireStarted();
            if (!_asleep)
            {
                throw new DeviceException("The app is not asleep.");
            }

            _asleep = false;
            _app.SendResume();
            Settle();
        }

        private IReadOnlyList<Page> ModalStack => _app.NavigationProxy.ModalStack;

        private Page TopPage => ModalStack.Count > 0 ? ModalStack[ModalStack.Count - 1] : _app?.MainPage;

        private void RequireStarted()
        {
            RunPending();
            if (_app == null)
            {
                throw new DeviceException("No app is running.");
            }
        }

        private void RequireAwake()
        {
            RequireStarted();
            if (_asleep)
            {
                throw new DeviceException("The app is asleep; resume it first.");
            }
        }

        private void DetachApp()
        {
            if (_app != null)
            {
                _app.PropertyChanged -= OnAppPropertyChanged;
                _app.ModalPushed -= OnModalChanged;
                _app.ModalPopped -= OnModalChanged;
                _app.DescendantAdded -= OnDescendantAdded;
            }
        }

        private void OnAppPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Application.MainPage))
            {
                PostRefresh();
            }
        }

        private void OnModalChanged(object sender, ModalEventArgs e) => PostRefresh();

        private void OnDescendantAdded(object sender, ElementEventArgs e) => Enable(e.Element);

        private void OnContainerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (s_current == this && (e.PropertyName == "CurrentPage" || e.PropertyName == nameof(FlyoutPage.Detail) || e.PropertyName == nameof(FlyoutPage.Flyout)))
            {
                PostRefresh();
            }
        }

        // As the drawer does: back closes the open menu.
        private void OnFlyoutBackButtonPressed(object sender, BackButtonPressedEventArgs e)
        {
            var flyout = (FlyoutPage)sender;
            if (s_current == this && flyout.IsPresented)
            {
                flyout.IsPresented = false;
                e.Handled = true;
            }
        }

        // Page changes are taken up on the loop, once the change that raised them is complete.
        private void PostRefresh()
        {
            if (!_refreshPosted)
            {
                _refreshPosted = true;
                Post(_ => Refresh(), null);
            }
        }

        /// <summary>
        /// Compares the pages on the screen with those shown before: the ones gone get
        /// Disappearing (innermost first), the new ones are enabled, laid out and get Appearing.
        /// </summary>
        private void Refresh()
        {
            _refreshPosted = false;
            var shown = new List<Page>();
            CollectShown(TopPage, shown);

            foreach (var page in Enumerable.Reverse(_shown).Where(p => !shown.Contains(p)))
            {
                page.SendDisappearing();
            }

            var appearing = shown.Where(p => !_shown.Contains(p)).ToList();
            _shown = shown;
            foreach (var page in appearing)
            {
                Enable(page);
                LayOut(page);
                page.SendAppearing();
            }
        }

        // A page and the pages it shows: a FlyoutPage both its Flyout and Detail (it does not pass
        // Appearing on itself), a NavigationPage or TabbedPage its current page.
        private void CollectShown(Page page, List<Page> shown)
        {
            if (page == null)
            {
                return;
            }

            shown.Add(page);
            if (page is FlyoutPage || page is NavigationPage || page is TabbedPage)
            {
                if (_watched.Add(page))
                {
                    page.PropertyChanged += OnContainerPropertyChanged;
                    if (page is FlyoutPage flyoutPage)
                    {
                        flyoutPage.BackButtonPressed += OnFlyoutBackButtonPressed;
                    }
                }
            }

            switch (page)
            {
                case FlyoutPage flyout:
                    CollectShown(flyout.Flyout, shown);
                    CollectShown(flyout.Detail, shown);
                    break;
                case NavigationPage navigation:
                    CollectShown(navigation.CurrentPage, shown);
                    break;
                case TabbedPage tabs:
                    CollectShown(tabs.CurrentPage, shown);
                    break;
            }
        }

        // What a renderer does for each view it creates: the view is live and takes focus.
        private void Enable(Element root)
        {
            foreach (var element in new[] { root }.Concat(((IElementController)root).Descendants()).OfType<VisualElement>())
            {
                element.IsPlatformEnabled = true;
                element.FocusChangeRequested -= OnFocusChangeRequested;
                element.FocusChangeRequested += OnFocusChangeRequested;
            }
        }

        private void OnFocusChangeRequested(object sender, VisualElement.FocusRequestArgs e)
        {
            SetFocus((VisualElement)sender, e.Focus);
            e.Result = true;
        }

        private void SetFocus(VisualElement element, bool focus)
        {
            if (focus && _focused != null && _focused != element)
            {
                SetFocus(_focused, false);
            }

            _focused = focus ? element : _focused == element ? null : _focused;
            if (element.IsFocused != focus)
            {
                ((IVisualElementController)element).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, focus);
            }
        }

        private void LayOut(Page page) =>
            page.Layout(new Rectangle(0, 0, Display.Width / Display.Density, Display.Height / Display.Density));
    }
}
