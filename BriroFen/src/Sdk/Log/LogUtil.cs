/*
 * Exposes the Java class com/brirevio/sdk/log/LogUtil to managed code through JNI. The static
 * members Core, Of, GetStackTraceString and TagOfChannel call Java static methods. The logging
 * methods are instance methods, called on a wrapper returned by Core or Of, and they invoke the
 * Java methods virtually. Every call goes through the shared _members table, which finds each Java
 * method by a key made of its name and JNI signature. String arguments become JNI local
 * references, which are deleted in finally blocks. Each virtual method also has a cached delegate
 * and a static n_ method, which Java uses to call back into a managed override.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
namespace Com.Brirevio.Sdk.Log
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from generating a Java wrapper class for this type, because
    /// com/brirevio/sdk/log/LogUtil already exists in the bound jar. The managed type only mirrors
    /// it, so the Java and managed names must stay identical.
    /// </summary>
    [Register("com/brirevio/sdk/log/LogUtil", DoNotGenerateAcw = true)]
    public class LogUtil : Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared _members table. The table owns
        /// this reference, so callers use the handle but must not delete it.
        /// </summary>
        internal static nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the same _members table that this class's own calls use,
        /// so lookups the runtime makes on behalf of a LogUtil share the same resolved method IDs.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// binding stands for. When an instance's runtime type is a managed subclass, the instance
        /// Invoke calls below dispatch non-virtually to this Java class. That way a managed
        /// override that calls its base method reaches the Java code instead of calling itself
        /// again.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// This is typeof(LogUtil), as recorded in _members. A subclass inherits this value, and
        /// comparing it with the instance's actual type is how the runtime sees that the instance
        /// is a subclass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object handle. transfer says whether the wrapper takes over a
        /// local or global reference or leaves it with the caller. This protected constructor is
        /// the only one, so outside subclasses, instances come from wrappers the runtime builds,
        /// such as the results of Core and Of.
        /// </summary>
        protected LogUtil(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='core' and count(parameter)=0]"
        [Register("core", "()Lcom/brirevio/sdk/log/LogUtil;", "")]
        public static unsafe LogUtil Core()
        {
            // Calls the Java static core() method. TransferLocalRef lets the wrapper take over the
            // returned local reference and release it, so no DeleteLocalRef is needed here.
            // GetObject reuses a managed wrapper that is already registered for the same Java
            // object instead of creating a second one.
            return Java.Lang.Object.GetObject<LogUtil>(_members.StaticMethods.InvokeObjectMethod("core.()Lcom/brirevio/sdk/log/LogUtil;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cache for the delegate Java uses to call a managed override of D(string). It starts null
        /// and is filled the first time the handler getter below is asked for it.
        /// </summary>
        static Delegate? cb_d_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// This name is the third argument of the Register attribute on D(string). The runtime
        /// finds the getter by that name when it registers native methods for a managed subclass
        /// that overrides D, so renaming it without updating the attribute breaks the override.
        /// </summary>
        static Delegate GetD_Ljava_lang_String_Handler()
        {
            // The delegate is created once and then reused, so every registration hands Java the
            // same delegate. The static field keeps it reachable, so it cannot be collected while
            // Java may still call it.
            if (cb_d_Ljava_lang_String_ == null)
                cb_d_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_D_Ljava_lang_String_);
            return cb_d_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls d(String) on an object backed by a managed subclass. It maps the
        /// raw handles to managed objects and dispatches through the virtual D, so the override
        /// runs. DoNotTransfer is used because the incoming references belong to the JNI caller.
        /// </summary>
        static int n_D_Ljava_lang_String_(nint jnienv, nint native__this, nint native_msg)
        {
            // The null-forgiving ! only affects compile-time nullability analysis; it adds no
            // runtime check on the wrapper.
            var __this = Java.Lang.Object.GetObject<LogUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetString copies the Java string's characters into a new managed string and leaves
            // the caller's reference untouched.
            string? msg = JNIEnv.GetString(native_msg, JniHandleOwnership.DoNotTransfer);
            // The int produced by the managed override is handed back to the Java caller
            // unchanged.
            int __ret = __this.D(msg);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='d' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("d", "(Ljava/lang/String;)I", "GetD_Ljava_lang_String_Handler")]
        public virtual unsafe int D(string? msg)
        {
            // Creates a JNI local reference that holds a Java copy of msg. It is created before
            // the try, so the finally block only deletes a reference that actually exists.
            IntPtr native_msg = JNIEnv.NewString(msg);
            try
            {
                // stackalloc places the argument array on this stack frame with no heap
                // allocation. The array lives until D returns, which is after the Java call has
                // finished reading it.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_msg);
                // The key is the Java method name and the JNI signature joined by a dot. _members
                // resolves it to a method ID and caches that ID, so a key that does not match the
                // Java class fails when the method is first looked up.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("d.(Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Deleting the local reference in finally frees its slot in the thread's JNI local
                // reference table even when the Java method throws. Without this, many log calls
                // made within one native frame could exhaust that table.
                JNIEnv.DeleteLocalRef(native_msg);
            }
        }

        /// <summary>
        /// Delegate cache for managed overrides of the two-argument d(String, Throwable), filled
        /// the same way as the one for D(string).
        /// </summary>
        static Delegate? cb_d_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of D(string, Throwable), so its name and that attribute
        /// argument must stay in step.
        /// </summary>
        static Delegate GetD_Ljava_lang_String_Ljava_lang_Throwable_Handler()
        {
            if (cb_d_Ljava_lang_String_Ljava_lang_Throwable_ == null)
                cb_d_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_I)n_D_Ljava_lang_String_Ljava_lang_Throwable_);
            return cb_d_Ljava_lang_String_Ljava_lang_Throwable_;
        }

        /// <summary>
        /// Java-to-managed path for d(String, Throwable). Both object references are wrapped
        /// without taking ownership and passed to the virtual two-argument D.
        /// </summary>
        static int n_D_Ljava_lang_String_Ljava_lang_Throwable_(nint jnienv, nint native__this, nint native_msg, nint native_tr)
        {
            var __this = Java.Lang.Object.GetObject<LogUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? msg = JNIEnv.GetString(native_msg, JniHandleOwnership.DoNotTransfer);
            // GetObject either returns the wrapper already registered for this Java throwable or
            // builds a new one around the handle. Either way, the caller's reference is not taken
            // over.
            Java.Lang.Throwable? tr = Java.Lang.Object.GetObject<Java.Lang.Throwable>(native_tr, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.D(msg, tr);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='d' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
        [Register("d", "(Ljava/lang/String;Ljava/lang/Throwable;)I", "GetD_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
        public virtual unsafe int D(string? msg, Java.Lang.Throwable? tr)
        {
            // Only the string needs a new local reference; the throwable already has a JNI handle
            // through its wrapper.
            IntPtr native_msg = JNIEnv.NewString(msg);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_msg);
                // The throwable is passed by its wrapper's existing handle, so unlike msg, no
                // reference is created for it here and none is deleted below.
                __args[1] = new JniArgumentValue(tr);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("d.(Ljava/lang/String;Ljava/lang/Throwable;)I", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_msg);
                // KeepAlive keeps the tr wrapper reachable until after the Java call. The argument
                // array carries only its raw handle, so without this the wrapper could be
                // collected, and its Java reference released, while Java is still using it.
                GC.KeepAlive(tr);
            }
        }

        /// <summary>
        /// Delegate cache for managed overrides of E(string), filled on the first request by the
        /// getter below.
        /// </summary>
        static Delegate? cb_e_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetE_Ljava_lang_String_Handler()
        {
            if (cb_e_Ljava_lang_String_ == null)
                cb_e_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_E_Ljava_lang_String_);
            return cb_e_Ljava_lang_String_;
        }

        /// <summary>
        /// Called by Java for e(String) on a managed subclass. It maps the handles the same way as
        /// the d(String) path, then makes a virtual call so the override runs.
        /// </summary>
        static int n_E_Ljava_lang_String_(nint jnienv, nint native__this, nint native_msg)
        {
            var __this = Java.Lang.Object.GetObject<LogUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? msg = JNIEnv.GetString(native_msg, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.E(msg);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='e' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("e", "(Ljava/lang/String;)I", "GetE_Ljava_lang_String_Handler")]
        public virtual unsafe int E(string? msg)
        {
            // Follows the same steps as D(string): create a local string reference, call the Java
            // instance method through _members, and delete the reference whatever the outcome.
            IntPtr native_msg = JNIEnv.NewString(msg);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_msg);
                // The int returned by the Java e method is passed to the caller as is.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("e.(Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_msg);
            }
        }

        /// <summary>
        /// Delegate cache for managed overrides of e(String, Throwable).
        /// </summary>
        static Delegate? cb_e_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
        static Delegate GetE_Ljava_lang_String_Ljava_lang_Throwable_Handler()
        {
            if (cb_e_Ljava_lang_String_Ljava_lang_Throwable_ == null)
                cb_e_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_I)n_E_Ljava_lang_String_Ljava_lang_Throwable_);
            return cb_e_Ljava_lang_String_Ljava_lang_Throwable_;
        }

        /// <summary>
        /// Java-to-managed path for e(String, Throwable); both references remain owned by the JNI
        /// caller.
        /// </summary>
        static int n_E_Ljava_lang_String_Ljava_lang_Throwable_(nint jnienv, nint native__this, nint native_msg, nint native_tr)
        {
            var __this = Java.Lang.Object.GetObject<LogUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? msg = JNIEnv.GetString(native_msg, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Throwable? tr = Java.Lang.Object.GetObject<Java.Lang.Throwable>(native_tr, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.E(msg, tr);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
        [Register("e", "(Ljava/lang/String;Ljava/lang/Throwable;)I", "GetE_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
        public virtual unsafe int E(string? msg, Java.Lang.Throwable? tr)
        {
            // Same argument handling as D(string, Throwable): one new local reference for the
            // message, and the throwable passed by its wrapper handle.
            IntPtr native_msg = JNIEnv.NewString(msg);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_msg);
                __args[1] = new JniArgumentValue(tr);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("e.(Ljava/lang/String;Ljava/lang/Throwable;)I", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_msg);
                // Keeps the throwable's wrapper, and with it its Java reference, alive until after
                // the Java e call has returned.
                GC.KeepAlive(tr);
            }
        }

        /// <summary>
        /// Delegate cache for overrides of Error. Unlike the d and e methods, the Java error method
        /// returns void, so the delegate type and the marshal method below return nothing.
        /// </summary>
        static Delegate? cb_error_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetError_Ljava_lang_String_Handler()
        {
            if (cb_error_Ljava_lang_String_ == null)
                cb_error_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Error_Ljava_lang_String_);
            return cb_error_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls error(String) on a managed subclass, and forwards the converted
        /// message to the virtual Error.
        /// </summary>
        static void n_Error_Ljava_lang_String_(nint jnienv, nint native__this, nint native_message)
        {
            var __this = Java.Lang.Object.GetObject<LogUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
            __this.Error(message);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='error' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("error", "(Ljava/lang/String;)V", "GetError_Ljava_lang_String_Handler")]
        public virtual unsafe void Error(string? message)
        {
            // Calls Java error(String) as a void method. If that call throws, the finally block
            // still deletes the local reference.
            IntPtr native_message = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_message);
                _members.InstanceMethods.InvokeVirtualVoidMethod("error.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
            }
        }

        /// <summary>
        /// Delegate cache for managed overrides of exception(String, Throwable), which returns
        /// void.
        /// </summary>
        static Delegate? cb_exception_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
        static Delegate GetException_Ljava_lang_String_Ljava_lang_Throwable_Handler()
        {
            if (cb_exception_Ljava_lang_String_Ljava_lang_Throwable_ == null)
                cb_exception_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Exception_Ljava_lang_String_Ljava_lang_Throwable_);
            return cb_exception_Ljava_lang_String_Ljava_lang_Throwable_;
        }

        /// <summary>
        /// Java-to-managed path for exception(String, Throwable). The message is copied, the
        /// throwable is wrapped without ownership, and the virtual Exception is called.
        /// </summary>
        static void n_Exception_Ljava_lang_String_Ljava_lang_Throwable_(nint jnienv, nint native__this, nint native_message, nint native_tr)
        {
            var __this = Java.Lang.Object.GetObject<LogUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Throwable? tr = Java.Lang.Object.GetObject<Java.Lang.Throwable>(native_tr, JniHandleOwnership.DoNotTransfer)!;
            __this.Exception(message, tr);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='exception' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
        [Register("exception", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetException_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
        public virtual unsafe void Exception(string? message, Java.Lang.Throwable? tr)
        {
            // The message gets its own local reference, which is deleted in finally. The throwable
            // travels as its wrapper's handle and is protected by KeepAlive instead.
            IntPtr native_message = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_message);
                __args[1] = new JniArgumentValue(tr);
                _members.InstanceMethods.InvokeVirtualVoidMethod("exception.(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
                // Without KeepAlive, the tr wrapper's last use would be building the argument, and
                // a collection during the Java call could release its reference early.
                GC.KeepAlive(tr);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='getStackTraceString' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
        [Register("getStackTraceString", "(Ljava/lang/Throwable;)Ljava/lang/String;", "")]
        public static unsafe string? GetStackTraceString(Java.Lang.Throwable? tr)
        {
            // A static Java method, so there is no instance handle, no override path and an empty
            // connector in the Register attribute.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // tr is passed by its wrapper's handle, so the only cleanup needed is keeping that
                // wrapper alive.
                __args[0] = new JniArgumentValue(tr);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getStackTraceString.(Ljava/lang/Throwable;)Ljava/lang/String;", __args);
                // TransferLocalRef makes GetString take over the returned local string reference
                // and delete it after copying the characters into a managed string.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(tr);
            }
        }

        /// <summary>
        /// Delegate cache for managed overrides of I(string), filled on the first request.
        /// </summary>
        static Delegate? cb_i_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetI_Ljava_lang_String_Handler()
        {
            if (cb_i_Ljava_lang_String_ == null)
                cb_i_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_I_Ljava_lang_String_);
            return cb_i_Ljava_lang_String_;
        }

        /// <summary>
        /// Called by Java for i(String) on a managed subclass, using the same handle mapping as the
        /// other single-string methods.
        /// </summary>
        static int n_I_Ljava_lang_String_(nint jnienv, nint native__this, nint native_msg)
        {
            var __this = Java.Lang.Object.GetObject<LogUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? msg = JNIEnv.GetString(native_msg, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.I(msg);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='i' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("i", "(Ljava/lang/String;)I", "GetI_Ljava_lang_String_Handler")]
        public virtual unsafe int I(string? msg)
        {
            // Creates the message's local reference, calls Java i(String) through _members and
            // deletes the reference in finally.
            IntPtr native_msg = JNIEnv.NewString(msg);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_msg);
                // The signature after the dot separates this call from the two-argument i
                // overload, which shares the name.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("i.(Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_msg);
            }
        }

        /// <summary>
        /// Delegate cache for managed overrides of i(String, Throwable).
        /// </summary>
        static Delegate? cb_i_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
        static Delegate GetI_Ljava_lang_String_Ljava_lang_Throwable_Handler()
        {
            if (cb_i_Ljava_lang_String_Ljava_lang_Throwable_ == null)
                cb_i_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_I)n_I_Ljava_lang_String_Ljava_lang_Throwable_);
            return cb_i_Ljava_lang_String_Ljava_lang_Throwable_;
        }

        /// <summary>
        /// Java-to-managed path for i(String, Throwable); neither incoming reference is taken over.
        /// </summary>
        static int n_I_Ljava_lang_String_Ljava_lang_Throwable_(nint jnienv, nint native__this, nint native_msg, nint native_tr)
        {
            var __this = Java.Lang.Object.GetObject<LogUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? msg = JNIEnv.GetString(native_msg, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Throwable? tr = Java.Lang.Object.GetObject<Java.Lang.Throwable>(native_tr, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.I(msg, tr);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='i' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
        [Register("i", "(Ljava/lang/String;Ljava/lang/Throwable;)I", "GetI_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
        public virtual unsafe int I(string? msg, Java.Lang.Throwable? tr)
        {
            // One new local reference for the message; the throwable's handle comes from its
            // existing wrapper.
            IntPtr native_msg = JNIEnv.NewString(msg);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_msg);
                __args[1] = new JniArgumentValue(tr);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("i.(Ljava/lang/String;Ljava/lang/Throwable;)I", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_msg);
                // Keeps the throwable's wrapper reachable until Java i(String, Throwable) has
                // returned.
                GC.KeepAlive(tr);
            }
        }

        /// <summary>
        /// Delegate cache for managed overrides of Invocation, a void Java method taking one
        /// string.
        /// </summary>
        static Delegate? cb_invocation_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInvocation_Ljava_lang_String_Handler()
        {
            if (cb_invocation_Ljava_lang_String_ == null)
                cb_invocation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Invocation_Ljava_lang_String_);
            return cb_invocation_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls invocation(String) on a managed subclass, and forwards the copied
        /// message to the virtual Invocation.
        /// </summary>
        static void n_Invocation_Ljava_lang_String_(nint jnienv, nint native__this, nint native_message)
        {
            var __this = Java.Lang.Object.GetObject<LogUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
            __this.Invocation(message);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='invocation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("invocation", "(Ljava/lang/String;)V", "GetInvocation_Ljava_lang_String_Handler")]
        public virtual unsafe void Invocation(string? message)
        {
            // Void call with one string argument: create the local reference, invoke through
            // _members, and delete the reference in finally.
            IntPtr native_message = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_message);
                _members.InstanceMethods.InvokeVirtualVoidMethod("invocation.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='of' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("of", "(Ljava/lang/String;)Lcom/brirevio/sdk/log/LogUtil;", "")]
        public static unsafe LogUtil? Of(string? channelName)
        {
            // Calls the static Java of(String) factory. The channelName local reference is deleted
            // here, while the returned object reference is handed over to the wrapper.
            IntPtr native_channelName = JNIEnv.NewString(channelName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_channelName);
                var __rm = _members.StaticMethods.InvokeObjectMethod("of.(Ljava/lang/String;)Lcom/brirevio/sdk/log/LogUtil;", __args);
                // With TransferLocalRef, the wrapper owns the returned local reference and
                // releases it, so the finally block does not touch __rm.
                return Java.Lang.Object.GetObject<LogUtil>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_channelName);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='of' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register("of", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brirevio/sdk/log/LogUtil;", "")]
        public static unsafe LogUtil? Of(string? channelName, string? extra)
        {
            // Both string references are created before the try, and the finally block deletes
            // them in the same order.
            IntPtr native_channelName = JNIEnv.NewString(channelName);
            IntPtr native_extra = JNIEnv.NewString(extra);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_channelName);
                __args[1] = new JniArgumentValue(native_extra);
                var __rm = _members.StaticMethods.InvokeObjectMethod("of.(Ljava/lang/String;Ljava/lang/String;)Lcom/brirevio/sdk/log/LogUtil;", __args);
                // The result is wrapped in the same way as the one-argument Of, reusing an
                // existing managed wrapper when the returned Java object already has one.
                return Java.Lang.Object.GetObject<LogUtil>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_channelName);
                JNIEnv.DeleteLocalRef(native_extra);
            }
        }

        /// <summary>
        /// Delegate cache for managed overrides of Parameter, a void Java method taking one string.
        /// </summary>
        static Delegate? cb_parameter_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetParameter_Ljava_lang_String_Handler()
        {
            if (cb_parameter_Ljava_lang_String_ == null)
                cb_parameter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Parameter_Ljava_lang_String_);
            return cb_parameter_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for parameter(String): it copies the message and calls the virtual
        /// Parameter.
        /// </summary>
        static void n_Parameter_Ljava_lang_String_(nint jnienv, nint native__this, nint native_message)
        {
            var __this = Java.Lang.Object.GetObject<LogUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
            __this.Parameter(message);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='parameter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("parameter", "(Ljava/lang/String;)V", "GetParameter_Ljava_lang_String_Handler")]
        public virtual unsafe void Parameter(string? message)
        {
            // Same create, invoke and delete sequence as Error, aimed at the Java
            // parameter(String) method.
            IntPtr native_message = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_message);
                _members.InstanceMethods.InvokeVirtualVoidMethod("parameter.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
            }
        }

        /// <summary>
        /// Delegate cache for managed overrides of Progress, a void Java method taking one string.
        /// </summary>
        static Delegate? cb_progress_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetProgress_Ljava_lang_String_Handler()
        {
            if (cb_progress_Ljava_lang_String_ == null)
                cb_progress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Progress_Ljava_lang_String_);
            return cb_progress_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls progress(String) on a managed subclass, and forwards the message to
        /// the virtual Progress.
        /// </summary>
        static void n_Progress_Ljava_lang_String_(nint jnienv, nint native__this, nint native_message)
        {
            var __this = Java.Lang.Object.GetObject<LogUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
            __this.Progress(message);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='progress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("progress", "(Ljava/lang/String;)V", "GetProgress_Ljava_lang_String_Handler")]
        public virtual unsafe void Progress(string? message)
        {
            // The message's local reference lives only for the duration of the Java progress call.
            IntPtr native_message = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_message);
                _members.InstanceMethods.InvokeVirtualVoidMethod("progress.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_message);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='tagOfChannel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register("tagOfChannel", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? TagOfChannel(string? channelName, string? extra)
        {
            // Static Java call that takes two strings and returns a string. The arguments follow
            // the same create-then-delete pattern as the two-argument Of.
            IntPtr native_channelName = JNIEnv.NewString(channelName);
            IntPtr native_extra = JNIEnv.NewString(extra);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_channelName);
                __args[1] = new JniArgumentValue(native_extra);
                var __rm = _members.StaticMethods.InvokeObjectMethod("tagOfChannel.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
                // The returned string reference is copied into a managed string and released by
                // GetString through TransferLocalRef, as in GetStackTraceString.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_channelName);
                JNIEnv.DeleteLocalRef(native_extra);
            }
        }

        /// <summary>
        /// Delegate cache for managed overrides of V(string), filled on the first request.
        /// </summary>
        static Delegate? cb_v_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetV_Ljava_lang_String_Handler()
        {
            if (cb_v_Ljava_lang_String_ == null)
                cb_v_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_V_Ljava_lang_String_);
            return cb_v_Ljava_lang_String_;
        }

        /// <summary>
        /// Called by Java for v(String) on a managed subclass; the managed override's int result
        /// goes straight back to Java.
        /// </summary>
        static int n_V_Ljava_lang_String_(nint jnienv, nint native__this, nint native_msg)
        {
            var __this = Java.Lang.Object.GetObject<LogUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? msg = JNIEnv.GetString(native_msg, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.V(msg);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='v' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("v", "(Ljava/lang/String;)I", "GetV_Ljava_lang_String_Handler")]
        public virtual unsafe int V(string? msg)
        {
            // Same steps as the other single-string int methods, aimed at Java v(String).
            IntPtr native_msg = JNIEnv.NewString(msg);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_msg);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("v.(Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_msg);
            }
        }

        /// <summary>
        /// Delegate cache for managed overrides of v(String, Throwable).
        /// </summary>
        static Delegate? cb_v_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
        static Delegate GetV_Ljava_lang_String_Ljava_lang_Throwable_Handler()
        {
            if (cb_v_Ljava_lang_String_Ljava_lang_Throwable_ == null)
                cb_v_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_I)n_V_Ljava_lang_String_Ljava_lang_Throwable_);
            return cb_v_Ljava_lang_String_Ljava_lang_Throwable_;
        }

        /// <summary>
        /// Java-to-managed path for v(String, Throwable): both references are wrapped without
        /// ownership, then the virtual V is called.
        /// </summary>
        static int n_V_Ljava_lang_String_Ljava_lang_Throwable_(nint jnienv, nint native__this, nint native_msg, nint native_tr)
        {
            var __this = Java.Lang.Object.GetObject<LogUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? msg = JNIEnv.GetString(native_msg, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Throwable? tr = Java.Lang.Object.GetObject<Java.Lang.Throwable>(native_tr, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.V(msg, tr);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='v' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
        [Register("v", "(Ljava/lang/String;Ljava/lang/Throwable;)I", "GetV_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
        public virtual unsafe int V(string? msg, Java.Lang.Throwable? tr)
        {
            // Only the message needs a fresh local reference; the throwable's handle belongs to
            // its wrapper.
            IntPtr native_msg = JNIEnv.NewString(msg);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_msg);
                __args[1] = new JniArgumentValue(tr);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("v.(Ljava/lang/String;Ljava/lang/Throwable;)I", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_msg);
                // Keeps the throwable wrapper alive until the Java v call no longer needs its
                // handle.
                GC.KeepAlive(tr);
            }
        }

        /// <summary>
        /// Delegate cache for managed overrides of W(string), the first of three W overloads.
        /// </summary>
        static Delegate? cb_w_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetW_Ljava_lang_String_Handler()
        {
            if (cb_w_Ljava_lang_String_ == null)
                cb_w_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_W_Ljava_lang_String_);
            return cb_w_Ljava_lang_String_;
        }

        /// <summary>
        /// Called by Java for w(String) on a managed subclass, using the same mapping as the other
        /// single-string methods.
        /// </summary>
        static int n_W_Ljava_lang_String_(nint jnienv, nint native__this, nint native_msg)
        {
            var __this = Java.Lang.Object.GetObject<LogUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? msg = JNIEnv.GetString(native_msg, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.W(msg);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='w' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("w", "(Ljava/lang/String;)I", "GetW_Ljava_lang_String_Handler")]
        public virtual unsafe int W(string? msg)
        {
            // Creates the message's local reference, calls Java w(String) and deletes the
            // reference in finally.
            IntPtr native_msg = JNIEnv.NewString(msg);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_msg);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("w.(Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_msg);
            }
        }

        /// <summary>
        /// Delegate cache for managed overrides of w(String, Throwable).
        /// </summary>
        static Delegate? cb_w_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
        static Delegate GetW_Ljava_lang_String_Ljava_lang_Throwable_Handler()
        {
            if (cb_w_Ljava_lang_String_Ljava_lang_Throwable_ == null)
                cb_w_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_I)n_W_Ljava_lang_String_Ljava_lang_Throwable_);
            return cb_w_Ljava_lang_String_Ljava_lang_Throwable_;
        }

        /// <summary>
        /// Java-to-managed path for w(String, Throwable); neither incoming reference is taken over.
        /// </summary>
        static int n_W_Ljava_lang_String_Ljava_lang_Throwable_(nint jnienv, nint native__this, nint native_msg, nint native_tr)
        {
            var __this = Java.Lang.Object.GetObject<LogUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? msg = JNIEnv.GetString(native_msg, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Throwable? tr = Java.Lang.Object.GetObject<Java.Lang.Throwable>(native_tr, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.W(msg, tr);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='w' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
        [Register("w", "(Ljava/lang/String;Ljava/lang/Throwable;)I", "GetW_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
        public virtual unsafe int W(string? msg, Java.Lang.Throwable? tr)
        {
            // One new local reference for the message; the throwable travels as its wrapper's
            // handle.
            IntPtr native_msg = JNIEnv.NewString(msg);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_msg);
                __args[1] = new JniArgumentValue(tr);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("w.(Ljava/lang/String;Ljava/lang/Throwable;)I", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_msg);
                // Keeps the throwable wrapper reachable until Java w(String, Throwable) has
                // returned.
                GC.KeepAlive(tr);
            }
        }

        /// <summary>
        /// Delegate cache for the third W overload. Its delegate takes a single object reference,
        /// like W(string), so it shares that delegate type even though the Java signature differs.
        /// </summary>
        static Delegate? cb_w_Ljava_lang_Throwable_;
#pragma warning disable 0169
        static Delegate GetW_Ljava_lang_Throwable_Handler()
        {
            if (cb_w_Ljava_lang_Throwable_ == null)
                cb_w_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_W_Ljava_lang_Throwable_);
            return cb_w_Ljava_lang_Throwable_;
        }

        /// <summary>
        /// Java-to-managed path for w(Throwable): there is no string to copy, only the throwable to
        /// wrap without taking ownership.
        /// </summary>
        static int n_W_Ljava_lang_Throwable_(nint jnienv, nint native__this, nint native_tr)
        {
            var __this = Java.Lang.Object.GetObject<LogUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Java.Lang.Throwable? tr = Java.Lang.Object.GetObject<Java.Lang.Throwable>(native_tr, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.W(tr);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brirevio.sdk.log']/class[@name='LogUtil']/method[@name='w' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
        [Register("w", "(Ljava/lang/Throwable;)I", "GetW_Ljava_lang_Throwable_Handler")]
        public virtual unsafe int W(Java.Lang.Throwable? tr)
        {
            // There is no string argument, so nothing is created or deleted here; only the
            // wrapper's lifetime needs protecting.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(tr);
                // W has three overloads, and the signature after the dot is what selects
                // w(Throwable) over w(String) on the Java side.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("w.(Ljava/lang/Throwable;)I", this, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(tr);
            }
        }

        /// <summary>
        /// The single shared peer-member table for the Java class. Being static readonly, it is
        /// built during type initialization, before any member above can use it, and every JNI call
        /// in this class resolves its methods through it. The class name string must match the
        /// Register attribute on the type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/brirevio/sdk/log/LogUtil", typeof(LogUtil));
    }
}
