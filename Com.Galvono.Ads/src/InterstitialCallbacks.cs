/*
 * Lets C# follow an interstitial ad's life through six Java callbacks. In Activity1's AdCallbacks
 * only the closed callback does work: it caches the next interstitial so one is ready for the
 * following show.
 */
using Android.Runtime;

namespace Com.Galvono.Ads {
	[global::Android.Runtime.Register ("com/galvono/ads/InterstitialCallbacks", "", "Com.Galvono.Ads.IInterstitialCallbacksInvoker")]
	public interface IInterstitialCallbacks : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("onInterstitialClicked", "()V", "GetOnInterstitialClickedHandler:Com.Galvono.Ads.IInterstitialCallbacksInvoker, Com.Galvono.Ads")]
		void OnInterstitialClicked ();

		/// <summary>
		/// Takes no arguments (JNI signature ()V), like every callback here except
		/// OnInterstitialLoaded.
		/// </summary>
		[global::Android.Runtime.Register ("onInterstitialClosed", "()V", "GetOnInterstitialClosedHandler:Com.Galvono.Ads.IInterstitialCallbacksInvoker, Com.Galvono.Ads")]
		void OnInterstitialClosed ();

		[global::Android.Runtime.Register ("onInterstitialExpired", "()V", "GetOnInterstitialExpiredHandler:Com.Galvono.Ads.IInterstitialCallbacksInvoker, Com.Galvono.Ads")]
		void OnInterstitialExpired ();

		[global::Android.Runtime.Register ("onInterstitialFailedToLoad", "()V", "GetOnInterstitialFailedToLoadHandler:Com.Galvono.Ads.IInterstitialCallbacksInvoker, Com.Galvono.Ads")]
		void OnInterstitialFailedToLoad ();

		/// <summary>
		/// The one argument is a Java boolean (Z); AdCallbacks names it isPrecache and ignores it.
		/// </summary>
		[global::Android.Runtime.Register ("onInterstitialLoaded", "(Z)V", "GetOnInterstitialLoaded_ZHandler:Com.Galvono.Ads.IInterstitialCallbacksInvoker, Com.Galvono.Ads")]
		void OnInterstitialLoaded (bool p0);

		[global::Android.Runtime.Register ("onInterstitialShown", "()V", "GetOnInterstitialShownHandler:Com.Galvono.Ads.IInterstitialCallbacksInvoker, Com.Galvono.Ads")]
		void OnInterstitialShown ();

	}
}
