using System;
using System.Reflection;
using System.Threading;
using Xunit;

namespace CubeXNA.Tests
{
    public class AdsInterstitialTests
    {
        static void NewGame(GameApp app)
        {
            app.Game.OnNewGame(null, null);
            app.Answer("1", "2", "Shuffle");
            app.Elapse(TimeSpan.FromMilliseconds(100), 30);
        }

        // First launch: the first chance is skipped; then a shuffle shows one once the minute is over, a back
        // press in a dialog shows none within the two minutes after it but one after them, and so does a next puzzle.
        [Fact]
        public void ShuffleBackAndNextShowInterstitialsAsTheCooldownAllows()
        {
            using var app = GameApp.Start();
            app.Answer("30", "OK", "agree");
            Assert.True(AdManager.IsFirstLaunch());
            NewGame(app);
            Assert.False(app.Saw("interstitial ad shown"));
            Assert.False(AdManager.IsFirstLaunch());

            app.Elapse(TimeSpan.FromSeconds(30), 2);
            NewGame(app);
            Assert.Equal(1, app.Count("[Galvono] interstitial ad shown, placement 'Shuffle'"));

            app.Game.OnSettings(null, null);
            app.Answer("back");
            app.Elapse(TimeSpan.FromSeconds(1));
            Assert.Equal(1, app.Count("interstitial ad shown"));

            app.Elapse(TimeSpan.FromSeconds(40), 3);
            app.Game.OnSettings(null, null);
            app.Answer("back");
            app.Elapse(TimeSpan.FromSeconds(1));
            Assert.True(app.Saw("[Galvono] interstitial ad shown, placement 'None'"));

            app.Elapse(TimeSpan.FromSeconds(40), 3);
            app.Game.OnNext(null, null);
            app.Elapse(TimeSpan.FromMilliseconds(100), 40);
            Assert.True(app.Saw("[Galvono] interstitial ad shown, placement 'NextPuzzle'"));
            Assert.Equal(3, app.Count("interstitial ad shown"));
        }

        // Time in the background counts against the cooldown.
        [Fact]
        public void PauseCountsAgainstTheCooldown()
        {
            using var app = GameApp.Start();
            app.Answer("30", "OK", "agree");
            AdManager.ResetCooldown();
            AdManager.Update(59900);
            Assert.False(AdManager.IsInterstitialPossibleToShow());
            Life(app, "OnPause");
            Thread.Sleep(300);
            Life(app, "OnResume");
            Assert.True(AdManager.IsInterstitialPossibleToShow());
        }

        // After a win the player answers "no" to "do you enjoy the game?": the game fades while the ad is due,
        // the ad shows at once whatever the cooldown, and the game comes back.
        [Fact]
        public void DontLikeAnswerFadesTheGameAndShowsAnInterstitial()
        {
            using var app = GameApp.Start();
            app.Answer("30", "OK", "agree");
            var puzzle = GameApp.Field<Puzzle>(app.Game, "puzzle");
            puzzle.StartRotate(new TurnStr(0, 0));
            puzzle.Rotate(10f);
            puzzle.FinishRotate();
            puzzle.AddLastMoveToHistory();
            app.Game.OnUndo(null, null);
            app.Elapse(TimeSpan.FromMilliseconds(100), 3);
            Assert.True(GameApp.Field<bool>(app.Game, "winrar"));

            app.Elapse(TimeSpan.FromSeconds(1), 4);
            Assert.Contains("Do you enjoy the game?", app.Top);
            Android.App.Device.Answer("No");
            Android.App.Device.RunPending();
            Assert.True(AdManager.needShow);
            app.Frames(1);
            Assert.True(AdManager.needShow);
            Assert.InRange(GameApp.Field<float>(app.Game, "opacity"), 0f, 0.99f);

            app.Elapse(TimeSpan.FromSeconds(1));
            Assert.True(app.Saw("[Galvono] interstitial ad shown, placement 'DontLike'"));
            app.Frames(60);
            Assert.Equal(1f, GameApp.Field<float>(app.Game, "opacity"));
        }

        static void Life(GameApp app, string step) =>
            typeof(Activity1).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app.Activity, null);
    }
}
