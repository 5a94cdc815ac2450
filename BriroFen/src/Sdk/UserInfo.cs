/*
 * Gives C# a sealed handle type with no members for Java UserInfo objects, created only by
 * wrapping references that already exist on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brirevio.Sdk {
	[global::Android.Runtime.Register ("com/brirevio/sdk/UserInfo", DoNotGenerateAcw=true)]
	public sealed class UserInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brirevio/sdk/UserInfo", typeof (UserInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the Java class itself, taken from the shared member table; the runtime uses it
		/// when dispatching calls on this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal UserInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
