/*
 * Verifies stored purchase receipts by passing the signed data, signature, product id and
 * transaction id to AppStore.VerifyReceiptAsync and returning its result. Both overloads make that
 * same call, and these four values match the receipt fields that InAppPurchaseService.Activate
 * saves.
 */
using System.Threading.Tasks;
using Billing;

namespace ArceusCompanion.Core.Services
{
    public class InAppBillingVerifyPurchase : IInAppBillingVerifyPurchaseEx
    {
        private readonly AppStore _store;

        public InAppBillingVerifyPurchase(AppStore store)
        {
            _store = store;
        }

        public Task<bool> VerifyPurchase(string signedData, string signature, string productId, string transactionId)
        {
            return _store.VerifyReceiptAsync(signedData, signature, productId, transactionId);
        }

        public Task<bool> VerifyPurchase(string bundleId, string signedData, string signature, string productId, string transactionId, bool isSubscription)
        {
            return _store.VerifyReceiptAsync(signedData, signature, productId, transactionId);
        }
    }
}
