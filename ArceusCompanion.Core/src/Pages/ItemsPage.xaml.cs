/*
 * Keeps the items page's list and ad area clear of the device's safe-area margins. Margins are
 * recomputed when the page appears, when the device reports new margins, and when a remove-ads
 * event arrives with ad removal on. Subscriptions are made in OnAppearing and undone in
 * OnDisappearing, so the handlers run only while the page is shown.
 */
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Services;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Plugin.Messenger;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
    public partial class ItemsPage
    {
        private readonly IDeviceInfoService _deviceInfo;
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// Kept so that OnDisappearing can unsubscribe; it is null while the page is hidden.
        /// </summary>
        private MvxSubscriptionToken _subscriptionToken;

        public ItemsPage()
        {
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();

            InitializeComponent();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // A strong reference keeps the lambda alive, so this token is the only way to release
            // it.
            _subscriptionToken = _messenger.Subscribe<AppEvent>((e) =>
            {
                if (e.Event == AppEvent.OccuredEvent.RemoveAds && Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
                {
                    UpdateSafeAreaMargins();
                }
            }, MvxReference.Strong);

            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;
            UpdateSafeAreaMargins();
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;

            // A second disappear call does nothing, because the token is cleared after
            // unsubscribing.
            if (_subscriptionToken != null)
            {
                _messenger.Unsubscribe<AppEvent>(_subscriptionToken);
                _subscriptionToken = null;
            }
        }
        private void OnDeviceMarginsChanged(object sender, EventArgs e) => UpdateSafeAreaMargins();
        private void UpdateSafeAreaMargins()
        {
            var deviceMargins = _deviceInfo.GetDeviceMargins();

            // When ads are shown, the ad view takes the bottom inset, so the list needs no footer.
            if (!Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
            {
                AdMobView.Margin = new Thickness(deviceMargins.Left, 0, deviceMargins.Right, deviceMargins.Bottom);
                DataListView.Margin = new Thickness(deviceMargins.Left, 0, deviceMargins.Right, 0);
                DataListView.Footer = DataListView.FooterTemplate = null;
            }
            else
            {
                // When ads are removed, the ad grid collapses and empties, and a transparent
                // footer as tall as the bottom inset takes over that spacing.
                AdMobView.Margin = new Thickness(0);
                AdMobGrid.HeightRequest = 0;
                AdMobGrid.Children.Clear();
                DataListView.Margin = new Thickness(deviceMargins.Left, 0, deviceMargins.Right, 0);
                // ListView renders FooterTemplate only when Footer is non-null.
                DataListView.Footer = "Placeholder";
                DataListView.FooterTemplate = new DataTemplate(() => new Grid { HeightRequest = deviceMargins.Bottom, BackgroundColor = Color.Transparent });
            }
        }
    }
}
