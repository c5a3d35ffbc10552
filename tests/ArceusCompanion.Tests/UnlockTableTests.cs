using System.Linq;

using ArceusCompanion.Resources;

using Xunit;

namespace ArceusCompanion.Tests
{
    public class UnlockTableTests
    {
        // FormsApp.OnStart grants every referral tier whose threshold the count has reached, and
        // reads the tokens back by these names.
        [Fact]
        public void ReferralTiersGrantMarksAndSearchAtTenAndNoAdsAtTwenty()
        {
            string[] Granted(int count) => Metadata.AffiliateUnlockMapping
                .Where(tier => count >= tier.Key).SelectMany(tier => tier.Value).OrderBy(t => t).ToArray();

            Assert.Empty(Granted(9));
            Assert.Equal(new[] { "special:ExtendedMarks", "special:MultilangSearch" }, Granted(10));
            Assert.Equal(new[] { "special:ExtendedMarks", "special:MultilangSearch", "special:RemoveAds" }, Granted(20));
        }
    }
}
