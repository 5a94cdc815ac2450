/*
 * Exposes the Java ConsentForm to C#. IConsentFormInvoker wraps a Java object that implements it,
 * checks its class on construction, and calls show through JNI with a method ID looked up once per
 * invoker. Activity1's ConsentCallbacks passes itself as the dismissal listener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Consent
{
	[global::Android.Runtime.Register ("com/galvono/consent/ConsentForm", "", "Com.Galvono.Consent.IConsentFormInvoker")]
	public interface IConsentForm : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;Lcom/galvono/consent/OnConsentFormDismissedListener;)V", "GetShow_Landroid_app_Activity_Lcom_galvono_consent_OnConsentFormDismissedListener_Handler:Com.Galvono.Consent.IConsentFormInvoker, Com.Galvono.Ads.Consent")]
		void Show (global::Android.App.Activity p0, global::Com.Galvono.Consent.IOnConsentFormDismissedListener p1);
	}

	[global::Android.Runtime.Register ("com/galvono/consent/ConsentForm", DoNotGenerateAcw=true)]
	internal class IConsentFormInvoker : global::Java.Lang.Object, IConsentForm {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/consent/ConsentForm", typeof (IConsentFormInvoker));

		/// <summary>
		/// Handle of the ConsentForm interface class, used only to check that a wrapped object
		/// implements it.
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

		/// <summary>
		/// Global reference to the wrapped object's own runtime class; method IDs are looked up
		/// against it, and ThresholdClass returns it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a wrong object fails with InvalidCastException
			// before the peer takes ownership of the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvono.consent.ConsentForm"));
			return handle;
		}

		public IConsentFormInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, is kept as a global reference so it
			// outlives this call, and then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_show_Landroid_app_Activity_Lcom_galvono_consent_OnConsentFormDismissedListener_;
		public unsafe void Show (global::Android.App.Activity p0, global::Com.Galvono.Consent.IOnConsentFormDismissedListener p1)
		{
			// Zero means the ID has not been looked up yet: the first Show resolves it and later
			// calls reuse it.
			if (id_show_Landroid_app_Activity_Lcom_galvono_consent_OnConsentFormDismissedListener_ == IntPtr.Zero)
				id_show_Landroid_app_Activity_Lcom_galvono_consent_OnConsentFormDismissedListener_ = JNIEnv.GetMethodID (class_ref, "show", "(Landroid/app/Activity;Lcom/galvono/consent/OnConsentFormDismissedListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The listener must be a Java.Lang.Object, as ConsentCallbacks is, or the cast throws;
			// a null argument passes as a null Java reference.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_show_Landroid_app_Activity_Lcom_galvono_consent_OnConsentFormDismissedListener_, __args);
		}
	}
}
