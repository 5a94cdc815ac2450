// Stand-in for the Galvono ads SDK's Java side (com/galvono/ads/Galvono and the objects it hands back): a test ad
// network that loads an ad type when it is cached, prints a line when an ad shows, and reports each step to the
// callbacks set for that ad type, in the order an ad network reports them. Ads are non-personalised unless the consent stand-in holds an "agree".
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Java.Interop;

namespace JavaSide.Galvono
{
    [JavaClass("com/galvono/ads/Galvono")]
    public sealed class GalvonoSide
    {
        [Register("INTERSTITIAL")] public const int Interstitial = 1;
        [Register("REWARDED_VIDEO")] public const int RewardedVideo = 2;
        [Register("BANNER")] public const int Banner = 4;
        [Register("BANNER_BOTTOM")] public const int BannerBottom = 8;
        [Register("BANNER_TOP")] public const int BannerTop = 16;
        const int AnyBanner = Banner | BannerBottom | BannerTop;

        [Register("INSTANCE")]
        public static readonly GalvonoSide Instance = new GalvonoSide();

        // What the ad network pays for a finished rewarded video; a test may set it.
        public static double RewardAmount = 1;
        public static string RewardCurrency = "coins";

        static string appKey;
        static int initialized, loaded, autoCacheOff, shownBanner;
        static bool testing;
        static string userId;
        static object interstitialCallbacks, rewardedCallbacks, bannerCallbacks, mrecCallbacks, nativeCallbacks, requestCallbacks, revenueCallbacks;
        static readonly Dictionary<string, object> extraData = new Dictionary<string, object>();
        static readonly Dictionary<string, object> customFilters = new Dictionary<string, object>();

        // Forgets everything (a new app process).
        public static void Reset()
        {
            appKey = userId = null;
            initialized = loaded = autoCacheOff = shownBanner = 0;
            testing = false;
            interstitialCallbacks = rewardedCallbacks = bannerCallbacks = mrecCallbacks = nativeCallbacks = requestCallbacks = revenueCallbacks = null;
            extraData.Clear();
            customFilters.Clear();
        }

