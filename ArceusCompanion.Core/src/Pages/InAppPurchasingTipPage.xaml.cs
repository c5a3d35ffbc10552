/*
 * Keeps the tab page's content grid clear of the device's side margins. The margin service is
 * resolved before the XAML loads, margin changes are followed only while the page is visible, and
 * the grid's margin is recomputed on each appearing and each change.
 */
using Xamarin.Forms;
using ArceusCompanion.Core.Services;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using ArceusCompanion.Core.ViewModels;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [MvxTabbedPagePresentation(TabbedPosition.Tab, WrapInNavigationPage = false)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InAppPurchasingTipPage : MvxContentPage<InAppPurchasingTipViewModel>
	{   
		private readonly IDeviceInfoService _deviceInfo;

        public InAppPurchasingTipPage()
		{
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();

            InitializeComponent();
        }

		protected override void OnAppearing()
        {
            base.OnAppearing();

            // Pairs with the removal in OnDisappearing, so repeated appearances never stack
            // handlers.
            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;

            // Applies current margins at once, since no change event may arrive.
            UpdateSafeAreaMargins();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;
        }

        private void OnDeviceMarginsChanged(object sender, System.EventArgs e)
        {
            UpdateSafeAreaMargins();
        }

        private void UpdateSafeAreaMargins()
        {
            var margin = _deviceInfo.GetDeviceMargins();

            // Only left and right get the device margins. For example, Left 44 and Right 0 give
            // Thickness(54, 15, 10, 15).
            ContentGrid.Margin = new Thickness(10 + margin.Left, 15, 10 + margin.Right, 15);
        }
	}
}
