/*
 * Each test starts the app through TestApp and polls its settings with WaitFor. Referrals credited
 * to a device unlock features only after a restart. A device id is verified once, and the same id
 * presented again is refused. With no backend, the app still loads but unlocks nothing.
 */
using System;
using System.IO;
using ArceusCompanion.Core;
using Xunit;

namespace ArceusCompanion.Tests
{
    public class BackendTests
    {
        [Fact]
        public void ReferralsUnlockMarksAndSearchAtTenAndRemoveAdsAtTwenty()
        {
            var app = TestApp.Start();

            app.Refer(9);
            app.Restart();
            // Nine referrals are one short of the first tier, so PurchasedUnlocks must stay empty
            // after the restart.
            Assert.False(app.WaitFor(() => app.Settings.PurchasedUnlocks.Count > 0, 1));

            app.Refer(1);
            app.Restart();
            Assert.True(app.WaitFor(() => FormsApp.ShowExtendedFlagMarks));
            Assert.Equal(new[] { "special:ExtendedMarks", "special:MultilangSearch" }, app.Settings.PurchasedUnlocks);
            Assert.True(FormsApp.AllowMultilanguageSearch);
            Assert.False(app.Settings.RemoveAds);

            // Nine plus one gave the ten that unlocked marks and search; ten more make twenty,
            // which must turn on RemoveAds.
            app.Refer(10);
            app.Restart();
            Assert.True(app.WaitFor(() => app.Settings.RemoveAds));
        }

        [Fact]
        public void DeviceIdIsVerifiedOnceAndACopiedIdIsRefused()
        {
            var app = TestApp.Start();
            Assert.True(app.WaitFor(() => app.Settings.VerifiedUniqueID));

            // The copy starts in a fresh data directory holding only the first app's device_id
            // file, so it presents an id the backend already holds and must not become verified.
            var copyDirectory = Directory.CreateDirectory(TestApp.NewDataDirectory()).FullName;
            File.Copy(Path.Combine(app.DataDirectory, "device_id"), Path.Combine(copyDirectory, "device_id"));
            var copy = TestApp.Start(dataDirectory: copyDirectory);
            Assert.False(copy.WaitFor(() => copy.Settings.VerifiedUniqueID, 1));
        }

        [Fact]
        public void StartWithoutBackendShowsTheAppAndUnlocksNothing()
        {
            var app = TestApp.Start(new Uri("http://127.0.0.1:9/"));

            Assert.True(FormsApp.ApplicationLoaded);
            // Both conditions share one wait, because an unlock and a verified id each need an
            // answer from the backend.
            Assert.False(app.WaitFor(() => app.Settings.PurchasedUnlocks.Count > 0 || app.Settings.VerifiedUniqueID, 1));
        }
    }
}
