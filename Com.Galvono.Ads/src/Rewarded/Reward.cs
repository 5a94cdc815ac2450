/*
 * Wraps a Java Reward object as a sealed peer with no members, carrying the reference without
 * reading it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Rewarded {
	[global::Android.Runtime.Register ("com/galvono/ads/rewarded/Reward", DoNotGenerateAcw=true)]
	public sealed class Reward : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/rewarded/Reward", typeof (Reward));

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
		/// Takes an existing Java reference; transfer says whether this peer owns it afterwards.
		/// </summary>
		internal Reward (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
