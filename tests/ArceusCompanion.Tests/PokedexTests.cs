/*
 * Reads the creature list from the screen dump, where each row starts with a dash and a hash
 * number. It checks the list's order, search, catch flags, unlockable marks and the links to
 * another app and to the maps. Shown waits until rows appear and is called again after each
 * restart. Row requires exactly one row that contains a name.
 */
using System.Linq;
using System.Text.RegularExpressions;
using ArceusCompanion.Core;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.ViewModels;
using Xunit;

namespace ArceusCompanion.Tests
{
    public class PokedexTests
    {
        /// <summary>
        /// A row is any line whose trimmed start is a dash followed by a hash, so headers and other
        /// lines are skipped.
        /// </summary>
        private static string[] Rows(TestApp app) => app.Phone.Screen().Split('\n').Where(l => l.TrimStart().StartsWith("- #")).ToArray();

        private static string Row(TestApp app, string name) => Rows(app).Single(r => r.Contains(name));

        /// <summary>Waits until the started app shows the list.</summary>
        private static TestApp Shown(TestApp app)
        {
            Assert.True(app.WaitFor(() => Rows(app).Length > 0));
            return app;
        }

        [Fact]
        public void ListShowsTheCreaturesInNumberOrderAndTheSearchNarrowsIt()
        {
            var app = Shown(TestApp.Start());
            // Numbers are taken from the first hash and its digits in each row, and sorting them
            // must leave the list unchanged.
            var numbers = Rows(app).Select(r => int.Parse(Regex.Match(r, @"#(\d+)").Groups[1].Value)).ToList();
            Assert.Equal(12, numbers.Count);
            Assert.Equal(numbers.OrderBy(n => n), numbers);
            Assert.Contains("| Bidoof | Normal |", Row(app, "#010"));
            // Its icon and four map thumbnails.
            Assert.Equal(5, Regex.Matches(Row(app, "Bidoof"), @"Image: \(embedded\)").Count);

            app.Phone.Tap("ToggleSearchIcon");
            app.Phone.Type("Search", "bid");
            // Field 2 of the row, split on bars, is the name.
            Assert.Equal(new[] { "Bidoof" }, Rows(app).Select(r => r.Split('|')[2].Trim()));
            app.Phone.Type("Search", "xyz");
            Assert.Empty(Rows(app));
            app.Phone.Type("Search", "");
            Assert.Equal(12, Rows(app).Length);
        }

        [Fact]
        public void CatchFlagCyclesAndIsKeptAcrossStarts()
        {
            var app = Shown(TestApp.Start());
            // An empty stored progress still takes the first flag.
            app.Settings.PokemonProgress = "";
            // Each tap advances the flag: none, seen, caught, shiny caught, and then back to none.
            app.Phone.Tap("Flag_None.png");
            Assert.Contains("Flag_Seen.png", Row(app, "Rowlet"));
            app.Phone.Tap("Flag_Seen.png");
            Assert.Contains("Flag_Catched.png", Row(app, "Rowlet"));
            app.Phone.Tap("Flag_Catched.png");

            Shown(app.Restart());
            Assert.Contains("Flag_ShinyCatched.png", Row(app, "Rowlet"));
            // The progress is written as one JSON string and compared exactly as stored.
            Assert.Equal("{\"1\":\"AwA=\"}", (string)app.SettingsFile["PokemonProgress"]);
            app.Phone.Tap("Flag_ShinyCatched.png");
            Assert.Contains("Flag_None.png", Row(app, "Rowlet"));
        }

        [Fact]
        public void MarksShowOnlyWithTheirUnlock()
        {
            var app = Shown(TestApp.Start());
            Assert.DoesNotContain("Flag_Circle.png", Row(app, "Rowlet"));

            // After Refer(10) and a restart, ShowExtendedFlagMarks turns on. The list is reopened
            // from the flyout, and all six extra marks show on a row.
            app.Refer(10);
            app.Restart();
            Assert.True(app.WaitFor(() => FormsApp.ShowExtendedFlagMarks));
            app.Phone.Tap("Pokédex");
            Shown(app);
            var marks = new[] { "Circle", "Triangle", "Square", "Heart", "Star", "Rhombus" };
            Assert.All(marks, m => Assert.Contains($"Flag_{m}.png", Row(app, "Rowlet")));
        }

        [Fact]
        public void CompanionButtonShowsOnlyWhenThatAppIsInstalledAndOpensTheCreature()
        {
            var app = Shown(TestApp.Start());
            Assert.DoesNotContain("DexCompanionIcon.png", Row(app, "Rowlet"));

            // Adding the package to the installed apps makes the button appear once the list is
            // reopened.
            app.Phone.InstalledApps.Add("com.ZalvaVex.PokeCompanion");
            app.Phone.Tap("Pokédex");
            app.Phone.Tap("DexCompanionIcon.png");
            // The opened link carries the regional dex name and the creature's number.
            Assert.Equal("dexc://pokemon/?dex=Hisui&number=1", app.Phone.Opened.Last());
        }

        [Fact]
        public void MapThumbnailOpensThatMapWithTheSpawnShown()
        {
            var app = Shown(TestApp.Start());
            // The first thumbnail of that map in the list is Bidoof's.
            app.Phone.Tap("MapName_obsidian-fieldlands".Translate());

            MapViewModel map = null;
            // The assignment inside the wait keeps the last view model found, for the asserts
            // below.
            Assert.True(app.WaitFor(() => (map = FormsApp.GetCurrentActiveViewModel<MapViewModel>())?.SelectedEntry != null));
            Assert.Equal("obsidian-fieldlands", map.SelectedEntry.Map);
            Assert.Equal("bidoof", map.SelectedEntry.Type);
        }
    }
}
