/*
 * Builds a new Java ConsentUpdateRequestParameters from an Activity and a string, as well as
 * wrapping existing ones; the constructor passes both arguments through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Consent
{
	[global::Android.Runtime.Register ("com/galvono/consent/ConsentUpdateRequestParameters", DoNotGenerateAcw=true)]
	public sealed class ConsentUpdateRequestParameters : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/consent/ConsentUpdateRequestParameters", typeof (ConsentUpdateRequestParameters));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ConsentUpdateRequestParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public unsafe ConsentUpdateRequestParameters (global::Android.App.Activity p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/app/Activity;Ljava/lang/String;)V";

			// A handle that is already set means the Java object exists and is bound, so building
			// a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// SetHandle binds the new object before FinishCreateInstance; TransferLocalRef
				// hands ownership of the local reference to this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws, so the string's local reference is freed.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the Activity wrapper alive until this point, so its handle stays valid
				// during the JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
