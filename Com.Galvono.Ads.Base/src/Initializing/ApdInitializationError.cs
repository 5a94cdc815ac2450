/*
 * Wraps one Java initialization error, the element type of the list passed to
 * OnInitializationFinished; it exposes no members, so errors can be counted or passed on but not
 * read here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Initializing {
	[global::Android.Runtime.Register ("com/galvono/ads/initializing/ApdInitializationError", DoNotGenerateAcw=true)]
	public sealed class ApdInitializationError : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances; its Java class name must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/initializing/ApdInitializationError", typeof (ApdInitializationError));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ApdInitializationError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
