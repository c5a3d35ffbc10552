using System.Collections.Generic;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Settings;
using Newtonsoft.Json;

namespace ArceusCompanion.Core.Extensions
{
    /// <summary>
    /// The done state of map entries, kept in IAppSettings.Progress as JSON of mode key to (entry
    /// key to done); only the active mode's part is read and written.
    /// </summary>
    public static class ProgressExtensions
    {
        /// <summary>
        /// Sets IsDone of each entry from the active mode's progress; an entry not found there is
        /// not done.
        /// </summary>
        public static void LoadProgress(this IAppSettings settings, IEnumerable<MapEntry> entries)
        {
            var done = ReadProgress(settings).TryGetValue(settings.ActiveMode, out var modeProgress) ? modeProgress : new Dictionary<string, bool>();
            foreach (var entry in entries)
            {
                entry.IsDone = done.TryGetValue(entry.Key, out var isDone) && isDone;
            }
        }

        /// <summary>
        /// Stores the entry's IsDone in the active mode's progress.
        /// </summary>
        public static void StoreProgress(this IAppSettings settings, MapEntry entry)
        {
            var progress = ReadProgress(settings);
            if (!progress.TryGetValue(settings.ActiveMode, out var done))
                progress[settings.ActiveMode] = done = new Dictionary<string, bool>();
            done[entry.Key] = entry.IsDone;
            settings.Progress = JsonConvert.SerializeObject(progress);
        }

        private static Dictionary<string, Dictionary<string, bool>> ReadProgress(IAppSettings settings) =>
            JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, bool>>>(settings.Progress) ?? new Dictionary<string, Dictionary<string, bool>>();
    }
}
