/*
 * Fills the sponsor page's tip list from the purchase service, using the product identifiers in
 * Metadata. The purchase command passes its string parameter to the inherited Purchase method.
 */
using System.Collections.Generic;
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
    /// The sponsor tab: the tips, bought by their identifier, with the sponsor opt-in.
    /// </summary>
    public class SponsorPurchaseViewModel : PurchasingViewModel
    {
        public SponsorPurchaseViewModel(IInAppPurchaseService purchaseService, IUserDialogs userDialogs) : base(purchaseService, userDialogs)
        {
            // The command parameter is the product identifier of the tip to buy.
            PurchaseCommand = new MvxAsyncCommand<string>(Purchase);
        }

        public IList<PurchasableProduct> TipProducts { get; private set; }

        /// <summary>
        /// False both before loading, while TipProducts is null, and when the service returns no
        /// products.
        /// </summary>
        public bool ContainsTipProducts => TipProducts?.Count > 0;

        public MvxAsyncCommand<string> PurchaseCommand { get; }

        protected override async Task LoadProducts()
        {
            TipProducts = await PurchaseService.GetProducts(Metadata.InAppPurchaseTipProductIdentifiers);
            // Raising every property updates both TipProducts and ContainsTipProducts in one step.
            await RaiseAllPropertiesChanged();
        }
    }
}
