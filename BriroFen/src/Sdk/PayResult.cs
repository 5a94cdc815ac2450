/*
 * Represents a Java PayResult object in C# as a sealed peer; no Java members are exposed, so C#
 * can only hold it and pass it back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brirevio.Sdk {
	[global::Android.Runtime.Register ("com/brirevio/sdk/PayResult", DoNotGenerateAcw=true)]
	public sealed class PayResult : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brirevio/sdk/PayResult", typeof (PayResult));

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
		/// The only constructor is internal, so instances only wrap Java references that are passed
		/// in, and C# cannot create a new Java PayResult.
		/// </summary>
		internal PayResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
