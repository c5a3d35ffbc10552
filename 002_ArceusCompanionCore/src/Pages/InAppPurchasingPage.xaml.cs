using System;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
    public partial class InAppPurchasingPage : MvxContentPage<InAppPurchasingViewModel>
    {
        private readonly IDeviceInfoService _deviceInfo;
        
        public InAppPurchasingPage()
        {
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();

            InitializeComponent();
        }

        /// <summary>
        /// Margins are read again on each appearance because the event is only handled while the
        /// page is shown, so changes made while it was hidden would otherwise be missed.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Subscribe
            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;

            // Process safe area
            UpdateSafeAreaMargins();
        }

        /// <summary>
        /// Unsubscribing here keeps the service's event from holding this page and updating it
        /// while hidden.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Unsubscribe
            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;
        }

        private void OnDeviceMarginsChanged(object sender, EventArgs e)
        {
            UpdateSafeAreaMargins();
        }

        private void UpdateSafeAreaMargins()
        {
            // Safe-area insets are added to fixed padding on left, right and bottom only; a left
            // inset of 44 gives 54. Top stays a fixed 15.
            var margins = _deviceInfo.GetDeviceMargins();

            // Update grid
            ContentGrid.Margin = new Thickness((10 + margins.Left), 15, (10 + margins.Right), (15 + margins.Bottom));
        }
	}
}
