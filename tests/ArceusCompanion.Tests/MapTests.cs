/*
 * Exercises the map section: downloading map files, opening a map and narrowing its entries with
 * filters, levels and search, and reaching a map from a checklist card. OpenMap navigates with a
 * map key and waits on the static MapViewModel.IsLoaded before it reads the view model of the page
 * shown. Shown returns the active page of a given type, or null when none is shown. Downloads are
 * checked both in the settings list of available maps and in the files on disk in the map
 * directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ArceusCompanion.Core;
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Pages;
using ArceusCompanion.Core.Repositories;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.Templates;
using ArceusCompanion.Core.ViewModels;
using MvvmCross.Navigation;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;

namespace ArceusCompanion.Tests
{
    public class MapTests
    {
        private static TPage Shown<TPage>() where TPage : Page => FormsApp.GetCurrentActivePage<TPage>();

        private static string MapDirectory(TestApp app) => app.Resolve<ISQLiteService>().GetDatabasePath(Database.MapDirectory);

        private static MapViewModel OpenMap(TestApp app, string key)
        {
            app.Phone.Wait(app.Resolve<IMvxNavigationService>().Navigate<MapViewModel, string>(key));
            // IsLoaded is static, so waiting on it keeps the test from reading entries before the
            // map has loaded.
            Assert.True(app.WaitFor(() => MapViewModel.IsLoaded));
            return Shown<MapPage>().ViewModel;
        }

        [Fact]
        public void DownloadedAreasAreRecordedListedAndTheFirstOverworldMapOpens()
        {
            var app = TestApp.Start();
            app.Phone.Tap(AppResources.MapSelectionPage_Title);

            // Nothing is downloaded: the download page opens with every map selected.
            var options = Shown<MapDownloadPage>().ViewModel.Options;
            Assert.All(options, o => Assert.True(o.IsSelected));
            foreach (var option in options)
            {
                // Two maps are selected by tag, and three files are expected because the
                // fieldlands download also brings its cave file.
                option.IsSelected = option.Map.Tag == "crimson-mirelands" || option.Map.Tag == "obsidian-fieldlands";
            }
            app.Phone.Tap(AppResources.MapDownloadPage_Button_Download);

            Assert.True(app.WaitFor(() => Shown<MapPage>() != null && MapViewModel.IsLoaded));
            Assert.Equal("obsidian-fieldlands", Shown<MapPage>().ViewModel.SelectedLevel.Map.Key);
            var files = new[] { "crimson-mirelands.mbtiles", "obsidian-fieldlands-cave.mbtiles", "obsidian-fieldlands.mbtiles" };
            Assert.Equal(files, app.Settings.MapSettings.AvailableMaps.OrderBy(f => f));
            Assert.Equal(files, Directory.GetFiles(MapDirectory(app)).Select(Path.GetFileName).OrderBy(f => f));

            app.Phone.Tap(AppResources.MapSelectionPage_Title);
            // The selection lists one item per map level, so the fieldlands appear twice, once for
            // the overworld and once for the cave.
            Assert.Equal(new[] { "obsidian-fieldlands", "obsidian-fieldlands", "crimson-mirelands" },
                Shown<MapSelectionPage>().ViewModel.Maps.Select(m => m.Map.Key));
        }

        [Fact]
        public void DownloadFromAStoppedServerShowsTheErrorAndRecordsNothing()
        {
            // A backend on port 0 gets a free port. Stopping it straight away leaves an address
            // where nothing answers.
            var backend = Server.Backend.Create("--urls", "http://127.0.0.1:0");
            backend.StartAsync().GetAwaiter().GetResult();
            var address = new Uri(backend.Urls.First() + "/");
            backend.StopAsync().GetAwaiter().GetResult();

            var app = TestApp.Start(address);
            app.Phone.Tap(AppResources.MapSelectionPage_Title);
            app.Phone.Tap(AppResources.MapDownloadPage_Button_Download);

            Assert.True(app.WaitFor(() => app.Phone.Screen().Contains(AppResources.AlertDialog_Title_Error)));
            app.Phone.Answer(AppResources.AlertDialog_Action_OK);
            // A failed download records no map and leaves no file on disk, and the download page
            // stays shown.
            Assert.Empty(app.Settings.MapSettings.AvailableMaps);
            Assert.Empty(Directory.GetFiles(MapDirectory(app)));
            Assert.NotNull(Shown<MapDownloadPage>());
        }

        [Fact]
        public void FilterSwitchesAndTheLevelSelectorChooseTheEntriesShown()
        {
            var app = TestApp.Start();
            var map = OpenMap(app, "obsidian-fieldlands");
            // The expected IDs are the fieldlands level 0 entries taken straight from the
            // repository, in its order.
            var overworld = app.Resolve<IMapEntryDatabaseRepository>().GetFiltered(e => e.Map == "obsidian-fieldlands" && e.Level == 0).Select(e => e.ID);
            Assert.Equal(overworld, map.Entries.Select(e => e.ID));

            app.Phone.Toggle("Starly");
            Assert.DoesNotContain(map.Entries, e => e.Type == "starly");
            // Turning the normal grouping off hides plain Bidoof but keeps the alpha. Turning it
            // back on also brings back Starly, which was hidden on its own, so the group switch
            // resets its members.
            app.Phone.Toggle(AppResources.MapFilterGrouping_normal);
            Assert.DoesNotContain(map.Entries, e => e.Type == "bidoof");
            Assert.Contains(map.Entries, e => e.Type == "bidoof-alpha");
            app.Phone.Toggle(AppResources.MapFilterGrouping_normal);
            Assert.Contains(map.Entries, e => e.Type == "starly");

            // Picking a region in the picker labelled with the map name leaves only that region's
            // entries.
            app.Phone.Pick(AppResources.ResourceManager.GetString("MapName_obsidian-fieldlands"), "Deertrack Heights");
            Assert.NotEmpty(map.Entries);
            Assert.All(map.Entries, e => Assert.Equal("Deertrack Heights", e.Region));

            app.Phone.Tap("MapLevel_Side.png");
            // On the cave level, the choice picked above leaves nothing. Picking the All option in
            // the same picker shows a single Zubat entry.
            Assert.Empty(map.Entries);
            app.Phone.Pick(AppResources.ResourceManager.GetString("MapName_obsidian-fieldlands"), AppResources.MapFilterEntry_show_done_All);
            Assert.Equal(new[] { "zubat" }, map.Entries.Select(e => e.Type));
        }

        [Fact]
        public void SearchShowsTheFoundEntryWhoseDoneStateIsKeptInTheActiveModeAcrossStarts()
        {
            var app = TestApp.Start();
            var map = OpenMap(app, "obsidian-fieldlands");

            // Typing part of a name lists results. Tapping one selects it, switches to its cave
            // level and clears the results.
            app.Phone.Type(AppResources.MapFilterEntry_search_filter, "zub");
            app.Phone.Tap("Zubat (Oreburrow Tunnel)");
            Assert.Equal("zubat", map.SelectedEntry.Type);
            Assert.Equal(1, map.SelectedLevel.Map.Level);
            Assert.Empty(map.SearchResults);

            // The popup switch marks the selected entry done under the active mode's key in
            // Progress.
            app.Phone.Toggle(AppResources.MapPage_Popup_EntrySelection_Title);
            var progress = JObject.Parse((string)app.SettingsFile["Progress"]);
            Assert.True((bool)progress[app.Settings.ActiveMode]["obsidian-fieldlands/1/zubat/220/180"]);

            app.Restart();
            map = OpenMap(app, "obsidian-fieldlands");
            app.Phone.Tap("MapLevel_Side.png");
            // After the restart, the cave's single entry is still done, and the Undone filter
            // hides it.
            Assert.True(Assert.Single(map.Entries).IsDone);
            app.Phone.Tap(AppResources.MapFilterEntry_show_done_Undone);
            Assert.Empty(map.Entries);
        }

        [Fact]
        public void ChecklistCardOpensItsGuideAndShowsItsEntryOnItsMap()
        {
            var app = TestApp.Start();
            var entries = app.Resolve<IMapEntryDatabaseRepository>();
            // The card is built from the template resource alone, with no page around it, and taps
            // go to its image buttons directly.
            var card = (View)((DataTemplate)new MapEntryTemplate()["MapEntryTemplate"]).CreateContent();
            // Finds the first tinted image button with the given file and fires its tap
            // recognizer. Single throws if there is no recognizer or more than one.
            void Tap(string image) => Descendants(card).OfType<TintedImageButton>()
                .First(b => ((FileImageSource)b.Source).File == image)
                .GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(card);

            var request = entries.GetFilteredFirst(e => e.Guide != null);
            card.BindingContext = request;
            Tap("Guide.png");
            Assert.Equal(new[] { request.Guide }, app.Phone.Opened);

            // An entry of a cave: the map opens on its level.
            var zubat = entries.GetFilteredFirst(e => e.Type == "zubat");
            card.BindingContext = zubat;
            Tap("Map.png");

            // The larger second argument to WaitFor gives the navigation more time to select the
            // entry.
            Assert.True(app.WaitFor(() => FormsApp.GetCurrentActiveViewModel<MapViewModel>()?.SelectedEntry?.ID == zubat.ID, 10));
            var map = FormsApp.GetCurrentActiveViewModel<MapViewModel>();
            Assert.Equal(1, map.SelectedLevel.Map.Level);
            Assert.Contains(map.SelectedEntry, map.Entries);
        }

        /// <summary>
        /// Walks the logical tree depth first, yielding each element before its children.
        /// </summary>
        private static IEnumerable<Element> Descendants(Element element) =>
            new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Descendants));
    }
}
