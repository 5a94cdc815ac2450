using System.Threading;
using Microsoft.Xna.Framework;
using Xunit;

namespace CubeXNA.Tests
{
    public class AdsBannerTests
    {
        // Once the ads run and the game is ready the banner shows; the buttons make room for its height and
        // take it back while a screenshot is taken.
        [Fact]
        public void BannerShowsOnceReadyAndMovesTheButtonsByItsHeight()
        {
            using var app = GameApp.Start();
            app.Answer("30", "OK");
            Vector2 start = NewGameButton(app);
            Assert.False(app.Saw("[Galvono] banner"));

            app.Answer("agree");
            Assert.True(app.Saw("[Galvono] banner ad shown"));
            Assert.True(app.Game.recievingAds);
            Assert.Equal(start.Y + 50 * Android.App.Device.Density, NewGameButton(app).Y);

            app.Game.OnShareOther(null, null);
            Assert.Equal(start, NewGameButton(app));
            Thread.Sleep(300);
            app.Frames(2);
            Assert.Equal(start.Y + 50 * Android.App.Device.Density, NewGameButton(app).Y);
        }

        static Vector2 NewGameButton(GameApp app) => GameApp.Field<Button>(app.Game, "newGameBtn").position;
    }
}
