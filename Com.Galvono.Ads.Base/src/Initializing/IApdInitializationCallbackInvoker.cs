/*
 * Wraps a Java initialization callback object so managed code can report a finished initialization
 * to it, and routes Java's calls on that callback into a managed implementation. The constructor
 * checks the handle's Java type and keeps a global reference to the object's class. That reference
 * is used to resolve the method ID on the first outgoing call. Incoming calls go through a lazily
 * created static delegate that wraps the borrowed handles and forwards the error list.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Initializing
{
	[global::Android.Runtime.Register ("com/galvono/ads/initializing/ApdInitializationCallback", DoNotGenerateAcw=true)]
	internal class IApdInitializationCallbackInvoker : global::Java.Lang.Object, IApdInitializationCallback {
		/// <summary>
		/// Global reference to the wrapped object's runtime class. It outlives the constructor's
		/// local frame and serves both ThresholdClass and the method ID lookup.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IApdInitializationCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IApdInitializationCallback> (handle, transfer)!;
		}

		/// <summary>
		/// Checked before the base constructor accepts the handle, so a mismatched object is
		/// rejected with its actual Java class name in the message.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
					$"Unable to convert instance of type '{(global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle))}' to type " +
					"'com.galvono.ads.initializing.ApdInitializationCallback'.");
			return handle;
		}

		public IApdInitializationCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (IApdInitializationCallbackInvoker.Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then deleted, leaving only
			// the global reference held in class_ref.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/initializing/ApdInitializationCallback", typeof (IApdInitializationCallbackInvoker));

		/// <summary>
		/// One delegate shared across instances, built on first request and returned unchanged
		/// afterwards.
		/// </summary>
		static Delegate cb_onInitializationFinished_Ljava_util_List_;
		/// <summary>
		/// Cached per instance; zero means OnInitializationFinished has not yet been called on this
		/// wrapper.
		/// </summary>
		IntPtr id_onInitializationFinished_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnInitializationFinished_Ljava_util_List_Handler ()
		{
			if (cb_onInitializationFinished_Ljava_util_List_ == null)
				cb_onInitializationFinished_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInitializationFinished_Ljava_util_List_);
			return cb_onInitializationFinished_Ljava_util_List_;
		}

		/// <summary>
		/// Java-side entry: both handles are borrowed (DoNotTransfer), so the managed wrappers do
		/// not take ownership of those references before the errors are forwarded.
		/// </summary>
		static void n_OnInitializationFinished_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errors)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Initializing.IApdInitializationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<Com.Galvono.Ads.Initializing.ApdInitializationError>? errors = global::Android.Runtime.JavaList<Com.Galvono.Ads.Initializing.ApdInitializationError>.FromJniHandle (native_errors, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInitializationFinished (errors);
		}
#pragma warning restore 0169

		/// <summary>
		/// Converts the errors into a local Java list, calls onInitializationFinished with it as
		/// the single argument, and deletes that local reference after the call returns.
		/// </summary>
		public unsafe void OnInitializationFinished (global::System.Collections.Generic.IList<Com.Galvono.Ads.Initializing.ApdInitializationError>? errors)
		{
			if (id_onInitializationFinished_Ljava_util_List_ == IntPtr.Zero)
				id_onInitializationFinished_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onInitializationFinished", "(Ljava/util/List;)V");
			IntPtr native_errors = global::Android.Runtime.JavaList<Com.Galvono.Ads.Initializing.ApdInitializationError>.ToLocalJniHandle (errors);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_errors);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInitializationFinished_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_errors);
		}

	}
}
