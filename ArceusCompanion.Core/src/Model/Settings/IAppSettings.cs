using System.Collections.Generic;
using ArceusCompanion.Core.Helpers;
using ArceusCompanion.Resources;

namespace ArceusCompanion.Core.Model.Settings
{
    /// <summary>
    /// The user's settings. Every set is stored at once; collections are handed out as copies, so
    /// a changed collection is stored by assigning it back.
    /// </summary>
    public interface IAppSettings
    {
        IDictionary<string, object> DefaultUserValues { get; }

        int AppStartCounter { get; set; }
        HashSet<string> PurchasedUnlocks { get; set; }
        bool VerifiedUniqueID { get; set; }
        bool RemoveAds { get; set; }
        Theme SelectedAppTheme { get; set; }
        string ActiveMode { get; set; }
        bool IsAboUnlock { get; set; }
        SafeDictionary<string, string> UnlockVerifyData { get; set; }
        bool RequiresNewPurchaseValidation { get; set; }
        SafeDictionary<string, object> ChecklistSettings { get; set; }
        MapSettings MapSettings { get; set; }
        bool KeepScreenActive { get; set; }
        string Progress { get; set; }
        string PokemonProgress { get; set; }
        string SelectedLanguage { get; set; }
        bool AllowPersonalizedAds { get; set; }
        bool AllowAnalyticsTracking { get; set; }
        bool AllowCrashesTracking { get; set; }
        bool AllowPushMessages { get; set; }
        bool UploadExtendedReport { get; set; }
        string SyncID { get; set; }
    }
}
