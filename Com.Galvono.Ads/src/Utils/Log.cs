/*
 * Wraps the Java Log class and its nested LogLevel enum as sealed peers. Each keeps its own member
 * table, and neither exposes members, so levels can only be passed through.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Utils {
	[global::Android.Runtime.Register ("com/galvono/ads/utils/Log", DoNotGenerateAcw=true)]
	public sealed class Log : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/utils/Log", typeof (Log));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Log (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The $ in the Java name is how the JVM names a nested class, here LogLevel inside Log.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvono/ads/utils/Log$LogLevel", DoNotGenerateAcw=true)]
		public sealed class LogLevel : global::Java.Lang.Enum {
			/// <summary>
			/// Hides the outer _members, so LogLevel's lookups resolve its own Java class rather
			/// than Log's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/utils/Log$LogLevel", typeof (LogLevel));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal LogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
