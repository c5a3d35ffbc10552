/*
 * With German selected, opens the online resources page and checks the order: the active language
 * first, then English, then the others. Only the first entry is flagged as the active language.
 */
using System.Linq;
using ArceusCompanion.Core;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.ViewModels;
using Xunit;

namespace ArceusCompanion.Tests
{
    public class OnlineResourcesTests
    {
        [Fact]
        public void ResourcesInTheActiveLanguageComeFirstThenEnglishThenTheOthers()
        {
            var app = TestApp.Start();
            app.Settings.SelectedLanguage = "de";
            app.Phone.Tap(AppResources.OnlineResourcesPage_Title);

            var viewModel = FormsApp.GetCurrentActiveViewModel<OnlineResourcesViewModel>();
            Assert.True(app.WaitFor(() => viewModel.Data != null));
            var resources = viewModel.Data;
            Assert.Equal(new[] { "Fundorte der Alphas", "Crafting recipes", "Request walkthroughs", "Guide des requêtes" }, resources.Select(r => r.Name));
            Assert.Equal(new[] { true, false, false, false }, resources.Select(r => r.IsActiveLanguage));
        }
    }
}
