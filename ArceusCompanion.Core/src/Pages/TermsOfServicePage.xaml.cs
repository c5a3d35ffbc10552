/*
 * Modal terms-of-service page that keeps its scroll view and text stack clear of the device's
 * safe-area insets. It reapplies the insets when it appears and on each change event, and listens
 * for changes only while visible.
 */
using System;

using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.Plugin.Messenger;
using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Core.Services;
using MvvmCross;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxModalPresentation(WrapInNavigationPage = false)]
    public partial class TermsOfServicePage : MvxContentPage<TermsOfServiceViewModel>
    {
        readonly IDeviceInfoService _deviceInfo;
        public TermsOfServicePage()
		{            
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();
            InitializeComponent();
		}

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;
            // Applies the current insets at once, since the change event may not fire again while
            // the page is shown.
            UpdateSafeAreaMargins();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Detaches the handler added in OnAppearing so a hidden page stops reacting to
            // changes.
            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;
        }

        void OnDeviceMarginsChanged(object sender, EventArgs e)
        {
            UpdateSafeAreaMargins();
        }

        void UpdateSafeAreaMargins()
        {
            var deviceMargins = _deviceInfo.GetDeviceMargins();
            ScrollView.Margin = new Thickness(0, deviceMargins.Top, 0, 0);
            // Adds the side insets to a fixed 10-unit padding, so a left inset of 44 gives a left
            // margin of 54.
            ContentStack.Margin = new Thickness(10 + deviceMargins.Left, 5, 10 + deviceMargins.Right, deviceMargins.Bottom);
            // Jumps back to the top without animation; the returned task is not awaited.
            ScrollView.ScrollToAsync(0,0, false);
        }
    }
}
