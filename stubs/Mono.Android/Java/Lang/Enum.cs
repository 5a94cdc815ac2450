// Android platform stand-in: java.lang.Enum's managed peer; name() and ordinal() are asked of the Java object.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public string Name() => (string)JavaVm.Call(JavaVm.Deref(Handle), "name", "()Ljava/lang/String;");

        public int Ordinal() => (int)JavaVm.Call(JavaVm.Deref(Handle), "ordinal", "()I");

        public override string ToString() => Name();
    }
}
