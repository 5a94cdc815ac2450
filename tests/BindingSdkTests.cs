/*
 * Drives the bound consent, ad, logging and audience-environment classes through their managed
 * APIs and checks what reaches a Recorder listener and the shared Java-side state. Each consent
 * test starts with Revoke, so status left by an earlier test in the shared collection does not
 * carry over. Callbacks can be queued on the UI thread, so a test reads Recorder.Events, which
 * drains the queue, or calls Device.RunPending before it relies on an effect such as the loaded
 * form.
 */
using System;
using Android.App;
using System.Linq;
using Com.Brirevio.AD;
using Com.Brirevio.Sdk.Log;
using Com.Drarolix.Beaudiencesdk;
using Com.Galvono.Consent;
using JavaSide.BeAudience;
using Xunit;
using Environment = Com.Drarolix.Beaudiencesdk.Api.Environment;

namespace CubeXNA.Tests
{
    /// <summary>
    /// Joins the Bindings collection, so these tests run one at a time with the VM tests and share
    /// the VM that VmFixture started.
    /// </summary>
    [Collection("Bindings")]
    public class BindingSdkTests
    {
        [Fact]
        public void ConsentInfoUpdateReportsRequiredStatus()
        {
            ConsentManager.Revoke(null);
            var callback = new Recorder();
            ConsentManager.RequestConsentInfoUpdate(new ConsentUpdateRequestParameters(null, "app-key"), callback);
            // The update alone fires only the update callback and loads no form.
            Assert.Equal(new[] { "updated" }, callback.Events);
            Assert.Same(ConsentStatus.Required, callback.Information.Status);
            Assert.Equal("REQUIRED", ConsentManager.Status.StatusName);
            Assert.False(ConsentManager.CanShowAds());
        }

        [Fact]
        public void ConsentFormAsksOnTheConsoleAndReportsDismissal()
        {
            ConsentManager.Revoke(null);
            var listener = new Recorder();
            ConsentManager.RequestConsentInfoUpdate(new ConsentUpdateRequestParameters(null, "app-key"), listener);
            ConsentManager.Load(null, listener, listener);
            // Drains the queued callbacks so that OnConsentFormLoadSuccess has set listener.Form
            // before Show uses it.
            Device.RunPending();
            listener.Form.Show(null, listener);
            Assert.Contains("Do you agree?", Device.LastShown);
            // An answer the form doesn't take adds no event: after both answers the list holds a
            // single dismissal.
            Device.Answer("maybe");
            Device.Answer("agree");
            Assert.Equal(new[] { "updated", "form loaded", "dismissed" }, listener.Events);
            Assert.Same(ConsentStatus.Obtained, ConsentManager.Status);
            Assert.True(ConsentManager.CanShowAds());
            ConsentManager.Revoke(null);
            Assert.False(ConsentManager.CanShowAds());
        }

        [Fact]
        public void ConsentFormShowsAtStartOnlyWhileRequired()
        {
            ConsentManager.Revoke(null);
            var listener = new Recorder();
            ConsentManager.LoadAndShowConsentFormIfRequired(null, listener);
            Device.Answer("disagree");
            Device.RunPending();
            ConsentManager.LoadAndShowConsentFormIfRequired(null, listener);
            // Both calls end in a dismissal, but only the first waits for an answer, because after
            // it the status is no longer Required. Disagreeing still gives Obtained, with
            // Personalized left false.
            Assert.Equal(new[] { "dismissed", "dismissed" }, listener.Events);
            Assert.Same(ConsentStatus.Obtained, ConsentManager.Status);
            Assert.False(JavaSide.Consent.ConsentManagerSide.Personalized);
        }

        [Fact]
        public void ConsentFormFailsToLoadBeforeInfoUpdate()
        {
            ConsentManager.Revoke(null);
            var listener = new Recorder();
            ConsentManager.Load(null, listener, listener);
            // With no info update first, loading reports failure instead of success.
            Assert.Equal(new[] { "form failed" }, listener.Events);
        }

        [Fact]
        public void BrirevioVideoAdsReachesTheListener()
        {
            var listener = new Recorder();
            ADManager.Instance.Init(null, listener);
            ADManager.Instance.VideoAds(null);
            Assert.Equal(new[] { "VideoAdsLoadSuccess", "VideoAdsCallBack" }, listener.Events);
        }

        [Fact]
        public void BrirevioAdsWaitWhilePaused()
        {
            var listener = new Recorder();
            ADManager.Instance.Init(null, listener);
            // While paused, the video request adds no events. Resuming delivers the two held
            // callbacks, the same pair the previous test receives.
            ADManager.Instance.OnPause(null);
            ADManager.Instance.VideoAds(null);
            Assert.Empty(listener.Events);
            ADManager.Instance.OnResume(null);
            Assert.Equal(2, listener.Events.Count);
        }

        [Fact]
        public void LogUtilWritesTheTaggedLine()
        {
            // D returns the length of the line it writes, which is the level letter, a slash, the
            // tag, a colon and the message.
            Assert.Equal("D/Brirevio-channel: message".Length, LogUtil.Of("channel").D("message"));
            Assert.Equal("Brirevio-channel/sub", LogUtil.TagOfChannel("channel", "sub"));
            // Of returns the same logger for a channel name each time it is called.
            Assert.Same(LogUtil.Of("channel"), LogUtil.Of("channel"));
        }

        [Fact]
        public void BeAudienceEnvironmentValuesAndLogging()
        {
            var values = Environment.Values();
            // Values come back in this order, so index 2 is Production.
            Assert.Equal(new[] { "DEVELOPMENT", "LOCAL", "PRODUCTION", "SANDBOX" }, values.Select(v => v.Name()));
            Assert.Same(Environment.Production, values[2]);
            BeAudience.EnableLogging();
            Assert.True(BeAudienceSide.Logging);
        }
    }
}
