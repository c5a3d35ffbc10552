/*
 * Places this page in the detail area of a master-detail layout, wrapped in a navigation page, and
 * keeps its content panel clear of the device's safe-area edges. While the page is visible it
 * listens for margin changes and reapplies the margins; it unsubscribes when hidden.
 */
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Resources;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
    public partial class InformationPage : MvxContentPage<InformationViewModel>
    {
        private readonly IDeviceInfoService _deviceInfo;

        public InformationPage()
        {
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();

            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;
            // Applying the margins here also catches any change that happened while the page was
            // hidden and unsubscribed.
            UpdateSafeAreaMargins();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Removing the handler stops the service from updating, and holding a reference to, a
            // page that is off screen.
            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;
        }

        void OnDeviceMarginsChanged(object sender, EventArgs e)
        {
            UpdateSafeAreaMargins();
        }

        void UpdateSafeAreaMargins()
        {
            var margins = _deviceInfo.GetDeviceMargins();
            // The device's left, right and bottom insets are used, but not its top inset, with 50
            // added to the top and bottom; a bottom inset of 34 gives a bottom margin of 84.
            ContentPanel.Margin = new Thickness(margins.Left, 50, margins.Right, 50 + margins.Bottom);
        }
    }
}
