/*
 * Loads a map's levels, entries and regions in Initialize, after Prepare has stored the map key,
 * and turns the entry kinds into filter groups. Every change to a filter, the selected level or an
 * entry's done state runs UpdateEntries, which rebuilds Entries from _allEntries. Search looks at
 * all entries regardless of level or filters. Picking a search result clears the search, switches
 * to the entry's level and resets the filters so the entry is visible before it is selected.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Repositories;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Resources;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// One map (the parameter is its key): its levels, the entries of the selected level that the
    /// filters let through, a search over all of its entries and the selected entry. Whether an
    /// entry is done is kept in the progress of the active mode under MapEntry.Key.
    /// </summary>
    public class MapViewModel : MvxViewModel<string>
    {
        /// <summary>
        /// The filter group of the entries of each checklist but the creatures'.
        /// </summary>
        private static readonly Dictionary<string, string> GroupingOfCategory = new Dictionary<string, string>
        {
            { "request", "quests" },
            { "oldverse", "collectibles" },
            { "unown", "collectibles" },
            { "wisp", "collectibles" }
        };

        private readonly IAppSettings _settings;
        private readonly IMapDatabaseRepository _mapRepository;
        private readonly IMapEntryDatabaseRepository _entryRepository;
        private readonly IRegionFilterDatabaseRepository _regionFilterRepository;

        /// <summary>
        /// All entries of the map; Entries, SearchResults and the selected entry are taken from
        /// this array.
        /// </summary>
        private string _key;
        private MapEntry[] _allEntries = new MapEntry[0];
        /// <summary>
        /// In the order of the region filter's values after "All", so value index i matches
        /// _regions[i - 1].
        /// </summary>
        private RegionFilter[] _regions;
        private MapFilterEntry _showDoneFilter;
        private MapFilterEntry _regionFilter;
        private MapLevel[] _levels;
        private MapLevel _selectedLevel;
        private MapFilterGrouping[] _filterGroups;
        private MapEntry[] _entries;
        private MapEntry _selectedEntry;
        private string _searchText;
        private MapEntry[] _searchResults = new MapEntry[0];

        public MapViewModel(IAppSettings settings, IMapDatabaseRepository mapRepository, IMapEntryDatabaseRepository entryRepository, IRegionFilterDatabaseRepository regionFilterRepository)
        {
            _settings = settings;
            _mapRepository = mapRepository;
            _entryRepository = entryRepository;
            _regionFilterRepository = regionFilterRepository;

            SelectLevelCommand = new MvxCommand<MapLevel>(SelectLevel);
            MapEntrySelectedCommand = new MvxCommand<MapEntry>(entry => SelectedEntry = entry);
            SelectSearchResultCommand = new MvxAsyncCommand<MapEntry>(OnSelectSearchResultCommandExecute);
        }

        /// <summary>
        /// Whether the map last navigated to has loaded its data.
        /// </summary>
        public static bool IsLoaded { get; private set; }

        public MapLevel[] Levels
        {
            get => _levels;
            private set
            {
                // Arrays compare by reference here, so any new array raises the change.
                if (Equals(_levels, value))
                    return;
                _levels = value;
                RaisePropertyChanged(() => Levels);
            }
        }

        public MapLevel SelectedLevel
        {
            get => _selectedLevel;
            private set
            {
                if (Equals(_selectedLevel, value))
                    return;
                _selectedLevel = value;
                RaisePropertyChanged(() => SelectedLevel);
            }
        }

        public MapFilterGrouping[] FilterGroups
        {
            get => _filterGroups;
            private set
            {
                if (Equals(_filterGroups, value))
                    return;
                _filterGroups = value;
                RaisePropertyChanged(() => FilterGroups);
            }
        }

        /// <summary>
        /// The entries of the selected level that the filters let through.
        /// </summary>
        public MapEntry[] Entries
        {
            get => _entries;
            private set
            {
                if (Equals(_entries, value))
                    return;
                _entries = value;
                RaisePropertyChanged(() => Entries);
            }
        }

        public MapEntry SelectedEntry
        {
            get => _selectedEntry;
            private set
            {
                if (Equals(_selectedEntry, value))
                    return;
                _selectedEntry = value;
                RaisePropertyChanged(() => SelectedEntry);
            }
        }

        public string SearchText
        {
            get => _searchText;
            set
            {
                if (_searchText == value)
                    return;
                _searchText = value;
                RaisePropertyChanged(() => SearchText);
                // An empty or null text clears the results; otherwise every entry of the map is
                // matched, across all levels and without the filters.
                SearchResults = string.IsNullOrEmpty(value) ? new MapEntry[0] : _allEntries.Where(e => e.DoesMatch(value)).ToArray();
            }
        }

        public MapEntry[] SearchResults
        {
            get => _searchResults;
            private set
            {
                if (Equals(_searchResults, value))
                    return;
                _searchResults = value;
                RaisePropertyChanged(() => SearchResults);
            }
        }

        public MvxCommand<MapLevel> SelectLevelCommand { get; }

        public MvxCommand<MapEntry> MapEntrySelectedCommand { get; }

        public MvxAsyncCommand<MapEntry> SelectSearchResultCommand { get; }

        public override void Prepare(string parameter)
        {
            _key = parameter;
            // The flag is static, so it is shared by all maps and describes only the one navigated
            // to last.
            IsLoaded = false;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // All three queries use the key stored by Prepare, so Prepare must run first.
            var maps = await _mapRepository.GetFilteredAsync(m => m.Key == _key);
            var entries = (await _entryRepository.GetFilteredAsync(e => e.Map == _key)).ToArray();
            _regions = (await _regionFilterRepository.GetFilteredAsync(r => r.Map == _key)).ToArray();

            // The done state is read before the entries are watched, so loading stores nothing.
            _settings.LoadProgress(entries);
            foreach (var entry in entries)
            {
                entry.PropertyChanged += OnEntryPropertyChanged;
            }
            _allEntries = entries;

            // Its values are All, Done and Undone, in that order, which UpdateEntries reads as
            // indexes 0, 1 and 2.
            _showDoneFilter = new MapFilterEntry("show_done", MapFilterEntry.FilterType.Special, AppResources.MapFilterEntry_show_done, null,
                AppResources.MapFilterEntry_show_done_All, AppResources.MapFilterEntry_show_done_Done, AppResources.MapFilterEntry_show_done_Undone);
            // Index 0 is "All", followed by one value per region in the order of _regions.
            _regionFilter = new MapFilterEntry("region", MapFilterEntry.FilterType.Region, ("MapName_" + _key).Translate(), null,
                new[] { AppResources.MapFilterEntry_show_done_All }.Concat(_regions.Select(r => r.Name)).ToArray());
            // Only the two special filters are watched here; a kind filter change is applied when
            // UpdateEntries is next called.
            _showDoneFilter.PropertyChanged += (sender, e) => UpdateEntries();
            _regionFilter.PropertyChanged += (sender, e) => UpdateEntries();

            // One entry per type is kept, and those are grouped by GetGroupingKey. For example,
            // types "a" and "a-alpha" of category spawn end up in groups "normal" and "alpha",
            // each with one filter per type and its icon.
            var kindGroups = entries
                .GroupBy(e => e.Type)
                .Select(kind => kind.First())
                .GroupBy(GetGroupingKey)
                .Select(group => new MapFilterGrouping(("MapFilterGrouping_" + group.Key).Translate(), group
                    .Select(e => new MapFilterEntry(e.Type, MapFilterEntry.FilterType.Default, ("MapFilterEntry_" + e.Type).Translate(), ResourceAccess.GetIconPathForType(e.Type)))
                    .ToArray()));
            // The special group comes first, followed by the kind groups in the order of their
            // first appearance.
            FilterGroups = new[] { new MapFilterGrouping(AppResources.MapFilterGrouping_special, new[] { _showDoneFilter, _regionFilter }) }
                .Concat(kindGroups)
                .ToArray();

            // Levels are sorted by level number, and the overworld map gets the top view icon
            // while every other map gets the side view icon.
            Levels = maps
                .OrderBy(m => m.Level)
                .Select(m => new MapLevel(m, m.Type == _mapRepository.OverworldTypeKey ? "MapLevel_Top.png" : "MapLevel_Side.png"))
                .ToArray();
            // With no maps the level passed is null, so no level is marked selected.
            SelectLevel(Levels.FirstOrDefault());

            IsLoaded = true;
        }

        /// <summary>
        /// Applies the filters and the selected level to the entries anew.
        /// </summary>
        public void UpdateEntries()
        {
            // A kind is shown when its filter is on; the keys are the entry types.
            var shownKinds = FilterGroups
                .SelectMany(g => g.Entries)
                .Where(f => f.Type == MapFilterEntry.FilterType.Default && f.CurrentValue)
                .Select(f => f.Key)
                .ToList();
            var showDone = _showDoneFilter.CurrentValueIndex;
            var region = _regionFilter.CurrentValueIndex;
            // For example, with show done at index 2 and region at index 1, only undone entries of
            // the selected level whose region key equals _regions[0].NameKey and whose kind is on
            // stay.
            Entries = _allEntries
                .Where(e => e.Level == SelectedLevel?.Map.Level && shownKinds.Contains(e.Type))
                .Where(e => showDone <= 0 || e.IsDone == (showDone == 1))
                .Where(e => region <= 0 || e.RegionKey == _regions[region - 1].NameKey)
                .ToArray();
        }

        /// <summary>
        /// Selects the entry of this map with the ID of the given one (it may come from another
        /// page). selectLevel shows the entry's level; resetFilters lets it through the filters.
        /// </summary>
        public Task ShowEntryAsync(MapEntry entry, bool selectLevel, bool resetFilters)
        {
            // Matching by ID finds this map's own instance even when the given entry is another
            // object.
            var shown = _allEntries.FirstOrDefault(e => e.ID == entry.ID);
            if (shown == null)
                return Task.CompletedTask;

            if (selectLevel)
                SelectLevel(Levels.FirstOrDefault(l => l.Map.Level == shown.Level));

            if (resetFilters)
            {
                _showDoneFilter.CurrentValueIndex = 0;
                _regionFilter.CurrentValueIndex = 0;
                // Each type in _allEntries got a kind filter in Initialize, so First finds one
                // here.
                FilterGroups.SelectMany(g => g.Entries).First(f => f.Key == shown.Type).CurrentValue = true;
                // Called explicitly because changing a kind filter does not trigger an update by
                // itself.
                UpdateEntries();
            }

            SelectedEntry = shown;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Exactly the given level is marked selected, and Entries is rebuilt for it.
        /// </summary>
        private void SelectLevel(MapLevel level)
        {
            foreach (var each in Levels)
            {
                each.Selected = each == level;
            }
            SelectedLevel = level;
            UpdateEntries();
        }

        private async Task OnSelectSearchResultCommandExecute(MapEntry entry)
        {
            // Clearing the text also empties SearchResults before the entry is shown.
            SearchText = null;
            await ShowEntryAsync(entry, true, true);
        }

        /// <summary>
        /// Only done changes are stored under the active mode, and Entries is rebuilt so that,
        /// under Done or Undone, the entry joins or leaves the list.
        /// </summary>
        private void OnEntryPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(MapEntry.IsDone))
                return;

            _settings.StoreProgress((MapEntry)sender);
            UpdateEntries();
        }

        /// <summary>
        /// Collectables and quests are grouped by category, with unknown categories going to
        /// "other", while spawns are grouped by type suffix. For example, type "x-hisuian" goes to
        /// "hisuian".
        /// </summary>
        private static string GetGroupingKey(MapEntry entry)
        {
            if (entry.Category != "spawn")
                return GroupingOfCategory.TryGetValue(entry.Category, out var grouping) ? grouping : "other";
            if (entry.Type.EndsWith("-alpha"))
                return "alpha";
            return entry.Type.EndsWith("-hisuian") ? "hisuian" : "normal";
        }
    }
}
