/*
 * Marks Java MrecCallbacks objects for C#; no methods are declared, so none can be received.
 */
using Android.Runtime;

namespace Com.Galvono.Ads {
	[global::Android.Runtime.Register ("com/galvono/ads/MrecCallbacks", "", "Com.Galvono.Ads.IMrecCallbacksInvoker")]
	public interface IMrecCallbacks : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	}
}
