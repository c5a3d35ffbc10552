using System;
using System.Collections.Generic;
using System.Linq;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Repositories;
using ArceusCompanion.Core.Resources;
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The user's progress against the shipped data: the Pokédex flags and the checklists of the
    /// active mode, computed again each time the page appears.
    /// </summary>
    public class StatisticViewModel : MvxViewModel
    {
        private readonly IAppSettings _appSettings;
        private readonly IDatabaseRepository<PokemonEntry> _pokemonRepository;
        private readonly IMapEntryDatabaseRepository _mapEntryRepository;
        private IList<StatisticGroup> _statistics;

        public StatisticViewModel(IAppSettings appSettings, IDatabaseRepository<PokemonEntry> pokemonRepository, IMapEntryDatabaseRepository mapEntryRepository)
        {
            _appSettings = appSettings;
            _pokemonRepository = pokemonRepository;
            _mapEntryRepository = mapEntryRepository;
        }

        public IList<StatisticGroup> Statistics
        {
            get => _statistics;
            private set
            {
                if (Equals(_statistics, value))
                    return;
                _statistics = value;
                RaisePropertyChanged(() => Statistics);
            }
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            Statistics = new[] { CreatePokedexStatistic(), CreateChecklistStatistic() };
        }

        /// <summary>
        /// Each capture state includes the ones below it: a caught creature counts as seen, a shiny
        /// one as caught. The card's share is the caught one.
        /// </summary>
        private StatisticGroup CreatePokedexStatistic()
        {
            // Stored as PokedexViewModel stores it: number to the flag's two bytes in base64.
            var progress = JsonConvert.DeserializeObject<IDictionary<int, string>>(_appSettings.PokemonProgress) ?? new Dictionary<int, string>();
            var states = _pokemonRepository.GetAll()
                .Select(p => progress.TryGetValue(p.Number, out var flag) ? (Flag)BitConverter.ToInt16(Convert.FromBase64String(flag), 0) & Flag.ShinyCaptured : Flag.None)
                .ToList();

            var caught = new StatisticEntry("Flag_Catched", "Caught", states.Count(s => s >= Flag.Captured), states.Count);
            return new StatisticGroup(AppResources.PokedexPage_Title, caught.Progress, new[]
            {
                new StatisticEntry("Flag_Seen", "Seen", states.Count(s => s >= Flag.Seen), states.Count),
                caught,
                new StatisticEntry("Flag_ShinyCatched", "Shiny", states.Count(s => s == Flag.ShinyCaptured), states.Count)
            });
        }

        /// <summary>
        /// One row per checklist kind, whose icon is the kind's entry type; the card's share is
        /// over all kinds.
        /// </summary>
        private StatisticGroup CreateChecklistStatistic()
        {
            var all = _mapEntryRepository.GetAll().ToList();
            _appSettings.LoadProgress(all);
            var entries = all.ToLookup(e => e.Category);

            var rows = CollectableRootViewModel.ChecklistKinds
                .Select(kind => new StatisticEntry(
                    entries[kind].FirstOrDefault()?.Type,
                    ("CollectablePage_" + kind + "_Title").Translate(),
                    entries[kind].Count(e => e.IsDone),
                    entries[kind].Count()))
                .ToList();
            var total = new StatisticEntry(null, null, rows.Sum(r => r.Collected), rows.Sum(r => r.Total));
            return new StatisticGroup(AppResources.CollectableRootPage_Title, total.Progress, rows);
        }
    }
}
