// Binding type missing from the first commit (com.galvono.ads.ImageData), written in the style of the generated code beside it.
using Android.Runtime;

namespace Com.Galvono.Ads {
	[global::Android.Runtime.Register ("com/galvono/ads/ImageData", "", "Com.Galvono.Ads.IImageDataInvoker")]
	public interface IImageData : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	}
}
