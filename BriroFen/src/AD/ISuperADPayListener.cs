/*
 * Maps the Java interface com.brirevio.ad.SuperADPayListener, which has two no-argument callbacks,
 * to a managed interface, and supplies the invoker that wraps Java objects implementing it. When a
 * managed class implements the interface, Java reaches it through the invoker's Get...Handler
 * delegates and n_ methods. When a Java object implements it, managed calls go through the
 * invoker, which looks up each method ID on the object's own class on first use and caches it per
 * instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brirevio.AD
{
	/// <summary>
	/// The third argument names the invoker type the runtime uses to wrap a Java object that
	/// implements this interface without a managed counterpart.
	/// </summary>
	[Register("com/brirevio/ad/SuperADPayListener", "", "Com.Brirevio.AD.ISuperADPayListenerInvoker")]
	public interface ISuperADPayListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// The connector names the handler method, its type and its assembly. Renaming any of them
		/// would stop managed implementations from receiving this callback.
		/// </summary>
		[Register("VideoAdsCallBack", "()V", "GetVideoAdsCallBackHandler:Com.Brirevio.AD.ISuperADPayListenerInvoker, BriroFen")]
		void VideoAdsCallBack();

		[Register("VideoAdsLoadSuccess", "()V", "GetVideoAdsLoadSuccessHandler:Com.Brirevio.AD.ISuperADPayListenerInvoker, BriroFen")]
		void VideoAdsLoadSuccess();
	}

	[Register("com/brirevio/ad/SuperADPayListener", DoNotGenerateAcw = true)]
	internal class ISuperADPayListenerInvoker : Java.Lang.Object, ISuperADPayListener
	{
		internal static readonly JniPeerMembers _members = new JniPeerMembers("com/brirevio/ad/SuperADPayListener", typeof(ISuperADPayListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this invoker and freed
		/// in Dispose. The method IDs are resolved against it.
		/// </summary>
		private IntPtr class_ref;

		private static Delegate cb_VideoAdsCallBack;
		/// <summary>
		/// Zero until the first call, then the cached method ID.
		/// </summary>
		private IntPtr id_VideoAdsCallBack;

		private static Delegate cb_VideoAdsLoadSuccess;
		private IntPtr id_VideoAdsLoadSuccess;

		private static IntPtr java_class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		public static ISuperADPayListener GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISuperADPayListener>(handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle to an object that does not implement the
		/// interface throws before any wrapper takes over the reference.
		/// </summary>
		private static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance(handle), "com.brirevio.ad.SuperADPayListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it keeps a second Dispose from deleting the same global
		/// reference again.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public ISuperADPayListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference, and the local one is freed at once.
			IntPtr localClass = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localClass);
			JNIEnv.DeleteLocalRef(localClass);
		}

		private static Delegate GetVideoAdsCallBackHandler()
		{
			if (cb_VideoAdsCallBack == null)
				cb_VideoAdsCallBack = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_VideoAdsCallBack));
			return cb_VideoAdsCallBack;
		}

		private static void n_VideoAdsCallBack(IntPtr jnienv, IntPtr native__this)
		{
			ISuperADPayListener listener = Java.Lang.Object.GetObject<ISuperADPayListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			listener.VideoAdsCallBack();
		}

		/// <summary>
		/// Looks the method ID up on the first call only. CallVoidMethod then dispatches virtually
		/// to the Java implementation.
		/// </summary>
		public void VideoAdsCallBack()
		{
			if (id_VideoAdsCallBack == IntPtr.Zero)
				id_VideoAdsCallBack = JNIEnv.GetMethodID(class_ref, "VideoAdsCallBack", "()V");
			JNIEnv.CallVoidMethod(Handle, id_VideoAdsCallBack);
		}

		private static Delegate GetVideoAdsLoadSuccessHandler()
		{
			if (cb_VideoAdsLoadSuccess == null)
				cb_VideoAdsLoadSuccess = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_VideoAdsLoadSuccess));
			return cb_VideoAdsLoadSuccess;
		}

		private static void n_VideoAdsLoadSuccess(IntPtr jnienv, IntPtr native__this)
		{
			ISuperADPayListener listener = Java.Lang.Object.GetObject<ISuperADPayListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			listener.VideoAdsLoadSuccess();
		}

		public void VideoAdsLoadSuccess()
		{
			if (id_VideoAdsLoadSuccess == IntPtr.Zero)
				id_VideoAdsLoadSuccess = JNIEnv.GetMethodID(class_ref, "VideoAdsLoadSuccess", "()V");
			JNIEnv.CallVoidMethod(Handle, id_VideoAdsLoadSuccess);
		}
	}
}
