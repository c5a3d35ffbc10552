/*
 * Shows the push message history list and keeps its margins in step with the device's safe area
 * and the ad-removal setting. While the page is visible, it listens both to device margin changes
 * and to an ad-removal app event, and each of them re-runs one layout routine. It stops listening
 * when the page disappears. Selection in the list is cleared at once, so no item stays selected.
 */
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ArceusCompanion.Core.ViewModels;
using Acr.UserDialogs;
using ArceusCompanion.Resources;
using System;
using ArceusCompanion.Core.Model.Data;
using MvvmCross.Plugin.Messenger;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Extensions;
using MvvmCross;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
    public partial class PushMessageHistoryPage : MvxContentPage<PushMessageHistoryViewModel>
    {
        #region Variables

        readonly IDeviceInfoService _deviceInfo;

        readonly IMvxMessenger _messenger;

        /// <summary>
        /// Set in OnAppearing and cleared in OnDisappearing, so it is null while the page is
        /// hidden.
        /// </summary>
        MvxSubscriptionToken _subscriptionToken;

        #endregion

        #region Startup

        public PushMessageHistoryPage()
        {
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();

            InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Subscribe app event for removed ads
            _subscriptionToken = _messenger.Subscribe<AppEvent>((e) =>
            {
                // The event alone is not enough; the stored setting is checked too, so a RemoveAds
                // event with the setting still off changes nothing. The strong reference keeps
                // this handler alive until OnDisappearing unsubscribes it.
                if (e.Event == AppEvent.OccuredEvent.RemoveAds && Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
                    UpdateSafeAreaMargins();
            }, MvxReference.Strong);

            // Paired with the removal in OnDisappearing, so repeated appear and disappear cycles
            // attach only one handler.
            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;

            // Applies the margins now, since neither event need fire while the page is shown.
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

        void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection right away leaves no item shown as selected.
            if (sender is CollectionView collection)
                collection.SelectedItem = null;
        }

        void OnDeviceMarginsChanged(object sender, EventArgs e) => UpdateSafeAreaMargins();

        void UpdateSafeAreaMargins()
        {
            var deviceMargins = _deviceInfo.GetDeviceMargins();
            var appSettings = Mvx.IoCProvider.Resolve<IAppSettings>();

            // With ads shown, the ad view absorbs the bottom inset, so the list gets no bottom
            // margin and no footer.
            if (!appSettings.RemoveAds)
            {
                AdMobView.Margin = new Thickness(deviceMargins.Left, 0, deviceMargins.Right, deviceMargins.Bottom);
                DataListView.Margin = new Thickness(deviceMargins.Left, 0, deviceMargins.Right, 0);
                DataListView.FooterTemplate = null;
                DataListView.Footer = null;
            }
            else
            {
                // Without ads, the ad area is collapsed and emptied, and the list instead ends
                // with a transparent footer as tall as the bottom inset.
                AdMobView.Margin = new Thickness(0);
                AdMobGrid.HeightRequest = 0;
                AdMobGrid.Children.Clear();

                DataListView.Margin = new Thickness(deviceMargins.Left, 0, deviceMargins.Right, 0);

                // The footer needs a non-null value before the footer template is drawn; the
                // string itself is not displayed.
                DataListView.Footer = "Placeholder";
                DataListView.FooterTemplate = new DataTemplate(() => new Grid { HeightRequest = deviceMargins.Bottom, BackgroundColor = Color.Transparent });
            }
        }

        #endregion
    }
}
