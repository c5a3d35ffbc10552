/*
 * Shows a modal page for the export/import view model that switches between two layouts by
 * orientation and pads its controls by the device's safe-area margins. The constructor resolves
 * the device info service, sets the iOS form-sheet style, builds the XAML and applies the margins
 * once. While the page is shown it listens for margin changes and reapplies them, and it stops
 * listening when it disappears.
 */
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    #pragma warning disable CS0618
    [MvxModalPresentation(WrapInNavigationPage = false)]
    #pragma warning restore CS0618
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExportImportDataPage : MvxContentPage<ExportImportDataViewModel>
    {
        /// <summary>
        /// Resolved once in the constructor and used by both the margin calculation and the event
        /// subscription.
        /// </summary>
        private readonly IDeviceInfoService _deviceInfo;

        public ExportImportDataPage()
        {
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();

            // Required for iPad so the modal takes the right width
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetModalPresentationStyle(On<iOS>(), UIModalPresentationStyle.FormSheet);

            InitializeComponent();
            // Must come after InitializeComponent, because it sets margins on controls that the
            // XAML creates.
            this.UpdateSafeAreaMargins();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Paired with the removal in OnDisappearing, so each appearance adds one handler and
            // hidden pages get no updates.
            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;

            // Margins may have changed while the page was hidden.
            this.UpdateSafeAreaMargins();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;
        }

        /// <summary>
        /// The comparison is strict, so a square size counts as vertical.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Show the horizontal content when the height is less than the width.  Otherwise show the vertical content.
            if (width > height)
            {
                this.VerticalContent.IsVisible = false;
                this.HorizontalContent.IsVisible = true;
            }
            else
            {
                this.VerticalContent.IsVisible = true;
                this.HorizontalContent.IsVisible = false;
            }
        }

        private void OnDeviceMarginsChanged(object sender, EventArgs e)
        {
            this.UpdateSafeAreaMargins();
        }

        /// <summary>
        /// Example on a phone with top 44, bottom 34 and sides 0: the vertical panel gets margins
        /// 10, 64, 10, 54.
        /// </summary>
        private void UpdateSafeAreaMargins()
        {
            var margins = _deviceInfo.GetDeviceMargins();
            double top = margins.Top;

            // On iPad, don't add bottom margin at all.
            double bottom = Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Tablet ? 0 : margins.Bottom;

            // On iPad, don't add left and right margin at all.
            double left = Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Tablet ? 0 : margins.Left;
            double right = Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Tablet ? 0 : margins.Right;

            // Vertical Content
            this.VerticalContentPanel.Margin = new Thickness(10 + left, 20 + top, 10 + right, 20 + bottom);

            // Horizontal Content
            this.HorizontalImage.Margin = new Thickness(10 + left, 10 + top, 10, 10 + bottom);
            // The image takes only the left inset and the panel only the right inset, so the edges
            // where they meet keep a fixed 10.
            this.HorizontalContentPanel.Margin = new Thickness(10, 10 + top, 10 + right, 10 + bottom);
            
            // Close Button
            this.CloseButton.Margin = new Thickness(0, 10 + top, 10 + right, 0);
        }
    }
}
