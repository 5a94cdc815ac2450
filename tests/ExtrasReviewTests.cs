using Android.App;
using Xunit;

namespace CubeXNA.Tests
{
    public class ExtrasReviewTests
    {
        static void Solve(ExtrasApp app)
        {
            app.PlayerTurn(0, 0, false);
            app.Do(() => app.Game.reviewTimer = 0f);
            app.Wait(() => Device.Top.Text().Contains("Do you enjoy the game?"));
        }

        // After a solve the game asks; yes, then maybe later asks again after the next solve (the count is kept across a
        // restart); then yes and rate it opens the store page and ends the asking.
        [Fact]
        public void LaterAsksAgainAfterTheNextSolveAndRateOpensTheStore()
        {
            string dir = ExtrasApp.NewFolder();
            ExtrasApp.SaveOneTurnFromSolved(dir, PuzzleType.Cube, 2);
            using (var app = ExtrasApp.Start(dir))
            {
                Solve(app);
                app.Answer("Yes");
                Assert.Contains("rate the game", Device.Top.Text());
                app.Answer("Maybe later");
                Assert.True(app.Do(() => Game1.review.isNeedShow()));
            }

            ExtrasApp.SaveOneTurnFromSolved(dir, PuzzleType.Cube, 2);
            using (var app = ExtrasApp.Start(dir))
            {
                Assert.Equal(2, Game1.review.askReviewCount);
                Solve(app);
                int from = app.ShownCount;
                app.Answer("Yes");
                app.Answer("Rate it");
                Assert.Contains("[opens] market://details?id=com.norvilix.cuber", app.ShownSince(from));
                Assert.False(app.Do(() => Game1.review.isNeedShow()));
                Assert.Equal(0, Helper.StorageGetInt("askReviewCount", -1));

                // On a device without a store app, rating opens the store's web page.
                Device.Schemes.Remove("market");
                try
                {
                    from = app.ShownCount;
                    app.Do(() => app.Game.OnLike(null, null));
                }
                finally
                {
                    Device.Schemes.Add("market");
                }
                Assert.Contains("[opens] https://play.google.com/store/apps/details?id=com.norvilix.cuber", app.ShownSince(from));
            }
        }

        // No ends the asking for good.
        [Fact]
        public void NoEndsTheAsking()
        {
            string dir = ExtrasApp.NewFolder();
            ExtrasApp.SaveOneTurnFromSolved(dir, PuzzleType.Cube, 2);
            using (var app = ExtrasApp.Start(dir))
            {
                Solve(app);
                app.Answer("No");
                Assert.Equal(0, Helper.StorageGetInt("askReviewCount", -1));
                Assert.False(app.Do(() => Game1.review.isNeedShow()));
            }
        }
    }
}
