using System.Threading.Tasks;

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
    }
}
