using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels;

using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.Plugin.Messenger;

using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, Position = MasterDetailPosition.Detail, WrapInNavigationPage = true)]
    public partial class PokedexPage : MvxContentPage<PokedexViewModel>
    {
        private readonly IDeviceInfoService _deviceInfo;
        private readonly IMvxMessenger _messenger;
        private MvxSubscriptionToken _subscriptionToken;

        public PokedexPage()
        {
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();

            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // A strong reference keeps this handler alive until OnDisappearing unsubscribes it.
            // Only a switch to RemoveAds being on triggers a re-layout.
            _subscriptionToken = _messenger.Subscribe<AppEvent>((e) =>
            {
                if (e.Event == AppEvent.OccuredEvent.RemoveAds)
                {
                    if (Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
                        UpdateSafeAreaMargins();
                }
            }, MvxReference.Strong, null);


            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;

            // Apply the current margins now rather than waiting for a change event.
            UpdateSafeAreaMargins();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;

            if (_subscriptionToken != null)
            {
                _messenger.Unsubscribe<AppEvent>(_subscriptionToken);
                _subscriptionToken = null;
            }
        }

        private void OnDeviceMarginsChanged(object sender, EventArgs e)
        {
            UpdateSafeAreaMargins();
        }

        private void UpdateSafeAreaMargins()
        {
            Thickness margins = _deviceInfo.GetDeviceMargins();

            if (!Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
            { 
                // The banner carries the bottom inset.
                AdMobView.Margin = new Thickness(margins.Left, 0, margins.Right, margins.Bottom);
                DataListView.Margin = new Thickness(margins.Left, 0, margins.Right, 0);
                DataListView.FooterTemplate = null;
                DataListView.Footer = null;
            }
            else 
            {
                AdMobView.Margin = new Thickness(0);
                AdMobGrid.HeightRequest = 0;
                // Removes the banner view itself, so nothing is left to load inside the collapsed
                // grid.
                AdMobGrid.Children.Clear();
                DataListView.Margin = new Thickness(margins.Left, 0, margins.Right, 0);
                // The footer must be non-null for the template below to be shown; the string
                // itself is never displayed, since the template builds an empty grid.
                DataListView.Footer = "Placeholder";
                // The footer height is the bottom inset captured now, e.g. a 34-unit inset gives a
                // 34-unit blank row, so the last item can scroll clear of the edge.
                DataListView.FooterTemplate = new DataTemplate(() => { 
                    Grid grid = new Grid { HeightRequest = margins.Bottom, BackgroundColor = Color.Transparent };
                    return grid;
                });
            }
        }
    }
}
