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

        /// <summary>
        /// Keeps the progress for cross-platform sync under the sync id, or a new one when the
        /// backend does not hold that id; gives the id.
        /// </summary>
        Task<string> UploadProgress(string syncId, string progress);

        /// <summary>
        /// The progress last uploaded under the sync id; throws for an unknown id.
        /// </summary>
        Task<string> DownloadProgress(string syncId);
    }
}
