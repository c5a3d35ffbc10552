/*
 * Provides a navigation-bar title view that switches between two layouts in one three-column grid:
 * a title and details stack with an optional search icon, or a search bar spanning columns 0 and
 * 1. A settings icon sits in column 2 whenever SettingsCommand is set. Tapping the labels or the
 * search icon enters search mode. Leaving an empty search bar unfocused for three seconds returns
 * to the labels. Changes to Type, SettingsCommand or DoneSearchConfig go through
 * UpdateCurrentDisplay, which works out the mode from SearchText and rebuilds on the main thread.
 * Every rebuild after the first fades out and removes the current controls, then adds new ones at
 * opacity 0 and fades them in, with _isInSearchMode, _searchIsInFocus and _searchBar shared across
 * all these paths.
 */
using ArceusCompanion.Core.Converters;
using ArceusCompanion.Core.Helpers;
using ArceusCompanion.Core.Resources;
using MvvmCross.Base;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// Implements IDisposable so the owner can detach the iOS display-change handler and the
    /// gesture and search-bar handlers this view subscribes to.
    /// </summary>
    public class CustomTitleView : ContentView, IDisposable
    {
        /// <summary>
        /// None hides the search icon and keeps the labels layout even when _isInSearchMode is set;
        /// Default builds a plain SearchBar; DoneSearch builds a DoneSearchBar that also receives
        /// DoneSearchConfig.
        /// </summary>
        public enum SearchType
        {
            None,
            Default,
            DoneSearch
        }

        /// <summary>
        /// Title and Details have no change callback, because the labels bind to them directly and
        /// update without a rebuild.
        /// </summary>
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            "Title",
            typeof(string),
            typeof(CustomTitleView),
            default(string),
            BindingMode.OneWay);

        public static readonly BindableProperty DetailsProperty = BindableProperty.Create(
            "Details",
            typeof(string),
            typeof(CustomTitleView),
            default(string),
            BindingMode.OneWay);

        /// <summary>
        /// TwoWay so text typed into the bound search bar flows back to the binding source; whether
        /// it is empty also decides the mode in UpdateCurrentDisplay.
        /// </summary>
        public static readonly BindableProperty SearchTextProperty = BindableProperty.Create(
            "SearchText",
            typeof(string),
            typeof(CustomTitleView),
            default(string),
            BindingMode.TwoWay);

        public static readonly BindableProperty SearchCommandProperty = BindableProperty.Create(
            "SearchCommand",
            typeof(ICommand),
            typeof(CustomTitleView),
            default(ICommand),
            BindingMode.OneWay);

        public static readonly BindableProperty SearchCommandParameterProperty = BindableProperty.Create(
            "SearchCommandParameter",
            typeof(object),
            typeof(CustomTitleView),
            default(object),
            BindingMode.OneWay);

        /// <summary>
        /// Type, SettingsCommand and DoneSearchConfig share OnImportantPropertyChanged, because
        /// each one changes which controls exist and so needs a rebuild.
        /// </summary>
        public static readonly BindableProperty TypeProperty = BindableProperty.Create(
            "Type",
            typeof(SearchType),
            typeof(CustomTitleView),
            SearchType.None,
            BindingMode.OneWay,
            propertyChanged: OnImportantPropertyChanged);

        public static readonly BindableProperty SettingsCommandProperty = BindableProperty.Create(
            "SettingsCommand",
            typeof(ICommand),
            typeof(CustomTitleView),
            default(ICommand),
            BindingMode.OneWay,
            propertyChanged: OnImportantPropertyChanged);

        /// <summary>
        /// The default array is created once when this static field is initialised, so every
        /// instance left at the default sees that same array.
        /// </summary>
        public static readonly BindableProperty DoneSearchConfigProperty = BindableProperty.Create(
            "DoneSearchConfig",
            typeof(SearchConfig[]),
            typeof(CustomTitleView),
            new[] { FlagHelper.ProgressSearchConfig },
            BindingMode.OneWay,
            propertyChanged: OnImportantPropertyChanged);

        /// <summary>
        /// Holds every control shown; columns are fixed in the constructor, and UpdateUI only adds
        /// and removes children.
        /// </summary>
        private readonly Grid _contentGrid;

        /// <summary>
        /// One recognizer is attached to both the info stack and the search icon, so a tap on
        /// either runs OnToggleSearchGestureTapped.
        /// </summary>
        private readonly TapGestureRecognizer _toggleSearchModeGesture;

        /// <summary>
        /// Feeds the details label's IsVisible binding from the Details value.
        /// </summary>
        private readonly EmptyToVisibilityConverter _emptyToVisibilityConverter;

        /// <summary>
        /// Replaced by a new instance each time the search layout is built, and left set after
        /// leaving search mode until Dispose clears it.
        /// </summary>
        private SearchBar _searchBar;

        /// <summary>
        /// True while the search layout is shown or about to be built; read by UpdateUI to pick the
        /// layout.
        /// </summary>
        private bool _isInSearchMode;

        /// <summary>
        /// Set by the search bar's Focused and Unfocused events; used to restore focus after a
        /// rebuild and to cancel the delayed exit from search mode.
        /// </summary>
        private bool _searchIsInFocus;

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            // Bindings and styles set the value through SetValue on TitleProperty, so this
            // equality guard and OnPropertyChanged only run when code assigns the property.
            set
            {
                // string.Equals treats two nulls as equal, so assigning null over null returns
                // early.
                if (string.Equals(Title, value))
                {
                    return;
                }

                SetValue(TitleProperty, value);
                OnPropertyChanged();
            }
        }

        public string Details
        {
            get { return (string)GetValue(DetailsProperty); }
            set
            {
                if (string.Equals(Details, value))
                {
                    return;
                }

                SetValue(DetailsProperty, value);
                OnPropertyChanged();
            }
        }

        public string SearchText
        {
            get { return (string)GetValue(SearchTextProperty); }
            set
            {
                if (string.Equals(SearchText, value))
                {
                    return;
                }

                SetValue(SearchTextProperty, value);
                OnPropertyChanged();
            }
        }

        public ICommand SearchCommand
        {
            get { return (ICommand)GetValue(SearchCommandProperty); }
            set
            {
                // Equals uses the command's own equality, which for most commands means the same
                // instance.
                if (Equals(SearchCommand, value))
                {
                    return;
                }

                SetValue(SearchCommandProperty, value);
                OnPropertyChanged();
            }
        }

        public object SearchCommandParameter
        {
            get { return GetValue(SearchCommandParameterProperty); }
            set
            {
                if (Equals(SearchCommandParameter, value))
                {
                    return;
                }

                SetValue(SearchCommandParameterProperty, value);
                OnPropertyChanged();
            }
        }

        public SearchType Type
        {
            get { return (SearchType)GetValue(TypeProperty); }
            set
            {
                if (Type == value)
                {
                    return;
                }

                SetValue(TypeProperty, value);
                OnPropertyChanged();
            }
        }

        public ICommand SettingsCommand
        {
            get { return (ICommand)GetValue(SettingsCommandProperty); }
            set
            {
                if (Equals(SettingsCommand, value))
                {
                    return;
                }

                SetValue(SettingsCommandProperty, value);
                OnPropertyChanged();
            }
        }

        public SearchConfig[] DoneSearchConfig
        {
            get { return (SearchConfig[])GetValue(DoneSearchConfigProperty); }
            set
            {
                // Arrays compare by reference, so a new array with identical contents still counts
                // as a change.
                if (Equals(DoneSearchConfig, value))
                {
                    return;
                }

                SetValue(DoneSearchConfigProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts with Type at None and no SettingsCommand, so the first build shows only the
        /// labels; later assignment of either triggers a rebuild.
        /// </summary>
        public CustomTitleView()
        {
            _contentGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.FillAndExpand,
                ColumnSpacing = 0,
                Padding = new Thickness(0, 0, 8, 0)
            };

            // Column 0: Title, Details
            // OR
            // Column 0: SearchBar
            _contentGrid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = GridLength.Star
            });

            // Column 1: Search Icon (Search Mode off)
            _contentGrid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = GridLength.Auto
            });

            // Column 2: Settings Icon
            _contentGrid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = GridLength.Auto
            });

            // Subscribed once here and unsubscribed in Dispose; the recognizer is reused by every
            // rebuild instead of being recreated.
            _toggleSearchModeGesture = new TapGestureRecognizer();
            _toggleSearchModeGesture.Tapped += OnToggleSearchGestureTapped;

            _emptyToVisibilityConverter = new EmptyToVisibilityConverter();

            // isInit true skips the fade-out of an empty grid and creates the controls fully
            // opaque, with no animations.
            UpdateUI(true);

            Content = _contentGrid;

            // Only iOS rebuilds on orientation change; Dispose checks the same condition before
            // unsubscribing.
            if (Device.RuntimePlatform == Device.iOS)
            {
                DeviceDisplay.MainDisplayInfoChanged += OnMainDisplayInfoChanged;
            }
        }

        /// <summary>
        /// Entry point for property-driven rebuilds. Example: in search mode with SearchText empty
        /// it leaves search mode; not in search mode with SearchText "abc" it enters, focusing only
        /// if the bar had focus; otherwise it rebuilds the current mode. Each rebuild is queued to
        /// the main thread, so it runs after this call returns.
        /// </summary>
        public void UpdateCurrentDisplay()
        {
            if (_isInSearchMode && string.IsNullOrEmpty(SearchText))
            {
                _isInSearchMode = false;
                MainThread.BeginInvokeOnMainThread(() => UpdateUI(false));
            }
            else if (!_isInSearchMode && !string.IsNullOrEmpty(SearchText))
            {
                _isInSearchMode = true;
                MainThread.BeginInvokeOnMainThread(() => UpdateUI(false, _searchIsInFocus));
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() => UpdateUI(isInit: false, focusSearchBar: _searchIsInFocus));
            }
        }

        /// <summary>
        /// focusSearchBar matters only in the search layout, where it decides whether the new bar
        /// gets focus after fading in.
        /// </summary>
        private void UpdateUI(bool isInit = false, bool focusSearchBar = true)
        {
            if (!isInit)
            {
                // Starts fading the old controls before the new ones are added, so during the 500
                // ms fade both sets sit in the grid together.
                FadeOutCurrentControls();
            }

            // With Type None this falls to the labels layout even when _isInSearchMode is true.
            if (_isInSearchMode && Type != SearchType.None)
            {
                switch (Type)
                {
                    case SearchType.Default:
                        _searchBar = new SearchBar
                        {
                            Placeholder = AppResources.SearchBar_Placeholder,
                            Margin = new Thickness(0, 4),
                            Opacity = isInit ? 1 : 0
                        };

                        // The binding source is this view, so text typed in the bar writes back to
                        // SearchText through its TwoWay binding.
                        _searchBar.SetBinding(SearchBar.TextProperty, new Binding("SearchText", source: this));

                        _searchBar.SetBinding(SearchBar.SearchCommandProperty, new Binding("SearchCommand", source: this));

                        _searchBar.SetBinding(SearchBar.SearchCommandParameterProperty, new Binding("SearchCommandParameter", source: this));

                        // These handlers keep _searchIsInFocus current and start the delayed exit
                        // when focus is lost.
                        _searchBar.Focused += OnSearchBarFocused;
                        _searchBar.Unfocused += OnSearchBarUnfocused;

                        // Spanning columns 0 and 1 lets the bar cover the space the search icon
                        // used, leaving column 2 for the settings icon.
                        Grid.SetColumn(_searchBar, 0);
                        Grid.SetColumnSpan(_searchBar, 2);

                        _contentGrid.Children.Add(_searchBar);

                        if (!isInit)
                        {
                            // The 1 ms delay and the main-thread hop push the fade-in after the
                            // current call returns. Focus is requested only after the 250 ms fade
                            // completes, again on the main thread.
                            Task.Delay(1).ContinueWith(t =>
                            {
                                MainThread.BeginInvokeOnMainThread(() =>
                                {
                                    _searchBar.FadeTo(1, 250).ContinueWith(task =>
                                    {
                                        MainThread.BeginInvokeOnMainThread(() =>
                                        {
                                            if (focusSearchBar)
                                            {
                                                _searchBar.Focus();
                                            }
                                        });
                                    });
                                });
                            });
                        }
                        break;

                    case SearchType.DoneSearch:
                        // Built the same way as the Default case, plus a binding of its Config to
                        // DoneSearchConfig.
                        _searchBar = new DoneSearchBar
                        {
                            Placeholder = AppResources.SearchBar_Placeholder,
                            Margin = new Thickness(0, 4),
                            Opacity = isInit ? 1 : 0
                        };

                        _searchBar.SetBinding(SearchBar.TextProperty, new Binding("SearchText", source: this));

                        _searchBar.SetBinding(SearchBar.SearchCommandProperty, new Binding("SearchCommand", source: this));

                        _searchBar.SetBinding(SearchBar.SearchCommandParameterProperty, new Binding("SearchCommandParameter", source: this));

                        _searchBar.SetBinding(DoneSearchBar.ConfigProperty, new Binding("DoneSearchConfig", source: this));

                        _searchBar.Focused += OnSearchBarFocused;
                        _searchBar.Unfocused += OnSearchBarUnfocused;

                        Grid.SetColumn(_searchBar, 0);
                        Grid.SetColumnSpan(_searchBar, 2);

                        _contentGrid.Children.Add(_searchBar);

                        if (!isInit)
                        {
                            Task.Delay(1).ContinueWith(t =>
                            {
                                MainThread.BeginInvokeOnMainThread(() =>
                                {
                                    _searchBar.FadeTo(1, 250).ContinueWith(task =>
                                    {
                                        MainThread.BeginInvokeOnMainThread(() =>
                                        {
                                            if (focusSearchBar)
                                            {
                                                _searchBar.Focus();
                                            }
                                        });
                                    });
                                });
                            });
                        }
                        break;
                }
            }
            else
            {
                // Portrait stacks the title above the details with a Medium title; other
                // orientations place them side by side, 12 apart, with a Small title.
                var isMobilePortrait = DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait;

                // The shared tap recognizer makes the whole title area a button for entering
                // search mode.
                var infoView = new StackLayout
                {
                    Orientation = isMobilePortrait ? StackOrientation.Vertical : StackOrientation.Horizontal,
                    Spacing = isMobilePortrait ? 0 : 12,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    // Adjust for default iOS navbar horizontal title labels
                    Margin = new Thickness(Device.RuntimePlatform == Device.iOS ? 4 : 0, 0, 0, 0),
                    GestureRecognizers =
                    {
                        _toggleSearchModeGesture
                    }
                };

                var titleLabel = new Label
                {
                    FontSize = Device.GetNamedSize(isMobilePortrait ? NamedSize.Medium : NamedSize.Small,
                    typeof(Label)),
                    FontAttributes = FontAttributes.Bold,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    Opacity = isInit ? 1 : 0
                };
                // A dynamic resource, so a later change to DefaultTextColor recolours the label
                // without a rebuild.
                titleLabel.SetDynamicResource(Label.TextColorProperty, "DefaultTextColor");
                titleLabel.SetBinding(Label.TextProperty, new Binding("Title", source: this));

                var detailsLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Caption, typeof(Label)),
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalTextAlignment = TextAlignment.Center,
                    Opacity = isInit ? 1 : 0
                };
                detailsLabel.SetDynamicResource(Label.TextColorProperty, "DefaultTextColor");
                detailsLabel.SetBinding(Label.TextProperty, new Binding("Details", source: this));
                // Details drives both the text and, through the converter, the label's visibility.
                detailsLabel.SetBinding(IsVisibleProperty, new Binding("Details", source: this, converter: _emptyToVisibilityConverter));

                infoView.Children.Add(titleLabel);
                infoView.Children.Add(detailsLabel);

                Grid.SetColumn(infoView, 0);
                _contentGrid.Children.Add(infoView);

                if (!isInit)
                {
                    // Both labels are created at opacity 0 and fade in separately after the
                    // rebuild returns.
                    Task.Delay(1).ContinueWith(t =>
                    {
                        MainThread.BeginInvokeOnMainThread(() =>
                        {
                            titleLabel.FadeTo(1, 250);
                        });
                    });

                    Task.Delay(1).ContinueWith(t =>
                    {
                        MainThread.BeginInvokeOnMainThread(() =>
                        {
                            detailsLabel.FadeTo(1, 250);
                        });
                    });
                }

                // The search icon exists only when a search type is set, so with None there is no
                // icon to tap.
                if (Type != SearchType.None)
                {
                    // Starts at scale 0.6 and grows to 1 while fading in; when search mode is
                    // entered, FadeOutCurrentControls shrinks it back and slides it left.
                    var searchIcon = new TintedImage
                    {
                        AutomationId = "ToggleSearchIcon",
                        Source = "Search.png",
                        HorizontalOptions = LayoutOptions.End,
                        VerticalOptions = LayoutOptions.Center,
                        Aspect = Aspect.AspectFit,
                        Margin = new Thickness(8, 4, 0, 4),
                        Opacity = isInit ? 1 : 0,
                        Scale = 0.6
                    };
                    searchIcon.GestureRecognizers.Add(_toggleSearchModeGesture);

                    Grid.SetColumn(searchIcon, 1);
                    _contentGrid.Children.Add(searchIcon);

                    if (!isInit)
                    {
                        Task.Delay(1).ContinueWith(t =>
                        {
                            MainThread.BeginInvokeOnMainThread(() =>
                            {
                                searchIcon.ScaleTo(1, 250);
                                searchIcon.FadeTo(1, 250);
                            });
                        });
                    }
                }
            }

            // The settings icon is swapped out on every rebuild, found by its AutomationId, rather
            // than faded with the other controls.
            var existingSettingsIcon = _contentGrid.Children.FirstOrDefault(c => c.AutomationId == "SettingsIcon");
            if (existingSettingsIcon != null)
            {
                _contentGrid.Children.Remove(existingSettingsIcon);
                existingSettingsIcon.DisposeIfDisposable();
            }

            // With no command, column 2 stays empty and its Auto width takes no space.
            if (SettingsCommand == null)
            {
                return;
            }

            var settingsIcon = new TintedImage
            {
                AutomationId = "SettingsIcon",
                Source = "Settings.png",
                VerticalOptions = LayoutOptions.Center,
                Aspect = Aspect.AspectFit,
                Margin = new Thickness(8, 4, 0, 4),
                GestureRecognizers =
                {
                    new TapGestureRecognizer
                    {
                        // The command is captured at build time; a later SettingsCommand change
                        // reaches the icon through the rebuild that OnImportantPropertyChanged
                        // queues.
                        Command = SettingsCommand
                    }
                }
            };

            Grid.SetColumn(settingsIcon, 2);
            _contentGrid.Children.Add(settingsIcon);
        }

        /// <summary>
        /// Rebuilds the current mode for the new orientation, keeping focus only if the search bar
        /// had it.
        /// </summary>
        private void OnMainDisplayInfoChanged(object sender, DisplayInfoChangedEventArgs e)
        {
            UpdateUI(false, _searchIsInFocus);
        }

        /// <summary>
        /// Always enters search mode and focuses the new bar once it has faded in.
        /// </summary>
        private void OnToggleSearchGestureTapped(object sender, EventArgs e)
        {
            _isInSearchMode = true;
            UpdateUI(false);
        }

        private void OnSearchBarFocused(object sender, FocusEventArgs e)
        {
            _searchIsInFocus = true;
        }

        private void OnSearchBarUnfocused(object sender, FocusEventArgs e)
        {
            _searchIsInFocus = false;
            // Runs on a worker thread so the three-second wait in OnSearchBarLostFocus does not
            // block the UI.
            Task.Run(OnSearchBarLostFocus);
        }

        private async Task OnSearchBarLostFocus()
        {
            // Only an empty bar in search mode starts the countdown; typed text keeps the search
            // layout.
            if (!_isInSearchMode || _searchBar == null || !string.IsNullOrEmpty(_searchBar.Text))
            {
                return;
            }

            // Grace period: if the user refocuses or types within three seconds, the check below
            // fails and search mode stays.
            await Task.Delay(TimeSpan.FromSeconds(3));

            // Rechecked after the wait, because focus and text may have changed meanwhile.
            if (string.IsNullOrEmpty(_searchBar.Text) && !_searchIsInFocus)
            {
                _isInSearchMode = false;
                // UpdateUI touches controls, so it is marshalled to the main thread and awaited
                // there.
                await MainThread.InvokeOnMainThreadAsync(() => UpdateUI(false));
            }
        }

        private void FadeOutCurrentControls()
        {
            if (_contentGrid != null)
            {
                // Controls still at opacity 0 were added by a rebuild whose fade-in has not begun
                // yet; they are removed at once, or they would stay beside the new ones.
                foreach (var child in _contentGrid.Children.Where(c => c.AutomationId != "SettingsIcon" && c.Opacity == 0).ToList())
                {
                    _contentGrid.Children.Remove(child);
                }

                // The settings icon is excluded because UpdateUI replaces it directly.
                foreach (var child in _contentGrid.Children.Where(c => c.AutomationId != "SettingsIcon" && c.Opacity > 0))
                {
                    // When entering search mode, the toggle icon shrinks and slides 100 units left
                    // over 500 ms while fading, instead of only fading.
                    if (child.AutomationId == "ToggleSearchIcon" && _isInSearchMode)
                    {
                        child.ScaleTo(0.6, 250);
                        child.TranslateTo(child.TranslationX - 100, child.TranslationY, 500);
                    }

                    // Each child is removed only after its fade finishes, on the main thread, so
                    // the new controls already in the grid are left alone.
                    child.FadeTo(0, 500).ContinueWith(t =>
                    {
                        MainThread.BeginInvokeOnMainThread(() =>
                        {
                            _contentGrid.Children.Remove(child);
                        });
                    });
                }
            }
        }

        /// <summary>
        /// Static callback shared by the three rebuild-triggering properties; the cast ignores
        /// other bindable objects, and UpdateCurrentDisplay queues the actual rebuild.
        /// </summary>
        private static void OnImportantPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            var titleView = bindable as CustomTitleView;
            if (titleView != null && oldvalue != newvalue)
            {
                titleView.UpdateCurrentDisplay();
            }
        }

        /// <summary>
        /// Detaches every handler this view subscribed, then passes the search bar, the recognizer,
        /// the grid and its children to DisposeIfDisposable.
        /// </summary>
        public void Dispose()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                DeviceDisplay.MainDisplayInfoChanged -= OnMainDisplayInfoChanged;
            }

            if (_toggleSearchModeGesture != null)
            {
                _toggleSearchModeGesture.Tapped -= OnToggleSearchGestureTapped;
                _toggleSearchModeGesture.DisposeIfDisposable();
            }

            if (_searchBar != null)
            {
                _searchBar.Focused -= OnSearchBarFocused;
                _searchBar.Unfocused -= OnSearchBarUnfocused;
                _searchBar.DisposeIfDisposable();
                _searchBar = null;
            }

            if (_contentGrid != null)
            {
                var children = _contentGrid.Children;
                // Children are passed to DisposeIfDisposable first and the collection is cleared
                // afterwards, so the loop does not modify the collection it iterates.
                foreach (var child in children)
                {
                    child.DisposeIfDisposable();
                }
                children.Clear();
                _contentGrid.DisposeIfDisposable();
            }
        }
    }
}
