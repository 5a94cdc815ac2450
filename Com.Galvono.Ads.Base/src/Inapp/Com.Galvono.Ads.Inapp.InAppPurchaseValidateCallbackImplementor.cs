/*
 * Lets managed code call a Java object that implements the in-app purchase validation callback,
 * and lets Java calls on that callback reach a managed implementation. The constructor checks the
 * handle's Java type, then keeps the object's runtime class as a global reference. The two
 * outgoing methods use that class to look up their JNI method IDs on first call and cache them.
 * Outgoing calls pass the purchase handle, or null, together with a temporary Java list of the
 * errors, and release the list afterwards. Incoming calls arrive through lazily built static
 * delegates that wrap the raw handles as managed objects and forward them to the interface
 * methods.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Inapp
{
	[global::Android.Runtime.Register ("com/galvono/ads/inapp/InAppPurchaseValidateCallback", DoNotGenerateAcw=true)]
	internal class IInAppPurchaseValidateCallbackInvoker : global::Java.Lang.Object, IInAppPurchaseValidateCallback {
		/// <summary>
		/// Global reference to the wrapped object's own Java class. It is global rather than local
		/// so it stays valid after the constructor returns, for later GetMethodID calls and for
		/// ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the Java interface type itself, which Validate tests incoming instances
		/// against.
		/// </summary>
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

		/// <summary>
		/// Returns the managed peer for the handle, reusing an existing one or creating one;
		/// transfer states whether the caller's reference is taken over.
		/// </summary>
		public static IInAppPurchaseValidateCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInAppPurchaseValidateCallback> (handle, transfer)!;
		}

		/// <summary>
		/// Runs inside the base constructor call, before the base class accepts the handle, so an
		/// object of the wrong Java type is rejected with an InvalidCastException naming its actual
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
					$"Unable to convert instance of type '{(global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle))}' to type " +
					"'com.galvono.ads.inapp.InAppPurchaseValidateCallback'.");
			return handle;
		}

		public IInAppPurchaseValidateCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (IInAppPurchaseValidateCallbackInvoker.Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is promoted to a global one and then
			// freed so it does not linger in the local reference table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/inapp/InAppPurchaseValidateCallback", typeof (IInAppPurchaseValidateCallbackInvoker));

		/// <summary>
		/// Shared by all instances and created on the first request to the getter below, so every
		/// later request returns the same delegate.
		/// </summary>
		static Delegate cb_onInAppPurchaseValidateFail_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_;
		/// <summary>
		/// Per-instance JNI method ID, zero until the first outgoing OnInAppPurchaseValidateFail
		/// call resolves it.
		/// </summary>
		IntPtr id_onInAppPurchaseValidateFail_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnInAppPurchaseValidateFail_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_Handler ()
		{
			if (cb_onInAppPurchaseValidateFail_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_ == null)
				cb_onInAppPurchaseValidateFail_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnInAppPurchaseValidateFail_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_);
			return cb_onInAppPurchaseValidateFail_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point from Java. All three handles are borrowed from the Java caller
		/// (DoNotTransfer), so the wrappers made here do not take ownership of those references.
		/// </summary>
		static void n_OnInAppPurchaseValidateFail_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_purchase, IntPtr native_errors)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Inapp.IInAppPurchaseValidateCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var purchase = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Inapp.InAppPurchase> (native_purchase, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Galvono.Ads.Service.ServiceError>? errors = global::Android.Runtime.JavaList<global::Com.Galvono.Ads.Service.ServiceError>.FromJniHandle (native_errors, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInAppPurchaseValidateFail (purchase, errors);
		}
#pragma warning restore 0169

		static Delegate cb_onInAppPurchaseValidateSuccess_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_;
		IntPtr id_onInAppPurchaseValidateSuccess_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnInAppPurchaseValidateSuccess_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_Handler ()
		{
			if (cb_onInAppPurchaseValidateSuccess_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_ == null)
				cb_onInAppPurchaseValidateSuccess_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnInAppPurchaseValidateSuccess_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_);
			return cb_onInAppPurchaseValidateSuccess_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_;
		}

		/// <summary>
		/// Same marshaling as the fail path, forwarding to OnInAppPurchaseValidateSuccess; the
		/// success call also receives an error list.
		/// </summary>
		static void n_OnInAppPurchaseValidateSuccess_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_purchase, IntPtr native_errors)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Inapp.IInAppPurchaseValidateCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var purchase = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Inapp.InAppPurchase> (native_purchase, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Galvono.Ads.Service.ServiceError>? errors = global::Android.Runtime.JavaList<global::Com.Galvono.Ads.Service.ServiceError>.FromJniHandle (native_errors, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInAppPurchaseValidateSuccess (purchase, errors);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves the method ID from class_ref on first use, then calls the Java method with the
		/// purchase and a newly made local Java list built from the errors.
		/// </summary>
		public unsafe void OnInAppPurchaseValidateFail (InAppPurchase? purchase, global::System.Collections.Generic.IList<global::Com.Galvono.Ads.Service.ServiceError>? errors)
		{
			if (id_onInAppPurchaseValidateFail_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_ == IntPtr.Zero)
				id_onInAppPurchaseValidateFail_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onInAppPurchaseValidateFail", "(Lcom/galvono/ads/inapp/InAppPurchase;Ljava/util/List;)V");
			IntPtr native_errors = global::Android.Runtime.JavaList<global::Com.Galvono.Ads.Service.ServiceError>.ToLocalJniHandle (errors);
			JValue* __args = stackalloc JValue [2];
			// A null purchase is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue (purchase == null ? IntPtr.Zero : ((global::Java.Lang.Object) purchase).Handle);
			__args [1] = new JValue (native_errors);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInAppPurchaseValidateFail_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_, __args);
			// The list handle is a local reference created only for this call, so it is deleted
			// once the Java method returns.
			JNIEnv.DeleteLocalRef (native_errors);
		}

		/// <summary>
		/// Mirrors OnInAppPurchaseValidateFail with its own cached method ID; both Java methods
		/// share the signature that takes a purchase and a List and returns void.
		/// </summary>
		public unsafe void OnInAppPurchaseValidateSuccess (InAppPurchase? purchase, global::System.Collections.Generic.IList<global::Com.Galvono.Ads.Service.ServiceError>? errors)
		{
			if (id_onInAppPurchaseValidateSuccess_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_ == IntPtr.Zero)
				id_onInAppPurchaseValidateSuccess_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onInAppPurchaseValidateSuccess", "(Lcom/galvono/ads/inapp/InAppPurchase;Ljava/util/List;)V");
			IntPtr native_errors = global::Android.Runtime.JavaList<global::Com.Galvono.Ads.Service.ServiceError>.ToLocalJniHandle (errors);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (purchase == null ? IntPtr.Zero : ((global::Java.Lang.Object) purchase).Handle);
			__args [1] = new JValue (native_errors);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInAppPurchaseValidateSuccess_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_errors);
		}

	}
}
