/*
 * Wraps a Java enum as a sealed peer deriving from Java.Lang.Enum; no constants or methods are
 * exposed, so values come only from Java references passed in.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads {
	[global::Android.Runtime.Register ("com/galvono/ads/NativeMediaViewContentType", DoNotGenerateAcw=true)]
	public sealed class NativeMediaViewContentType : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/NativeMediaViewContentType", typeof (NativeMediaViewContentType));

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
		/// Internal, so no C# code outside this assembly can wrap a value itself.
		/// </summary>
		internal NativeMediaViewContentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
