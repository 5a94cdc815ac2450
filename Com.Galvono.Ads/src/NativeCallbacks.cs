/*
 * Marks Java NativeCallbacks objects for C#; it declares nothing to implement or call.
 */
using Android.Runtime;

namespace Com.Galvono.Ads {
	[global::Android.Runtime.Register ("com/galvono/ads/NativeCallbacks", "", "Com.Galvono.Ads.INativeCallbacksInvoker")]
	public interface INativeCallbacks : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	}
}
