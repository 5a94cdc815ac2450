using Services.Play;
using Xunit;

namespace CubeXNA.Tests
{
    public class AdsPurchaseTests
    {
        // "Remove ads" opens the store's purchase flow, which answers unpaid: the ads stay. Once the store took the
        // payment (the test's own call), the ads go, the option goes, big sizes open without a video, also after a
        // restart.
        [Fact]
        public void AdsGoOnlyOnceTheStoreTookThePaymentAndStayGoneAfterARestart()
        {
            using (var app = GameApp.Start())
            {
                app.Answer("30", "OK", "agree");
                app.Game.OnSettings(null, null);
                app.Answer(app.Item("Remove ads"));
                Assert.False(Game1.isNoAds());
                Assert.True(Activity1.bannerShown);

                BillingService.Instance.MarkPaid("remove_ads");
                app.Game.OnSettings(null, null);
                app.Answer(app.Item("Remove ads"));
                Assert.True(Game1.isNoAds());
                Assert.True(app.Saw("[Galvono] banner hidden"));
                Assert.False(Activity1.bannerShown || app.Game.recievingAds);
                Assert.False(AdManager.IsInterstitialPossibleToShow());

                app.Game.OnSettings(null, null);
                Assert.DoesNotContain("Remove ads", app.Top);
                app.Answer("Cancel");
                app.Game.OnNewGame(null, null);
                app.Answer("1", "More sizes", "1");
                Assert.StartsWith("[dialog] New game", app.Top);
                app.Answer("Training");
            }
            BillingService.Instance.ForgetPurchases();
            using (var app = GameApp.Start(keepData: true))
            {
                Assert.True(Game1.isNoAds());
                Assert.False(app.Saw("[Galvono] banner ad shown"));
                Assert.Equal(9, GameApp.Field<Puzzle>(app.Game, "puzzle").size);
            }
        }
    }
}
