/*
 * Binds a Java SDK to C# through JNI with three wrappers: the Environment enum and its four
 * constants, the BeAudience class with a constructor and a static logging switch, and an opt-in
 * listener interface whose invoker lets Java listener objects be called from C# and back. Each
 * wrapper finds its Java class through class_ref. It looks up a field or method ID the first time
 * that member is used and keeps it in an IntPtr field. Local references returned by JNI are handed
 * over with TransferLocalRef, so the managed wrapper takes them over.
 */
using System;
using Android.Runtime;

namespace Com.Drarolix.Beaudiencesdk.Api {
  [Register ("com/drarolix/beaudiencesdk/api/Environment", DoNotGenerateAcw=true)]
  public sealed class Environment : Java.Lang.Enum {

    /// <summary>
    /// Field IDs for the four Java constants. IntPtr.Zero means the ID has not been looked up yet;
    /// each property fills its own ID on first read.
    /// </summary>
    static IntPtr DEVELOPMENT_jfieldId;
    static IntPtr LOCAL_jfieldId;
    static IntPtr PRODUCTION_jfieldId;
    static IntPtr SANDBOX_jfieldId;
    /// <summary>
    /// Filled by JNIEnv.FindClass through class_ref. It hides the base class field of the same
    /// name, so this binding keeps its own class handle.
    /// </summary>
    internal new static IntPtr java_class_handle;
    static IntPtr id_valueOf_Ljava_lang_String_;
    static IntPtr id_values;

    /// <summary>
    /// Wraps an existing Java reference; GetObject uses it when it materialises a constant read
    /// from Java.
    /// </summary>
    internal Environment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    [Register ("DEVELOPMENT")]
    public static unsafe global::Com.Drarolix.Beaudiencesdk.Api.Environment Development {
      get {
        // Only the first read pays for GetStaticFieldID; later reads reuse the cached ID.
        if (DEVELOPMENT_jfieldId == IntPtr.Zero)
          DEVELOPMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVELOPMENT", "Lcom/drarolix/beaudiencesdk/api/Environment;");
        // GetStaticObjectField returns a local reference. Passing TransferLocalRef hands it to the
        // wrapper, so the getter does not delete it itself.
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEVELOPMENT_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Drarolix.Beaudiencesdk.Api.Environment> (__ret, JniHandleOwnership.TransferLocalRef);
      }
    }

    [Register ("LOCAL")]
    public static unsafe global::Com.Drarolix.Beaudiencesdk.Api.Environment Local {
      get {
        if (LOCAL_jfieldId == IntPtr.Zero)
          LOCAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCAL", "Lcom/drarolix/beaudiencesdk/api/Environment;");
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCAL_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Drarolix.Beaudiencesdk.Api.Environment> (__ret, JniHandleOwnership.TransferLocalRef);
      }
    }

    [Register ("PRODUCTION")]
    public static unsafe global::Com.Drarolix.Beaudiencesdk.Api.Environment Production {
      get {
        if (PRODUCTION_jfieldId == IntPtr.Zero)
          PRODUCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCTION", "Lcom/drarolix/beaudiencesdk/api/Environment;");
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRODUCTION_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Drarolix.Beaudiencesdk.Api.Environment> (__ret, JniHandleOwnership.TransferLocalRef);
      }
    }

    [Register ("SANDBOX")]
    public static unsafe global::Com.Drarolix.Beaudiencesdk.Api.Environment Sandbox {
      get {
        if (SANDBOX_jfieldId == IntPtr.Zero)
          SANDBOX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SANDBOX", "Lcom/drarolix/beaudiencesdk/api/Environment;");
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SANDBOX_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Drarolix.Beaudiencesdk.Api.Environment> (__ret, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Passing java_class_handle by ref lets FindClass store the class handle on the first call and
    /// return the stored handle after that.
    /// </summary>
    internal static new IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("com/drarolix/beaudiencesdk/api/Environment", ref java_class_handle);
      }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType report this binding's Java class and C# type to the
    /// Java.Lang.Object base.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (Environment); }
    }

    [Register ("values", "()[Lcom/drarolix/beaudiencesdk/api/Environment;", "")]
    public static unsafe global::Com.Drarolix.Beaudiencesdk.Api.Environment[] Values ()
    {
      if (id_values == IntPtr.Zero)
        id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/drarolix/beaudiencesdk/api/Environment;");
      try {
        // values() returns a local Java array reference. GetArray builds a C# Environment[] from
        // it and, with TransferLocalRef, takes over that reference.
        return (Com.Drarolix.Beaudiencesdk.Api.Environment[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Drarolix.Beaudiencesdk.Api.Environment));
      } finally {
      }
    }
  }
}
namespace Com.Drarolix.Beaudiencesdk {
  [Register ("com/drarolix/beaudiencesdk/BeAudience", DoNotGenerateAcw=true)]
  public class BeAudience : Java.Lang.Object {

