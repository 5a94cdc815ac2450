/*
 * Managed peer for the Java class retrofit2/Converter$Factory: one static member table, keyed by
 * that Java name, serves JniPeerMembers, ThresholdClass and ThresholdType for every subclass
 * instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Retrofit2 {
	[global::Android.Runtime.Register ("retrofit2/Converter$Factory", DoNotGenerateAcw=true)]
	public abstract class ConverterFactory : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("retrofit2/Converter$Factory", typeof (ConverterFactory));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; the ownership value decides whether
		/// this peer takes over the JNI reference.
		/// </summary>
		protected ConverterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
