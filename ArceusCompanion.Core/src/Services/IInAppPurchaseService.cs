using System.Collections.Generic;
using System.Threading.Tasks;
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Services
{
    /// <summary>
    /// The app's side of the store.
    /// </summary>
    public interface IInAppPurchaseService
    {
        /// <summary>
        /// Acknowledges the purchases the store still holds open.
        /// </summary>
        Task AcknowledgeConsumeOpenPurchases();

        /// <summary>
        /// The products the store offers among the identifiers, with prices and whether they are
        /// owned (a consumable never is).
        /// </summary>
        Task<IList<PurchasableProduct>> GetProducts(IEnumerable<string> identifiers);

        /// <summary>
        /// Buys a product and activates what it unlocks; false when the store did not sell it.
        /// </summary>
        Task<bool> Purchase(string identifier);

        /// <summary>
        /// Activates what the store says the user owns; false when it owns nothing.
        /// </summary>
        Task<bool> Restore();
    }
}