        [Register("initialize", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
        public static void Initialize(object context, string appKey, int adTypes) => Initialize(context, appKey, adTypes, null);

        [Register("initialize", "(Landroid/content/Context;Ljava/lang/String;ILcom/galvono/ads/initializing/ApdInitializationCallback;)V", "")]
        public static void Initialize(object context, string appKey, int adTypes, object callback)
        {
            var errors = new List<object>();
            if (string.IsNullOrEmpty(appKey))
                errors.Add(new InitializationErrorSide("app key is empty"));
            else
            {
                GalvonoSide.appKey = appKey;
                initialized |= Normalize(adTypes);
                int auto = Normalize(adTypes) & ~autoCacheOff;
                if (auto != 0)
                    Cache(null, auto);
            }
            Sdk.Report(callback, "onInitializationFinished", "(Ljava/util/List;)V", errors);
        }

        // Banner positions share one banner.
        static int Normalize(int adTypes) => (adTypes & AnyBanner) != 0 ? (adTypes & ~AnyBanner) | Banner : adTypes;

        [Register("isInitialized", "(I)Z", "")]
        public static bool IsInitialized(int adTypes) => (initialized & Normalize(adTypes)) == Normalize(adTypes);

        [Register("cache", "(Landroid/app/Activity;I)V", "")]
        public static void Cache(object activity, int adTypes)
        {
            foreach (int type in new[] { Interstitial, RewardedVideo, Banner })
            {
                if ((Normalize(adTypes) & type) == 0)
                    continue;
                if ((initialized & type) == 0)
                {
                    Report(type, "FailedToLoad", "()V");
                    continue;
                }
                loaded |= type;
                if (type == Banner)
                    Sdk.Report(bannerCallbacks, "onBannerLoaded", "(IZ)V", 50, false);
                else
                    Report(type, "Loaded", "(Z)V", false);
            }
        }

        [Register("cache", "(Landroid/app/Activity;II)V", "")]
        public static void Cache(object activity, int adTypes, int count) => Cache(activity, adTypes);

        [Register("isLoaded", "(I)Z", "")]
        public static bool IsLoaded(int adTypes) => adTypes != 0 && (loaded & Normalize(adTypes)) == Normalize(adTypes);

        [Register("canShow", "(I)Z", "")]
        public static bool CanShow(int adTypes) => CanShow(adTypes, "default");

        // A placement can show when its ad type is loaded and no ad of that type is on screen.
        [Register("canShow", "(ILjava/lang/String;)Z", "")]
        public static bool CanShow(int adTypes, string placementName) => IsLoaded(adTypes) && (Normalize(adTypes) & shownBanner) == 0;

        [Register("show", "(Landroid/app/Activity;I)Z", "")]
        public static bool Show(object activity, int adTypes) => Show(activity, adTypes, "default");

        [Register("show", "(Landroid/app/Activity;ILjava/lang/String;)Z", "")]
        public static bool Show(object activity, int adTypes, string placementName)
        {
            foreach (int type in new[] { Interstitial, RewardedVideo, Banner })
            {
                if ((Normalize(adTypes) & type) == 0 || !CanShow(type, placementName))
                    continue;
                Device.Print($"[Galvono] {Name(type)} ad shown, placement '{placementName}'{(testing ? " (test ad)" : "")}{(userId != null ? ", user " + userId : "")}{(JavaSide.Consent.ConsentManagerSide.Personalized ? "" : ", non-personalised")}");
                if (type == Banner)
                {
                    shownBanner = Banner;
                    Sdk.Report(bannerCallbacks, "onBannerShown", "()V");
                    return true;
                }
                loaded &= ~type;
                Report(type, "Shown", "()V");
                if (type == RewardedVideo)
                {
                    Sdk.Report(rewardedCallbacks, "onRewardedVideoFinished", "(DLjava/lang/String;)V", RewardAmount, RewardCurrency);
                    Sdk.Report(rewardedCallbacks, "onRewardedVideoClosed", "(Z)V", true);
                }
                else
                    Report(type, "Closed", "()V");
                if ((autoCacheOff & type) == 0)
                    Cache(activity, type);
                return true;
            }
            return false;
        }

        [Register("hide", "(Landroid/app/Activity;I)V", "")]
        public static void Hide(object activity, int adTypes)
        {
            if ((Normalize(adTypes) & shownBanner) == 0)
                return;
            shownBanner = 0;
            Device.Print("[Galvono] banner hidden");
        }

        // The person taps the ad on screen (the console has no finger; a test or the launcher calls this).
        public static void Click(int adType)
        {
            if (adType == Banner && shownBanner != 0)
                Sdk.Report(bannerCallbacks, "onBannerClicked", "()V");
            else if (adType == Interstitial)
                Report(adType, "Clicked", "()V");
        }

        static string Name(int type) => type == Interstitial ? "interstitial" : type == RewardedVideo ? "rewarded video" : "banner";

        static void Report(int type, string evt, string signature, params object[] args)
        {
            if (type == Interstitial)
                Sdk.Report(interstitialCallbacks, "onInterstitial" + evt, signature, args);
            else if (type == RewardedVideo)
                Sdk.Report(rewardedCallbacks, "onRewardedVideo" + evt, signature, args);
            else
                Sdk.Report(bannerCallbacks, "onBanner" + evt, signature, args);
        }

        [Register("setAutoCache", "(IZ)V", "")]
        public static void SetAutoCache(int adTypes, bool autoCache) => autoCacheOff = autoCache ? autoCacheOff & ~Normalize(adTypes) : autoCacheOff | Normalize(adTypes);

        [Register("isAutoCacheEnabled", "(I)Z", "")]
        public static bool IsAutoCacheEnabled(int adTypes) => (autoCacheOff & Normalize(adTypes)) == 0;

        [Register("setInterstitialCallbacks", "(Lcom/galvono/ads/InterstitialCallbacks;)V", "")]
        public static void SetInterstitialCallbacks(object callbacks) => interstitialCallbacks = callbacks;

        [Register("setRewardedVideoCallbacks", "(Lcom/galvono/ads/RewardedVideoCallbacks;)V", "")]
        public static void SetRewardedVideoCallbacks(object callbacks) => rewardedCallbacks = callbacks;

        [Register("setBannerCallbacks", "(Lcom/galvono/ads/BannerCallbacks;)V", "")]
        public static void SetBannerCallbacks(object callbacks) => bannerCallbacks = callbacks;

        [Register("setMrecCallbacks", "(Lcom/galvono/ads/MrecCallbacks;)V", "")]
        public static void SetMrecCallbacks(object callbacks) => mrecCallbacks = callbacks;

        [Register("setNativeCallbacks", "(Lcom/galvono/ads/NativeCallbacks;)V", "")]
        public static void SetNativeCallbacks(object callbacks) => nativeCallbacks = callbacks;

        [Register("setRequestCallbacks", "(Lcom/galvono/ads/GalvonoRequestCallbacks;)V", "")]
        public static void SetRequestCallbacks(object callbacks) => requestCallbacks = callbacks;

        [Register("setAdRevenueCallbacks", "(Lcom/galvono/ads/revenue/AdRevenueCallbacks;)V", "")]
        public static void SetAdRevenueCallbacks(object callbacks) => revenueCallbacks = callbacks;

        [Register("setExtraData", "(Ljava/lang/String;Z)V", "")]
        public static void SetExtraData(string key, bool value) => extraData[key] = value;

        [Register("setExtraData", "(Ljava/lang/String;D)V", "")]
        public static void SetExtraData(string key, double value) => extraData[key] = value;

        [Register("setExtraData", "(Ljava/lang/String;I)V", "")]
        public static void SetExtraData(string key, int value) => extraData[key] = value;

        [Register("setExtraData", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public static void SetExtraData(string key, object value) => extraData[key] = value;

        [Register("setExtraData", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static void SetExtraData(string key, string value) => extraData[key] = value;

        public static object GetExtraData(string key) => extraData.TryGetValue(key, out var value) ? value : null;

        [Register("setCustomFilter", "(Ljava/lang/String;Z)V", "")]
        public static void SetCustomFilter(string name, bool value) => customFilters[name] = value;

        [Register("setCustomFilter", "(Ljava/lang/String;D)V", "")]
        public static void SetCustomFilter(string name, double value) => customFilters[name] = value;

        [Register("setCustomFilter", "(Ljava/lang/String;I)V", "")]
        public static void SetCustomFilter(string name, int value) => customFilters[name] = value;

        [Register("setCustomFilter", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public static void SetCustomFilter(string name, object value) => customFilters[name] = value;

        [Register("setCustomFilter", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static void SetCustomFilter(string name, string value) => customFilters[name] = value;

        public static object GetCustomFilter(string name) => customFilters.TryGetValue(name, out var value) ? value : null;

        [Register("setUserId", "(Ljava/lang/String;)V", "")]
        public static void SetUserId(string value) => userId = value;

        [Register("getUserId", "()Ljava/lang/String;", "")]
        public static string GetUserId() => userId;

        [Register("setTesting", "(Z)V", "")]
        public static void SetTesting(bool value) => testing = value;
    }

    [JavaClass("com/galvono/ads/initializing/ApdInitializationError")]
    public sealed class InitializationErrorSide
    {
        readonly string message;

        public InitializationErrorSide(string message) { this.message = message; }

        [Register("getMessage", "()Ljava/lang/String;", "")]
        public string GetMessage() => message;

        public override string ToString() => message;
    }
}
