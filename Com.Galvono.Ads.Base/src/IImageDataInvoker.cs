/*
 * Wraps a Java object handle as the managed IImageData interface so C# code can use it through
 * JNI. The constructor checks that the handle's class is the declared type, then keeps a global
 * reference to the instance's runtime class, which ThresholdClass returns.
 */
using System;
using Android.Runtime;

namespace Com.Galvono.Ads {
	[global::Android.Runtime.RegisterAttribute ("com/galvono/ads/ImageData", DoNotGenerateAcw=true)]
	internal partial class IImageDataInvoker : global::Java.Lang.Object, global::Com.Galvono.Ads.IImageData {
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This is the instance's actual runtime class, not the declared type that java_class_ref
		/// resolves.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public static new global::Com.Galvono.Ads.IImageData? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IImageData> (handle, transfer);
		}

		static IntPtr Validate (nint handle)
		{
			// This runs before the base constructor, so a handle of the wrong Java type throws
			// before the wrapper stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.galvono.ads.ImageData'.");
			}
			return handle;
		}

		public IImageDataInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is made global so it outlives the current JNI frame, then
			// the local one is freed.
			var t = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (t);
			JNIEnv.DeleteLocalRef (t);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvono/ads/ImageData", typeof (IImageDataInvoker));
	}
}
