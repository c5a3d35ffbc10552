using System.Collections.Generic;
using System.Linq;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// A subscription group (Metadata.SubscriptionGrouping) with its products, one per period.
    /// It counts as purchased while one of them is.
    /// </summary>
    public class PurchasableSubscription : PurchasableProduct
    {
        public PurchasableSubscription(string identifier, IList<PurchasableProduct> products)
            : base(identifier, null, products.Any(p => p.Purchased))
        {
            Products = products;
        }

        public string Header => Text("HEADER");

        public string Features => Text("FEATURES");

        public IList<PurchasableProduct> Products { get; }
    }
}
