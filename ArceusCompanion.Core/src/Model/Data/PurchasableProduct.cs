using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Resources;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// A store product as the purchase pages show it: its texts are the PURCHASE_ strings of its
    /// short identifier, its price and state come from the store.
    /// </summary>
    public class PurchasableProduct
    {
        public PurchasableProduct(string identifier, string price, bool purchased)
        {
            Identifier = identifier;
            Price = price;
            Purchased = purchased;
        }

        public string Identifier { get; }

        /// <summary>
        /// The identifier without the app's prefix, e.g. "marks".
        /// </summary>
        public string ShortIdentifier => Identifier.Substring(Metadata.INAPPPURCHASE_IDENTIFIER_PREFIX.Length);

        public string Name => Text("NAME");

        public string Description => Text("DESCRIPTION");

        public string Price { get; }

        public bool Purchased { get; }

        public bool NotPurchased => !Purchased;

        protected string Text(string part) => $"PURCHASE_{ShortIdentifier.ToUpperInvariant()}_{part}".Translate();
    }
}
