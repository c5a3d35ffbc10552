using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.Plugin.Messenger;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages {
    /// <summary>
    /// Page for the type weaknesses.
    /// </summary>
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TypeWeaknessPage : MvxContentPage<TypeWeaknessViewModel> {
        private readonly IDeviceInfoService _deviceInfo;
        private readonly IMvxMessenger _messenger;
        private MvxSubscriptionToken _subscriptionToken;

        /// <summary>
        /// Creates a new <see cref="TypeWeaknessPage"/>.
        /// </summary>
        public TypeWeaknessPage() {
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
            InitializeComponent();
        }

        /// <summary>
        /// Invoked when the page is about to appear.
        /// </summary>
        protected override void OnAppearing() {
            base.OnAppearing();

            // Update Safe Area
            _subscriptionToken = _messenger.Subscribe<AppEvent>(e => {
                // Only a RemoveAds event whose purchase is already saved in settings collapses the
                // banner, so margins never change on an unconfirmed event.
                if (e.Event == AppEvent.OccuredEvent.RemoveAds && Mvx.IoCProvider.Resolve<Model.Settings.IAppSettings>().RemoveAds) {
                    UpdateSafeAreaMargins();
                }
            }, MvxReference.Strong);
            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;
            // The margin event fires only on change, so the current insets are applied once on
            // each appearance.
            UpdateSafeAreaMargins();
        }

        /// <summary>
        /// Invoked when the page is about to disappear.
        /// </summary>
        protected override void OnDisappearing() {
            base.OnDisappearing();
            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;
            if (_subscriptionToken != null) {
                // The subscription is strong and renewed on every appearance; without this,
                // handlers would pile up and keep the page alive.
                _messenger.Unsubscribe<AppEvent>(_subscriptionToken);
                _subscriptionToken = null;
            }
        }

        private void OnDeviceMarginsChanged(object sender, EventArgs e) {
            UpdateSafeAreaMargins();
        }

        private void UpdateSafeAreaMargins() {
            var margins = _deviceInfo.GetDeviceMargins();
            if (!Mvx.IoCProvider.Resolve<Model.Settings.IAppSettings>().RemoveAds) {
                // With ads shown, the banner sits at the bottom and takes the bottom inset, so the
                // content needs none.
                AdMobView.Margin = new Thickness(margins.Left, 0, margins.Right, margins.Bottom);
                ContentPanel.Margin = new Thickness(margins.Left, 0, margins.Right, 0);
            } else {
                AdMobView.Margin = new Thickness(0);
                AdMobGrid.HeightRequest = 0;
                // Zero height and no children free the banner's space; the content then takes the
                // bottom inset.
                AdMobGrid.Children.Clear();
                ContentPanel.Margin = new Thickness(margins.Left, 0, margins.Right, margins.Bottom);
            }
        }
    }
}
