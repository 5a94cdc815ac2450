/*
 * Wraps a Java NewOrderData object as a sealed C# peer with no members of its own, so code can
 * carry the reference between Java calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brirevio.Sdk.Server.Json {
	[global::Android.Runtime.Register ("com/brirevio/sdk/server/json/NewOrderData", DoNotGenerateAcw=true)]
	public sealed class NewOrderData : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance; the Java class name here must match the Register attribute
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brirevio/sdk/server/json/NewOrderData", typeof (NewOrderData));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal NewOrderData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
