/*
 * Drives the checklist section through the simulated phone and checks what the tabs, the stored
 * settings file and a restarted app show. OpenChecklists taps the section, takes the view model of
 * each CollectablePage child of the root tabbed page and waits until every one has loaded its
 * groups. Tests call it again after each Restart or mode change to get fresh view models. Done
 * flags are read back from the Progress setting, a JSON string keyed by mode and then by entry
 * key, so the tests check what was persisted and not only the state in memory.
 */
using System.Collections.Generic;
using System.Linq;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Pages;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.ViewModels;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;

namespace ArceusCompanion.Tests
{
    /// <summary>
    /// The checklists (shipped: three requests in the village, old verses and unown in the
    /// fieldlands and the mirelands).
    /// </summary>
    public class CollectableTests
    {
        /// <summary>
        /// Casts down the flyout detail's navigation stack to its top page. It throws
        /// InvalidCastException if the checklist root is not the page shown, so it is only valid
        /// after OpenChecklists.
        /// </summary>
        private static CollectableRootPage Root => (CollectableRootPage)((NavigationPage)((FlyoutPage)Application.Current.MainPage).Detail).CurrentPage;

        /// <summary>
        /// Map titles come from the resource strings, so expected group headers follow the current
        /// UI culture.
        /// </summary>
        private static string MapName(string key) => AppResources.ResourceManager.GetString("MapName_" + key);

        private static CollectableViewModel[] OpenChecklists(TestApp app)
        {
            app.Phone.Tap(AppResources.CollectableRootPage_Title);
            // Tabs keep the root's child order, so the tests below can use index 0 as the requests
            // list, 1 as old verses and 2 as unown.
            var tabs = Root.Children.OfType<CollectablePage>().Select(p => p.ViewModel).ToArray();
            // Groups is null until a tab has loaded, and waiting on all tabs keeps later lookups
            // from racing the load.
            Assert.True(app.WaitFor(() => tabs.All(t => t.Groups != null)));
            return tabs;
        }

        /// <summary>
        /// Single throws when a name is missing or occurs twice across all groups, so entry names
        /// used here must be unique within the tab.
        /// </summary>
        private static MapEntry Entry(CollectableViewModel tab, string name) => tab.Groups.SelectMany(g => g).Single(e => e.Name == name);

        /// <summary>
        /// Progress is stored as a JSON string and not as a nested object, so it is parsed before
        /// being indexed by mode. A mode that is absent yields null.
        /// </summary>
        private static JToken Done(TestApp app, string mode) => JObject.Parse((string)app.SettingsFile["Progress"])[mode];

        [Fact]
        public void DoneFlagsAreKeptPerModeAcrossStartsAndCountedInTheMoreTab()
        {
            var app = TestApp.Start();
            var tabs = OpenChecklists(app);
            // The expected titles fix both the number and the order of the root's children, ending
            // with the More tab.
            Assert.Equal(new[] { AppResources.CollectablePage_request_Title, AppResources.CollectablePage_oldverse_Title, AppResources.CollectablePage_unown_Title,
                AppResources.CollectablePage_wisp_Title, AppResources.CollectablePage_other_Title, AppResources.CollectableMoreTabPage_Title }, Root.Children.Select(p => p.Title));
            Assert.Equal(new[] { MapName("jubilife-village") }, tabs[0].Groups.Select(g => g.Key.Title));
            // The screen dump renders a group header as its map name followed by its switch state.
            // Off means that not all of its entries are done.
            Assert.Contains($"-- {MapName("jubilife-village")} | Switch: off --", app.Phone.Screen());

            app.Phone.Toggle("Bothersome Bidoof");
            // The key is the map, the level, the kind and two numbers, joined with slashes. The
            // toggle is written to the settings file at once, with no restart.
            Assert.True((bool)Done(app, "normal")["jubilife-village/0/request/510/470"]);
            Root.CurrentPage = Root.Children.Last();
            app.Phone.Settle();
            // After switching to the More tab and settling, its first kind pairs the requests
            // title with done over total: 1 of the 3 requests.
            Assert.Equal(new KeyValuePair<string, string>(AppResources.CollectablePage_request_Title, "1 / 3"), ((CollectableGroupingPage)Root.CurrentPage).ViewModel.Kinds[0]);
            Assert.Contains("1 / 3", app.Phone.Screen());

            // Restart rebuilds the app from the same settings file, so the flag here is read back
            // from storage by a newly loaded tab.
            app.Restart();
            Assert.True(Entry(OpenChecklists(app)[0], "Bothersome Bidoof").IsDone);

            // As the settings page would change the mode: its own flags, kept apart.
            app.Settings.ActiveMode = "second";
            // A new OpenChecklists call is needed so that the tab loads the flags of the second
            // mode.
            var requests = OpenChecklists(app)[0];
            Assert.False(Entry(requests, "Bothersome Bidoof").IsDone);
            app.Phone.Toggle("Adorable Starly");
            // The second mode holds only its new flag, and the normal mode still has exactly its
            // one Bidoof flag, so the modes keep separate entries.
            Assert.Equal(new JObject { ["jubilife-village/0/request/540/455"] = true }, Done(app, "second"));
            Assert.Single(Done(app, "normal"));
        }

