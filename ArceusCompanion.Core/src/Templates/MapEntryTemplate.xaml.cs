using System;
using System.Threading.Tasks;
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.ViewModels;
using MvvmCross.Forms.Views;
using MvvmCross.Navigation;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Xamarin.Forms;
using MapEntry = ArceusCompanion.Core.Model.Data.MapEntry;
using MvvmCross;

namespace ArceusCompanion.Core.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MapEntryTemplate : ResourceDictionary
    {
        public MapEntryTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles a tap on a checklist frame by handing its MapEntry to the nearest enclosing tab
        /// view model and asking that view model to show the entry popup.
        /// </summary>
        private void OnChecklistElementTapped(object sender, EventArgs e)
        {
            if (sender is Frame frame)
            {
                if (frame.BindingContext is MapEntry entry)
                {
                    // Walks up the Parent chain, one element at a time, until it finds a
                    // BindingContext that implements ICollectableTabViewModel. If it reaches the
                    // root without finding one, the tap does nothing.
                    void FindPageParent(Element element)
                    {
                        if (element.BindingContext is ICollectableTabViewModel vm)
                        {
                            vm.SelectedEntry = entry;
                            vm.ShowEntryPopup = true;
                        }
                        else
                        {
                            var parent = element.Parent;
                            if (parent != null)
                            {
                                FindPageParent(parent);
                            }
                        }
                    }
                    
                    // The search starts at the frame's parent because the frame's own
                    // BindingContext is the MapEntry, not the view model.
                    var parent = frame.Parent;
                    if (parent != null)
                    {
                        FindPageParent(parent);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the map page for the entry's map, waits for that page to be loaded, and then asks
        /// it to show the entry.
        /// </summary>
        private async void OnNavigateToMapButtonClicked(object sender, EventArgs e)
        {
            if (sender is TintedImageButton button && button.BindingContext is MapEntry entry)
            {
                await Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<MapViewModel, string>(entry.Map);

                // This is a do-while loop, so it always waits at least 250 ms even when
                // MapViewModel.IsLoaded is already true.
                do
                {
                    await Task.Delay(250);
                } while (!MapViewModel.IsLoaded);
                    
                await Task.Delay(250);

                // A null result means no MapViewModel is active, and the entry is then not shown.
                var instance = FormsApp.GetCurrentActiveViewModel<MapViewModel>();
                if (instance is not null)
                {
                    await instance.ShowEntryAsync(entry, true, true);
                }
            }
        }

        private async void OnNavigateToGuideButtonClicked(object sender, EventArgs e)
        {
            if (sender is TintedImageButton button && button.BindingContext is MapEntry entry &&
                !string.IsNullOrEmpty(entry.Guide))
            {
                // The prefix test also matches https links. Any other non-empty guide string is
                // passed to the navigation service as a route.
                if (entry.Guide.StartsWith("http"))
                {
                    // Both casts need the named resource keys to exist and to hold Color values.
                    await Browser.OpenAsync(entry.Guide, new BrowserLaunchOptions
                    {
                        LaunchMode = BrowserLaunchMode.SystemPreferred,
                        TitleMode = BrowserTitleMode.Show,
                        PreferredToolbarColor = (Color)Application.Current.Resources["PrimaryDarkColor"],
                        PreferredControlColor = (Color)Application.Current.Resources["DefaultTextColor"]
                    });
                }
                else
                {
                    await Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate(entry.Guide);
                }
            }
        }
    }
}
