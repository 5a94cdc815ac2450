/*
 * Lets C# learn when the ads library has finished starting; Activity1's AdCallbacks ignores the
 * errors, caches an interstitial and tries to show the banner.
 */
using Android.Runtime;

namespace Com.Galvono.Ads.Initializing {
	[global::Android.Runtime.Register ("com/galvono/ads/initializing/ApdInitializationCallback", "", "Com.Galvono.Ads.Initializing.IApdInitializationCallbackInvoker")]
	public interface IApdInitializationCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The list may be null; it arrives as a C# IList of wrapped Java errors.
		/// </summary>
		[global::Android.Runtime.Register ("onInitializationFinished", "(Ljava/util/List;)V", "GetOnInitializationFinished_Ljava_util_List_Handler:Com.Galvono.Ads.Initializing.IApdInitializationCallbackInvoker, Com.Galvono.Ads.Base")]
		void OnInitializationFinished (global::System.Collections.Generic.IList<global::Com.Galvono.Ads.Initializing.ApdInitializationError>? errors);

	}
}
