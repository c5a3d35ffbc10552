/*
 * Keeps the page's ad banner and list clear of the device's safe-area insets, and changes the
 * layout when ads are turned off. On appearing, the page subscribes to app events and to the
 * device margin event, then applies the margins straight away. On disappearing, it drops both
 * handlers so they do not outlive the visible page. All layout changes go through
 * UpdateSafeAreaMargins, which reads the ad setting again on each call.
 */
using System;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Services;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Plugin.Messenger;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
    public partial class MapSelectionPage
    {
        private readonly IDeviceInfoService _deviceInfo;
        private readonly IMvxMessenger _messenger;

        /// <summary>
        /// Set in OnAppearing and cleared in OnDisappearing; null means no subscription is active.
        /// </summary>
        private MvxSubscriptionToken _subscriptionToken;
        
        public MapSelectionPage()
        {
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
            
            InitializeComponent();
        }
        
        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            // Only reacts when the event is RemoveAds and the setting is now on. The strong
            // reference keeps the lambda alive until Unsubscribe.
            _subscriptionToken = _messenger.Subscribe<AppEvent>(e =>
            {
                if (e.Event == AppEvent.OccuredEvent.RemoveAds && Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
                {
                    UpdateSafeAreaMargins();
                }
            }, MvxReference.Strong);

            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;
            
            // Lays the page out now, before any event arrives.
            UpdateSafeAreaMargins();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            
            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;
            
            // The null check makes a repeated OnDisappearing harmless.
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
            
            // With ads shown, the banner takes the bottom inset, so the list needs no bottom
            // spacer and any footer is removed.
            if (!Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
            {
                AdMobView.Margin = new Thickness
                {
                    Left = deviceMargins.Left,
                    Right = deviceMargins.Right,
                    Bottom = deviceMargins.Bottom
                };
                
                DataListView.Margin= new Thickness
                {
                    Left = deviceMargins.Left,
                    Right = deviceMargins.Right
                };
                
                DataListView.Footer = null;
                DataListView.FooterTemplate = null;
            }
            else
            {
               // With ads removed, the banner area shrinks to zero height and its content is
               // discarded.
               AdMobView.Margin = 0;
                AdMobGrid.HeightRequest = 0;
                AdMobGrid.Children.Clear();
                
                DataListView.Margin= new Thickness
                {
                    Left = deviceMargins.Left,
                    Right = deviceMargins.Right
                };
                
                // The footer must be non-null for FooterTemplate to render. The template's
                // transparent grid is as tall as the bottom inset, which keeps the last rows clear
                // of it.
                DataListView.Footer = "Placeholder";
                DataListView.FooterTemplate = new DataTemplate(() => new Grid
                {
                    HeightRequest = deviceMargins.Bottom,
                    BackgroundColor = Color.Transparent
                });
            }
        }
    }
}
