/*
 * Keeps the ContentStack margins in line with the device's safe-area insets while the page is
 * shown. The constructor resolves the device info service once. OnAppearing subscribes to its
 * margin-change event and applies the current margins, and OnDisappearing unsubscribes, so updates
 * happen only while the page is visible.
 */
using ArceusCompanion.Core.Services;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [MvxMasterDetailPagePresentation(WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PushMessagePage : MvxContentPage<ViewModels.PushMessageViewModel>
    {
        private readonly IDeviceInfoService _deviceInfo;

        public PushMessagePage()
        {
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();

            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;
            // Applies the current margins now rather than waiting for the next change event.
            UpdateSafeAreaMargins();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Removing the handler stops the service's event from keeping a reference to the
            // hidden page and updating it.
            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;
        }

        private void OnDeviceMarginsChanged(object sender, EventArgs e)
        {
            UpdateSafeAreaMargins();
        }

        private void UpdateSafeAreaMargins()
        {
            var thickness = _deviceInfo.GetDeviceMargins();
            // The top inset is dropped, so insets of (0, 44, 0, 34) give a margin of left 0, top
            // 0, right 0, bottom 34.
            ContentStack.Margin = new Thickness(thickness.Left, 0, thickness.Right, thickness.Bottom);
        }
    }
}
