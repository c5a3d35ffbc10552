using System.ComponentModel;
using System.Globalization;
using System.Linq;
using ArceusCompanion.Core.Extensions;
using SQLite;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// A marker on a map and, through Category, an entry of a checklist. Text columns hold DB_
    /// resource keys. IsDone and IsActive are the user's state, not stored in the map database.
    /// </summary>
    [Table("MapEntry")]
    public class MapEntry : BaseModel, INotifyPropertyChanged, ISearchable
    {
        private bool _isDone;
        private bool _isActive;

        /// <summary>
        /// The key of the map (area) the entry lies on.
        /// </summary>
        public string Map { get; set; }

        public int Level { get; set; }

        public double X { get; set; }

        public double Y { get; set; }

        /// <summary>
        /// What the marker shows, as the MapFilterEntry_ resources name it: a creature ("bidoof",
        /// "bidoof-alpha"), "request", "old-verse", "unown", "wisp", "fast-travel" …
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// The checklist the entry belongs to: "spawn", "request", "oldverse", "unown", "wisp" or
        /// "other".
        /// </summary>
        public string Category { get; set; }

        [Column("Name")]
        public string NameKey { get; set; }

        [Column("Description")]
        public string DescriptionKey { get; set; }

        [Column("Region")]
        public string RegionKey { get; set; }

        [Column("Requestor")]
        public string RequestorKey { get; set; }

        [Column("Reward")]
        public string RewardKey { get; set; }

        [Column("Requirement")]
        public string RequirementKey { get; set; }

        [Column("Availability")]
        public string AvailabilityKey { get; set; }

        /// <summary>
        /// An address to open in the browser, or a navigation path within the app.
        /// </summary>
        public string Guide { get; set; }

        public byte[] Image { get; set; }

        /// <summary>
        /// The entry's key in the user's progress (IAppSettings.Progress): map, level, kind and
        /// position, e.g. "obsidian-fieldlands/0/bidoof/412/655". Unlike ID it does not depend on
        /// the order of the rows in the shipped data.
        /// </summary>
        [Ignore]
        public string Key => string.Format(CultureInfo.InvariantCulture, "{0}/{1}/{2}/{3}/{4}", Map, Level, Type, X, Y);

        [Ignore]
        public string Name => NameKey.Translate();

        [Ignore]
        public string Description => DescriptionKey.Translate();

        [Ignore]
        public string Region => RegionKey.Translate();

        /// <summary>
        /// The name with the region, which tells apart entries of the same name in a search.
        /// </summary>
        [Ignore]
        public string DisplayName => Region == null ? Name : $"{Name} ({Region})";

        /// <summary>
        /// The requestor, reward, requirement and availability, each as a bold label and its text,
        /// one per line (HTML); null when the entry has none of them.
        /// </summary>
        [Ignore]
        public string AdditionalData
        {
            get
            {
                var lines = new[]
                    {
                        ("DB_REQUESTOR", RequestorKey),
                        ("DB_REWARD", RewardKey),
                        ("DB_REQUIREMENT", RequirementKey),
                        ("DB_MAP_ENTRIES_AVAILABILITY", AvailabilityKey)
                    }
                    .Where(l => l.Item2 != null)
                    .Select(l => $"<b>{l.Item1.Translate()}:</b> {l.Item2.Translate()}")
                    .ToArray();
                return lines.Any() ? string.Join("<br/>", lines) : null;
            }
        }

        [Ignore]
        public bool OnlyHasImage => Image?.Length > 0;

        [Ignore]
        public bool IsDone
        {
            get => _isDone;
            set
            {
                if (_isDone == value)
                    return;
                _isDone = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsDone)));
            }
        }

        /// <summary>
        /// The entry the user is working on, e.g. the active request.
        /// </summary>
        [Ignore]
        public bool IsActive
        {
            get => _isActive;
            set
            {
                if (_isActive == value)
                    return;
                _isActive = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsActive)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool DoesMatch(string filter) =>
            Name.MatchesFilter(filter) || Region.MatchesFilter(filter) || Description.MatchesFilter(filter);
    }
}
