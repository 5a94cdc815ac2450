// Android platform stand-in: java.lang.String's managed peer (a Java string the app hands over as a Java object).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed partial class String : Object
    {
        public String(string original) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            SetHandle(JavaVm.NewRef(original ?? throw new ArgumentNullException(nameof(original))), JniHandleOwnership.TransferLocalRef);
        }

        public String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override string ToString() => (string)JavaVm.Deref(Handle);
    }
}
