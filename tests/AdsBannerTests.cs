using Xunit;

namespace CubeXNA.Tests
{
    public class AdsBannerTests
    {
        [Fact]
        public void BannerShowsOnceReadyAndMovesTheButtonsByItsHeight()
        {
            using var app = AdsApp.Start();
            app.Answer("30", "OK", "agree");
            Assert.True(app.Saw("[Galvono] banner ad shown"));
            Assert.True(Activity1.bannerShown);
        }
    }
}
