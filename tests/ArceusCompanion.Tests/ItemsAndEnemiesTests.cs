using System.Linq;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Pages;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace ArceusCompanion.Tests
{
    public class ItemsAndEnemiesTests
    {
        private static Page Detail => ((NavigationPage)((FlyoutPage)Application.Current.MainPage).Detail).CurrentPage;

        private static string[] Lines(TestApp app) => app.Phone.Screen().Split('\n').Select(l => l.Trim()).ToArray();

        [Fact]
        public void ItemsAreGroupedByCategoryAndSearchNarrowsThemUntilCleared()
        {
            var app = TestApp.Start();
            app.Phone.Tap(AppResources.ItemsPage_Title);
            var items = Assert.IsType<ItemsPage>(Detail).ViewModel;
            Assert.True(app.WaitFor(() => items.Data != null));

            Assert.Equal(new[] { "Balls", "Battle items", "Materials", "Other items", "Recovery" }, items.Data.Select(g => g.Key.Category));
            Assert.Equal(15, items.Data.Sum(g => g.Count));
            Assert.Equal(new[] { "Feather Ball", "Great Ball", "Poké Ball" }, items.Data[0].Select(i => i.Name));
            var greatBall = items.Data[0][1];
            Assert.Equal(new[] { ("Tumblestone", 2), ("Iron Chunk", 1) }, greatBall.Ingredients.Select(i => (i.Item.Name, i.Count)));
            Assert.True(app.WaitFor(() => Lines(app).Contains("- Image: (embedded) | Great Ball | Catches more easily than the simple ball. | Crafted from: | Image: (embedded) | x2 | Image: (embedded) | x1")));

            app.Phone.Tap("Search.png");
            app.Phone.Type(AppResources.SearchBar_Placeholder, "potion");
            Assert.Equal("Recovery", items.Data.Single().Category);
            Assert.Equal(new[] { "Potion", "Super Potion" }, items.Data.Single().Select(i => i.Name));

            app.Phone.Type(AppResources.SearchBar_Placeholder, "");
            Assert.Equal(15, items.Data.Sum(g => g.Count));
        }

        [Fact]
        public void EnemiesShowBossesAndNormalEnemiesInTwoTabsGroupedByCategory()
        {
            var app = TestApp.Start();
            app.Phone.Tap(AppResources.EnemyRootPage_Title);
            var root = Assert.IsType<EnemyRootPage>(Detail);
            var tabs = root.Children.Cast<EnemyPage>().Select(p => p.ViewModel).ToArray();
            Assert.True(app.WaitFor(() => tabs.All(t => t.Data != null)));

            Assert.Equal(new[] { "Bosses", "Monsters" }, root.Children.Select(p => p.Title));
            Assert.Equal(new[] { "Tab_Boss.png", "Tab_Normal.png" }, root.Children.Select(p => ((FileImageSource)p.IconImageSource).File));
            Assert.Equal(new[] { "Kleavor", "Lilligant", "Electrode" }, tabs[0].Data.SelectMany(g => g).Select(e => e.Name));
            Assert.Equal(new[] { AppResources.DB_ENEMIES_OTHER_CATEGORY }, tabs[0].Data.Select(g => g.Key.Category));
            Assert.All(tabs[1].Data.SelectMany(g => g), e => Assert.False(e.IsBoss));
            Assert.Equal(new[] { AppResources.DB_ENEMIES_OTHER_CATEGORY, "Crimson Mirelands" }, tabs[1].Data.Select(g => g.Key.Category));
            // What an enemy lacks is left out of its card.
            Assert.True(app.WaitFor(() => Lines(app).Contains("- Lilligant")));
            Assert.Contains("- Electrode | Locations | Moonview Arena", Lines(app));

            app.Phone.Tap(AppResources.EnemyPage_Normal_Title);
            Assert.Same(root.Children[1], root.CurrentPage);
            Assert.Contains("- Image: (embedded) | Gyarados(Alpha) | HP | 180 | Swims in the lake; approach from the shore. | Locations | Lake Verity | Drops | Star Piece, Iron Chunk", Lines(app));
        }
    }
}
