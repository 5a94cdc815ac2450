using System.Collections.Generic;
using System.Linq;
using Services.Play;
using Xunit;

namespace CubeXNA.Tests
{
    public class ExtrasAchievementsTests
    {
        static bool Submitted(string id) => Game1.achieveManager.Achieves.Single(a => a.id == "com.norvilix.cube." + id).submited;

        // Turns count towards the spin achievements; the solve of the last of sizes 2 to 8 (in under a minute) unlocks
        // the first cube, all cubes and speed cuber; the 1×1×1 that opens then is the hidden one; after a restart the
        // submitted ones are read back and the first big solve follows.
        [Fact]
        public void SolvesAndSpinsReachTheGamesServiceAndAreKept()
        {
            var games = GamesService.Instance;
            string dir = ExtrasApp.NewFolder();
            ExtrasApp.SaveOneTurnFromSolved(dir, PuzzleType.Cube, 8, 2, 3, 4, 5, 6, 7);
            int spins = games.Steps.GetValueOrDefault("com.norvilix.cube.100spins");
            using (var app = ExtrasApp.Start(dir))
            {
                app.PlayerTurn(1, 0, true);
                app.PlayerTurn(1, 0, false);
                app.PlayerTurn(0, 0, false);
                app.Do(() => Game1.review.askReviewCount = 0);
                app.Wait(() => app.Do(() => Submitted("speedcuber")));
                Assert.Equal(spins + 3, games.Steps["com.norvilix.cube.100spins"]);
                Assert.Subset(games.Unlocked.ToHashSet(), new[] { "com.norvilix.cube.firstcube", "com.norvilix.cube.allcubes", "com.norvilix.cube.speedcuber" }.ToHashSet());
                Assert.True(app.Do(() => Submitted("firstcube") && Submitted("allcubes") && !Submitted("firstbig")));

                app.Do(() => app.Game.OnNewGame(null, null));
                app.Answer("1");
                Assert.Contains("1x1x1", Android.App.Device.Top.Text());
                app.Answer("1");
                app.Wait(() => app.Do(() => Submitted("hiddencube")));
            }

            ExtrasApp.SaveOneTurnFromSolved(dir, PuzzleType.Cube, 9);
            using (var app = ExtrasApp.Start(dir))
            {
                Assert.True(app.Do(() => Submitted("firstcube") && Submitted("hiddencube") && !Submitted("firstbig")));
                app.PlayerTurn(0, 0, false);
                app.Wait(() => app.Do(() => Submitted("firstbig")));
            }
        }

        // Each turn counts towards every spin achievement: the 100th unlocks 100 spins, and 500 spins is still on its way.
        [Fact]
        public void TheHundredthTurnUnlocksAHundredSpins()
        {
            string dir = ExtrasApp.NewFolder();
            ExtrasApp.SaveOneTurnFromSolved(dir, PuzzleType.Cube, 3);
            using (var app = ExtrasApp.Start(dir))
            {
                for (int turn = 1; turn <= 100; turn++)
                {
                    Assert.False(app.Do(() => Submitted("100spins")), "unlocked at turn " + turn);
                    app.PlayerTurn(1, 0, true);
                }
                app.Wait(() => app.Do(() => Submitted("100spins")));
                Assert.Contains("com.norvilix.cube.100spins", GamesService.Instance.Unlocked);
                Assert.False(app.Do(() => Submitted("500spins")));
            }
        }
    }
}
