/*
 * Loads every creature entry through the resolved repository. It then checks, by key, an entry's
 * name, its types in order and the maps attached to it.
 */
using System.Linq;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Repositories;
using Xunit;

namespace ArceusCompanion.Tests
{
    public class DataTests
    {
        [Fact]
        public void PokedexEntriesComeWithTheirTypesAndUpToFourMapsInGameOrder()
        {
            var app = TestApp.Start();
            // ToDictionary throws on a duplicate key, so this also checks that the keys are
            // unique.
            var entries = app.Resolve<IDatabaseRepository<PokemonEntry>>().GetAll().ToDictionary(e => e.Key);

            var bidoof = entries["pokemon.bidoof"];
            Assert.Equal("Bidoof", bidoof.Name);
            Assert.Equal(new[] { PokemonType.Normal }, bidoof.Types);
            // Bidoof spawns in five areas; the four first in game order are kept.
            Assert.Equal(new[] { "obsidian-fieldlands", "crimson-mirelands", "cobalt-coastlands", "coronet-highlands" },
                bidoof.Maps.Select(m => m.Map.Key));
            Assert.All(bidoof.Maps, m => Assert.All(m.Entries, e => Assert.Equal("bidoof", e.Type)));
            Assert.Equal(new[] { PokemonType.Grass, PokemonType.Flying }, entries["pokemon.rowlet"].Types);
            // An entry with no spawns gets an empty map list rather than null.
            Assert.Empty(entries["pokemon.arceus"].Maps);
        }
    }
}
