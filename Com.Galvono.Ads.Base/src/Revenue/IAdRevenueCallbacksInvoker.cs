/*
 * Wraps a Java object that implements the AdRevenueCallbacks interface so managed code can call it
 * through JNI. It also supplies the entry point that routes a Java call into a managed
 * implementation. The constructor first checks that the handle is an instance of the Java
 * interface. It then keeps a global reference to the object's runtime class, and
 * OnAdRevenueReceive uses that class to resolve its method ID once per instance. The static
 * handler delegate is built on first request and reused afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Revenue {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.revenue']/interface[@name='AdRevenueCallbacks']"
	[Register ("com/galvono/ads/revenue/AdRevenueCallbacks", DoNotGenerateAcw=true)]
	internal class IAdRevenueCallbacksInvoker : global::Java.Lang.Object, global::Com.Galvono.Ads.Revenue.IAdRevenueCallbacks {

		/// <summary>
		/// Global reference to the wrapped object's runtime class rather than the interface; the
		/// constructor sets it, and it serves both as ThresholdClass and for method-ID lookup.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, taken from _members, which Validate tests
		/// instances against.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Galvono.Ads.Revenue.IAdRevenueCallbacks GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Revenue.IAdRevenueCallbacks> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base constructor's argument, so a mismatched handle throws
			// before the peer takes it over, and the message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvono.ads.revenue.AdRevenueCallbacks"));
			return handle;
		}

		/// <summary>Constructs an instance of <see cref="IAdRevenueCallbacksInvoker"/> for the specified object instance.</summary>
		/// <param name="handle">Handle to an existing <c>com.galvono.ads.revenue.AdRevenueCallbacks</c> object instance.</param>
		/// <param name="transfer">One of the <see cref="JniHandleOwnership" /> constants indicating whether <paramref name="handle" /> should be managed by the constructed peer instance, or whether the <paramref name="handle" /> is managed elsewhere.</param>
		public IAdRevenueCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame, so it is promoted to a global one and the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Peer-member table keyed by the interface's JNI name; java_class_ref and ThresholdType
		/// both read from it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvono/ads/revenue/AdRevenueCallbacks", typeof (IAdRevenueCallbacksInvoker));

		static Delegate cb_onAdRevenueReceive_Lcom_galvono_ads_revenue_RevenueInfo_;
#pragma warning disable 0169
		/// <summary>
		/// The first call creates the marshalling delegate around n_OnAdRevenueReceive, and later
		/// calls return the cached one.
		/// </summary>
		static Delegate GetOnAdRevenueReceive_Lcom_galvono_ads_revenue_RevenueInfo_Handler ()
		{
			if (cb_onAdRevenueReceive_Lcom_galvono_ads_revenue_RevenueInfo_ == null)
				cb_onAdRevenueReceive_Lcom_galvono_ads_revenue_RevenueInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdRevenueReceive_Lcom_galvono_ads_revenue_RevenueInfo_);
			return cb_onAdRevenueReceive_Lcom_galvono_ads_revenue_RevenueInfo_;
		}

		/// <summary>
		/// Java calls into this entry point; both handles are wrapped with DoNotTransfer because
		/// the references still belong to the Java caller.
		/// </summary>
		static void n_OnAdRevenueReceive_Lcom_galvono_ads_revenue_RevenueInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_revenueInfo)
		{
			global::Com.Galvono.Ads.Revenue.IAdRevenueCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Revenue.IAdRevenueCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvono.Ads.Revenue.RevenueInfo? revenueInfo = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Revenue.RevenueInfo> (native_revenueInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdRevenueReceive (revenueInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; it stays IntPtr.Zero until the first OnAdRevenueReceive
		/// call.
		/// </summary>
		IntPtr id_onAdRevenueReceive_Lcom_galvono_ads_revenue_RevenueInfo_;
		public unsafe void OnAdRevenueReceive (global::Com.Galvono.Ads.Revenue.RevenueInfo? revenueInfo)
		{
			if (id_onAdRevenueReceive_Lcom_galvono_ads_revenue_RevenueInfo_ == IntPtr.Zero)
				id_onAdRevenueReceive_Lcom_galvono_ads_revenue_RevenueInfo_ = JNIEnv.GetMethodID (class_ref, "onAdRevenueReceive", "(Lcom/galvono/ads/revenue/RevenueInfo;)V");
			JValue* __args = stackalloc JValue [1];
			// A null revenueInfo is passed to Java as a null reference (IntPtr.Zero).
			__args [0] = new JValue (revenueInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) revenueInfo).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAdRevenueReceive_Lcom_galvono_ads_revenue_RevenueInfo_, __args);
		}

	}
}
