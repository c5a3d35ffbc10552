/*
 * Shows a modal page that switches between a portrait and a landscape layout and pads both by the
 * device's safe-area margins. The margins come from a device-info service resolved from the
 * MvvmCross container. They are applied at construction and again on each appearance. While the
 * page is visible it listens to the service's margin-changed event to reapply them, and it
 * unsubscribes on disappearing.
 */
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxModalPresentation(WrapInNavigationPage = false)]
    public partial class ModeSaveSyncPage : MvxContentPage<ModeSaveSyncViewModel>
    {
        private readonly IDeviceInfoService _deviceInfo;

        public ModeSaveSyncPage()
        {
            _deviceInfo = MvvmCross.Mvx.IoCProvider.Resolve<IDeviceInfoService>();
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetModalPresentationStyle(On<Xamarin.Forms.PlatformConfiguration.iOS>(), Xamarin.Forms.PlatformConfiguration.iOSSpecific.UIModalPresentationStyle.FormSheet);
            InitializeComponent();
            // Applies the margins once so the layout is padded even before the first appearance.
            UpdateSafeAreaMargins();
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
            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Width equal to height counts as portrait. For example, 800 by 600 shows the
            // horizontal layout.
            if (width > height)
            {
                VerticalContent.IsVisible = false;
                HorizontalContent.IsVisible = true;
            }
            else
            {
                // Vertical
                VerticalContent.IsVisible = true;
                HorizontalContent.IsVisible = false;
            }
        }

        private void OnDeviceMarginsChanged(object sender, EventArgs e)
        {
            UpdateSafeAreaMargins();
        }

        private void UpdateSafeAreaMargins()
        {
            // Get the current device margins
            var margins = _deviceInfo.GetDeviceMargins();
            var marginTop = margins.Top;
            // On iOS tablets only the top inset is kept and the other three become 0. So a left
            // inset of 44 on an iPad still gives the vertical panel a left margin of just 10.
            var marginBottom = Xamarin.Forms.Device.RuntimePlatform == Device.iOS && Xamarin.Forms.Device.Idiom == TargetIdiom.Tablet ? 0 : margins.Bottom;
            var marginLeft = Xamarin.Forms.Device.RuntimePlatform == Device.iOS && Xamarin.Forms.Device.Idiom == TargetIdiom.Tablet ? 0 : margins.Left;
            var marginRight = Xamarin.Forms.Device.RuntimePlatform == Device.iOS && Xamarin.Forms.Device.Idiom == TargetIdiom.Tablet ? 0 : margins.Right;

            // Apply for vertical layout
            VerticalContentPanel.Margin = new Thickness(10 + marginLeft, 20 + marginTop, 10 + marginRight, 20 + marginBottom);

            // Apply for horizontal layout
            HorizontalImage.Margin = new Thickness(10 + marginLeft, 10 + marginTop, 10, 10 + marginBottom);
            // In landscape the image takes the left inset and this panel takes the right one, so
            // the pair spans the safe width.
            HorizontalContentPanel.Margin = new Thickness(10, 10 + marginTop, 10 + marginRight, 10 + marginBottom);
            CloseButton.Margin = new Thickness(0, 10 + marginTop, 10 + marginRight, 0);
        }
    }
}
