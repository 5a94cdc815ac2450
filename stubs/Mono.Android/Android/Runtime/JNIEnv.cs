// Android platform stand-in: Xamarin.Android's Android.Runtime.JNIEnv (and JValue, XAPeerMembers,
// JNINativeWrapper), answered by the Java VM stand-in (Java.Interop.JavaVm).
using System;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] JniArgumentValue value;

        public JValue(bool value) { this.value = new JniArgumentValue(value); }
        public JValue(int value) { this.value = new JniArgumentValue(value); }
        public JValue(long value) { this.value = new JniArgumentValue(value); }
        public JValue(double value) { this.value = new JniArgumentValue(value); }
        public JValue(IntPtr value) { this.value = new JniArgumentValue(value); }
        public JValue(IJavaObject value) { this.value = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle); }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    public static class JNINativeWrapper
    {
        // The VM stand-in calls managed methods directly (by [Register]), so the marshal delegate is kept as is.
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static unsafe class JNIEnv
    {
        public static IntPtr FindClass(string classname) => JavaVm.FindClass(classname);

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = JavaVm.FindClass(className);
            return cachedJniClassHandle;
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JavaVm.MemberId(kls, name, signature);

        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => JavaVm.MemberId(kls, name, signature);

        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => JavaVm.MemberId(kls, name, signature);

        static object Call(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            var m = JavaVm.Member(jmethod);
            return JavaVm.Call(JavaVm.Deref(jobject), m.name, m.signature, JavaVm.DecodeArguments(m.signature, (JniArgumentValue*)parms));
        }

        static object CallStatic(IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            var m = JavaVm.Member(jmethod);
            return JavaVm.CallStatic(((JavaClass)JavaVm.Deref(jclass)).Name, m.name, m.signature, JavaVm.DecodeArguments(m.signature, (JniArgumentValue*)parms));
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, jmethod, null);

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms);

        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod) => CallStatic(jclass, jmethod, null);

        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => CallStatic(jclass, jmethod, parms);

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => JavaVm.NewRef(CallStatic(jclass, jmethod, null));

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID)
        {
            var f = JavaVm.Member(jfieldID);
            return JavaVm.NewRef(JavaVm.GetStaticField(((JavaClass)JavaVm.Deref(jclass)).Name, f.name));
        }

        // A managed subclass gets the Java object of the nearest bound class it derives from.
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] parms)
        {
            for (var t = type; t != null; t = t.BaseType)
                if (Attribute.GetCustomAttribute(t, typeof(RegisterAttribute), false) is RegisterAttribute r)
                    fixed (JValue* p = parms)
                        return JavaVm.NewRef(JavaVm.New(r.Name, jniCtorSignature, JavaVm.DecodeArguments(jniCtorSignature, (JniArgumentValue*)p)));
            throw new ArgumentException($"{type.FullName} has no bound Java class.");
        }

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            var m = JavaVm.Member(constructorId);
            fixed (JValue* p = constructorParameters)
                return JavaVm.NewRef(JavaVm.New(((JavaClass)JavaVm.Deref(jclass)).Name, m.signature, JavaVm.DecodeArguments(m.signature, (JniArgumentValue*)p)));
        }

        /// <summary>
        /// Empty here, since StartCreateInstance already made the object; Xamarin.Android runs the
        /// Java constructor at this point.
        /// </summary>
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] parms) { }

        /// <summary>
        /// Empty for the same reason as the overload above.
        /// </summary>
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var result = (Array)JavaVm.ToManaged(JavaVm.Deref(array_ptr), element_type.MakeArrayType());
            Release(array_ptr, transfer);
            return result;
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var result = (string)JavaVm.Deref(value);
            Release(value, transfer);
            return result;
        }

        public static IntPtr NewString(string text) => JavaVm.NewRef(text);

        public static IntPtr NewGlobalRef(IntPtr jobject) => JavaVm.NewRef(JavaVm.Deref(jobject));

        public static void DeleteLocalRef(IntPtr jobject) => JavaVm.DeleteRef(jobject);

        public static void DeleteGlobalRef(IntPtr jobject) => JavaVm.DeleteRef(jobject);

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => JavaVm.IsInstanceOf(JavaVm.Deref(obj), ((JavaClass)JavaVm.Deref(clazz)).Name);

        public static IntPtr GetObjectClass(IntPtr jobject) => JavaVm.NewRef(JavaVm.GetClass(JavaVm.Deref(jobject)));

        public static string GetClassNameFromInstance(IntPtr jobject) => JavaVm.ClassNameOf(JavaVm.Deref(jobject));

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : JavaVm.NewRef(JavaVm.Deref(value.Handle));

        static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
                JavaVm.DeleteRef(handle);
        }
    }
}
