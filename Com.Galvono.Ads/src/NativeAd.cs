/*
 * Marks Java NativeAd objects for C#; it has no members, so only the reference is carried.
 */
using Android.Runtime;

namespace Com.Galvono.Ads {
	[global::Android.Runtime.Register ("com/galvono/ads/NativeAd", "", "Com.Galvono.Ads.INativeAdInvoker")]
	public interface INativeAd : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	}
}
