using JavaSide.Galvono;
using Xunit;

namespace CubeXNA.Tests
{
    public class AdsAgeTests
    {
        // First launch: the age is asked on the wheel, OK waits for a value, and the age goes to the ads.
        [Fact]
        public void FirstLaunchAsksTheAgeAndHandsItToTheAds()
        {
            using var app = GameApp.Start();
            Assert.Contains("wheel: –", app.Top);
            Assert.Contains("[OK] (disabled)", app.Top);
            app.Answer("OK");
            Assert.Contains("wheel: –", app.Top);
            app.Answer("70+", "OK");
            Assert.Equal(70, Helper.StorageGetInt("user_age", 0));
            Assert.Equal(70, GalvonoSide.GetCustomFilter("age"));
            app.Answer("agree");
            Assert.Equal(70, GalvonoSide.GetCustomFilter("age"));
        }

        // Back on the age sheet quits the game, unless the player bought the ads off.
        [Fact]
        public void BackOnTheAgeSheetQuitsUnlessAdFree()
        {
            using (var app = GameApp.Start())
            {
                app.Answer("back");
                Assert.True(app.Activity.IsFinishing);
            }
            using (var app = GameApp.Start())
            {
                Services.Play.BillingService.Instance.MarkPaid("remove_ads");
                Activity1.ShowPurchaseDialog();
                app.Frames(2);
                app.Answer("back");
                Assert.False(app.Activity.IsFinishing);
                Assert.StartsWith("[Consent]", app.Top);
            }
        }
    }
}
