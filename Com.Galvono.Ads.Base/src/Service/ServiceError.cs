/*
 * Wraps a Java ServiceError, the element type of the error lists given to the purchase validation
 * callbacks; it has no members of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Service {
	[global::Android.Runtime.Register ("com/galvono/ads/service/ServiceError", DoNotGenerateAcw=true)]
	public sealed class ServiceError : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/service/ServiceError", typeof (ServiceError));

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
		/// Constructs only around an existing Java reference, so C# never creates new ServiceError
		/// objects.
		/// </summary>
		internal ServiceError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
