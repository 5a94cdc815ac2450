/*
 * Wraps a Java MrecView as a sealed peer with no members; C# only holds and passes the reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads {
	[global::Android.Runtime.Register ("com/galvono/ads/MrecView", DoNotGenerateAcw=true)]
	public sealed class MrecView : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance; its class name must match the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/MrecView", typeof (MrecView));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal MrecView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
