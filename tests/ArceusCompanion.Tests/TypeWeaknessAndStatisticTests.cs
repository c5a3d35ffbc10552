/*
 * Checks the type table and the statistics page, each opened from the menu and read through its
 * view model. Open taps the menu entry and takes the page from the root flyout's detail
 * navigation, failing on any other page type. The first test compares the multiplier lists for a
 * single and a dual type. The second writes Pokédex flags and checklist entries into the settings,
 * then checks the counts and percentages shown.
 */
using System.Collections.Generic;
using System.Linq;
using ArceusCompanion.Core.Pages;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.ViewModels;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xunit;
using static ArceusCompanion.Core.Model.Data.PokemonType;

namespace ArceusCompanion.Tests
{
    public class TypeWeaknessAndStatisticTests
    {
        /// <summary>The page shown in the detail after tapping its menu entry.</summary>
        private static T Open<T>(TestApp app, string menuEntry) where T : Page
        {
            app.Phone.Tap(menuEntry);
            return Assert.IsType<T>(((NavigationPage)((FlyoutPage)Application.Current.MainPage).Detail).CurrentPage);
        }

        [Fact]
        public void TypeTableFollowsThePickedSingleAndDualType()
        {
            var app = TestApp.Start();
            var table = Open<TypeWeaknessPage>(app, AppResources.TypeWeaknessPage_Title).ViewModel;

            app.Phone.Pick("First type", "Ground");
            Assert.Empty(table.WeaknessQuadruple);
            Assert.Equal(new[] { Water, Grass, Ice }, table.WeaknessDoubles);
            Assert.Equal(new[] { Poison, Rock }, table.WeaknessHalves);
            Assert.Equal(new[] { Electric }, table.WeaknessImmune);

            app.Phone.Pick("Second type", "Flying");
            // With Flying added the multipliers combine: Ice, double against both, becomes
            // quadruple; Grass, double against Ground but halved by Flying, becomes neutral;
            // Ground joins the immune list.
            Assert.Equal(new[] { Ice }, table.WeaknessQuadruple);
            Assert.Equal(new[] { Water }, table.WeaknessDoubles);
            Assert.Contains(Grass, table.WeaknessNeutral);
            Assert.Equal(new[] { Fighting, Poison, Bug }, table.WeaknessHalves);
            Assert.Equal(new[] { Electric, Ground }, table.WeaknessImmune);
            Assert.Contains("Picker: Flying v", app.Phone.Screen());
        }

        [Fact]
        public void StatisticsCountTheFlagsAndTheActiveModesChecklistWhenShown()
        {
            var app = TestApp.Start();
            var statistics = Open<StatisticPage>(app, AppResources.StatisticPage_Title).ViewModel;
            // A new install has no progress, so every row starts at zero.
            Assert.All(statistics.Statistics.SelectMany(g => g), row => Assert.Equal(0, row.Progress));

            // As the Pokédex stores its flags (number: the flag's two bytes in base64: captured,
            // shiny, seen) and the checklist its done entries (mode: entry key: done); the other
            // mode's entry does not count.
            app.Settings.PokemonProgress = JsonConvert.SerializeObject(new Dictionary<int, string> { { 10, "AgA=" }, { 12, "AwA=" }, { 15, "AQA=" } });
            app.Settings.Progress = JsonConvert.SerializeObject(new Dictionary<string, Dictionary<string, bool>>
            {
                { "normal", new Dictionary<string, bool> { { "jubilife-village/0/request/510/470", true }, { "jubilife-village/0/request/540/455", false } } },
                { "second", new Dictionary<string, bool> { { "jubilife-village/0/request/470/520", true } } }
            });
            // The statistics are read when the page is shown, so after changing the settings the
            // test goes to another page and back.
            Open<TypeWeaknessPage>(app, AppResources.TypeWeaknessPage_Title);
            statistics = Open<StatisticPage>(app, AppResources.StatisticPage_Title).ViewModel;

            var pokedex = statistics.Statistics[0];
            Assert.Equal(new[] { "3/12", "2/12", "1/12" }, pokedex.Select(r => r.CollectedText));
            // The group's percentage is 100 × 2 / 12 ≈ 16.67, the count of the second row.
            Assert.Equal(100d * 2 / 12, pokedex.Progress);
            var checklist = statistics.Statistics[1];
            Assert.Equal(new[] { "1/3", "0/2", "0/2", "0/2", "0/3" }, checklist.Select(r => r.CollectedText));
            // Only normal's true entry counts: 1 of 3 + 2 + 2 + 2 + 3 = 12 entries, about 8.33 %.
            Assert.Equal(100d / 12, checklist.Progress);
            // The row text joins name, count and percentage with two decimals: 1 / 3 gives 33.33%.
            Assert.Contains("Requests - 1/3 - 33.33%", app.Phone.Screen());
        }
    }
}