        [Fact]
        public void TheGroupSwitchMarksItsEntriesAndFollowsThem()
        {
            var app = TestApp.Start();
            var requests = OpenChecklists(app)[0];

            // The group header switch is found by its map name. Turning it on marks all three
            // entries done and writes three true flags.
            app.Phone.Toggle(MapName("jubilife-village"));
            Assert.All(requests.Groups.Single(), e => Assert.True(e.IsDone));
            Assert.Equal(new[] { true, true, true }, Done(app, "normal").Children<JProperty>().Select(p => (bool)p.Value));

            app.Phone.Toggle("A Token of Gratitude");
            // Unmarking one entry turns the group's done state off again, so the header follows
            // its entries both ways.
            Assert.False(requests.Groups.Single().IsDone);
            Assert.Contains($"-- {MapName("jubilife-village")} | Switch: off --", app.Phone.Screen());
        }

        [Fact]
        public void SortOrderAndGroupFilterAreKeptPerKindUntilReset()
        {
            var app = TestApp.Start();
            var oldVerses = OpenChecklists(app)[1];
            var inGameOrder = new[] { MapName("obsidian-fieldlands"), MapName("crimson-mirelands") };
            // With no stored settings, the groups keep the in-game order of the maps.
            Assert.Equal(inGameOrder, oldVerses.Groups.Select(g => g.Title));

            app.Phone.Tap(AppResources.CollectablePage_oldverse_Title);
            app.Phone.Tap("Settings.png");
            // The popup opens from the tab's settings image. Choosing descending and closing the
            // popup reverses the group list at once.
            app.Phone.Tap(AppResources.CollectablePage_Settings_SortOrder_Descending);
            app.Phone.Tap(AppResources.CollectablePage_Popup_Settings_Button_Close);
            Assert.Equal(inGameOrder.Reverse(), oldVerses.Groups.Select(g => g.Title));
            app.Phone.Tap("Settings.png");
            // The group's name shows in its header first, then in the popup.
            app.Phone.Toggle(MapName("crimson-mirelands") + "#2");
            app.Phone.Tap(AppResources.CollectablePage_Popup_Settings_Button_Close);
            Assert.Equal(new[] { MapName("obsidian-fieldlands") }, oldVerses.Groups.Select(g => g.Title));

            app.Restart();
            var tabs = OpenChecklists(app);
            // After a restart, old verses keeps index 1 and its filter while unown still has index
            // 0 and both groups, so the settings are stored per kind.
            Assert.Equal(1, tabs[1].SortOrderIndex);
            Assert.Equal(new[] { MapName("obsidian-fieldlands") }, tabs[1].Groups.Select(g => g.Title));
            Assert.Equal(0, tabs[2].SortOrderIndex);
            Assert.Equal(inGameOrder, tabs[2].Groups.Select(g => g.Title));

            app.Phone.Tap(AppResources.CollectablePage_oldverse_Title);
            app.Phone.Tap("Settings.png");
            // Reset closes the popup, restores in-game order, shows every group again and writes
            // index 0 back under a key built from the kind name.
            app.Phone.Tap(AppResources.CollectablePage_Popup_Settings_Button_Reset);
            Assert.False(tabs[1].ShowSettingsPopup);
            Assert.Equal(inGameOrder, tabs[1].Groups.Select(g => g.Title));
            Assert.All(tabs[1].ShowGroupFilter, f => Assert.True(f.Show));
            Assert.Equal(0, (int)app.SettingsFile["ChecklistSettings"]["MapEntry_oldverse::SortOrderIndex"]);
        }
    }
}
