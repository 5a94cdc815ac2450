using System;
using Xunit;

namespace CubeXNA.Tests
{
    public class AdsRewardedTests
    {
        // The player picks a big cube while the ads still wait for the consent answer: the video is cached behind
        // the wait screen, plays once loaded, and the big cubes stay open for 24 hours.
        [Fact]
        public void VideoLoadsBehindTheWaitScreenPlaysAndOpensTheSizeFor24Hours()
        {
            using var app = GameApp.Start();
            app.Answer("30", "OK");
            app.Game.OnNewGame(null, null);
            app.Answer("1", "More sizes", "1");
            Assert.StartsWith("[dialog] Size locked", app.Top);
            app.Answer("OK");
            Assert.True(Game1.IsWaiting());

            app.Answer("agree");
            app.Frames(3);
            Assert.True(app.Saw("[Galvono] rewarded video ad shown"));
            Assert.False(Game1.IsWaiting());
            Assert.False(AdManager.rewardedVideoStarted);
            Assert.False(AdManager.IsInterstitialPossibleToShow());
            Assert.InRange(Activity1.GetCurrentTime() - Activity1.GetUnlockTime(PuzzleType.Cube), 0, 5);
            Assert.StartsWith("[dialog] New game", app.Top);
            Assert.Equal(9, GameApp.Field<Puzzle>(app.Game, "puzzle").size);

            app.Answer("Training");
            app.Game.OnNewGame(null, null);
            app.Answer("1", "More sizes", "2");
            Assert.StartsWith("[dialog] New game", app.Top);
            Assert.False(AdManager.IsRewardedVideoCooldownFinished(PuzzleType.Cube));
            Assert.True(AdManager.IsRewardedVideoCooldownFinished(PuzzleType.Pyramid));
        }

        // No ads start (the consent is not answered): the wait screen times out, "video not loaded" shows, and
        // from the second time the dialogs offer the ad-free purchase, which the store answers unpaid.
        [Fact]
        public void VideoThatDoesNotLoadShowsNotLoadedThenOffersThePurchase()
        {
            using var app = GameApp.Start();
            app.Answer("30", "OK");
            app.Game.OnNewGame(null, null);
            app.Answer("1", "More sizes", "1", "OK");
            app.Elapse(TimeSpan.FromSeconds(16), 2);
            Assert.False(Game1.IsWaiting());
            Assert.StartsWith("[dialog] Video not loaded", app.Top);
            Assert.DoesNotContain("Remove ads", app.Top);
            app.Answer("OK");

            app.Game.OnNewGame(null, null);
            app.Answer("1", "More sizes", "1");
            Assert.Contains("[Remove ads]", app.Top);
            app.Answer("OK");
            app.Elapse(TimeSpan.FromSeconds(16), 2);
            Assert.Contains("[Remove ads]", app.Top);
            app.Answer("Remove ads");
            Assert.False(Game1.isNoAds());
            Assert.Equal(3, GameApp.Field<Puzzle>(app.Game, "puzzle").size);
        }

        [Fact]
        public void CancelLeavesTheGameAsItWas()
        {
            using var app = GameApp.Start();
            app.Answer("30", "OK", "agree");
            app.Game.OnNewGame(null, null);
            app.Answer("1", "More sizes", "1", "Cancel");
            Assert.Null(Android.App.Device.Top as Android.App.Dialog);
            Assert.False(app.Saw("rewarded video ad shown"));
            Assert.False(Game1.IsWaiting() || AdManager.rewardedVideoStarted || Game1.puzzleSelectFlowContinues);
            Assert.Equal(3, GameApp.Field<Puzzle>(app.Game, "puzzle").size);
            Assert.Equal(0, Activity1.GetUnlockTime(PuzzleType.Cube));
        }
    }
}
