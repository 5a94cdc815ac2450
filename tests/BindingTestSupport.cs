/*
 * Provides the shared fixture and listener for the binding tests. The collection fixture starts
 * the Java VM once, before any test in the Bindings collection runs. Recorder implements every
 * bound callback interface, so one instance can be passed as any listener. It turns each callback
 * into a short event string and keeps the payloads the tests inspect later: init errors, consent
 * information and the loaded form.
 */
using System.Collections.Generic;
using Com.Brirevio.AD;
using Com.Galvono.Ads;
using Com.Galvono.Ads.Initializing;
using Com.Galvono.Consent;
using Java.Interop;
using Xunit;

namespace CubeXNA.Tests
{
    // The binding tests share the Java VM and the SDK stand-ins' state, so they run one at a time.
    [CollectionDefinition("Bindings")]
    public class BindingCollection : ICollectionFixture<VmFixture> { }

    /// <summary>
    /// xUnit creates one instance for the whole collection, so JavaVm.Start runs in the constructor
    /// before the first test.
    /// </summary>
    public class VmFixture
    {
        public VmFixture() => JavaVm.Start();
    }

    // A managed implementation of the bound callback interfaces, as an app writes one; it records what it hears.
    class Recorder : Java.Lang.Object, IInterstitialCallbacks, IRewardedVideoCallbacks, IBannerCallbacks, IApdInitializationCallback,
        ISuperADPayListener, IConsentInfoUpdateCallback, IOnConsentFormLoadSuccessListener, IOnConsentFormLoadFailureListener, IOnConsentFormDismissedListener
    {
        /// <summary>
        /// Events are kept in arrival order, and tests compare them against exact sequences, so
        /// duplicates count.
        /// </summary>
        readonly List<string> events = new List<string>();
        public IList<ApdInitializationError> Errors;
        public ConsentInformation Information;
        public IConsentForm Form;

        // What it heard, once the callbacks posted to the UI thread have run (they queue while a game exists).
        public List<string> Events
        {
            // Runs the pending UI posts first, so reading Events can itself fire callbacks. It
            // returns the live list.
            get { Android.App.Device.RunPending(); return events; }
        }

        void Add(string e) => events.Add(e);

        public void OnInterstitialClicked() => Add("clicked");
        public void OnInterstitialClosed() => Add("closed");
        public void OnInterstitialExpired() => Add("expired");
        public void OnInterstitialFailedToLoad() => Add("failed");
        /// <summary>
        /// The flag appears in the text as True or False.
        /// </summary>
        public void OnInterstitialLoaded(bool p0) => Add("loaded " + p0);
        public void OnInterstitialShown() => Add("shown");
        public void OnRewardedVideoClosed(bool p0) => Add("closed " + p0);
        public void OnRewardedVideoExpired() => Add("expired");
        public void OnRewardedVideoFailedToLoad() => Add("failed");
        /// <summary>
        /// The double is formatted with string interpolation, so 3.0 prints as 3, which the VM
        /// tests expect.
        /// </summary>
        public void OnRewardedVideoFinished(double p0, string p1) => Add($"finished {p0} {p1}");
        public void OnRewardedVideoLoaded(bool p0) => Add("loaded " + p0);
        public void OnRewardedVideoShown() => Add("shown");
        public void OnBannerClicked() => Add("banner clicked");
        public void OnBannerExpired() => Add("banner expired");
        public void OnBannerFailedToLoad() => Add("banner failed");
        /// <summary>
        /// The second flag is left out of the event text.
        /// </summary>
        public void OnBannerLoaded(int p0, bool p1) => Add($"banner loaded {p0}");
        public void OnBannerShown() => Add("banner shown");
        /// <summary>
        /// Keeps the error list for tests to inspect; the event only records that initialization
        /// finished.
        /// </summary>
        public void OnInitializationFinished(IList<ApdInitializationError> errors) { Errors = errors; Add("initialized"); }
        public void VideoAdsCallBack() => Add("VideoAdsCallBack");
        public void VideoAdsLoadSuccess() => Add("VideoAdsLoadSuccess");
        public void OnConsentInfoUpdated(ConsentInformation p0) { Information = p0; Add("updated"); }
        public void OnFailedToUpdateConsentInfo(ConsentManagerError p0) => Add("update failed");
        public void OnConsentFormLoadSuccess(IConsentForm p0) { Form = p0; Add("form loaded"); }
        public void OnConsentFormLoadFailure(ConsentManagerError p0) => Add("form failed");
        /// <summary>
        /// A null error is a plain dismissal. Any error gets its own string, so tests that expect a
        /// plain dismissal fail.
        /// </summary>
        public void OnConsentFormDismissed(ConsentManagerError p0) { Add(p0 == null ? "dismissed" : "dismissed with error"); }
    }
}
