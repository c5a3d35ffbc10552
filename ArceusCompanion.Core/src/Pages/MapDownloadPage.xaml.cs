/*
 * Keeps the page's ad banner and list clear of the device's safe-area insets. Margins are
 * recomputed when the page appears, when the device reports changed margins, and when an
 * ad-removal event arrives while ads are turned off. OnAppearing adds the handler and messenger
 * subscription, and OnDisappearing removes them, so the two must stay paired.
 */
using System;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.Plugin.Messenger;
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Model.Messages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
    public partial class MapDownloadPage : MvxContentPage<MapDownloadViewModel>
    {
        #region Fields (3) 

        private readonly IDeviceInfoService _deviceInfo;
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// Cleared after unsubscribing so that a later disappearance does not unsubscribe the same
        /// token again.
        /// </summary>
        private MvxSubscriptionToken _subscriptionToken;

        #endregion Fields 

        #region Constructors (1) 

        public MapDownloadPage()
        {
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();

            InitializeComponent();
        }

        #endregion Constructors 

        #region Methods (4) 

        // Protected Methods (2) 

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The strong reference keeps the lambda subscribed until OnDisappearing unsubscribes
            // it. The setting is re-read on each event rather than captured once.
            _subscriptionToken = _messenger.Subscribe<AppEvent>(e =>
            {
                if (e.Event == AppEvent.OccuredEvent.RemoveAds && Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
                {
                    UpdateSafeAreaMargins();
                }
            }, MvxReference.Strong);

            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;

            // Applies the margins right away, since neither the device nor the messenger may raise
            // anything while the page is shown.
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

        // Private Methods (2) 

        private void OnDeviceMarginsChanged(object sender, EventArgs e)
        {
            UpdateSafeAreaMargins();
        }

        private void UpdateSafeAreaMargins()
        {
            var margins = _deviceInfo.GetDeviceMargins();

            // With ads shown, the banner takes the bottom inset and the footer keeps its fixed
            // padding; for example, a bottom inset of 34 goes under the banner and the footer
            // stays at 16.
            if (!Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
            {
                AdMobView.Margin = new Thickness(margins.Left, 0, margins.Right, margins.Bottom);
                DataListView.Margin = new Thickness(margins.Left, 0, margins.Right, 0);
                DataListView.Footer = new Thickness(10, 10, 10, 16);
            }
            else
            {
                // With ads removed, the banner area is collapsed and emptied, and the bottom inset
                // moves into the footer: an inset of 34 gives a footer bottom of 50.
                AdMobView.Margin = new Thickness(0);
                AdMobGrid.HeightRequest = 0;
                AdMobGrid.Children.Clear();
                DataListView.Margin = new Thickness(margins.Left, 0, margins.Right, 0);
                DataListView.Footer = new Thickness(10, 10, 10, margins.Bottom + 16);
            }
        }
    }

    #endregion Methods 
}
