/*
 * A modal page, shown as a form sheet on iOS, that switches between a portrait and a landscape
 * layout and pads both with the device's safe-area margins. Margins are applied in the constructor
 * and again on each appearance. While the page is visible, a margin-change event from the device
 * info service reapplies them.
 */
using System;
using FFImageLoading.Forms;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxModalPresentation(WrapInNavigationPage = false)]
    public partial class CrossPlatformSyncPage : MvxContentPage<CrossPlatformSyncViewModel>
    {
        private readonly IDeviceInfoService _deviceInfo;

        public CrossPlatformSyncPage()
        {
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();
            this.On<Xamarin.Forms.PlatformConfiguration.iOS>().SetModalPresentationStyle(Xamarin.Forms.PlatformConfiguration.iOSSpecific.UIModalPresentationStyle.FormSheet);

            InitializeComponent();

            // Margins are set before the first appearance, and OnAppearing refreshes them in case
            // they changed while the page was hidden.
            UpdateSafeAreaMargins();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The handler is attached only while the page is visible and is removed in
            // OnDisappearing, so the service keeps no handler for a hidden page.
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
            // A square size, such as 500 by 500, counts as portrait and shows the vertical layout.
            if (width > height)
            {
                VerticalContent.IsVisible = false;
                HorizontalContent.IsVisible = true;
            }
            else
            {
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
            var margins = _deviceInfo.GetDeviceMargins();
            double deviceTopMargin = margins.Top;
            // On iOS tablets only the top margin is kept, and the bottom, left and right margins
            // become 0.
            double deviceBottomMargin = Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Tablet ? 0.0d : margins.Bottom;
            double deviceLeftMargin = Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Tablet ? 0.0d : margins.Left;
            double deviceRightMargin = Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Tablet ? 0.0d : margins.Right;
            // Device margins are added only to edges that meet the screen. With a left margin of
            // 44, the vertical panel gets a left margin of 54. In the landscape layout the image
            // takes the left margin and the content panel takes the right.
            VerticalContentPanel.Margin = new Thickness(10 + deviceLeftMargin, 20 + deviceTopMargin, 10 + deviceRightMargin, 20 + deviceBottomMargin);
            HorizontalImage.Margin = new Thickness(10 + deviceLeftMargin, 10 + deviceTopMargin, 10, 10 + deviceBottomMargin);
            HorizontalContentPanel.Margin = new Thickness(10, 10 + deviceTopMargin, 10 + deviceRightMargin, 10 + deviceBottomMargin);
            CloseButton.Margin = new Thickness(0, 10 + deviceTopMargin, 10 + deviceRightMargin, 0);
        }
    }
}
