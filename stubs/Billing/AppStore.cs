// Stand-in for the phone's app store (in-app billing) and its receipt check. No store is
// reachable here: nothing is ever bought, so the store holds no purchases, and the receipt check
// refuses every receipt.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Billing
{
    public class StorePurchase
    {
        public string ProductId { get; set; }
        public string PurchaseToken { get; set; }
        public bool IsAcknowledged { get; set; }
    }

    public class AppStore
    {
        private readonly List<StorePurchase> _purchases = new List<StorePurchase>();

        /// <summary>
        /// The purchases the store holds for this user that the app has not acknowledged yet.
        /// </summary>
        public Task<IReadOnlyList<StorePurchase>> GetOpenPurchasesAsync()
        {
            lock (_purchases)
            {
                return Task.FromResult<IReadOnlyList<StorePurchase>>(_purchases.FindAll(p => !p.IsAcknowledged));
            }
        }

        public Task AcknowledgeAsync(StorePurchase purchase)
        {
            lock (_purchases)
            {
                purchase.IsAcknowledged = true;
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// The store's receipt check. There is no store to ask, so no receipt is valid.
        /// </summary>
        public Task<bool> VerifyReceiptAsync(string signedData, string signature, string productId, string transactionId)
        {
            return Task.FromResult(false);
        }
    }
}
