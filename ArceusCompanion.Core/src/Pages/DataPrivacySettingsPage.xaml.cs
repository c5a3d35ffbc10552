/*
 * Shows the data privacy settings as a modal page and keeps its content clear of the device's
 * safe-area insets. Margins are applied each time the page appears and whenever the device info
 * service raises its margins-changed event, which the page listens to only while it is visible.
 */
using System;
using ArceusCompanion.Core.Services;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [MvxModalPresentation(WrapInNavigationPage = false)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataPrivacySettingsPage : MvxContentPage<ViewModels.DataPrivacySettingsViewModel>
    {
        readonly IDeviceInfoService _deviceInfo;

        public DataPrivacySettingsPage()
        {
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;
            UpdateSafeAreaMargins();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Detaching stops the service's event from keeping a reference to the hidden page.
            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;
        }

        void OnDeviceMarginsChanged(object sender, EventArgs e)
        {
            UpdateSafeAreaMargins();
        }

        void UpdateSafeAreaMargins()
        {
            var margins = _deviceInfo.GetDeviceMargins();

            ScrollView.Margin = new Thickness(0, margins.Top, 0, 0);
            // Side insets are added to a 10-unit gutter, so a left inset of 20 gives a left margin
            // of 30.
            ContentStack.Margin = new Thickness(10 + margins.Left, 5, 10 + margins.Right, margins.Bottom);
            // Jumps back to the top, without animation, after the margins change.
            ScrollView.ScrollToAsync(0, 0, false);
        }
    }
}
