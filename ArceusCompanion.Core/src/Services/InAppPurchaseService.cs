/*
 * Connects the AppStore to the app's settings and messenger. GetProducts turns store products into
 * PurchasableProduct values. Purchase and Restore pass each purchase the store returns to
 * Activate, which writes unlocks, ad removal, receipt data and validation flags into IAppSettings
 * and publishes AppEvent messages so other parts refresh. Each settings collection is read,
 * changed and then assigned back, because only the assignment stores it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Resources;
using Billing;
using MvvmCross.Plugin.Messenger;
using Newtonsoft.Json.Linq;

namespace ArceusCompanion.Core.Services
{
    public class InAppPurchaseService : IInAppPurchaseService
    {
        private readonly AppStore _store;
        private readonly IAppSettings _settings;
        private readonly IMvxMessenger _messenger;

        public InAppPurchaseService(AppStore store, IAppSettings settings, IMvxMessenger messenger)
        {
            _store = store;
            _settings = settings;
            _messenger = messenger;
        }

        public async Task AcknowledgeConsumeOpenPurchases()
        {
            foreach (var purchase in await _store.GetOpenPurchasesAsync())
            {
                await _store.AcknowledgeAsync(purchase);
            }
        }

        public async Task<IList<PurchasableProduct>> GetProducts(IEnumerable<string> identifiers)
        {
            // A product counts as purchased when the store lists a purchase of it and it is not a
            // consumable, so a consumable always shows as not purchased, even right after it is
            // bought.
            var owned = (await _store.GetPurchasesAsync()).Select(p => p.ProductId).ToList();
            return (await _store.GetProductsAsync(identifiers))
                .Select(p => new PurchasableProduct(p.ProductId, p.Price, owned.Contains(p.ProductId) && !Metadata.InAppPurchaseConsumableProductIdentifiers.Contains(p.ProductId)))
                .ToList();
        }

        public async Task<bool> Purchase(string identifier)
        {
            var purchase = await _store.PurchaseAsync(identifier);
            // When the store returns no purchase, every setting is left unchanged.
            if (purchase == null)
                return false;

            Activate(purchase);
            return true;
        }

        public async Task<bool> Restore()
        {
            var purchases = await _store.GetPurchasesAsync();
            foreach (var purchase in purchases)
            {
                Activate(purchase);
            }
            // Returns true for any restored purchase, even one whose product unlocks nothing.
            return purchases.Count > 0;
        }

        /// <summary>
        /// Grants the product's unlocks as FormsApp reads them and keeps its receipt for the
        /// re-validation at the next start: a subscription through CheckAboUnlock, a one-time
        /// purchase through CheckUnlocks. Tips unlock nothing.
        /// </summary>
        private void Activate(StorePurchase purchase)
        {
            // A product missing from the mapping returns before any setting is touched, so no
            // receipt is kept and no event is published.
            if (!Metadata.InAppPurchaseUnlockMapping.TryGetValue(purchase.ProductId, out var tokens))
                return;

            var unlocks = _settings.PurchasedUnlocks;
            foreach (var token in tokens)
            {
                // The remove-ads token never enters PurchasedUnlocks; it sets RemoveAds and
                // publishes its own event at once, before UnlocksChanged.
                if (token == Metadata.INAPPPURCHASE_REMOVEADS_TOKEN)
                {
                    _settings.RemoveAds = true;
                    _messenger.Publish(new AppEvent(this, AppEvent.OccuredEvent.RemoveAds));
                }
                else
                {
                    unlocks.Add(token);
                }
            }
            // Without this assignment the added tokens would be lost, because the getter handed
            // out a copy.
            _settings.PurchasedUnlocks = unlocks;

            var verifyData = _settings.UnlockVerifyData;
            // The receipt is kept as a JSON string under its product id, with the four fields that
            // VerifyPurchase takes.
            verifyData[purchase.ProductId] = new JObject
            {
                { "signedData", purchase.SignedData },
                { "signature", purchase.Signature },
                { "productId", purchase.ProductId },
                { "transactionId", purchase.TransactionId }
            }.ToString();
            _settings.UnlockVerifyData = verifyData;

            // This step only ever sets these flags to true.
            if (Metadata.InAppPurchaseSubscriptionProductIdentifiers.Contains(purchase.ProductId))
                _settings.IsAboUnlock = true;
            else
                _settings.RequiresNewPurchaseValidation = true;

            // Published for every mapped product, even when its only token was remove-ads.
            _messenger.Publish(new AppEvent(this, AppEvent.OccuredEvent.UnlocksChanged));
        }
    }
}
