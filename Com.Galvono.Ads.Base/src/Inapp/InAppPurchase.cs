/*
 * Wraps a Java InAppPurchase object, the purchase handed to the validation callbacks, as a sealed
 * peer with no members of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Inapp {
	[global::Android.Runtime.Register ("com/galvono/ads/inapp/InAppPurchase", DoNotGenerateAcw=true)]
	public sealed class InAppPurchase : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/inapp/InAppPurchase", typeof (InAppPurchase));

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
		/// Only wraps an existing Java reference; transfer decides whether this peer takes
		/// ownership of it.
		/// </summary>
		internal InAppPurchase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
