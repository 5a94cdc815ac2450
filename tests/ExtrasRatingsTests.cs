/*
 * Drives the ratings button over a saved 2×2×2 pyramid that is one turn from solved. The first
 * start runs with Play services off: the player solves the puzzle and the button shows the
 * best-time table. The second start reuses the same folder with Play services on: the button
 * offers two choices, each opening a games screen. Device is shared static state, so the flag is
 * set back in finally before the second start.
 */
using Android.App;
using Xunit;

namespace CubeXNA.Tests
{
    public class ExtrasRatingsTests
    {
        // Without Play services the ratings button opens the best times: the solve's time for 2×2×2, none for the rest;
        // Back closes it. With them it offers achievements and leaderboards, each on the games service's screen.
        [Fact]
        public void RatingsShowBestTimesOrTheGamesService()
        {
            string dir = ExtrasApp.NewFolder();
            // The saved pyramid needs one more turn, so the PlayerTurn below solves it and records
            // a time for size 2 only; every other size shows --:--:--.
            ExtrasApp.SaveOneTurnFromSolved(dir, PuzzleType.Pyramid, 2);
            Device.PlayServicesAvailable = false;
            try
            {
                using (var app = ExtrasApp.Start(dir))
                {
                    app.PlayerTurn(0, 0, false);
                    // A review count of 0 stops the review question from being asked after the
                    // solve, so the table is what comes up.
                    app.Do(() => Game1.review.askReviewCount = 0);
                    app.Do(() => app.Game.OnRatings(null, null));
                    app.Wait(() => Device.Top.Text().StartsWith("[activity] Best time"));
                    string table = Device.Top.Text();
                    Assert.Matches(@"Pyramids[\s\S]*2x2x2 +00:4\d\.\d\d", table);
                    Assert.Contains("Cubes", table);
                    Assert.Contains("3x3x3  --:--:--", table);
                    app.Answer("back");
                    app.Wait(() => !(Device.Top?.Text() ?? "").Contains("Best time"));
                }
            }
            finally
            {
                Device.PlayServicesAvailable = true;
            }

            using (var app = ExtrasApp.Start(dir))
            {
                app.Do(() => app.Game.OnRatings(null, null));
                app.Answer("1");
                Assert.StartsWith("[games] Achievements", Device.Top.Text());
                app.Answer("back");
                app.Do(() => app.Game.OnRatings(null, null));
                app.Answer("2");
                Assert.StartsWith("[games] Leaderboards", Device.Top.Text());
            }
        }
    }
}
