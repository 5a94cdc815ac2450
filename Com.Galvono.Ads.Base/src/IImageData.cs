/*
 * Marks Java ImageData objects for C#; it has no members, so callers only hold and pass the
 * reference.
 */
using Android.Runtime;

namespace Com.Galvono.Ads {
	[global::Android.Runtime.Register ("com/galvono/ads/ImageData", "", "Com.Galvono.Ads.IImageDataInvoker")]
	public interface IImageData : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	}
}
