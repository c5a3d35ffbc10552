/*
 * Builds an OnlineResourcesViewModel straight from the MvvmCross container, runs Prepare and
 * Initialize as navigation would, and checks how its filter narrows the list.
 */
using System;
using System.Linq;
using ArceusCompanion.Core.ViewModels;
using MvvmCross;
using MvvmCross.ViewModels;
using Xunit;

namespace ArceusCompanion.Tests
{
    /// <summary>
    /// The rules of the searchable list base, through the online resources list (shipped guides:
    /// two English, one German, one French).
    /// </summary>
    public class ListBaseTests
    {
        /// <summary>
        /// The expected order when English is the active language: the English entries first, then
        /// German, then French.
        /// </summary>
        private static readonly string[] Ordered = { "Crafting recipes", "Request walkthroughs", "Fundorte der Alphas", "Guide des requêtes" };

        private static T Loaded<T>(TestApp app, Func<T, object> data) where T : MvxViewModel<string>
        {
            // Prepare runs before Initialize, which is awaited. The wait on data then covers any
            // loading that finishes later.
            var viewModel = Mvx.IoCProvider.IoCConstruct<T>();
            viewModel.Prepare();
            app.Phone.Wait(viewModel.Initialize());
            Assert.True(app.WaitFor(() => data(viewModel) != null));
            return viewModel;
        }

        private static string[] Names(OnlineResourcesViewModel viewModel) => viewModel.Data.Select(d => d.Name).ToArray();

        [Fact]
        public void SearchNarrowsTheOrderedListAndAnEmptyFilterBringsAllBack()
        {
            var app = TestApp.Start();
            app.Settings.SelectedLanguage = "en";
            var resources = Loaded<OnlineResourcesViewModel>(app, r => r.Data);
            Assert.Equal(Ordered, Names(resources));

            // Setting Filter alone does not narrow the list, and only SearchCommand applies it.
            // The lower-case guide still finds Guide, so the match ignores case.
            resources.Filter = "guide";
            Assert.Equal(4, resources.Data.Length);
            resources.SearchCommand.Execute();
            Assert.Equal(new[] { "Guide des requêtes" }, Names(resources));

            resources.Filter = "nothing like it";
            resources.SearchCommand.Execute();
            Assert.Empty(resources.Data);

            // An empty filter restores the full ordered list at once, without running the search.
            resources.Filter = "";
            Assert.Equal(Ordered, Names(resources));
        }
    }
}
