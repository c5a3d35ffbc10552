/*
 * Sends each backend call through one HttpClient built for the given base address. Device and sync
 * ids become escaped path segments after api/devices, api/affiliates or api/sync.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace ArceusCompanion.Core.Services
{
    public class HttpClientService : IHttpClientService
    {
        private readonly HttpClient _httpClient;

        public HttpClientService(Uri baseAddress)
        {
            // A request that runs past ten seconds is cancelled, and the call fails.
            _httpClient = new HttpClient { BaseAddress = baseAddress, Timeout = TimeSpan.FromSeconds(10) };
        }

        public async Task<bool> VerifyUniqueID(string deviceId)
        {
            var response = await _httpClient.PostAsync("api/devices/" + Uri.EscapeDataString(deviceId), null).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            // The body must parse as a bool, e.g. "true" or "False"; any other text throws
            // FormatException.
            return bool.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        public async Task<int> GetAffiliateCount(string deviceId)
        {
            return int.Parse(await _httpClient.GetStringAsync("api/affiliates/" + Uri.EscapeDataString(deviceId)).ConfigureAwait(false));
        }

        public async Task<string> UploadProgress(string syncId, string progress)
        {
            var content = new StringContent(progress, Encoding.UTF8, "application/json");
            // A null sync id posts to "api/sync/" with an empty segment instead of throwing.
            var response = await _httpClient.PostAsync("api/sync/" + Uri.EscapeDataString(syncId ?? string.Empty), content).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        }

        public Task<string> DownloadProgress(string syncId)
        {
            // syncId must not be null here, because Uri.EscapeDataString throws
            // ArgumentNullException for it.
            return _httpClient.GetStringAsync("api/sync/" + Uri.EscapeDataString(syncId));
        }
    }
}
