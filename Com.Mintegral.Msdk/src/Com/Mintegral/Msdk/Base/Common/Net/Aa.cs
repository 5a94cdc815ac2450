/*
 * Wraps the Java class of the same name as a peer that, unlike the sealed wrappers, can be
 * subclassed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mintegral.Msdk.Base.Common.Net {
	[global::Android.Runtime.Register ("com/mintegral/msdk/base/common/net/Aa", DoNotGenerateAcw=true)]
	public class Aa : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mintegral/msdk/base/common/net/Aa", typeof (Aa));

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
		/// Protected, so only subclasses construct it, always around an existing Java reference.
		/// </summary>
		protected Aa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
