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
            var entries = app.Resolve<IDatabaseRepository<PokemonEntry>>().GetAll().ToDictionary(e => e.Key);

            var bidoof = entries["pokemon.bidoof"];
            Assert.Equal("Bidoof", bidoof.Name);
            Assert.Equal(new[] { PokemonType.Normal }, bidoof.Types);
            // Bidoof spawns in five areas; the four first in game order are kept.
            Assert.Equal(new[] { "obsidian-fieldlands", "crimson-mirelands", "cobalt-coastlands", "coronet-highlands" },
                bidoof.Maps.Select(m => m.Map.Key));
            Assert.All(bidoof.Maps, m => Assert.All(m.Entries, e => Assert.Equal("bidoof", e.Type)));
            Assert.Equal(new[] { PokemonType.Grass, PokemonType.Flying }, entries["pokemon.rowlet"].Types);
            Assert.Empty(entries["pokemon.arceus"].Maps);
        }

        [Fact]
        public void FilteredQueryReturnsOnlyMatchingRows()
        {
            var app = TestApp.Start();
            var requests = app.Resolve<IMapEntryDatabaseRepository>().GetFiltered(e => e.Category == "request").ToList();

            Assert.NotEmpty(requests);
            Assert.All(requests, e => Assert.Equal("request", e.Type));
            Assert.True(app.Resolve<IMapEntryDatabaseRepository>().GetEntryCount() > requests.Count);
        }

        [Fact]
        public void UserTableKeepsInsertedUpdatedAndDeletedRowsAcrossStarts()
        {
            var app = TestApp.Start();
            var markers = app.Resolve<IUserMarkerDatabaseRepository>();
            var marker = new UserMarker { Map = "obsidian-fieldlands", X = 10, Y = 20 };
            Assert.Equal(1, markers.Insert(marker));
            marker.X = 30;
            markers.Update(marker);

            app.Restart();
            markers = app.Resolve<IUserMarkerDatabaseRepository>();
            Assert.Equal(30, markers.GetByID(marker.ID).X);
            markers.Delete(marker);
            Assert.Equal(0, markers.GetEntryCount());
        }
    }
}
