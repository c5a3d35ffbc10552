/*
 * Downloads one zip archive per distinct tag and unpacks every entry into the target directory, in
 * two phases. First every request is sent and only the headers are awaited; a failure there
 * disposes what arrived, publishes an ErrorMessage through the messenger and returns false without
 * raising DownloadFinished. Then the bodies are read in order, raising DownloadProgressChanged
 * after each, and extracted; the outcome goes out through DownloadFinished, with the file names or
 * the error message, and the call returns true.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Resources;
using MvvmCross.Plugin.Messenger;

namespace ArceusCompanion.Droid.Services
{
    /// <summary>
    /// Downloads each tag from Metadata.DownloadUrls, the address's host replaced by the backend the
    /// app was started with. A tag's address answers a zip archive of the tag's map files. Nothing
    /// is written before every archive has arrived.
    /// </summary>
    public class FileDownloadService : IFileDownloadService
    {
        /// <summary>
        /// One client for the life of the service; each response is disposed at the end of its
        /// call, which releases its connection.
        /// </summary>
        private readonly HttpClient _httpClient = new HttpClient();
        private readonly Uri _serverAddress;
        private readonly IMvxMessenger _messenger;

        public FileDownloadService(Uri serverAddress, IMvxMessenger messenger)
        {
            _serverAddress = serverAddress;
            _messenger = messenger;
        }

        public bool IsRunning { get; private set; }

        public event EventHandler<double> DownloadProgressChanged;

        public event DownloadFinishedEventHandler DownloadFinished;

        public async Task<bool> StartDownloadAsync(string directory, string[] tags)
        {
            IsRunning = true;
            var responses = new List<HttpResponseMessage>();
            try
            {
                // Connecting: a backend that cannot be reached means no download starts.
                foreach (var tag in tags.Distinct())
                {
                    // ResponseHeadersRead returns once the headers are in, before the body is
                    // read; a non-success status gets through this phase and fails in the next
                    // one.
                    responses.Add(await _httpClient.GetAsync(GetAddress(tag), HttpCompletionOption.ResponseHeadersRead));
                }
            }
            catch (Exception e)
            {
                // Responses that already arrived are released before the error is reported.
                responses.ForEach(r => r.Dispose());
                IsRunning = false;
                _messenger.Publish(new ErrorMessage(this, e.Message));
                return false;
            }

            try
            {
                var archives = new List<byte[]>();
                foreach (var response in responses)
                {
                    // Throws on a non-2xx status; the catch below turns that into DownloadFinished
                    // with false and the exception's message.
                    response.EnsureSuccessStatusCode();
                    archives.Add(await response.Content.ReadAsByteArrayAsync());
                    // Percent of the archives read so far: with three tags this reports 33.3, 66.7
                    // and 100.
                    DownloadProgressChanged?.Invoke(this, 100d * archives.Count / responses.Count);
                }

                var files = new List<string>();
                foreach (var archive in archives)
                {
                    using (var zip = new ZipArchive(new MemoryStream(archive)))
                    {
                        foreach (var entry in zip.Entries)
                        {
                            // entry.Name drops any folder path inside the archive, so equally
                            // named entries end up as one file, and the last one extracted
                            // overwrites the others.
                            entry.ExtractToFile(Path.Combine(directory, entry.Name), true);
                            files.Add(entry.Name);
                        }
                    }
                }

                IsRunning = false;
                DownloadFinished?.Invoke(this, true, files.ToArray());
            }
            catch (Exception e)
            {
                IsRunning = false;
                DownloadFinished?.Invoke(this, false, e.Message);
            }
            finally
            {
                responses.ForEach(r => r.Dispose());
            }

            // True only says the connection phase succeeded; a failed read or extraction is
            // reported through DownloadFinished, not through this result.
            return true;
        }

        private Uri GetAddress(string tag)
        {
            // Only the path and query of the formatted template are kept. With a template path of
            // /maps/{0}.zip and the tag "a b", this gives maps/a%20b.zip once the leading slash is
            // trimmed.
            var address = new Uri(string.Format(Metadata.DownloadUrls.First(), Uri.EscapeDataString(tag)));
            // The relative path is resolved against the server address, so a server address whose
            // path does not end in '/' loses its last segment.
            return new Uri(_serverAddress, address.PathAndQuery.TrimStart('/'));
        }
    }
}
