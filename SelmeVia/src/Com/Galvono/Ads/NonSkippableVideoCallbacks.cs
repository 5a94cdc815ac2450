using Android.Runtime;

namespace Com.Galvono.Ads
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads']/interface[@name='NonSkippableVideoCallbacks']"
    [Register("com/galvono/ads/NonSkippableVideoCallbacks", "", "Com.Galvono.Ads.INonSkippableVideoCallbacksInvoker")]
    public interface INonSkippableVideoCallbacks : IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/interface[@name='NonSkippableVideoCallbacks']/method[@name='onNonSkippableVideoClosed' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("onNonSkippableVideoClosed", "(Z)V", "GetOnNonSkippableVideoClosed_ZHandler:Com.Galvono.Ads.INonSkippableVideoCallbacksInvoker, SelmeVia")]
        void OnNonSkippableVideoClosed(bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/interface[@name='NonSkippableVideoCallbacks']/method[@name='onNonSkippableVideoExpired' and count(parameter)=0]"
        [Register("onNonSkippableVideoExpired", "()V", "GetOnNonSkippableVideoExpiredHandler:Com.Galvono.Ads.INonSkippableVideoCallbacksInvoker, SelmeVia")]
        void OnNonSkippableVideoExpired();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/interface[@name='NonSkippableVideoCallbacks']/method[@name='onNonSkippableVideoFailedToLoad' and count(parameter)=0]"
        [Register("onNonSkippableVideoFailedToLoad", "()V", "GetOnNonSkippableVideoFailedToLoadHandler:Com.Galvono.Ads.INonSkippableVideoCallbacksInvoker, SelmeVia")]
        void OnNonSkippableVideoFailedToLoad();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/interface[@name='NonSkippableVideoCallbacks']/method[@name='onNonSkippableVideoFinished' and count(parameter)=0]"
        [Register("onNonSkippableVideoFinished", "()V", "GetOnNonSkippableVideoFinishedHandler:Com.Galvono.Ads.INonSkippableVideoCallbacksInvoker, SelmeVia")]
        void OnNonSkippableVideoFinished();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/interface[@name='NonSkippableVideoCallbacks']/method[@name='onNonSkippableVideoLoaded' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("onNonSkippableVideoLoaded", "(Z)V", "GetOnNonSkippableVideoLoaded_ZHandler:Com.Galvono.Ads.INonSkippableVideoCallbacksInvoker, SelmeVia")]
        void OnNonSkippableVideoLoaded(bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/interface[@name='NonSkippableVideoCallbacks']/method[@name='onNonSkippableVideoShown' and count(parameter)=0]"
        [Register("onNonSkippableVideoShown", "()V", "GetOnNonSkippableVideoShownHandler:Com.Galvono.Ads.INonSkippableVideoCallbacksInvoker, SelmeVia")]
        void OnNonSkippableVideoShown();


    }
}
