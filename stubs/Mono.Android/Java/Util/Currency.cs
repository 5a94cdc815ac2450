// Android platform stand-in: java.util.Currency's managed peer (a binding names it as a return type).
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Currency", DoNotGenerateAcw = true)]
    public sealed partial class Currency : Java.Lang.Object
    {
        internal Currency(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
