/*
 * Shows the help page and keeps its content clear of the device's safe-area insets and the ad
 * banner. While the page is visible, it listens for inset changes from the device info service and
 * for the ad-removal app event, and both lead to UpdateSafeAreaMargins. That method either pads
 * the ad view with the bottom inset or collapses the ad area and moves the inset into a list
 * footer. Subscriptions made in OnAppearing are undone in OnDisappearing, so the two must stay
 * paired.
 */
using System;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.Plugin.Messenger;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
    public partial class HelpPage : MvxContentPage<HelpViewModel>
    {
        private readonly IDeviceInfoService _deviceInfo;
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// Kept so OnDisappearing can unsubscribe; it is null while the page is not showing.
        /// </summary>
        private MvxSubscriptionToken _subscriptionToken;

        public HelpPage()
        {
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // A strong reference keeps this handler alive on its own, so the explicit Unsubscribe
            // in OnDisappearing is what releases it.
            _subscriptionToken = _messenger.Subscribe<AppEvent>(e =>
            {
                if (e.Event == AppEvent.OccuredEvent.RemoveAds && Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
                {
                    UpdateSafeAreaMargins();
                }
            }, MvxReference.Strong);

            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;
            // Applies the current insets now, because both handlers fire only on later changes.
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
            var deviceMargins = _deviceInfo.GetDeviceMargins();

            // With ads shown, the bottom inset sits on the ad view below the list, so the list
            // needs no footer.
            if (!Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
            {
                AdMobView.Margin = new Thickness(deviceMargins.Left, 0, deviceMargins.Right, deviceMargins.Bottom);

                DataListView.Margin = new Thickness(deviceMargins.Left, 0, deviceMargins.Right, 0);
                DataListView.Footer = null;
                DataListView.FooterTemplate = null;
            }
            else
            {
                AdMobView.Margin = new Thickness(0);
                // Zero height and no children collapse the banner row; the bottom inset then comes
                // from the footer grid, so a 34-unit inset gives a 34-unit transparent footer.
                AdMobGrid.HeightRequest = 0;
                AdMobGrid.Children.Clear();

                DataListView.Margin = new Thickness(deviceMargins.Left, 0, deviceMargins.Right, 0);
                // The footer template is used only when Footer is not null, so any value works
                // here.
                DataListView.Footer = "Placeholder";
                DataListView.FooterTemplate = new DataTemplate(() =>
                {
                    var grid = new Grid();
                    grid.HeightRequest = deviceMargins.Bottom;
                    grid.BackgroundColor = Color.Transparent;
                    return grid;
                });
            }
        }
    }
}
