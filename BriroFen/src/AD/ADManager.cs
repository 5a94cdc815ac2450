/*
 * Exposes the Java ADManager object to managed code over JNI, in both directions. Outbound, each
 * public method packs its arguments into a JniArgumentValue array and invokes the Java method
 * named by a "name.signature" key through the shared _members cache; the Instance property reaches
 * the object through the Java static getInstance. Inbound, the Register attribute on each instance
 * method names a Get...Handler that lazily wraps an n_ method in a delegate. When a managed
 * subclass overrides one of these methods and Java calls it, that n_ method turns the raw JNI
 * handles back into managed objects and dispatches to the override. Every lookup depends on the
 * signature strings in the attributes and id constants matching the Java class exactly.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Brirevio.AD
{
	/// <summary>
	/// Managed binding for the Java class com.brirevio.ad.ADManager. DoNotGenerateAcw means no Java
	/// wrapper is generated, so the Java class must already exist in the app; every member here
	/// forwards to it over JNI.
	/// </summary>
	[Register("com/brirevio/ad/ADManager", DoNotGenerateAcw = true)]
	public class ADManager : Java.Lang.Object
	{
		/// <summary>
		/// Caches the Java class lookup and the JNI method IDs, keyed by the "name.signature"
		/// strings used below. A key that does not match a method on the Java class fails when that
		/// call is first made, not when the class loads.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/brirevio/ad/ADManager", typeof(ADManager));

		/// <summary>
		/// One delegate per overridable Java method, each built by its Get...Handler on first
		/// request and then reused. Holding it in a static field keeps the delegate alive for as
		/// long as native code may call through it.
		/// </summary>
		private static Delegate cb_BannerAds_Landroid_app_Activity_;
		private static Delegate cb_CallBackMessage_Ljava_lang_String_Landroid_content_Context_;
		private static Delegate cb_Insvideo_Landroid_app_Activity_;
		private static Delegate cb_applicationOnCreate_Landroid_content_Context_;
		private static Delegate cb_callBcakUnity;
		private static Delegate cb_init_Landroid_app_Activity_Lcom_brirevio_ad_SuperADPayListener_;
		private static Delegate cb_initWithUnity_Landroid_app_Activity_;
		private static Delegate cb_interstitialAds_Landroid_app_Activity_;
		private static Delegate cb_onPause_Landroid_app_Activity_;
		private static Delegate cb_onResume_Landroid_app_Activity_;
		private static Delegate cb_setListener_Landroid_app_Activity_Ljava_lang_String_;
		private static Delegate cb_video_Landroid_app_Activity_;
		private static Delegate cb_videoAds_Landroid_app_Activity_;
		private static Delegate cb_videoCanShow;

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same _members cache the calls below
		/// use.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Used with ThresholdType by the runtime to tell whether this object's runtime type is
		/// exactly ADManager. For a managed subclass the Java method is called non-virtually, so an
		/// override that calls base reaches the Java body instead of looping back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object that reaches managed code without a managed peer. The
		/// transfer value says whether the wrapper takes over the given reference or leaves it with
		/// the caller.
		/// </summary>
		protected ADManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java ADManager through its no-argument constructor. The base call starts
		/// with a null handle, and the steps below fill it in.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe ADManager() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			// A handle that is already set means the Java instance exists and this managed object
			// is being bound to it, so creating a second Java object here would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object without running its constructor. Passing GetType() lets a
			// managed subclass get its own Java class rather than this one. The result is a local
			// reference.
			JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
			// TransferLocalRef makes the wrapper take over the local reference and hold its own.
			// Doing this before FinishCreateInstance means the managed object is already linked
			// when the Java constructor runs.
			SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object allocated above.
			_members.InstanceMethods.FinishCreateInstance(signature, this, null);
		}

		/// <summary>
		/// Each read makes a fresh JNI call to the static getInstance, so callers that use it often
		/// can keep the result.
		/// </summary>
		public static unsafe ADManager Instance
		{
			[Register("getInstance", "()Lcom/brirevio/ad/ADManager;", "GetGetInstanceHandler")]
			get
			{
				const string id = "getInstance.()Lcom/brirevio/ad/ADManager;";
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(id, null);
				// GetObject returns the managed peer already registered for that Java object when
				// one exists, and otherwise wraps it. It takes over the local reference from the
				// call, and a null Java result gives null.
				return Java.Lang.Object.GetObject<ADManager>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Called by the runtime, through the name in the Register attribute on BannerAds, when a
		/// managed subclass that overrides BannerAds is registered with Java. Every other
		/// Get...Handler below follows the same lazy pattern.
		/// </summary>
		private static Delegate GetBannerAds_Landroid_app_Activity_Handler()
		{
			if (cb_BannerAds_Landroid_app_Activity_ == null)
				cb_BannerAds_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_BannerAds_Landroid_app_Activity_));
			return cb_BannerAds_Landroid_app_Activity_;
		}

		/// <summary>
		/// Entry point Java calls for an overridden BannerAds. The handles belong to the JNI call,
		/// so DoNotTransfer leaves them alone. The call goes through the virtual method so that the
		/// subclass override runs.
		/// </summary>
		private static void n_BannerAds_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			ADManager manager = Java.Lang.Object.GetObject<ADManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity activity = Java.Lang.Object.GetObject<Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
			manager.BannerAds(activity);
		}

		[Register("BannerAds", "(Landroid/app/Activity;)V", "GetBannerAds_Landroid_app_Activity_Handler")]
		public virtual unsafe void BannerAds(Activity activity)
		{
			const string id = "BannerAds.(Landroid/app/Activity;)V";
			// One slot per Java parameter. Stack memory needs no freeing and lasts only for this
			// call.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// A null activity is passed as a Java null.
			args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
			// The slot order in args must match the parameter order in the signature string. A
			// mismatch is not caught here and reaches Java as wrongly typed arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
		}

		private static Delegate GetCallBackMessage_Ljava_lang_String_Landroid_content_Context_Handler()
		{
			if (cb_CallBackMessage_Ljava_lang_String_Landroid_content_Context_ == null)
				cb_CallBackMessage_Ljava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_CallBackMessage_Ljava_lang_String_Landroid_content_Context_));
			return cb_CallBackMessage_Ljava_lang_String_Landroid_content_Context_;
		}

		/// <summary>
		/// GetString copies the Java string into a managed string before dispatch, so the override
		/// can keep it after the JNI call returns.
		/// </summary>
		private static void n_CallBackMessage_Ljava_lang_String_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_Message, IntPtr native_context)
		{
			ADManager manager = Java.Lang.Object.GetObject<ADManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString(native_Message, JniHandleOwnership.DoNotTransfer);
			Context context = Java.Lang.Object.GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
			manager.CallBackMessage(message, context);
		}

		[Register("CallBackMessage", "(Ljava/lang/String;Landroid/content/Context;)V", "GetCallBackMessage_Ljava_lang_String_Landroid_content_Context_Handler")]
		public virtual unsafe void CallBackMessage(string Message, Context context)
		{
			const string id = "CallBackMessage.(Ljava/lang/String;Landroid/content/Context;)V";
			// NewString makes a Java string as a local reference. Local references pile up until
			// control returns to Java, so a managed thread that calls this in a loop would run out
			// of them without the delete below.
			IntPtr native_Message = JNIEnv.NewString(Message);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(native_Message);
				args[1] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			}
			finally
			{
				// Runs even when the Java method throws, so the string reference is freed on every
				// path.
				JNIEnv.DeleteLocalRef(native_Message);
			}
		}

		/// <summary>
		/// Same pattern as BannerAds: a cached delegate around n_Insvideo, with one activity
		/// argument passed as a handle.
		/// </summary>
		private static Delegate GetInsvideo_Landroid_app_Activity_Handler()
		{
			if (cb_Insvideo_Landroid_app_Activity_ == null)
				cb_Insvideo_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Insvideo_Landroid_app_Activity_));
			return cb_Insvideo_Landroid_app_Activity_;
		}

		private static void n_Insvideo_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			ADManager manager = Java.Lang.Object.GetObject<ADManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity activity = Java.Lang.Object.GetObject<Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
			manager.Insvideo(activity);
		}

		[Register("Insvideo", "(Landroid/app/Activity;)V", "GetInsvideo_Landroid_app_Activity_Handler")]
		public virtual unsafe void Insvideo(Activity activity)
		{
			const string id = "Insvideo.(Landroid/app/Activity;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
		}

		private static Delegate GetApplicationOnCreate_Landroid_content_Context_Handler()
		{
			if (cb_applicationOnCreate_Landroid_content_Context_ == null)
				cb_applicationOnCreate_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_ApplicationOnCreate_Landroid_content_Context_));
			return cb_applicationOnCreate_Landroid_content_Context_;
		}

		private static void n_ApplicationOnCreate_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			ADManager manager = Java.Lang.Object.GetObject<ADManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = Java.Lang.Object.GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
			manager.ApplicationOnCreate(context);
		}

		[Register("applicationOnCreate", "(Landroid/content/Context;)V", "GetApplicationOnCreate_Landroid_content_Context_Handler")]
		public virtual unsafe void ApplicationOnCreate(Context context)
		{
			const string id = "applicationOnCreate.(Landroid/content/Context;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
		}

		private static Delegate GetCallBcakUnityHandler()
		{
			if (cb_callBcakUnity == null)
				cb_callBcakUnity = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_CallBcakUnity));
			return cb_callBcakUnity;
		}

		/// <summary>
		/// No-argument methods need only the JNI environment and the target handle, so the delegate
		/// is an Action of two IntPtrs.
		/// </summary>
		private static void n_CallBcakUnity(IntPtr jnienv, IntPtr native__this)
		{
			ADManager manager = Java.Lang.Object.GetObject<ADManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			manager.CallBcakUnity();
		}

		[Register("callBcakUnity", "()V", "GetCallBcakUnityHandler")]
		public virtual unsafe void CallBcakUnity()
		{
			const string id = "callBcakUnity.()V";
			// There are no arguments, so null stands in for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, null);
		}

		private static Delegate GetInit_Landroid_app_Activity_Lcom_brirevio_ad_SuperADPayListener_Handler()
		{
			if (cb_init_Landroid_app_Activity_Lcom_brirevio_ad_SuperADPayListener_ == null)
				cb_init_Landroid_app_Activity_Lcom_brirevio_ad_SuperADPayListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_Init_Landroid_app_Activity_Lcom_brirevio_ad_SuperADPayListener_));
			return cb_init_Landroid_app_Activity_Lcom_brirevio_ad_SuperADPayListener_;
		}

		/// <summary>
		/// The listener handle may belong to a managed implementation or to a Java object. For a
		/// Java object with no managed peer, GetObject wraps it in the ISuperADPayListenerInvoker
		/// named in that interface's Register attribute.
		/// </summary>
		private static void n_Init_Landroid_app_Activity_Lcom_brirevio_ad_SuperADPayListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_listener)
		{
			ADManager manager = Java.Lang.Object.GetObject<ADManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity activity = Java.Lang.Object.GetObject<Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
			ISuperADPayListener listener = Java.Lang.Object.GetObject<ISuperADPayListener>(native_listener, JniHandleOwnership.DoNotTransfer);
			manager.Init(activity, listener);
		}

		[Register("init", "(Landroid/app/Activity;Lcom/brirevio/ad/SuperADPayListener;)V", "GetInit_Landroid_app_Activity_Lcom_brirevio_ad_SuperADPayListener_Handler")]
		public virtual unsafe void Init(Activity activity, ISuperADPayListener listener)
		{
			const string id = "init.(Landroid/app/Activity;Lcom/brirevio/ad/SuperADPayListener;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
			// A managed listener's Handle points to its Java peer, so when Java calls the listener
			// back, the call is routed to the managed implementation.
			args[1] = new JniArgumentValue(listener == null ? IntPtr.Zero : listener.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
		}

		/// <summary>
		/// initWithUnity takes only an activity. Its handler and n_ method mirror those of
		/// BannerAds.
		/// </summary>
		private static Delegate GetInitWithUnity_Landroid_app_Activity_Handler()
		{
			if (cb_initWithUnity_Landroid_app_Activity_ == null)
				cb_initWithUnity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_InitWithUnity_Landroid_app_Activity_));
			return cb_initWithUnity_Landroid_app_Activity_;
		}

		private static void n_InitWithUnity_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			ADManager manager = Java.Lang.Object.GetObject<ADManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity activity = Java.Lang.Object.GetObject<Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
			manager.InitWithUnity(activity);
		}

		[Register("initWithUnity", "(Landroid/app/Activity;)V", "GetInitWithUnity_Landroid_app_Activity_Handler")]
		public virtual unsafe void InitWithUnity(Activity activity)
		{
			const string id = "initWithUnity.(Landroid/app/Activity;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
		}

		private static Delegate GetInterstitialAds_Landroid_app_Activity_Handler()
		{
			if (cb_interstitialAds_Landroid_app_Activity_ == null)
				cb_interstitialAds_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_InterstitialAds_Landroid_app_Activity_));
			return cb_interstitialAds_Landroid_app_Activity_;
		}

		private static void n_InterstitialAds_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			ADManager manager = Java.Lang.Object.GetObject<ADManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity activity = Java.Lang.Object.GetObject<Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
			manager.InterstitialAds(activity);
		}

		[Register("interstitialAds", "(Landroid/app/Activity;)V", "GetInterstitialAds_Landroid_app_Activity_Handler")]
		public virtual unsafe void InterstitialAds(Activity activity)
		{
			const string id = "interstitialAds.(Landroid/app/Activity;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
		}

		/// <summary>
		/// The lifecycle pair onPause and onResume below each pass a single activity and use the
		/// same handler pattern.
		/// </summary>
		private static Delegate GetOnPause_Landroid_app_Activity_Handler()
		{
			if (cb_onPause_Landroid_app_Activity_ == null)
				cb_onPause_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnPause_Landroid_app_Activity_));
			return cb_onPause_Landroid_app_Activity_;
		}

		private static void n_OnPause_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			ADManager manager = Java.Lang.Object.GetObject<ADManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity activity = Java.Lang.Object.GetObject<Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
			manager.OnPause(activity);
		}

		[Register("onPause", "(Landroid/app/Activity;)V", "GetOnPause_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnPause(Activity activity)
		{
			const string id = "onPause.(Landroid/app/Activity;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
		}

		private static Delegate GetOnResume_Landroid_app_Activity_Handler()
		{
			if (cb_onResume_Landroid_app_Activity_ == null)
				cb_onResume_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnResume_Landroid_app_Activity_));
			return cb_onResume_Landroid_app_Activity_;
		}

		private static void n_OnResume_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			ADManager manager = Java.Lang.Object.GetObject<ADManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity activity = Java.Lang.Object.GetObject<Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
			manager.OnResume(activity);
		}

		[Register("onResume", "(Landroid/app/Activity;)V", "GetOnResume_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnResume(Activity activity)
		{
			const string id = "onResume.(Landroid/app/Activity;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
		}

		private static Delegate GetSetListener_Landroid_app_Activity_Ljava_lang_String_Handler()
		{
			if (cb_setListener_Landroid_app_Activity_Ljava_lang_String_ == null)
				cb_setListener_Landroid_app_Activity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_SetListener_Landroid_app_Activity_Ljava_lang_String_));
			return cb_setListener_Landroid_app_Activity_Ljava_lang_String_;
		}

		/// <summary>
		/// The name string is copied to managed memory before dispatch, as in n_CallBackMessage.
		/// </summary>
		private static void n_SetListener_Landroid_app_Activity_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_objectName)
		{
			ADManager manager = Java.Lang.Object.GetObject<ADManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity activity = Java.Lang.Object.GetObject<Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
			string objectName = JNIEnv.GetString(native_objectName, JniHandleOwnership.DoNotTransfer);
			manager.SetListener(activity, objectName);
		}

		[Register("setListener", "(Landroid/app/Activity;Ljava/lang/String;)V", "GetSetListener_Landroid_app_Activity_Ljava_lang_String_Handler")]
		public virtual unsafe void SetListener(Activity activity, string objectName)
		{
			const string id = "setListener.(Landroid/app/Activity;Ljava/lang/String;)V";
			// Same local-reference handling as CallBackMessage: the Java string is created here
			// and deleted in the finally block, whatever the Java call does.
			IntPtr native_objectName = JNIEnv.NewString(objectName);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
				args[1] = new JniArgumentValue(native_objectName);
				_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_objectName);
			}
		}

		/// <summary>
		/// video and videoAds are separate Java methods with the same one-activity signature, so
		/// each needs its own delegate and id key.
		/// </summary>
		private static Delegate GetVideo_Landroid_app_Activity_Handler()
		{
			if (cb_video_Landroid_app_Activity_ == null)
				cb_video_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Video_Landroid_app_Activity_));
			return cb_video_Landroid_app_Activity_;
		}

		private static void n_Video_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			ADManager manager = Java.Lang.Object.GetObject<ADManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity activity = Java.Lang.Object.GetObject<Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
			manager.Video(activity);
		}

		[Register("video", "(Landroid/app/Activity;)V", "GetVideo_Landroid_app_Activity_Handler")]
		public virtual unsafe void Video(Activity activity)
		{
			const string id = "video.(Landroid/app/Activity;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
		}

		private static Delegate GetVideoAds_Landroid_app_Activity_Handler()
		{
			if (cb_videoAds_Landroid_app_Activity_ == null)
				cb_videoAds_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_VideoAds_Landroid_app_Activity_));
			return cb_videoAds_Landroid_app_Activity_;
		}

		private static void n_VideoAds_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			ADManager manager = Java.Lang.Object.GetObject<ADManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Activity activity = Java.Lang.Object.GetObject<Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
			manager.VideoAds(activity);
		}

		[Register("videoAds", "(Landroid/app/Activity;)V", "GetVideoAds_Landroid_app_Activity_Handler")]
		public virtual unsafe void VideoAds(Activity activity)
		{
			const string id = "videoAds.(Landroid/app/Activity;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
		}

		/// <summary>
		/// Last handler pair. Like callBcakUnity, videoCanShow has no parameters, so its delegate
		/// takes only the environment and target.
		/// </summary>
		private static Delegate GetVideoCanShowHandler()
		{
			if (cb_videoCanShow == null)
				cb_videoCanShow = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_VideoCanShow));
			return cb_videoCanShow;
		}

		private static void n_VideoCanShow(IntPtr jnienv, IntPtr native__this)
		{
			ADManager manager = Java.Lang.Object.GetObject<ADManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			manager.VideoCanShow();
		}

		[Register("videoCanShow", "()V", "GetVideoCanShowHandler")]
		public virtual unsafe void VideoCanShow()
		{
			const string id = "videoCanShow.()V";
			// Dispatched like CallBcakUnity, with no argument array. The managed override path
			// runs through n_VideoCanShow.
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, null);
		}
	}
}
