/*
 * Drives the app through the consent form, then starts it a second time with its stored data kept,
 * to check that the consent answer is asked once and remembered.
 */
using Com.Galvono.Ads;
using JavaSide.Consent;
using Xunit;

namespace CubeXNA.Tests
{
    public class AdsConsentTests
    {
        // The consent form shows at start; the ads start once it is answered, personalised only after "agree"; "update ads settings" opens it again.
        [Fact]
        public void ConsentIsAskedAtStartAndAgainFromTheSettings()
        {
            using (var app = GameApp.Start())
            {
                // The age sheet has to be answered first; the consent form only comes up after it.
                app.Answer("30", "OK");
                Assert.StartsWith("[Consent]", app.Top);
                Assert.False(Galvono.IsInitialized(Galvono.Interstitial));
                app.Answer("disagree");
                // A "disagree" answer still starts all three ad types; it only makes the ads
                // non-personalised.
                Assert.True(Galvono.IsInitialized(Galvono.Interstitial | Galvono.RewardedVideo | Galvono.Banner));
                Assert.True(app.Saw("[Galvono] banner ad shown"));
                Assert.False(ConsentManagerSide.Personalized);
                Assert.True(app.Saw("[Galvono] banner ad shown, placement 'default', non-personalised"));

                Assert.True(Activity1.IsControlAdsSettings());
                app.Game.OnSettings(null, null);
                app.Answer(app.Item("Update ads settings"));
                Assert.StartsWith("[Consent]", app.Top);
                app.Answer("agree");
                Assert.True(ConsentManagerSide.Personalized);
                Assert.False(Activity1.openAdsSettings);
            }
            // The stored answer from the first run skips the form, and its last answer, "agree",
            // keeps the ads personalised.
            using (var app = GameApp.Start(keepData: true))
            {
                Assert.False(app.Saw("[Consent]"));
                Assert.True(app.Saw("[Galvono] banner ad shown"));
                Assert.False(app.Saw("non-personalised"));
            }
        }
    }
}
