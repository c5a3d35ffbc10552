using System.Collections.Generic;
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.DependencyServices
{
    /// <summary>
    /// What the app needs from the phone it runs on.
    /// </summary>
    public interface ICoreService
    {
        /// <summary>
        /// The id of this installation, the same on every start.
        /// </summary>
        string GetIdentifier();

        /// <summary>
        /// The full path of a file in the app's own storage.
        /// </summary>
        string GetStorageFilePath(string fileName);

        /// <summary>
        /// Whether another app is installed on the phone, by its package id or its URL scheme.
        /// </summary>
        bool AppIsAvailable(string packageId, string urlScheme);

        /// <summary>
        /// True keeps the screen on; false lets the phone sleep again.
        /// </summary>
        void DisableSleepmode(bool disable);

        /// <summary>
        /// The libraries the app is built with.
        /// </summary>
        IEnumerable<UsedLibrary> GetUsedLibraries();
    }
}
