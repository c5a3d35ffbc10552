/*
 * Lists the tip products fetched by their identifiers and buys the one tapped through the base
 * class's Purchase.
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
    /// The tips tab: the tip products with the sponsor opt-in.
    /// </summary>
    public class InAppPurchasingTipViewModel : PurchasingViewModel
    {
        public InAppPurchasingTipViewModel(IInAppPurchaseService purchaseService, IUserDialogs userDialogs) : base(purchaseService, userDialogs)
        {
            PurchaseCommand = new MvxAsyncCommand<PurchasableProduct>(product => Purchase(product.Identifier));
        }

        public IList<PurchasableProduct> Products { get; private set; }

        public MvxAsyncCommand<PurchasableProduct> PurchaseCommand { get; }

        /// <summary>
        /// Products is set first and all properties are raised afterwards, so the list binding
        /// picks up the new instance.
        /// </summary>
        protected override async Task LoadProducts()
        {
            Products = await PurchaseService.GetProducts(Metadata.InAppPurchaseTipProductIdentifiers);
            await RaiseAllPropertiesChanged();
        }
    }
}
