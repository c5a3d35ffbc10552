/*
 * Loads Pokémon entries from the database and fills in each entry's types and map locations from
 * three other tables before returning them. The sync and async paths fetch the same data and then
 * share one helper to join it in memory. Entries are matched to type mappings by key, and to map
 * entries by a "pokemon." prefix on the map entry's type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Repositories {
    public class PokemonEntryDatabaseRepository : BaseDataDatabaseRepository<PokemonEntry>, IPokemonEntryDatabaseRepository {
        public PokemonEntryDatabaseRepository(ISQLiteService sqliteService) : base(sqliteService) {
        }

        public override IEnumerable<PokemonEntry> GetAll()
        {
            var entries = base.GetAll().ToList();
            // The base helper returns three result sets at once, which are deconstructed here into
            // separate sequences.
            var (typeMappings, maps, mapEntries) = this.GetMultipleTypes<PokemonTypeMapping, Map, MapEntry>();

            // Each list is materialized once so the helper's repeated per-entry scans do not
            // re-enumerate the queries.
            this.ApplyAdditionalData(entries, typeMappings.ToList(), maps.ToList(), mapEntries.ToList());

            return entries;
        }

        public override async Task<IEnumerable<PokemonEntry>> GetAllAsync()
        {
            var entries = (await base.GetAllAsync()).ToList();
            var (typeMappings, maps, mapEntries) = await this.GetMultipleTypesAsync<PokemonTypeMapping, Map, MapEntry>();

            this.ApplyAdditionalData(entries, typeMappings.ToList(), maps.ToList(), mapEntries.ToList());

            return entries;
        }

        #region Helper
        /// <summary>
        /// Mutates the given entries in place, so its result is only visible through the caller's
        /// list.
        /// </summary>
        private void ApplyAdditionalData(IList<PokemonEntry> entries, IList<PokemonTypeMapping> typeMappings, IList<Map> maps, IList<MapEntry> mapEntries)
        {
            foreach (var entry in entries) {
                // An entry with no matching mappings gets an empty array rather than null.
                entry.Types = typeMappings.Where(m => m.PokemonKey == entry.Key).Select(m => m.Type).ToArray();
                // A map entry whose Type is "x" joins to the entry keyed "pokemon.x"; matches are
                // grouped per map, sorted by the order value derived from the map key, and only
                // the first four maps are kept.
                entry.Maps = mapEntries.Where(e => "pokemon." + e.Type == entry.Key)
                    .GroupBy(e => e.Map)
                    .Select(group => new MapPoint {
                        Map = maps.FirstOrDefault(m => m.Key == group.Key),
                        Entries = group.ToArray(),
                    })
                    .OrderBy(m => m.Map.Key.GetOrderIDFromMapIdentifier())
                    .Take(4)
                    .ToArray();
            }
        }
        #endregion
    }
}
