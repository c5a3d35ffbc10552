/*
 * Checks the push message history end to end through the simulated phone. Two pushes arrive and
 * the history page lists them. A pin and a delete change the list, push_data.json in the data
 * folder is read back, and a restart over the same folder shows and opens the kept message.
 */
using System.IO;
using System.Linq;
using ArceusCompanion.Core;
using ArceusCompanion.Core.Pages;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.ViewModels;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ArceusCompanion.Tests
{
    public class PushMessageTests
    {
        [Fact]
        public void ReceivedPushesAreListedNewestFirstPinnedDeletedOpenedAndKept()
        {
            var app = TestApp.Start();
            app.Phone.Push("First", "one");
            app.Phone.Push("Second", "two");

            app.Phone.Tap(AppResources.PushMessageHistoryPage_Title);
            Assert.Equal(new[] { "Second", "First" }, Titles());
            app.Phone.Pick("First", AppResources.PushMessageHistoryPage_ContextActions_Pin);
            // Pinning the older message puts it ahead of the newer one, so pinned entries come
            // before the newest-first order.
            Assert.Equal(new[] { "First", "Second" }, Titles());
            app.Phone.Pick("Second", AppResources.PushMessageHistoryPage_ContextActions_Delete);

            // The delete leaves a single stored entry, and Single fails the test if more or fewer
            // remain.
            var stored = JArray.Parse(File.ReadAllText(Path.Combine(app.DataDirectory, "push_data.json"))).Single();
            Assert.Equal("First", (string)stored["Title"]);
            Assert.True((bool)stored["Sticky"]);

            // Restart keeps the data folder but uses a new phone, so the list below comes back
            // from what was stored.
            app.Restart();
            app.Phone.Tap(AppResources.PushMessageHistoryPage_Title);
            Assert.Equal(new[] { "First" }, Titles());
            app.Phone.Tap("one");
            Assert.IsType<PushMessagePage>(FormsApp.GetCurrentActivePage<PushMessagePage>());
            Assert.Contains("== First ==", app.Phone.Screen());
        }

        /// <summary>
        /// Reads the titles straight from the active history view model rather than from the
        /// screen.
        /// </summary>
        private static string[] Titles() =>
            FormsApp.GetCurrentActiveViewModel<PushMessageHistoryViewModel>().Data.Select(d => d.Title).ToArray();
    }
}
