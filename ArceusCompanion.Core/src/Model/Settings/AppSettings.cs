/*
 * Each property reads and writes one shared JObject under its own property name, which
 * CallerMemberName passes to Get and Set. The file is read once in the constructor; after that the
 * in-memory object is the source, and every Set rewrites the whole file from it. A key that was
 * never set stays absent from the file, and its getter returns the default written in the property
 * without storing it.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Helpers;
using ArceusCompanion.Resources;
using Newtonsoft.Json.Linq;

namespace ArceusCompanion.Core.Model.Settings
{
    /// <summary>
    /// Settings kept as one JSON file in the app's storage, written on every set.
    /// </summary>
    public class AppSettings : IAppSettings
    {
        private readonly string _filePath;
        private readonly JObject _values;

        public AppSettings(ICoreService coreService)
        {
            _filePath = coreService.GetStorageFilePath("settings.json");
            // With no file yet, the object starts empty and every getter returns its default.
            _values = File.Exists(_filePath) ? JObject.Parse(File.ReadAllText(_filePath)) : new JObject();
        }

        /// <summary>
        /// Defaults of the user-chosen values, keyed by property name; the SelectedAppTheme and
        /// ActiveMode getters read their defaults from here.
        /// </summary>
        public IDictionary<string, object> DefaultUserValues { get; } = new Dictionary<string, object>
        {
            { nameof(SelectedAppTheme), Theme.Default },
            { nameof(ActiveMode), "normal" }
        };

        public int AppStartCounter { get => Get(0); set => Set(value); }
        public HashSet<string> PurchasedUnlocks { get => Get(new HashSet<string>()); set => Set(value); }
        public bool VerifiedUniqueID { get => Get(false); set => Set(value); }
        public bool RemoveAds { get => Get(false); set => Set(value); }
        public Theme SelectedAppTheme { get => Get((Theme)DefaultUserValues[nameof(SelectedAppTheme)]); set => Set(value); }
        public string ActiveMode { get => Get(DefaultUserValues[nameof(ActiveMode)].ToString()); set => Set(value); }
        public bool IsAboUnlock { get => Get(false); set => Set(value); }
        public SafeDictionary<string, string> UnlockVerifyData { get => Get(new SafeDictionary<string, string>()); set => Set(value); }
        public bool RequiresNewPurchaseValidation { get => Get(false); set => Set(value); }
        public SafeDictionary<string, object> ChecklistSettings { get => Get(new SafeDictionary<string, object>()); set => Set(value); }
        public MapSettings MapSettings { get => Get(new MapSettings()); set => Set(value); }
        public bool KeepScreenActive { get => Get(false); set => Set(value); }
        public string Progress { get => Get("{}"); set => Set(value); }
        public string PokemonProgress { get => Get("{}"); set => Set(value); }
        public string SelectedLanguage { get => Get(string.Empty); set => Set(value); }
        public bool AllowPersonalizedAds { get => Get(false); set => Set(value); }
        public bool AllowAnalyticsTracking { get => Get(false); set => Set(value); }
        public bool AllowCrashesTracking { get => Get(false); set => Set(value); }
        public bool AllowPushMessages { get => Get(false); set => Set(value); }
        public bool UploadExtendedReport { get => Get(false); set => Set(value); }
        public string SyncID { get => Get(string.Empty); set => Set(value); }

        /// <summary>
        /// Example: the RemoveAds getter calls Get(false) with key "RemoveAds"; if that key is
        /// absent it returns false, otherwise the stored token converted to bool. Renaming a
        /// property changes its key, so a value stored under the old name is no longer found.
        /// </summary>
        private T Get<T>(T defaultValue, [CallerMemberName] string key = null)
        {
            lock (_values)
            {
                return _values.TryGetValue(key, out var token) ? token.ToObject<T>() : defaultValue;
            }
        }

        private void Set<T>(T value, [CallerMemberName] string key = null)
        {
            lock (_values)
            {
                // A null value is kept as an explicit JSON null, so a reference-typed getter then
                // returns null rather than its default.
                _values[key] = value == null ? JValue.CreateNull() : JToken.FromObject(value);
                // The file is written inside the lock, so two setters on this instance cannot
                // write it at the same time.
                File.WriteAllText(_filePath, _values.ToString());
            }
        }
    }
}
