using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Repositories;
using ArceusCompanion.Core.ViewModels.Base;
using MvvmCross.Commands;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// One checklist tab: the entries of one kind (MapEntry.Category, the navigation parameter),
    /// grouped by their map in the game's order. The groups are those of the group filter; sort
    /// order and group filter are kept per kind. Whether an entry is done is the active mode's
    /// progress, read again whenever the tab appears.
    /// </summary>
    public class CollectableViewModel : SearchableRepositoryDataWithFilterViewModel<MapEntry>, ICollectableTabViewModel
    {
        private string _category;
        private bool _loadingProgress;
        private IList<MapEntryGroup> _groups;
        private MapEntry _selectedEntry;
        private bool _showEntryPopup;

        public CollectableViewModel(IAppSettings settings, IMapEntryDatabaseRepository databaseRepository)
            : base(settings, databaseRepository)
        {
            HideEntryPopupCommand = new MvxCommand(() => ShowEntryPopup = false);
        }

        public string Title => ("CollectablePage_" + _category + "_Title").Translate();

        public string Icon => "Tab_" + _category + ".png";

        /// <summary>
        /// The found entries in their groups.
        /// </summary>
        public IList<MapEntryGroup> Groups
        {
            get => _groups;
            private set
            {
                if (Equals(_groups, value))
                    return;
                _groups = value;
                RaisePropertyChanged(() => Groups);
            }
        }

        public MapEntry SelectedEntry
        {
            get => _selectedEntry;
            set
            {
                if (Equals(_selectedEntry, value))
                    return;
                _selectedEntry = value;
                RaisePropertyChanged(() => SelectedEntry);
            }
        }

        public bool ShowEntryPopup
        {
            get => _showEntryPopup;
            set
            {
                if (_showEntryPopup == value)
                    return;
                _showEntryPopup = value;
                RaisePropertyChanged(() => ShowEntryPopup);
            }
        }

        public MvxCommand HideEntryPopupCommand { get; }

        protected override string checklistSettingsPrefix => base.checklistSettingsPrefix + "_" + _category;

        /// <summary>
        /// The parameter names the kind; unlike in the base it is no search text.
        /// </summary>
        public override void Prepare(string category)
        {
            _category = category;
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();

            // The mode or the map page may have changed the progress since the tab was shown.
            if (AllData != null)
                LoadProgress();
        }

        protected override async Task DataLoaded()
        {
            await base.DataLoaded();

            LoadProgress();
            foreach (var entry in AllData.Where(e => e.Category == _category))
            {
                entry.PropertyChanged += OnEntryPropertyChanged;
            }
        }

        protected override IOrderedEnumerable<MapEntry> OrderData(IEnumerable<MapEntry> data) =>
            data.OrderBy(e => e.Map.GetOrderIDFromMapIdentifier());

        protected override IEnumerable<MapEntry> PrefilterAllData(MapEntry[] data) =>
            data.Where(e => e.Category == _category && ShowGroupFilter.All(f => f.Group != GroupOf(e) || f.Show));

        protected override void OnSearchCommandExecute()
        {
            // The group filter offers every group of the kind; it is empty at first and after a reset.
            if (AllData != null && ShowGroupFilter.Length == 0)
            {
                ShowGroupFilter = OrderData(AllData.Where(e => e.Category == _category))
                    .Select(GroupOf)
                    .Distinct()
                    .Select(g => new GroupFilterEntry { Group = g, Show = true })
                    .ToArray();
            }

            base.OnSearchCommandExecute();

            if (Data != null)
                Groups = Data.GroupBy(GroupOf).Select(g => new MapEntryGroup(g.Key, g)).ToList();
        }

        private static string GroupOf(MapEntry entry) => ("MapName_" + entry.Map).Translate();

        private void LoadProgress()
        {
            _loadingProgress = true;
            appSettings.LoadProgress(AllData.Where(e => e.Category == _category));
            _loadingProgress = false;
        }

        private void OnEntryPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(MapEntry.IsDone))
                return;

            var entry = (MapEntry)sender;
            if (!_loadingProgress)
                appSettings.StoreProgress(entry);
            Groups?.FirstOrDefault(g => g.Contains(entry))?.OnEntryDoneChanged();
        }
    }
}
