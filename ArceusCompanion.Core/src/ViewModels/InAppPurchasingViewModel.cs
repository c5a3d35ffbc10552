/*
 * Loads two product lists, the unlocks and the tips, and buys or restores through the base class.
 * PurchaseCommand takes a product identifier, not a product.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels.Base;
using ArceusCompanion.Resources;
using MvvmCross.Commands;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The purchase page: the unlock products and the tips, bought by their identifier.
    /// </summary>
    public class InAppPurchasingViewModel : PurchasingViewModel
    {
        public InAppPurchasingViewModel(IInAppPurchaseService purchaseService, IUserDialogs userDialogs) : base(purchaseService, userDialogs)
        {
            PurchaseCommand = new MvxAsyncCommand<string>(Purchase);
            RestoreCommand = new MvxAsyncCommand(Restore);
        }

        public IList<PurchasableProduct> UnlockProducts { get; private set; }

        /// <summary>
        /// Before loading the list is null, and a null count compares as not greater than zero, so
        /// this is false.
        /// </summary>
        public bool ContainsUnlockProducts => UnlockProducts?.Count > 0;

        public IList<PurchasableProduct> TipProducts { get; private set; }

        public bool ContainsTipProducts => TipProducts?.Count > 0;

        public MvxAsyncCommand<string> PurchaseCommand { get; }

        public MvxAsyncCommand RestoreCommand { get; }

        protected override async Task LoadProducts()
        {
            // Every unlock identifier except the subscription ones, so subscriptions are not
            // offered here as single purchases.
            UnlockProducts = await PurchaseService.GetProducts(Metadata.InAppPurchaseUnlockMapping.Keys.Except(Metadata.InAppPurchaseSubscriptionProductIdentifiers));
            TipProducts = await PurchaseService.GetProducts(Metadata.InAppPurchaseTipProductIdentifiers);
            await RaiseAllPropertiesChanged();
        }
    }
}
