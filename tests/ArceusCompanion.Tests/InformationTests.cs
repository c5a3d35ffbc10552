/*
 * Checks the information, help and used-software pages by tapping their controls on the simulated
 * phone and reading what was shared or opened. Expected values are built from Metadata constants
 * and resolved services instead of being copied in.
 */
using System.Linq;
using ArceusCompanion.Core;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Resources;
using MvvmCross.Navigation;
using Xunit;

namespace ArceusCompanion.Tests
{
    public class InformationTests
    {
        [Fact]
        public void ShareAppSharesTheLinkWithTheDeviceId()
        {
            var app = TestApp.Start();
            app.Phone.Tap(AppResources.InformationPage_Title);
            app.Phone.Tap(AppResources.InformationPage_Button_ShareApp);

            // The shared text is the metadata template formatted with this device's identifier,
            // taken from the core service.
            var deviceId = app.Resolve<ICoreService>().GetIdentifier();
            Assert.Equal(string.Format(Metadata.ShareAppUrlTemplate, deviceId), app.Phone.Shared.Last());
        }

        [Fact]
        public void InAppPurchasesButtonOpensThePurchasePage()
        {
            var app = TestApp.Start();
            app.Phone.Tap(AppResources.InformationPage_Title);
            // The purchase page is opened by running the command directly on the active view
            // model. Settle then lets the navigation finish.
            FormsApp.GetCurrentActiveViewModel<InformationViewModel>().ShowInAppPurchasesCommand.Execute();
            app.Phone.Settle();

            Assert.NotNull(FormsApp.GetCurrentActiveViewModel<InAppPurchasingViewModel>());
        }

        [Fact]
        public void HelpTileOpensItsChannel()
        {
            var app = TestApp.Start();
            app.Phone.Tap(AppResources.HelpPage_Title);
            app.Phone.Tap(AppResources.Mail);

            Assert.Equal("mailto:" + Metadata.SupportMailAddress, app.Phone.Opened.Last());
        }

        [Fact]
        public void UsedSoftwareListsTheLibrariesAndOpensTheirAddress()
        {
            var app = TestApp.Start();
            // This page is reached through the MvvmCross navigation service, which is awaited,
            // instead of by a tap.
            app.Phone.Wait(app.Resolve<IMvxNavigationService>().Navigate<UsedSoftwareViewModel>());
            app.Phone.Tap("Newtonsoft.Json (13.0.3)");

            Assert.Contains("- Xamarin.Forms (5.0.0.2662) | Cross-platform user interface toolkit", app.Phone.Screen());
            Assert.Equal("https://www.newtonsoft.com/json", app.Phone.Opened.Last());
        }
    }
}
