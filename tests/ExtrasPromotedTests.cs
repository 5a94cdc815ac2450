using Android.App;
using Xunit;

namespace CubeXNA.Tests
{
    public class ExtrasPromotedTests
    {
        // Flags in the chooser opens its store page and loses its new mark; trouble opens its app where one handles it,
        // else its store page, and loses its mark too.
        [Fact]
        public void PromotedAppsOpenAndLoseTheirNewMark()
        {
            using var app = ExtrasApp.Start(ExtrasApp.NewFolder());
            app.Do(() => app.Game.OnNewGame(null, null));
            int from = app.ShownCount;
            app.AnswerItem("🆕");
            Assert.Contains("[opens] market://details?id=com.ixdavik.flags", app.ShownSince(from));

            app.Do(() => app.Game.OnNewGame(null, null));
            Assert.Contains("4. (image flags) FLAGS\n", Device.Top.Text());
            from = app.ShownCount;
            app.AnswerItem("🆕");
            Assert.Contains("[opens] market://details?id=com.norvilix.trouble", app.ShownSince(from));

            Device.Schemes.Add("motrouble");
            try
            {
                app.Do(() => app.Game.OnNewGame(null, null));
                Assert.DoesNotContain("🆕", Device.Top.Text());
                from = app.ShownCount;
                app.AnswerItem("TROUBLE");
                Assert.Contains("[opens] motrouble://", app.ShownSince(from));
            }
            finally
            {
                Device.Schemes.Remove("motrouble");
            }
        }
    }
}
