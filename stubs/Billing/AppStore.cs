// Stand-in for the phone's app store (in-app billing) and its receipt check. No store is
// reachable here: the store lists the products of its own catalogue with their prices, and every
// purchase and restore is answered unpaid (cancelled, nothing owned). Only a test's own call to
// AnswerPaid makes it answer paid; then a purchase is charged and returns its receipt. The
// receipt check refuses every receipt.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Billing
{
    public class StoreProduct
    {
        public string ProductId { get; set; }
        public string Price { get; set; }
    }

    /// <summary>
    /// A purchase the store holds, with its receipt: the signed data, its signature (this store
    /// signs nothing: empty), the product and the transaction.
    /// </summary>
    public class StorePurchase
    {
        public string ProductId { get; set; }
        public string TransactionId { get; set; }
        public string SignedData { get; set; }
        public string Signature { get; set; }
        public bool IsAcknowledged { get; set; }
    }

    public class AppStore
    {
        /// <summary>
        /// The products the store offers for the app, with their prices.
        /// </summary>
        private static readonly Dictionary<string, string> Catalogue = new Dictionary<string, string>
        {
            { "com.zalvavex.arceuscompanion.marks", "0.99 €" },
            { "com.zalvavex.arceuscompanion.multilang", "0.99 €" },
            { "com.zalvavex.arceuscompanion.removeads", "1.99 €" },
            { "com.zalvavex.arceuscompanion.unlockcontent", "2.99 €" },
            { "com.zalvavex.arceuscompanion.unlockall", "4.99 €" },
            { "com.zalvavex.arceuscompanion.tiptiny", "0.99 €" },
            { "com.zalvavex.arceuscompanion.tipsmall", "2.49 €" },
            { "com.zalvavex.arceuscompanion.tipbig", "4.99 €" },
            { "com.zalvavex.arceuscompanion.tipglorious", "9.99 €" },
            { "com.zalvavex.arceuscompanion.suballfullunlock.monthly", "0.99 €" },
            { "com.zalvavex.arceuscompanion.suballfullunlock.quarterly", "2.49 €" },
            { "com.zalvavex.arceuscompanion.suballfullunlock.halfyearly", "4.49 €" },
            { "com.zalvavex.arceuscompanion.suballfullunlock.yearly", "7.99 €" },
            { "com.zalvavex.arceuscompanion.subfullunlock.monthly", "0.79 €" },
            { "com.zalvavex.arceuscompanion.subfullunlock.quarterly", "1.99 €" },
            { "com.zalvavex.arceuscompanion.subfullunlock.halfyearly", "3.49 €" },
            { "com.zalvavex.arceuscompanion.subfullunlock.yearly", "5.99 €" }
        };

        private readonly List<StorePurchase> _purchases = new List<StorePurchase>();
        private bool _answersPaid;

        /// <summary>
        /// For tests only: from now on the user pays for what is bought. Nothing in the app, its
        /// start or its settings calls this.
        /// </summary>
        public void AnswerPaid()
        {
            _answersPaid = true;
        }

        /// <summary>
        /// The asked products the catalogue holds, with their prices; others are left out.
        /// </summary>
        public Task<IReadOnlyList<StoreProduct>> GetProductsAsync(IEnumerable<string> productIds)
        {
            return Task.FromResult<IReadOnlyList<StoreProduct>>(productIds
                .Where(Catalogue.ContainsKey)
                .Select(id => new StoreProduct { ProductId = id, Price = Catalogue[id] })
                .ToList());
        }

        /// <summary>
        /// Buys a product. Null when nothing was bought: the user did not pay (cancelled) or the
        /// store does not offer the product.
        /// </summary>
        public Task<StorePurchase> PurchaseAsync(string productId)
        {
            if (!_answersPaid || !Catalogue.ContainsKey(productId))
            {
                return Task.FromResult<StorePurchase>(null);
            }

            var transactionId = Guid.NewGuid().ToString("N");
            var signedData = $"{{\"productId\":\"{productId}\",\"transactionId\":\"{transactionId}\",\"purchaseTime\":{DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()}}}";
            var purchase = new StorePurchase
            {
                ProductId = productId,
                TransactionId = transactionId,
                SignedData = signedData,
                Signature = string.Empty
            };
            lock (_purchases)
            {
                _purchases.Add(purchase);
            }
            return Task.FromResult(purchase);
        }

        /// <summary>
        /// What the user owns (restore): the purchases paid for at this store.
        /// </summary>
        public Task<IReadOnlyList<StorePurchase>> GetPurchasesAsync()
        {
            lock (_purchases)
            {
                return Task.FromResult<IReadOnlyList<StorePurchase>>(_purchases.ToList());
            }
        }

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