    internal new static IntPtr java_class_handle;
    /// <summary>
    /// Method ID of the no-argument Java constructor, resolved on the first construction of an
    /// exact BeAudience.
    /// </summary>
    static IntPtr id_ctor;
    static IntPtr id_collectCustomEvents_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
    static IntPtr id_collectCustomPublisherID_Landroid_content_Context_Ljava_lang_String_;
    static IntPtr id_collectGimbalBeaconInfo_Landroid_content_Context_Ljava_lang_Object_Z;
    static IntPtr id_enableLogging;
    static IntPtr id_initialize_Landroid_content_Context_Ljava_lang_String_Lcom_drarolix_beaudiencesdk_api_Environment_;
    static IntPtr id_onCreate_Landroid_content_Context_ZLcom_drarolix_beaudiencesdk_model_OptinListener_;
    static IntPtr id_testIntegration_Landroid_content_Context_;

    protected BeAudience (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    [Register (".ctor", "()V", "")]
    public BeAudience () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A non-zero Handle means a Java peer already exists for this object, so no second Java
      // instance is created.
      if (Handle != IntPtr.Zero)
        return;

      try {

        // For a C# subclass, the Java instance is created from the subclass's own type with
        // signature "()V", so that the Java peer matches the subclass rather than plain
        // BeAudience.
        if (GetType () != typeof (BeAudience)) {
          SetHandle (
              JNIEnv.StartCreateInstance (GetType (), "()V"),
              JniHandleOwnership.TransferLocalRef);
          JNIEnv.FinishCreateInstance (Handle, "()V");
          return;
        }

        // This path is taken only for an exact BeAudience; it resolves and calls the Java class's
        // <init>()V.
        if (id_ctor == IntPtr.Zero)
          id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
        SetHandle (
            JNIEnv.StartCreateInstance (class_ref, id_ctor),
            JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
      } finally {
      }
    }

    internal static new IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("com/drarolix/beaudiencesdk/BeAudience", ref java_class_handle);
      }
    }

    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (BeAudience); }
    }

    [Register ("enableLogging", "()V", "")]
    public static unsafe void EnableLogging ()
    {
      // Calls the Java static enableLogging() with no arguments; the method ID is cached on first
      // call.
      if (id_enableLogging == IntPtr.Zero)
        id_enableLogging = JNIEnv.GetStaticMethodID (class_ref, "enableLogging", "()V");
      try {
        JNIEnv.CallStaticVoidMethod  (class_ref, id_enableLogging);
      } finally {
      }
    }
  }
}
namespace Com.Drarolix.Beaudiencesdk.Model {
  [Register ("com/drarolix/beaudiencesdk/model/OptinListener", DoNotGenerateAcw=true)]
  internal class IOptinListenerInvoker : global::Java.Lang.Object, IOptinListener {

    /// <summary>
    /// Global reference to the runtime class of the wrapped Java object, which may be any class
    /// implementing OptinListener. This invoker owns it until Dispose.
    /// </summary>
    IntPtr class_ref;

    public IOptinListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
      // GetObjectClass yields a local reference. It is promoted to a global one so it outlives the
      // current JNI frame, then the local copy is deleted.
      IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
      class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }

    /// <summary>
    /// Callback delegates are static and created once, because they are shared by every Java object
    /// that calls into C#.
    /// </summary>
    static global::System.Delegate cb_optinAllowed;
    /// <summary>
    /// Method IDs are per instance because each one is looked up on the wrapped object's own class.
    /// </summary>
    IntPtr id_optinAllowed;
    static global::System.Delegate cb_optinDenied;
    IntPtr id_optinDenied;

