using Android.Runtime;

namespace Com.Galvono.Ads
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads']/interface[@name='RewardedVideoCallbacks']"
    [Register("com/galvono/ads/RewardedVideoCallbacks", "", "Com.Galvono.Ads.IRewardedVideoCallbacksInvoker")]
    public interface IRewardedVideoCallbacks : IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/interface[@name='RewardedVideoCallbacks']/method[@name='onRewardedVideoClosed' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("onRewardedVideoClosed", "(Z)V", "GetOnRewardedVideoClosed_ZHandler:Com.Galvono.Ads.IRewardedVideoCallbacksInvoker, SelmeVia")]
        void OnRewardedVideoClosed(bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/interface[@name='RewardedVideoCallbacks']/method[@name='onRewardedVideoExpired' and count(parameter)=0]"
        [Register("onRewardedVideoExpired", "()V", "GetOnRewardedVideoExpiredHandler:Com.Galvono.Ads.IRewardedVideoCallbacksInvoker, SelmeVia")]
        void OnRewardedVideoExpired();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/interface[@name='RewardedVideoCallbacks']/method[@name='onRewardedVideoFailedToLoad' and count(parameter)=0]"
        [Register("onRewardedVideoFailedToLoad", "()V", "GetOnRewardedVideoFailedToLoadHandler:Com.Galvono.Ads.IRewardedVideoCallbacksInvoker, SelmeVia")]
        void OnRewardedVideoFailedToLoad();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/interface[@name='RewardedVideoCallbacks']/method[@name='onRewardedVideoFinished' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='java.lang.String']]"
        [Register("onRewardedVideoFinished", "(DLjava/lang/String;)V", "GetOnRewardedVideoFinished_DLjava_lang_String_Handler:Com.Galvono.Ads.IRewardedVideoCallbacksInvoker, SelmeVia")]
        void OnRewardedVideoFinished(double p0, string p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/interface[@name='RewardedVideoCallbacks']/method[@name='onRewardedVideoLoaded' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("onRewardedVideoLoaded", "(Z)V", "GetOnRewardedVideoLoaded_ZHandler:Com.Galvono.Ads.IRewardedVideoCallbacksInvoker, SelmeVia")]
        void OnRewardedVideoLoaded(bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/interface[@name='RewardedVideoCallbacks']/method[@name='onRewardedVideoShown' and count(parameter)=0]"
        [Register("onRewardedVideoShown", "()V", "GetOnRewardedVideoShownHandler:Com.Galvono.Ads.IRewardedVideoCallbacksInvoker, SelmeVia")]
        void OnRewardedVideoShown();


    }
}
