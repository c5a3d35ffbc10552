/*
 * Keeps the enemy page's ad banner and list inside the device's left and right safe-area margins,
 * and collapses the ad area once ads are removed. The constructor and each appearance run
 * AppearingLogic, which subscribes to margin changes and app events only while no subscription
 * token is held. Disappearing drops both subscriptions and clears the token. The view model's
 * ScrollToEnemy event scrolls the list to the given entry on the main thread.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Core.Model.Data;
using Xamarin.Essentials;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.Model.Messages;
using MvvmCross.Plugin.Messenger;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Model;

namespace ArceusCompanion.Core.Pages
{
    [MvxTabbedPagePresentation(
        TabbedPosition.Tab,
        WrapInNavigationPage = false)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnemyPage : MvxContentPage<EnemyViewModel>
    {
        private readonly IDeviceInfoService _deviceInfo;
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// Null means not subscribed; it guards both the messenger and the margin-event
        /// subscriptions, so repeated appearances never add duplicate handlers.
        /// </summary>
        private MvxSubscriptionToken _subscriptionToken;

        public EnemyPage()
        {
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
            InitializeComponent();

            // When the page first appears, OnAppearing finds the token already set and only
            // refreshes the margins.
            AppearingLogic();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            AppearingLogic();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;

            if (_subscriptionToken != null)
            {
                _messenger.Unsubscribe<AppEvent>(_subscriptionToken);
                // Clearing the token lets the next AppearingLogic subscribe again.
                _subscriptionToken = null;
            }
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();

            // The list scrolls without animation and places the entry at the top.
            ViewModel.ScrollToEnemy += (s, entry) => MainThread.BeginInvokeOnMainThread(() => 
                DataListView.FlowScrollTo(entry, ScrollToPosition.Start, false));
        }

        private void AppearingLogic()
        {
            if (_subscriptionToken == null)
            {
                // The messenger holds the handler strongly, so it stays alive until OnDisappearing
                // unsubscribes it.
                _subscriptionToken = _messenger.Subscribe<AppEvent>(e =>
                {
                    if (e.Event == AppEvent.OccuredEvent.RemoveAds)
                    {
                        if (Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
                        {
                            UpdateSafeAreaMargins();
                        }
                    }
                }, MvxReference.Strong);

                _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;
            }
            UpdateSafeAreaMargins();
        }

        private void OnDeviceMarginsChanged(object sender, EventArgs e)
        {
            UpdateSafeAreaMargins();
        }

        private void UpdateSafeAreaMargins()
        {
            var margins = _deviceInfo.GetDeviceMargins();
            if (!Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
            {
                AdMobView.Margin = new Thickness(margins.Left, 0, margins.Right, 0);
            }
            else
            {
                AdMobView.Margin = new Thickness(0);
                // With ads removed, the grid shrinks to zero height and its children are removed.
                AdMobGrid.HeightRequest = 0;
                AdMobGrid.Children.Clear();
            }

            DataListView.Margin = new Thickness(margins.Left, 0, margins.Right, 0);
        }
    }
}
