/*
 * Checks the in-app purchase pages against the AppStore resolved from the container, which fails
 * purchases and restores until AnswerPaid is called on it. A paid unlock writes its tokens to
 * PurchasedUnlocks and a receipt to UnlockVerifyData. The tests show that the receipt check at the
 * next start refuses the receipt and clears the unlocks again. AssertNothingUnlocked checks all
 * four stored purchase states at once.
 */
using System.Linq;
using ArceusCompanion.Core;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Resources;
using Billing;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ArceusCompanion.Tests
{
    public class PurchaseTests
    {
        private static void AssertNothingUnlocked(TestApp app)
        {
            Assert.Empty(app.Settings.PurchasedUnlocks);
            Assert.Empty(app.Settings.UnlockVerifyData);
            Assert.False(app.Settings.RemoveAds);
            Assert.False(app.Settings.IsAboUnlock);
        }

        [Fact]
        public void UnpaidStoreListsPricesButSellsAndRestoresNothing()
        {
            var app = TestApp.Start();
            app.Phone.Tap(AppResources.InAppPurchasingPage_Title);
            Assert.Contains(AppResources.PURCHASE_UNLOCKCONTENT_NAME, app.Phone.Screen());
            Assert.Contains("2.99 €", app.Phone.Screen());

            // Without AnswerPaid the purchase fails with the purchase error, and the dialog is
            // accepted before the next tap.
            app.Phone.Tap(AppResources.InAppPurchasingPage_Button_Buy);
            Assert.Contains(AppResources.InAppPurchase_ErrorPurchasingProduct, app.Phone.Screen());
            app.Phone.Answer(AppResources.AlertDialog_Action_Accept);
            app.Phone.Tap(AppResources.InAppPurchasingPage_Button_Restore);
            Assert.Contains(AppResources.InAppPurchase_ErrorRestoringProducts, app.Phone.Screen());
            AssertNothingUnlocked(app);
        }

        [Fact]
        public void PaidContentUnlockAddsItsTokensUntilTheNextStartsCheckRefusesTheReceipt()
        {
            var app = TestApp.Start();
            app.Resolve<AppStore>().AnswerPaid();
            app.Phone.Tap(AppResources.InAppPurchasingPage_Title);
            var viewModel = FormsApp.GetCurrentActiveViewModel<InAppPurchasingViewModel>();

            // The command takes the product identifier as its parameter. Settle waits for the
            // purchase flow and its dialog.
            viewModel.PurchaseCommand.Execute(Metadata.INAPPPURCHASE_UNLOCK_CONTENT_IDENTIFIER);
            app.Phone.Settle();
            Assert.Contains(AppResources.InAppPurchase_PurchaseSuccessful, app.Phone.Screen());
            // The stored tokens equal the tokens that Metadata maps to the product. Both sides are
            // sorted so that order does not matter.
            Assert.Equal(Metadata.InAppPurchaseUnlockMapping[Metadata.INAPPPURCHASE_UNLOCK_CONTENT_IDENTIFIER].OrderBy(t => t), app.Settings.PurchasedUnlocks.OrderBy(t => t));
            Assert.True(FormsApp.ShowExtendedFlagMarks);
            Assert.True(viewModel.UnlockProducts.Single(p => p.Identifier == Metadata.INAPPPURCHASE_UNLOCK_CONTENT_IDENTIFIER).Purchased);
            // The receipt is a JSON string under the product identifier. Its fields match the
            // store's single purchase and the identifier.
            var receipt = JObject.Parse(app.Settings.UnlockVerifyData[Metadata.INAPPPURCHASE_UNLOCK_CONTENT_IDENTIFIER]);
            var purchase = app.Phone.Wait(app.Resolve<AppStore>().GetPurchasesAsync()).Single();
            Assert.Equal(new[] { Metadata.INAPPPURCHASE_UNLOCK_CONTENT_IDENTIFIER, purchase.SignedData, purchase.Signature, purchase.TransactionId },
                new[] { "productId", "signedData", "signature", "transactionId" }.Select(field => (string)receipt[field]));

            // The restart runs the receipt check, which refuses the receipt here and removes both
            // the tokens and the extra marks.
            app.Restart();
            Assert.Empty(app.Settings.PurchasedUnlocks);
            Assert.False(FormsApp.ShowExtendedFlagMarks);
        }

        [Fact]
        public void PaidSubscriptionUnlocksAllUntilTheNextStartsCheckRefusesTheReceipt()
        {
            var app = TestApp.Start();
            app.Resolve<AppStore>().AnswerPaid();
            app.Phone.Tap(AppResources.InAppPurchasingPage_Label_Subscriptions);

            app.Phone.Tap(AppResources.InAppPurchasingPage_Button_Subscribe);
            // Subscribing asks for an offer, and answering with a price picks one. The yearly
            // identifier is the one recorded in the verify data.
            app.Phone.Answer("7.99 €");
            Assert.Contains(AppResources.InAppPurchase_PurchaseSuccessful, app.Phone.Screen());
            Assert.True(app.Settings.IsAboUnlock);
            Assert.True(app.Settings.RemoveAds);
            // The subscription unlocks everything, removes ads and adds the unlock-all token.
            Assert.Contains(Metadata.INAPPPURCHASE_UNLOCKALL_TOKEN, app.Settings.PurchasedUnlocks);
            Assert.Contains(Metadata.INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_YEARLY_IDENTIFIER, app.Settings.UnlockVerifyData.Keys);

            app.Restart();
            Assert.False(app.Settings.IsAboUnlock);
            Assert.False(app.Settings.RemoveAds);
            Assert.Empty(app.Settings.PurchasedUnlocks);
        }

        [Fact]
        public void PaidTipUnlocksNothingAndLeavesNoReceiptToCheck()
        {
            var app = TestApp.Start();
            app.Resolve<AppStore>().AnswerPaid();
            app.Phone.Tap(AppResources.InAppPurchasingPage_Label_Subscriptions);
            // Tips are reached through the subscriptions label and then the tip label.
            app.Phone.Tap(AppResources.InAppPurchasingPage_Label_TipProducts);

            app.Phone.Tap(AppResources.InAppPurchasingPage_Button_Buy);
            Assert.Contains(AppResources.InAppPurchase_PurchaseSuccessful, app.Phone.Screen());
            // A tip succeeds but stores no unlock and is not shown as already purchased.
            AssertNothingUnlocked(app);
            Assert.DoesNotContain(AppResources.InAppPurchasingPage_Label_AlreadyPurchased, app.Phone.Screen());
        }

        [Fact]
        public void SponsoringWithoutANameIsTurnedOffAndNothingIsBought()
        {
            var app = TestApp.Start();
            app.Resolve<AppStore>().AnswerPaid();
            app.Phone.Tap(AppResources.SponsorRootPage_Title);

            // Sponsoring without a name is refused at the buy tap. The invalid-name message shows,
            // the checkbox is off again, and the store holds no purchase.
            app.Phone.Toggle(AppResources.InAppPurchasingPage_Label_SponsorCheckbox);
            app.Phone.Tap(AppResources.InAppPurchasingPage_Button_Buy);
            Assert.Contains(AppResources.InAppPurchasingViewModel_Sponsor_InvalidName, app.Phone.Screen());
            Assert.Contains("CheckBox: off", app.Phone.Screen());
            Assert.Empty(app.Phone.Wait(app.Resolve<AppStore>().GetPurchasesAsync()));
        }
    }
}
