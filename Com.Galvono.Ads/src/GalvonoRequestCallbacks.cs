/*
 * Marks Java request callback objects for C#; it declares no methods, so nothing is called or
 * implemented through it.
 */
using Android.Runtime;

namespace Com.Galvono.Ads {
	[global::Android.Runtime.Register ("com/galvono/ads/GalvonoRequestCallbacks", "", "Com.Galvono.Ads.IGalvonoRequestCallbacksInvoker")]
	public interface IGalvonoRequestCallbacks : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	}
}
