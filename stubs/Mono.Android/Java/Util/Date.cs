// Android platform stand-in: java.util.Date's managed peer (a binding names it as a return type).
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public partial class Date : Java.Lang.Object
    {
        public Date(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
