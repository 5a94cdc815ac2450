/*
 * Calls the Galvono binding directly and checks the events its callbacks receive and the text the
 * device last showed. The Java side's state is shared and static, so each test starts by resetting
 * it.
 */
using Com.Galvono.Ads;
using JavaSide.Galvono;
using Xunit;

namespace CubeXNA.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, which keeps them from sharing the
    /// static Java-side state at the same time.
    /// </summary>
    [Collection("Bindings")]
    public class BindingGalvonoTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this reset runs before each one.
        /// </summary>
        public BindingGalvonoTests() => GalvonoSide.Reset();

        [Fact]
        public void InitializeReportsFinishedToTheCallback()
        {
            var callback = new Recorder();
            Galvono.Initialize(null, "app-key", Galvono.Interstitial, callback);
            Assert.Equal(new[] { "initialized" }, callback.Events);
            Assert.Empty(callback.Errors);
            Assert.True(Galvono.IsInitialized(Galvono.Interstitial));
        }

        [Fact]
        public void InitializeWithoutKeyReportsAnError()
        {
            var callback = new Recorder();
            // With an empty key the callback is still told the setup finished, but with one error,
            // and the type stays uninitialized.
            Galvono.Initialize(null, "", Galvono.Interstitial, callback);
            Assert.Equal(new[] { "initialized" }, callback.Events);
            Assert.Single(callback.Errors);
            Assert.False(Galvono.IsInitialized(Galvono.Interstitial));
        }

        [Fact]
        public void CachedInterstitialShowsWithPlacement()
        {
            var callbacks = new Recorder();
            Galvono.SetInterstitialCallbacks(callbacks);
            // With auto-cache off, Initialize does not load the interstitial; only the explicit
            // Cache below does.
            Galvono.SetAutoCache(Galvono.Interstitial, false);
            Galvono.Initialize(null, "app-key", Galvono.Interstitial);
            Assert.False(Galvono.IsLoaded(Galvono.Interstitial));
            Galvono.Cache(null, Galvono.Interstitial);
            Assert.True(Galvono.IsLoaded(Galvono.Interstitial));
            Assert.True(Galvono.CanShow(Galvono.Interstitial, "Win"));
            // Testing mode adds "(test ad)" to the shown text.
            Galvono.SetTesting(true);
            Assert.True(Galvono.Show(null, Galvono.Interstitial, "Win"));
            Assert.Equal("[Galvono] interstitial ad shown, placement 'Win' (test ad), non-personalised", Android.App.Device.LastShown);
            Assert.Equal(new[] { "loaded False", "shown", "closed" }, callbacks.Events);
            // Showing uses the cached ad up, so a second Show fails until it is cached again.
            Assert.False(Galvono.IsLoaded(Galvono.Interstitial));
            Assert.False(Galvono.Show(null, Galvono.Interstitial, "Win"));
        }

        [Fact]
        public void RewardedVideoReportsRewardThenClosedFinished()
        {
            var callbacks = new Recorder();
            GalvonoSide.RewardAmount = 5;
            GalvonoSide.RewardCurrency = "gems";
            Galvono.SetRewardedVideoCallbacks(callbacks);
            Galvono.Initialize(null, "app-key", Galvono.RewardedVideo);
            Assert.True(Galvono.Show(null, Galvono.RewardedVideo));
            // Only the first four events are compared, so any later events do not affect the test.
            Assert.Equal(new[] { "loaded False", "shown", "finished 5 gems", "closed True" }, callbacks.Events.GetRange(0, 4));
        }

        [Fact]
        public void BannerShowsClicksAndHides()
        {
            var callbacks = new Recorder();
            Galvono.SetBannerCallbacks(callbacks);
            Galvono.Initialize(null, "app-key", Galvono.BannerBottom);
            Assert.True(Galvono.Show(null, Galvono.BannerBottom));
            // While a banner is showing, CanShow for the banner is false; hiding it makes it true
            // again.
            Assert.False(Galvono.CanShow(Galvono.Banner));
            GalvonoSide.Click(Galvono.Banner);
            Galvono.Hide(null, Galvono.BannerBottom);
            Assert.True(Galvono.CanShow(Galvono.Banner));
            Assert.Equal(new[] { "banner loaded 50", "banner shown", "banner clicked" }, callbacks.Events);
        }

        [Fact]
        public void UninitializedTypeFailsToLoad()
        {
            var callbacks = new Recorder();
            Galvono.SetInterstitialCallbacks(callbacks);
            // Caching a type that was never initialized reports a load failure and leaves nothing
            // to show.
            Galvono.Cache(null, Galvono.Interstitial);
            Assert.Equal(new[] { "failed" }, callbacks.Events);
            Assert.False(Galvono.CanShow(Galvono.Interstitial));
        }
    }
}
