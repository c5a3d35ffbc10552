using System.Threading.Tasks;

namespace ArceusCompanion.Core.Services
{
    /// <summary>
    /// Checks a stored purchase receipt with the store.
    /// </summary>
    public interface IInAppBillingVerifyPurchaseEx
    {
        Task<bool> VerifyPurchase(string signedData, string signature, string productId, string transactionId);

        Task<bool> VerifyPurchase(string bundleId, string signedData, string signature, string productId, string transactionId, bool isSubscription);
    }
}