    public static new Com.Drarolix.Beaudiencesdk.Model.IOptinListener GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<Com.Drarolix.Beaudiencesdk.Model.IOptinListener> (handle, transfer);
    }
    /// <summary>
    /// Runs before the base constructor. It throws InvalidCastException, naming the actual Java
    /// class, when the handle is not an OptinListener.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
      if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
              JNIEnv.GetClassNameFromInstance (handle), "com.drarolix.beaudiencesdk.model.OptinListener"));
      return handle;
    }

    /// <summary>
    /// The reference is zeroed after deletion, so a second Dispose does not delete the same global
    /// reference again.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
      if (class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (class_ref);
      class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (IOptinListenerInvoker); }
    }

    /// <summary>
    /// Supplies the delegate that the runtime binds to the Java optinAllowed method.
    /// IOptinListener's Register attribute names this method.
    /// </summary>
    static Delegate GetOptinAllowedHandler ()
    {
      if (cb_optinAllowed == null)
        cb_optinAllowed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OptinAllowed);
      return cb_optinAllowed;
    }

    /// <summary>
    /// Java-to-C# path: looks up the C# object for native__this without taking ownership of the
    /// reference, then calls its OptinAllowed.
    /// </summary>
    static void n_OptinAllowed (IntPtr jnienv, IntPtr native__this)
    {
      Com.Drarolix.Beaudiencesdk.Model.IOptinListener __this = global::Java.Lang.Object.GetObject<Com.Drarolix.Beaudiencesdk.Model.IOptinListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.OptinAllowed ();
    }

    /// <summary>
    /// C#-to-Java path: calls optinAllowed on the wrapped Java object, resolving the method ID on
    /// the first call.
    /// </summary>
    public void OptinAllowed ()
    {
      if (id_optinAllowed == IntPtr.Zero)
        id_optinAllowed = JNIEnv.GetMethodID (class_ref, "optinAllowed", "()V");
      JNIEnv.CallVoidMethod  (Handle, id_optinAllowed);
    }

    static Delegate GetOptinDeniedHandler ()
    {
      if (cb_optinDenied == null)
        cb_optinDenied = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OptinDenied);
      return cb_optinDenied;
    }

    /// <summary>
    /// Same Java-to-C# forwarding as n_OptinAllowed, for optinDenied.
    /// </summary>
    static void n_OptinDenied (IntPtr jnienv, IntPtr native__this)
    {
      Com.Drarolix.Beaudiencesdk.Model.IOptinListener __this = global::Java.Lang.Object.GetObject<Com.Drarolix.Beaudiencesdk.Model.IOptinListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.OptinDenied ();
    }

    public void OptinDenied ()
    {
      if (id_optinDenied == IntPtr.Zero)
        id_optinDenied = JNIEnv.GetMethodID (class_ref, "optinDenied", "()V");
      JNIEnv.CallVoidMethod  (Handle, id_optinDenied);
    }

    /// <summary>
    /// Initialised when the type is initialised, before Validate is first called; Validate checks
    /// handles against this class.
    /// </summary>
    static IntPtr java_class_ref = JNIEnv.FindClass ("com/drarolix/beaudiencesdk/model/OptinListener");
  }
}
namespace Java.Interop {

	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			// Registers an empty package list and an empty converter list, so no package mappings
			// are added here.
			TypeManager.RegisterPackages (
					new string[0],
					new Converter<string, Type>[0]);
		}

		/// <summary>
		/// Returns null when the mappings contain no entry for javaType. Otherwise it loads the C#
		/// type by name, and Type.GetType may itself return null.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var mapping = TypeManager.LookupTypeMapping(mappings, javaType);
			if (mapping == null)
				return null;
			return Type.GetType (mapping);
		}
	}
}
namespace Com.Drarolix.Beaudiencesdk.Model {
	/// <summary>
	/// The third argument names the invoker type used to wrap Java objects that implement this
	/// interface.
	/// </summary>
	[Register ("com/drarolix/beaudiencesdk/model/OptinListener", "", "Com.Drarolix.Beaudiencesdk.Model.IOptinListenerInvoker")]
	public interface IOptinListener : IJavaObject {

		/// <summary>
		/// Each entry gives the Java method name and signature, then the handler getter on the
		/// invoker and the assembly that holds it.
		/// </summary>
		[Register ("optinAllowed", "()V", "GetOptinAllowedHandler:Com.Drarolix.Beaudiencesdk.Model.IOptinListenerInvoker, BeAudience")]
		void OptinAllowed ();

		[Register ("optinDenied", "()V", "GetOptinDeniedHandler:Com.Drarolix.Beaudiencesdk.Model.IOptinListenerInvoker, BeAudience")]
		void OptinDenied ();
	}
}
