using System;
using System.Threading.Tasks;

namespace ArceusCompanion.Core.DependencyServices
{
    /// <param name="response">On success the names of the files written; otherwise the error text
    /// first.</param>
    public delegate void DownloadFinishedEventHandler(object sender, bool success, params string[] response);

    /// <summary>
    /// Downloads the map files of download tags (Map.Tag) into a folder.
    /// </summary>
    public interface IFileDownloadService
    {
        bool IsRunning { get; }

        /// <summary>
        /// The progress of the running download, 0 to 100.
        /// </summary>
        event EventHandler<double> DownloadProgressChanged;

        event DownloadFinishedEventHandler DownloadFinished;

        /// <summary>
        /// False when the download could not start; the reason is published as an ErrorMessage.
        /// Otherwise DownloadFinished tells how it ended.
        /// </summary>
        Task<bool> StartDownloadAsync(string directory, string[] tags);
    }
}
