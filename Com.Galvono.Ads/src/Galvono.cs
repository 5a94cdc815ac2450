/*
 * Exposes the static API of the Java class com/galvono/ads/Galvono to C#: each public static
 * member forwards through JNI to the Java static field or method of the same name. One shared
 * JniPeerMembers instance, _members, resolves each target from a key made of the Java name, a dot
 * and the JNI signature, and the wrappers reach Java through its StaticMethods and StaticFields.
 * Each wrapper packs its arguments into a stack-allocated JniArgumentValue array, turning C#
 * strings and dictionaries into JNI local references and sending a null object as a zero handle.
 * Local references created for arguments are deleted in finally blocks after the Java call
 * returns, and managed peers passed in are kept reachable with GC.KeepAlive until then. Returned
 * Java objects are converted with TransferLocalRef, so the conversion takes over the returned
 * local reference and the wrappers never delete it themselves.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads {
	[global::Android.Runtime.Register ("com/galvono/ads/Galvono", DoNotGenerateAcw=true)]
	public sealed partial class Galvono : global::Java.Lang.Object {

		/// <summary>
		/// Register ties this property to the Java static field INSTANCE. Nothing is cached in C#,
		/// so each read fetches the field's current value and wraps it again.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Galvono.Ads.Galvono Instance {
			get {
				// GetObjectValue finds the field by the key "INSTANCE.Lcom/galvono/ads/Galvono;",
				// which is the field name, a dot and the field's type descriptor. GetObject takes
				// over the returned local reference and builds the peer through the internal
				// constructor below, or returns a peer that already exists for that Java object.
				// The trailing ! changes only compile-time nullability and checks nothing at run
				// time.
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Galvono> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/galvono/ads/Galvono;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Every member of this class looks up its Java target through this one table.
		/// XAPeerMembers binds the JNI class name com/galvono/ads/Galvono to the managed type
		/// Galvono and resolves the field and method IDs named by the keys passed to it. Because it
		/// is static readonly, it is created once when the type is initialized and shared by all
		/// threads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/Galvono", typeof (Galvono));

		/// <summary>
		/// new hides class_ref on the base Java.Lang.Object. Code in this assembly that asks this
		/// type for its JNI class therefore gets the jclass of com/galvono/ads/Galvono, not that of
		/// java/lang/Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members gives any instance-level Java.Interop operation on a
		/// Galvono peer the same class binding that the static wrappers use.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base the Java class and
		/// managed type that this peer is bound to. Both are read from _members, so they cannot
		/// disagree with the class the static calls use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the constructor the runtime uses to wrap an existing Java object, for example
		/// when GetObject converts INSTANCE. javaReference is the JNI handle, and transfer says
		/// whether the new peer takes over a local or global reference or leaves it to the caller.
		/// The base constructor does all the work, so the body is empty.
		/// </summary>
		internal Galvono (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		///     <para>
		///         The count of available native ads.
		///     </para>
		/// </summary>
		public static unsafe int AvailableNativeAdsCount {
			// The signature "()I" means no parameters and a Java int result. The call passes null
			// as the argument pointer because there is nothing to send, and InvokeInt32Method
			// returns the value directly, so no reference needs releasing.
			[global::Android.Runtime.Register ("getAvailableNativeAdsCount", "()I", "")]
			get {
				return _members.StaticMethods.InvokeInt32Method ("getAvailableNativeAdsCount.()I", null);
			}
		}

		/// <summary>
		///     <para>
		///         Return build date for current Galvono SDK version.
		///     </para>
		/// </summary>
		public static unsafe global::Java.Util.Date BuildDate {
			// The java.util.Date result is wrapped as a Java.Util.Date peer rather than converted
			// to a DateTime, so callers read it through the Java API; GetTime, for example, gives
			// milliseconds since the epoch.
			[global::Android.Runtime.Register ("getBuildDate", "()Ljava/util/Date;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.StaticMethods.InvokeObjectMethod ("getBuildDate.()Ljava/util/Date;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		///     <para>
		///         Return Galvono Engine version.
		///     </para>
		/// </summary>
		public static unsafe string? EngineVersion {
			[global::Android.Runtime.Register ("getEngineVersion", "()Ljava/lang/String;", "")]
			get {
				// JNIEnv.GetString copies the Java characters into a new C# string and, because of
				// TransferLocalRef, deletes the returned local reference afterwards. A Java null
				// becomes a C# null, which the string? type allows for.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getEngineVersion.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///     <para>
		///         Return framework name, which was set via {@link Galvono#setFramework(String)} or {@link Galvono#setFramework(String,
		///         String)}.
		///     </para>
		/// </summary>
		public static unsafe string? FrameworkName {
			[global::Android.Runtime.Register ("getFrameworkName", "()Ljava/lang/String;", "")]
			get {
				// Marshaled in the same way as EngineVersion. The C# string is a copy, so holding
				// it does not keep any Java object alive.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getFrameworkName.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///     <para>
		///         Check if smart banners are enabled.
		///     </para>
		/// </summary>
		public static unsafe bool IsSmartBannersEnabled {
			// Z is the JNI code for boolean, and InvokeBooleanMethod converts the jboolean result
			// to bool. The value is read from Java on every access and never stored in C#.
			[global::Android.Runtime.Register ("isSmartBannersEnabled", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isSmartBannersEnabled.()Z", null);
			}
		}

		/// <summary>
		///     <para>
		///         Return current log level.
		///     </para>
		/// </summary>
		public static unsafe global::Com.Galvono.Ads.Utils.Log.LogLevel LogLevel {
			// The descriptor contains Log$LogLevel because LogLevel is a nested Java class; in C#
			// it appears as Com.Galvono.Ads.Utils.Log.LogLevel. The getter and the setter each
			// carry their own Register, because they map to two separate Java methods, getLogLevel
			// and setLogLevel.
			[global::Android.Runtime.Register ("getLogLevel", "()Lcom/galvono/ads/utils/Log$LogLevel;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Utils.Log.LogLevel> (_members.StaticMethods.InvokeObjectMethod ("getLogLevel.()Lcom/galvono/ads/utils/Log$LogLevel;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setLogLevel", "(Lcom/galvono/ads/utils/Log$LogLevel;)V", "")]
			set {
				// The try/finally in this setter only guarantees that GC.KeepAlive sits after the
				// Java call on every path, including when setLogLevel throws and the exception
				// reaches C#.
				try {
					// stackalloc places the one-slot argument array on the stack. It is freed when
					// the accessor returns, so the pointer must never be kept beyond the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object gives access to the peer's existing Handle. No
					// new reference is created, so nothing has to be deleted afterwards; a null
					// value is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setLogLevel.(Lcom/galvono/ads/utils/Log$LogLevel;)V", __args);
				} finally {
					// Once its handle has been read, value would otherwise count as unreachable. A
					// collection during the Java call could then run its finalizer and release the
					// Java object while setLogLevel is still using the handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		///     <para>
		///         Return list of available networks.
		///     </para>
		/// </summary>
		public static unsafe global::System.Collections.Generic.IList<string>? Networks {
			[global::Android.Runtime.Register ("getNetworks", "()Ljava/util/List;", "")]
			get {
				// JavaList<string>.FromJniHandle wraps the returned java.util.List rather than
				// copying it, so reads through the IList go to the Java list over JNI.
				// TransferLocalRef hands the returned reference to that wrapper.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getNetworks.()Ljava/util/List;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///     <para>
		///         Return Galvono Plugin version. Use it to send statistics to backserver.
		///     </para>
		/// </summary>
		public static unsafe string? PluginVersion {
			// The string is copied into C#, so a later change on the Java side does not alter a
			// value that has already been returned.
			[global::Android.Runtime.Register ("getPluginVersion", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getPluginVersion.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///     <para>
		///         Return NativeMediaViewContentType enum value for this instance.
		///     </para>
		/// </summary>
		public static unsafe global::Com.Galvono.Ads.NativeMediaViewContentType PreferredNativeContentType {
			// The content type travels as a Java object reference (an L...; descriptor), not as an
			// int. The getter returns the managed peer for the Java value, and the setter sends
			// that peer's handle.
			[global::Android.Runtime.Register ("getPreferredNativeContentType", "()Lcom/galvono/ads/NativeMediaViewContentType;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.NativeMediaViewContentType> (_members.StaticMethods.InvokeObjectMethod ("getPreferredNativeContentType.()Lcom/galvono/ads/NativeMediaViewContentType;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setPreferredNativeContentType", "(Lcom/galvono/ads/NativeMediaViewContentType;)V", "")]
			set {
				// This setter uses the same pattern as the LogLevel setter: it sends the handle of
				// the existing peer, or zero for null, and keeps the peer reachable until
				// setPreferredNativeContentType returns.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setPreferredNativeContentType.(Lcom/galvono/ads/NativeMediaViewContentType;)V", __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		///     <para>
		///         Return last reward instance received from server with #{RewardedVideoCallbacks#onRewardedVideoFinished(double,
		///         String)}.
		///     </para>
		/// </summary>
		public static unsafe global::Com.Galvono.Ads.Rewarded.Reward Reward {
			// This property binds the parameterless Java getReward. GetReward(string) further down
			// binds a different Java overload, one that takes a placement name.
			[global::Android.Runtime.Register ("getReward", "()Lcom/galvono/ads/rewarded/Reward;", "")]
			get {
				// GetObject returns null when Java returns a null handle. The ! after the call
				// affects only compile-time nullability.
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Rewarded.Reward> (_members.StaticMethods.InvokeObjectMethod ("getReward.()Lcom/galvono/ads/rewarded/Reward;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		///     <para>
		///         Return segment id for current user.
		///     </para>
		/// </summary>
		public static unsafe long SegmentId {
			[global::Android.Runtime.Register ("getSegmentId", "()J", "")]
			get {
				// J is the JNI code for long, so the 64-bit Java value maps directly onto a C#
				// long.
				return _members.StaticMethods.InvokeInt64Method ("getSegmentId.()J", null);
			}
		}

		/// <summary>
		///     <para>
		///         Galvono#SharedAdsInstanceAcrossActivities is a flag that applies to the behavior of Galvono when it is being
		///         initialized.
		/// </para>
		/// </summary>
		public static unsafe bool SharedAdsInstanceAcrossActivities {
			[global::Android.Runtime.Register ("isSharedAdsInstanceAcrossActivities", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isSharedAdsInstanceAcrossActivities.()Z", null);
			}
			// The setter needs no try/finally: a bool argument creates no JNI reference, and there
			// is no managed object to keep alive.
			[global::Android.Runtime.Register ("setSharedAdsInstanceAcrossActivities", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue(bool) stores the value as a jboolean, matching the single Z
				// parameter in "(Z)V".
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setSharedAdsInstanceAcrossActivities.(Z)V", __args);
			}
		}

		/// <summary>
		///     <para>
		///         Return current user id.
		///     </para>
		/// </summary>
		public static unsafe string? UserId {
			[global::Android.Runtime.Register ("getUserId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getUserId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setUserId", "(Ljava/lang/String;)V", "")]
			set {
				// NewString creates a Java string and a local reference to it before the try. If
				// value is null, the reference is zero and Java receives a null string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod ("setUserId.(Ljava/lang/String;)V", __args);
				} finally {
					// JNI limits how many local references a native frame can hold. Deleting the
					// reference here, whether or not setUserId threw, stops repeated calls on a
					// long-running thread from piling them up. Deleting it releases only this
					// handle; it does not affect any reference Java code keeps to the same string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		///     <para>
		///         Return Galvono API version. Use it to send statistics to backserver.
		///     </para>
		/// </summary>
		public static unsafe string? Version {
			[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				// Marshaled like the other string getters; the C# result is null when Java returns
				// null.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getVersion.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='cache' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("cache", "(Landroid/app/Activity;I)V", "")]
		public static unsafe void Cache (global::Android.App.Activity? activity, int adTypes)
		{
			// All ad-type flags travel together as the single int in the second slot. For example,
			// the combined value INTERSTITIAL | BANNER from the Initialize documentation below
			// arrives as one argument.
			try {
				// Two slots match "(Landroid/app/Activity;I)V": slot 0 holds the Activity handle
				// and slot 1 holds the int. The slot count and order must follow the signature
				// exactly, because JNI reads the arguments by position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (adTypes);
				_members.StaticMethods.InvokeVoidMethod ("cache.(Landroid/app/Activity;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='cache' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("cache", "(Landroid/app/Activity;II)V", "")]
		public static unsafe void Cache (global::Android.App.Activity? activity, int adTypes, int count)
		{
			// "(Landroid/app/Activity;II)V" adds count as a third slot. The key includes the
			// signature, so this overload resolves to a different Java method from the
			// two-argument Cache, even though both are named cache.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (adTypes);
				__args [2] = new JniArgumentValue (count);
				_members.StaticMethods.InvokeVoidMethod ("cache.(Landroid/app/Activity;II)V", __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		/// <summary>
		///     <para>
		///         Check if cache is available for #show(…) methods for provided ad type.
		/// </para>
		///     <para>
		///         <para>
		///             Called by #canShow </para>
		///         <para>       For one placement
		///             Called by #show methods</para>
		///     </para>
		/// </summary>
		[global::Android.Runtime.Register ("canShow", "(I)Z", "")]
		public static unsafe bool CanShow (int adTypes)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (adTypes);
			// The answer comes straight from Java and is not cached, so each call asks Java again.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("canShow.(I)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='canShow' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("canShow", "(ILjava/lang/String;)Z", "")]
		public static unsafe bool CanShow (int adTypes, string? placementName)
		{
			// The placement name is converted before the try, so if conversion fails there is no
			// reference to delete yet. A null placementName yields a zero handle, which Java
			// receives as null.
			IntPtr native_placementName = JNIEnv.NewString (placementName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (adTypes);
				__args [1] = new JniArgumentValue (native_placementName);
				// The result is saved in __rm and returned from inside the try. The finally
				// therefore deletes the string reference after canShow has finished but before the
				// caller receives the result.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("canShow.(ILjava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_placementName);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='destroy' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("destroy", "(I)V", "")]
		public static unsafe void Destroy (int adTypes)
		{
			// An int argument creates no reference, so nothing needs cleaning up after destroy
			// returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (adTypes);
			_members.StaticMethods.InvokeVoidMethod ("destroy.(I)V", __args);
		}

		/// <summary>
		///     <para>
		///         Disable network for all adTypes.
		/// </para>
		///     <para>
		///         <para>(Not anymore supported)
		/// </para>
		///     </para>
		/// </summary>
		[global::Android.Runtime.Register ("disableNetwork", "(Ljava/lang/String;)V", "")]
		public static unsafe void DisableNetwork (string? network)
		{
			// The network name becomes a new Java string on every call, and the call always
			// reaches the Java disableNetwork, whatever that method then does with it.
			IntPtr native_network = JNIEnv.NewString (network);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_network);
				_members.StaticMethods.InvokeVoidMethod ("disableNetwork.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_network);
			}
		}

		/// <summary>
		///     <para>
		///         Disable network for selected AdTypes. Controlled by server!
		/// </para>
		///     <para>
		///         <para>(Not anymore supported)
		/// </para>
		///     </para>
		/// </summary>
		[global::Android.Runtime.Register ("disableNetwork", "(Ljava/lang/String;I)V", "")]
		public static unsafe void DisableNetwork (string? network, int adTypes)
		{
			// In "(Ljava/lang/String;I)V" the string comes first and the int second, the reverse
			// of the canShow overload. Slot 0 therefore holds the name, not the flags.
			IntPtr native_network = JNIEnv.NewString (network);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_network);
				__args [1] = new JniArgumentValue (adTypes);
				_members.StaticMethods.InvokeVoidMethod ("disableNetwork.(Ljava/lang/String;I)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_network);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='getBannerView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getBannerView", "(Landroid/content/Context;)Lcom/galvono/ads/BannerView;", "")]
		public static unsafe global::Com.Galvono.Ads.BannerView GetBannerView (global::Android.Content.Context? context)
		{
			// GetObject either returns a peer already registered for the Java view it receives or
			// creates a BannerView peer that takes over the returned local reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getBannerView.(Landroid/content/Context;)Lcom/galvono/ads/BannerView;", __args);
				// The peer is built from __rm before the finally runs, so context stays reachable
				// through both the Java call and the wrapping.
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.BannerView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='getMrecView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getMrecView", "(Landroid/content/Context;)Lcom/galvono/ads/MrecView;", "")]
		public static unsafe global::Com.Galvono.Ads.MrecView GetMrecView (global::Android.Content.Context? context)
		{
			// Same flow as GetBannerView, but for MrecView: context goes out by handle and the
			// returned view is wrapped as a peer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getMrecView.(Landroid/content/Context;)Lcom/galvono/ads/MrecView;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.MrecView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='getNativeAds' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getNativeAds", "(I)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Galvono.Ads.INativeAd>? GetNativeAds (int count)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (count);
			// count is passed unchanged. The returned java.util.List is wrapped, not copied, and
			// its elements are typed as INativeAd, so each element becomes a managed object when
			// it is read.
			var __rm = global::Android.Runtime.JavaList<global::Com.Galvono.Ads.INativeAd>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getNativeAds.(I)Ljava/util/List;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		///     <para>
		///         Return list of networks for provided ad types.
		/// </para>
		/// </summary>
		[global::Android.Runtime.Register ("getNetworks", "(I)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<string>? GetNetworks (int adTypes)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (adTypes);
			// This uses the same Java name as the Networks property. The signature
			// "(I)Ljava/util/List;" differs, so the int argument selects the other Java overload.
			var __rm = global::Android.Runtime.JavaList<string>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getNetworks.(I)Ljava/util/List;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='getPredictedEcpm' and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getPredictedEcpm", "(I)D", "")]
		public static unsafe double GetPredictedEcpm (int adType)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (adType);
			// D is the JNI code for double, and InvokeDoubleMethod returns the Java double
			// unchanged.
			var __rm = _members.StaticMethods.InvokeDoubleMethod ("getPredictedEcpm.(I)D", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='getPredictedEcpmByPlacement' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getPredictedEcpmByPlacement", "(I)D", "")]
		public static unsafe double GetPredictedEcpmByPlacement (int adType)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (adType);
			// Only the signature in the key separates this method from the two-argument overload
			// below; both call the Java method getPredictedEcpmByPlacement.
			var __rm = _members.StaticMethods.InvokeDoubleMethod ("getPredictedEcpmByPlacement.(I)D", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='getPredictedEcpmByPlacement' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getPredictedEcpmByPlacement", "(ILjava/lang/String;)D", "")]
		public static unsafe double GetPredictedEcpmByPlacement (int adType, string? placementName)
		{
			// As in CanShow(int, string), the placement string exists only for the duration of the
			// call and is released in the finally after the double has been read.
			IntPtr native_placementName = JNIEnv.NewString (placementName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (adType);
				__args [1] = new JniArgumentValue (native_placementName);
				var __rm = _members.StaticMethods.InvokeDoubleMethod ("getPredictedEcpmByPlacement.(ILjava/lang/String;)D", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_placementName);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='getReward' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getReward", "(Ljava/lang/String;)Lcom/galvono/ads/rewarded/Reward;", "")]
		public static unsafe global::Com.Galvono.Ads.Rewarded.Reward? GetReward (string? placementName)
		{
			// A null placementName reaches Java as a null string, because the zero handle from
			// NewString is passed unchanged.
			IntPtr native_placementName = JNIEnv.NewString (placementName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementName);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getReward.(Ljava/lang/String;)Lcom/galvono/ads/rewarded/Reward;", __args);
				// Here the return type is Reward? and no ! is applied, so a null handle from Java
				// reaches the caller as null.
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Rewarded.Reward> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementName);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='hide' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("hide", "(Landroid/app/Activity;I)V", "")]
		public static unsafe void Hide (global::Android.App.Activity? activity, int adTypes)
		{
			// Hide sends the same arguments as the two-argument Cache, an Activity handle and one
			// int of flags, to the Java method hide.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (adTypes);
				_members.StaticMethods.InvokeVoidMethod ("hide.(Landroid/app/Activity;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='initialize' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
		public static unsafe void Initialize (global::Android.Content.Context? context, string? appKey, int adTypes)
		{
			// The app key is the only argument that creates a reference. In the finally, the key's
			// local reference is released and context is kept alive to that point; the two steps
			// are independent, so their order there does not matter.
			IntPtr native_appKey = JNIEnv.NewString (appKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appKey);
				__args [2] = new JniArgumentValue (adTypes);
				_members.StaticMethods.InvokeVoidMethod ("initialize.(Landroid/content/Context;Ljava/lang/String;I)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appKey);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		///     <para>
		///         This is the main method used to initialize Galvono SDK.
		/// </para>
		///     <para>
		///         <para>For example: in Activity.onCreate Galvono.intialize(this, ZoneID, Galvono.INTERSTITIAL | Galvono.BANNER);
		/// </para>
		///     </para>
		/// </summary>
		[global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;ILcom/galvono/ads/initializing/ApdInitializationCallback;)V", "")]
		public static unsafe void Initialize (global::Android.Content.Context? context, string? appKey, int adTypes, global::Com.Galvono.Ads.Initializing.IApdInitializationCallback? callback)
		{
			// Four slots follow the signature
			// (Landroid/content/Context;Ljava/lang/String;ILcom/galvono/ads/initializing/ApdInitializationCallback;)V,
			// in the order context, key, types, callback. The callback is cast to Java.Lang.Object
			// to reach its handle, so an implementation that does not derive from Java.Lang.Object
			// fails that cast with an InvalidCastException.
			IntPtr native_appKey = JNIEnv.NewString (appKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appKey);
				__args [2] = new JniArgumentValue (adTypes);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("initialize.(Landroid/content/Context;Ljava/lang/String;ILcom/galvono/ads/initializing/ApdInitializationCallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appKey);
				global::System.GC.KeepAlive (context);
				// KeepAlive guarantees reachability only up to this point in the method. Any later
				// use of the callback by Java depends on references held on the Java side.
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='isAutoCacheEnabled' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isAutoCacheEnabled", "(I)Z", "")]
		public static unsafe bool IsAutoCacheEnabled (int adType)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (adType);
			// Returns the Java boolean for the given ad type; nothing is stored in C#.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isAutoCacheEnabled.(I)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='isInitialized' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isInitialized", "(I)Z", "")]
		public static unsafe bool IsInitialized (int adType)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (adType);
			// Like IsAutoCacheEnabled, this sends one int and returns the Java boolean, here from
			// isInitialized.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isInitialized.(I)Z", __args);
			return __rm;
		}

		/// <summary>
		///     <para>
		///         Check if ad is loaded for provided ad type.
		/// </para>
		///     <para>
		///         <para>Called by #isLoaded</para>
		///     </para>
		/// </summary>
		[global::Android.Runtime.Register ("isLoaded", "(I)Z", "")]
		public static unsafe bool IsLoaded (int adTypes)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (adTypes);
			// The flags go out as one int, and the single boolean result comes from the Java
			// isLoaded.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isLoaded.(I)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='isPrecache' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isPrecache", "(I)Z", "")]
		public static unsafe bool IsPrecache (int adType)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (adType);
			// Forwards to the Java isPrecache with one int and no other state.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isPrecache.(I)Z", __args);
			return __rm;
		}

		/// <summary>
		///     <para>
		///         Check if precache manager is enabled for provided type.
		/// </para>
		///     <para>
		///         <para>Called by #isPrecache </para>
		///         <para>By default returns false.</para>
		///     </para>
		/// </summary>
		[global::Android.Runtime.Register ("isPrecacheByPlacement", "(I)Z", "")]
		public static unsafe bool IsPrecacheByPlacement (int adType)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (adType);
			// The single-int overload of isPrecacheByPlacement; the key's signature "(I)Z" keeps
			// it apart from the overload that takes a placement name.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isPrecacheByPlacement.(I)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='isPrecacheByPlacement' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isPrecacheByPlacement", "(ILjava/lang/String;)Z", "")]
		public static unsafe bool IsPrecacheByPlacement (int adType, string? placementName)
		{
			// The placement name becomes a local reference that lives only until
			// isPrecacheByPlacement returns.
			IntPtr native_placementName = JNIEnv.NewString (placementName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (adType);
				__args [1] = new JniArgumentValue (native_placementName);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isPrecacheByPlacement.(ILjava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_placementName);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='logEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("logEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void LogEvent (string? eventName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? parameters)
		{
			// Both arguments create local references before the try: the event name through
			// NewString and the map through ToLocalJniHandle.
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			// ToLocalJniHandle turns the C# dictionary into a java.util.Map and returns a new
			// local reference, which the finally deletes like the string reference.
			IntPtr native_parameters = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_parameters);
				_members.StaticMethods.InvokeVoidMethod ("logEvent.(Ljava/lang/String;Ljava/util/Map;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
				JNIEnv.DeleteLocalRef (native_parameters);
				// KeepAlive keeps the dictionary reachable until logEvent returns. This matters
				// when the dictionary is itself a wrapper around a Java map whose handle is in
				// use.
				global::System.GC.KeepAlive (parameters);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='muteVideosIfCallsMuted']"
		[global::Android.Runtime.Register ("muteVideosIfCallsMuted", "(Z)V", "")]
		public static unsafe void MuteVideosIfCallsMuted (bool muted)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (muted);
			// A bool is passed by value as a jboolean. The method returns nothing, so any effect
			// can only be observed through other Java calls.
			_members.StaticMethods.InvokeVoidMethod ("muteVideosIfCallsMuted.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='set728x90Banners']"
		[global::Android.Runtime.Register ("set728x90Banners", "(Z)V", "")]
		public static unsafe void Set728x90Banners (bool enabled)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			// The Java name set728x90Banners is kept exactly in the key. The wrapper forwards the
			// flag and returns nothing.
			_members.StaticMethods.InvokeVoidMethod ("set728x90Banners.(Z)V", __args);
		}

		/// <summary>
		///     <para>
		///         Set callbacks for SDK logic.
		/// </para>
		///     <para>
		///         <para>
		///         RevenueCallbacks is required for A/B-tests logic.
		///         </para>
		///     </para>
		/// </summary>
		[global::Android.Runtime.Register ("setAdRevenueCallbacks", "(Lcom/galvono/ads/revenue/AdRevenueCallbacks;)V", "")]
		public static unsafe void SetAdRevenueCallbacks (global::Com.Galvono.Ads.Revenue.IAdRevenueCallbacks? callbacks)
		{
			// A null callbacks argument is sent as a zero handle. The object passed must derive
			// from Java.Lang.Object, because the cast reads its handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbacks).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setAdRevenueCallbacks.(Lcom/galvono/ads/revenue/AdRevenueCallbacks;)V", __args);
			} finally {
				global::System.GC.KeepAlive (callbacks);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setAutoCache' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setAutoCache", "(IZ)V", "")]
		public static unsafe void SetAutoCache (int adTypes, bool autoCache)
		{
			// "(IZ)V" means the ad-type flags first and the switch second. Both are values, so no
			// cleanup is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (adTypes);
			__args [1] = new JniArgumentValue (autoCache);
			_members.StaticMethods.InvokeVoidMethod ("setAutoCache.(IZ)V", __args);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setBannerAnimation']"
		[global::Android.Runtime.Register ("setBannerAnimation", "(Z)V", "")]
		public static unsafe void SetBannerAnimation (bool animate)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (animate);
			// The animate flag is forwarded to setBannerAnimation with no other work.
			_members.StaticMethods.InvokeVoidMethod ("setBannerAnimation.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setBannerCallbacks']"
		[global::Android.Runtime.Register ("setBannerCallbacks", "(Lcom/galvono/ads/BannerCallbacks;)V", "")]
		public static unsafe void SetBannerCallbacks (global::Com.Galvono.Ads.IBannerCallbacks? callbacks)
		{
			// Follows the same callback pattern as SetAdRevenueCallbacks: the handle goes in slot
			// 0, and KeepAlive holds the peer until setBannerCallbacks returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbacks).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setBannerCallbacks.(Lcom/galvono/ads/BannerCallbacks;)V", __args);
			} finally {
				global::System.GC.KeepAlive (callbacks);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setBannerRotation']"
		[global::Android.Runtime.Register ("setBannerRotation", "(II)V", "")]
		public static unsafe void SetBannerRotation (int leftBannerRotation, int rightBannerRotation)
		{
			// "(II)V": the left value goes in slot 0 and the right value in slot 1. Swapping the
			// slots would swap the two sides on the Java side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (leftBannerRotation);
			__args [1] = new JniArgumentValue (rightBannerRotation);
			_members.StaticMethods.InvokeVoidMethod ("setBannerRotation.(II)V", __args);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setBannerViewId']"
		[global::Android.Runtime.Register ("setBannerViewId", "(I)V", "")]
		public static unsafe void SetBannerViewId (int viewId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (viewId);
			// The view id is sent as a plain int.
			_members.StaticMethods.InvokeVoidMethod ("setBannerViewId.(I)V", __args);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setChildDirectedTreatment']"
		[global::Android.Runtime.Register ("setChildDirectedTreatment", "(Ljava/lang/Boolean;)V", "")]
		public static unsafe void SetChildDirectedTreatment (global::Java.Lang.Boolean? value)
		{
			// The parameter is a boxed java.lang.Boolean rather than bool, so three states reach
			// Java: true, false, and null sent as a zero handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setChildDirectedTreatment.(Ljava/lang/Boolean;)V", __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setCustomFilter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setCustomFilter", "(Ljava/lang/String;Z)V", "")]
		public static unsafe void SetCustomFilter (string? name, bool value)
		{
			// The five SetCustomFilter overloads share one Java name and differ only in the type
			// of the value in the signature: Z, D, I, java/lang/Object or java/lang/String. C#
			// overload resolution picks the wrapper, and the key picks the Java method. For
			// example, passing 3 selects "(Ljava/lang/String;I)V", while 3.0 selects the D
			// overload.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setCustomFilter.(Ljava/lang/String;Z)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setCustomFilter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("setCustomFilter", "(Ljava/lang/String;D)V", "")]
		public static unsafe void SetCustomFilter (string? name, double value)
		{
			// The double overload; only the name creates a reference, and the double is passed by
			// value.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setCustomFilter.(Ljava/lang/String;D)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setCustomFilter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setCustomFilter", "(Ljava/lang/String;I)V", "")]
		public static unsafe void SetCustomFilter (string? name, int value)
		{
			// The int overload; as with the bool and double overloads, only native_name needs
			// deleting.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setCustomFilter.(Ljava/lang/String;I)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setCustomFilter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("setCustomFilter", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public static unsafe void SetCustomFilter (string? name, global::Java.Lang.Object? value)
		{
			// The value here is an existing peer passed by handle, so the finally deletes the name
			// reference and keeps the value reachable.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setCustomFilter.(Ljava/lang/String;Ljava/lang/Object;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setCustomFilter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCustomFilter", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetCustomFilter (string? name, string? value)
		{
			// Both strings become local references before the try, and each is deleted in the
			// finally after the Java call.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_value);
				_members.StaticMethods.InvokeVoidMethod ("setCustomFilter.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setExtraData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setExtraData", "(Ljava/lang/String;Z)V", "")]
		public static unsafe void SetExtraData (string? key, bool value)
		{
			// SetExtraData follows the same five-overload scheme as SetCustomFilter. For example,
			// SetExtraData(key, true) resolves to "(Ljava/lang/String;Z)V".
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setExtraData.(Ljava/lang/String;Z)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setExtraData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("setExtraData", "(Ljava/lang/String;D)V", "")]
		public static unsafe void SetExtraData (string? key, double value)
		{
			// The double value maps to the D slot of the signature and needs no cleanup.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setExtraData.(Ljava/lang/String;D)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setExtraData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setExtraData", "(Ljava/lang/String;I)V", "")]
		public static unsafe void SetExtraData (string? key, int value)
		{
			// An int value selects "(Ljava/lang/String;I)V"; only the key reference is released.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setExtraData.(Ljava/lang/String;I)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setExtraData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("setExtraData", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public static unsafe void SetExtraData (string? key, global::Java.Lang.Object? value)
		{
			// The Object overload: the key is released and the value peer is kept alive until
			// setExtraData returns.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setExtraData.(Ljava/lang/String;Ljava/lang/Object;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setExtraData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setExtraData", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetExtraData (string? key, string? value)
		{
			// This overload creates two local references, one for the key and one for the value,
			// and both are deleted after the call.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				_members.StaticMethods.InvokeVoidMethod ("setExtraData.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setFramework' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setFramework", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetFramework (string? frameworkName, string? pluginVersion)
		{
			// Both strings are sent as new Java strings. FrameworkName and PluginVersion read
			// values back through separate Java getters.
			IntPtr native_frameworkName = JNIEnv.NewString (frameworkName);
			IntPtr native_pluginVersion = JNIEnv.NewString (pluginVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_frameworkName);
				__args [1] = new JniArgumentValue (native_pluginVersion);
				_members.StaticMethods.InvokeVoidMethod ("setFramework.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_frameworkName);
				JNIEnv.DeleteLocalRef (native_pluginVersion);
			}
		}

		/// <summary>
		///     <para>
		///         Set a framework which you use to use Galvono SDK. Needed for statisics.
		/// </para>
		///     <para>
		///         <para>Framework version which you use to use Galvono SDK.</para>
		///     </para>
		/// </summary>
		[global::Android.Runtime.Register ("setFramework", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetFramework (string? frameworkName, string? pluginVersion, string? engineVersion)
		{
			// Three local references are created, one for each string, and the finally deletes all
			// three after setFramework returns.
			IntPtr native_frameworkName = JNIEnv.NewString (frameworkName);
			IntPtr native_pluginVersion = JNIEnv.NewString (pluginVersion);
			IntPtr native_engineVersion = JNIEnv.NewString (engineVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_frameworkName);
				__args [1] = new JniArgumentValue (native_pluginVersion);
				__args [2] = new JniArgumentValue (native_engineVersion);
				_members.StaticMethods.InvokeVoidMethod ("setFramework.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_frameworkName);
				JNIEnv.DeleteLocalRef (native_pluginVersion);
				JNIEnv.DeleteLocalRef (native_engineVersion);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setInterstitialCallbacks']"
		[global::Android.Runtime.Register ("setInterstitialCallbacks", "(Lcom/galvono/ads/InterstitialCallbacks;)V", "")]
		public static unsafe void SetInterstitialCallbacks (global::Com.Galvono.Ads.IInterstitialCallbacks? callbacks)
		{
			// The interstitial callbacks go out by handle, and KeepAlive covers only the duration
			// of this call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbacks).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setInterstitialCallbacks.(Lcom/galvono/ads/InterstitialCallbacks;)V", __args);
			} finally {
				global::System.GC.KeepAlive (callbacks);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setMrecCallbacks']"
		[global::Android.Runtime.Register ("setMrecCallbacks", "(Lcom/galvono/ads/MrecCallbacks;)V", "")]
		public static unsafe void SetMrecCallbacks (global::Com.Galvono.Ads.IMrecCallbacks? callbacks)
		{
			// Same flow as the other callback setters, using the MrecCallbacks signature.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbacks).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setMrecCallbacks.(Lcom/galvono/ads/MrecCallbacks;)V", __args);
			} finally {
				global::System.GC.KeepAlive (callbacks);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setMrecViewId']"
		[global::Android.Runtime.Register ("setMrecViewId", "(I)V", "")]
		public static unsafe void SetMrecViewId (int viewId)
		{
			// Forwards a plain int view id to setMrecViewId.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (viewId);
			_members.StaticMethods.InvokeVoidMethod ("setMrecViewId.(I)V", __args);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setNativeCallbacks']"
		[global::Android.Runtime.Register ("setNativeCallbacks", "(Lcom/galvono/ads/NativeCallbacks;)V", "")]
		public static unsafe void SetNativeCallbacks (global::Com.Galvono.Ads.INativeCallbacks? callbacks)
		{
			// Sends the native-ad callbacks peer by handle, or zero for null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbacks).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setNativeCallbacks.(Lcom/galvono/ads/NativeCallbacks;)V", __args);
			} finally {
				global::System.GC.KeepAlive (callbacks);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setRequestCallbacks' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.GalvonoRequestCallbacks']]"
		[global::Android.Runtime.Register ("setRequestCallbacks", "(Lcom/galvono/ads/GalvonoRequestCallbacks;)V", "")]
		public static unsafe void SetRequestCallbacks (global::Com.Galvono.Ads.IGalvonoRequestCallbacks? callbacks)
		{
			// The Java parameter type in the key is com/galvono/ads/GalvonoRequestCallbacks, which
			// matches the managed IGalvonoRequestCallbacks.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbacks).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setRequestCallbacks.(Lcom/galvono/ads/GalvonoRequestCallbacks;)V", __args);
			} finally {
				global::System.GC.KeepAlive (callbacks);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setRewardedVideoCallbacks' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.RewardedVideoCallbacks']]"
		[global::Android.Runtime.Register ("setRewardedVideoCallbacks", "(Lcom/galvono/ads/RewardedVideoCallbacks;)V", "")]
		public static unsafe void SetRewardedVideoCallbacks (global::Com.Galvono.Ads.IRewardedVideoCallbacks? callbacks)
		{
			// Sends the rewarded-video callbacks peer by handle and keeps it reachable until
			// setRewardedVideoCallbacks returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbacks).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setRewardedVideoCallbacks.(Lcom/galvono/ads/RewardedVideoCallbacks;)V", __args);
			} finally {
				global::System.GC.KeepAlive (callbacks);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setSmartBanners']"
		[global::Android.Runtime.Register ("setSmartBanners", "(Z)V", "")]
		public static unsafe void SetSmartBanners (bool enabled)
		{
			// This only forwards the flag; IsSmartBannersEnabled reads the state back through the
			// separate Java method isSmartBannersEnabled.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.StaticMethods.InvokeVoidMethod ("setSmartBanners.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setTesting']"
		[global::Android.Runtime.Register ("setTesting", "(Z)V", "")]
		public static unsafe void SetTesting (bool testing)
		{
			// The testing flag is sent as a jboolean, and nothing comes back.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (testing);
			_members.StaticMethods.InvokeVoidMethod ("setTesting.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setTriggerOnLoadedOnPrecache' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setTriggerOnLoadedOnPrecache", "(IZ)V", "")]
		public static unsafe void SetTriggerOnLoadedOnPrecache (int adTypes, bool onLoadedTriggerBoth)
		{
			// "(IZ)V": the ad-type flags go in slot 0 and onLoadedTriggerBoth in slot 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (adTypes);
			__args [1] = new JniArgumentValue (onLoadedTriggerBoth);
			_members.StaticMethods.InvokeVoidMethod ("setTriggerOnLoadedOnPrecache.(IZ)V", __args);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='setUseSafeArea']"
		[global::Android.Runtime.Register ("setUseSafeArea", "(Z)V", "")]
		public static unsafe void SetUseSafeArea (bool useSafeArea)
		{
			// Forwards useSafeArea by value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (useSafeArea);
			_members.StaticMethods.InvokeVoidMethod ("setUseSafeArea.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='show' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;I)Z", "")]
		public static unsafe bool Show (global::Android.App.Activity? activity, int adTypes)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (adTypes);
				// The Java boolean result is captured before the finally, so the Activity stays
				// reachable through the whole call.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("show.(Landroid/app/Activity;I)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='show' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;ILjava/lang/String;)Z", "")]
		public static unsafe bool Show (global::Android.App.Activity? activity, int adTypes, string? placementName)
		{
			// The placement string is created before the try. Both cleanup steps sit in the
			// finally, so they also run if show throws.
			IntPtr native_placementName = JNIEnv.NewString (placementName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (adTypes);
				__args [2] = new JniArgumentValue (native_placementName);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("show.(Landroid/app/Activity;ILjava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_placementName);
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='Galvono']/method[@name='startTestActivity']"
		[global::Android.Runtime.Register ("startTestActivity", "(Landroid/app/Activity;)V", "")]
		public static unsafe void StartTestActivity (global::Android.App.Activity? activity)
		{
			// The Activity is the only argument and is passed by handle; the finally keeps its
			// peer reachable until startTestActivity returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startTestActivity.(Landroid/app/Activity;)V", __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		/// <summary>
		///     <para>
		///         Track InAppPurchase events.
		/// </para>
		///     <para>
		///         <para>
		///             Called by developer.
		///         </para>
		///     </para>
		/// </summary>
		[global::Android.Runtime.Register ("trackInAppPurchase", "(Landroid/content/Context;DLjava/lang/String;)V", "")]
		public static unsafe void TrackInAppPurchase (global::Android.Content.Context? context, double amount, string? currency)
		{
			// In "(Landroid/content/Context;DLjava/lang/String;)V" the context goes by handle, the
			// amount as a double and the currency as a new string. Only the currency creates a
			// local reference that needs deleting.
			IntPtr native_currency = JNIEnv.NewString (currency);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (amount);
				__args [2] = new JniArgumentValue (native_currency);
				_members.StaticMethods.InvokeVoidMethod ("trackInAppPurchase.(Landroid/content/Context;DLjava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_currency);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		///     <para>
		/// </para>
		///     <para>
		///         <para>Validate InAppPurchases with Google Play server part. You need to provide signature (from purchaseData) or
		///         purchase receipt instead. If InAppPurchase is valid You will receive callback via InAppPurchaseValidateCallback
		///         interface.</para>
		///     </para>
		/// </summary>
		[global::Android.Runtime.Register ("validateInAppPurchase", "(Landroid/content/Context;Lcom/galvono/ads/inapp/InAppPurchase;Lcom/galvono/ads/inapp/InAppPurchaseValidateCallback;)V", "")]
		public static unsafe void ValidateInAppPurchase (global::Android.Content.Context? context, global::Com.Galvono.Ads.Inapp.InAppPurchase? purchase, global::Com.Galvono.Ads.Inapp.IInAppPurchaseValidateCallback? callback)
		{
			// None of the three arguments creates a new reference; each is an existing peer passed
			// by handle, or zero for null. The finally therefore only keeps all three reachable
			// until validateInAppPurchase returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((purchase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purchase).Handle);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("validateInAppPurchase.(Landroid/content/Context;Lcom/galvono/ads/inapp/InAppPurchase;Lcom/galvono/ads/inapp/InAppPurchaseValidateCallback;)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (purchase);
				global::System.GC.KeepAlive (callback);
			}
		}
	}
}
