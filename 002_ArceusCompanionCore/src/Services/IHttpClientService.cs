using System.Threading.Tasks;

namespace ArceusCompanion.Core.Services
{
    /// <summary>
    /// The app's backend.
    /// </summary>
    public interface IHttpClientService
    {
        /// <summary>
        /// Registers the device id; false when the backend already holds it.
        /// </summary>
        Task<bool> VerifyUniqueID(string deviceId);

        /// <summary>
        /// How many users came through the device's share link.
        /// </summary>
        Task<int> GetAffiliateCount(string deviceId);
    }
}
