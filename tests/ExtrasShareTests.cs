using System.IO;
using Android.App;
using Xunit;

namespace CubeXNA.Tests
{
    public class ExtrasShareTests
    {
        // The share button after a win takes a screenshot and opens the share sheet with the puzzle, time and turns;
        // the settings' share option does the same with the game's store page.
        [Fact]
        public void ShareTakesAScreenshotAndOpensTheShareSheet()
        {
            string dir = ExtrasApp.NewFolder();
            ExtrasApp.SaveOneTurnFromSolved(dir, PuzzleType.Dodecahedron, 2);
            using (var app = ExtrasApp.Start(dir))
            {
                app.PlayerTurn(0, 0, false);
                app.Do(() => Game1.review.askReviewCount = 0);
                int from = app.ShownCount;
                app.Do(() => app.Game.OnShareOther(null, null));
                app.WaitShown("[chooser] Share:", from);
                Assert.Matches(@"I solved the dodecahedron in 00:4\d with 8 turns!", app.ShownSince(from));
                byte[] png = File.ReadAllBytes(Path.Combine(dir, "screenshot.png"));
                Assert.Equal(0x89, png[0]);

                from = app.ShownCount;
                app.Do(() => app.Game.OnSettings(null, null));
                app.AnswerItem("Share");
                app.WaitShown("[chooser] Share:", from);
                Assert.Contains("play.google.com/store/apps/details?id=com.norvilix.cuber", app.ShownSince(from));
            }
        }
    }
}
