using System.Collections.Generic;
using System.Linq;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Repositories;
using MvvmCross.ViewModels;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The "more" tab of the checklists: per kind a heading, its title, and a note, how many of its
    /// entries the active mode has done; computed again each time the tab appears.
    /// </summary>
    public class CollectableGroupingViewModel : MvxViewModel
    {
        private readonly IAppSettings _settings;
        private readonly IMapEntryDatabaseRepository _entryRepository;
        private IList<KeyValuePair<string, string>> _kinds;

        public CollectableGroupingViewModel(IAppSettings settings, IMapEntryDatabaseRepository entryRepository)
        {
            _settings = settings;
            _entryRepository = entryRepository;
        }

        /// <summary>
        /// Heading (Key) and note (Value) of each kind.
        /// </summary>
        public IList<KeyValuePair<string, string>> Kinds
        {
            get => _kinds;
            private set
            {
                if (Equals(_kinds, value))
                    return;
                _kinds = value;
                RaisePropertyChanged(() => Kinds);
            }
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();

            var entries = _entryRepository.GetAll().ToList();
            _settings.LoadProgress(entries);
            var byKind = entries.ToLookup(e => e.Category);
            Kinds = CollectableRootViewModel.ChecklistKinds
                .Select(kind => new KeyValuePair<string, string>(
                    ("CollectablePage_" + kind + "_Title").Translate(),
                    $"{byKind[kind].Count(e => e.IsDone)} / {byKind[kind].Count()}"))
                .ToList();
        }
    }
}
