/*
 * Fits the speedrun page's layout to the device's safe-area insets and to whether ads are removed,
 * and scrolls the list when the view model asks. While the page is visible, it listens for margin
 * changes from the device info service and for the RemoveAds app event. Each of these triggers
 * UpdateSafeAreaMargins. Leaving the page detaches both listeners.
 */
using System;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [MvxMasterDetailPagePresentation(position: MasterDetailPosition.Detail, Position = MasterDetailPosition.Detail,
        WrapInNavigationPage = true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpeedrunPage : MvxContentPage<SpeedrunViewModel>
    {
        private readonly IDeviceInfoService _deviceInfo;
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// Holds the AppEvent subscription between OnAppearing and OnDisappearing; it is null while
        /// the page is not shown.
        /// </summary>
        private MvxSubscriptionToken _subscriptionToken;

        public SpeedrunPage() : base()
        {
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();

            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            // A strong reference keeps the messenger holding this lambda until the token is
            // unsubscribed in OnDisappearing; it only acts on RemoveAds once the setting reads
            // true.
            _subscriptionToken = _messenger.Subscribe<AppEvent>(e =>
            {
                if (e.Event == AppEvent.OccuredEvent.RemoveAds && Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
                {
                    UpdateSafeAreaMargins();
                }
            }, MvxReference.Strong);

            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;
            
            // Applied once on appearing so the margins are correct even if no change event
            // follows.
            UpdateSafeAreaMargins();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;
            
            // Clearing the token lets a repeated OnDisappearing skip the unsubscribe.
            if (_subscriptionToken != null)
            {
                _messenger.Unsubscribe<AppEvent>(_subscriptionToken);
                _subscriptionToken = null;
            }
        }
        
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();

            ViewModel.ScrollToStep += (s, step) =>
            {
                // Posts the scroll to the main thread whatever thread raises ScrollToStep; false
                // turns off the scroll animation.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    DataListView.FlowScrollTo(step, ScrollToPosition.Start, false);
                });
            };
        }    
        
        private void OnDeviceMarginsChanged(object sender, EventArgs e)
        {
            UpdateSafeAreaMargins();
        }

        private void UpdateSafeAreaMargins()
        {
            var margin = _deviceInfo.GetDeviceMargins();

            // With ads shown, the bottom inset goes to the ad view. With ads removed, the ad grid
            // collapses to zero height and loses its children, and the bottom inset moves to both
            // content containers. The top inset is always 0 here.
            if (!Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
            {
                AdMobView.Margin = new Thickness(margin.Left, 0.0, margin.Right, margin.Bottom);
                StartContentStack.Margin = new Thickness(margin.Left, 0.0, margin.Right, 0.0);
                RunContentGrid.Margin = new Thickness(margin.Left, 0.0, margin.Right, 0.0);
            }
            else
            {
                AdMobView.Margin = new Thickness(0.0);
                AdMobGrid.HeightRequest = 0.0;
                AdMobGrid.Children.Clear();
                StartContentStack.Margin = new Thickness(margin.Left, 0.0, margin.Right, margin.Bottom);
                RunContentGrid.Margin = new Thickness(margin.Left, 0.0, margin.Right, margin.Bottom);
            }
        }
    }
}
