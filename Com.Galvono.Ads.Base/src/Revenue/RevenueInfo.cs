/*
 * Wraps a Java RevenueInfo object, the payload of OnAdRevenueReceive, as a sealed peer that C# can
 * pass around but not inspect.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Revenue {
	[global::Android.Runtime.Register ("com/galvono/ads/revenue/RevenueInfo", DoNotGenerateAcw=true)]
	public sealed class RevenueInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/revenue/RevenueInfo", typeof (RevenueInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type the shared member table was created for, paired with ThresholdClass for
		/// call dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal RevenueInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
