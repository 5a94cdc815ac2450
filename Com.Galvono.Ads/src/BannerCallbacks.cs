/*
 * Lets C# follow a banner's life: loaded, shown, clicked, expired or failed to load. In
 * Activity1's AdCallbacks, only the loaded and shown callbacks do any work.
 */
using Android.Runtime;

namespace Com.Galvono.Ads {
	[global::Android.Runtime.Register ("com/galvono/ads/BannerCallbacks", "", "Com.Galvono.Ads.IBannerCallbacksInvoker")]
	public interface IBannerCallbacks : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("onBannerClicked", "()V", "GetOnBannerClickedHandler:Com.Galvono.Ads.IBannerCallbacksInvoker, Com.Galvono.Ads")]
		void OnBannerClicked ();

		[global::Android.Runtime.Register ("onBannerExpired", "()V", "GetOnBannerExpiredHandler:Com.Galvono.Ads.IBannerCallbacksInvoker, Com.Galvono.Ads")]
		void OnBannerExpired ();

		[global::Android.Runtime.Register ("onBannerFailedToLoad", "()V", "GetOnBannerFailedToLoadHandler:Com.Galvono.Ads.IBannerCallbacksInvoker, Com.Galvono.Ads")]
		void OnBannerFailedToLoad ();

		/// <summary>
		/// The int and bool arrive as p0 and p1; AdCallbacks reads p0 as a height and multiplies it
		/// by display density, so 50 at density 3 gives a bannerHeight of 150 pixels.
		/// </summary>
		[global::Android.Runtime.Register ("onBannerLoaded", "(IZ)V", "GetOnBannerLoaded_IZHandler:Com.Galvono.Ads.IBannerCallbacksInvoker, Com.Galvono.Ads")]
		void OnBannerLoaded (int p0, bool p1);

		[global::Android.Runtime.Register ("onBannerShown", "()V", "GetOnBannerShownHandler:Com.Galvono.Ads.IBannerCallbacksInvoker, Com.Galvono.Ads")]
		void OnBannerShown ();

	}
}
