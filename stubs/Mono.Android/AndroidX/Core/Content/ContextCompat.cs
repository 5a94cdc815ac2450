// Android platform stand-in: androidx.core.content.ContextCompat (permission checks).
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace AndroidX.Core.Content
{
    public partial class ContextCompat : Java.Lang.Object
    {
        // Granted when the manifest names the permission and, for one the person decides, the person granted it.
        public static int CheckSelfPermission(Context context, string permission) =>
            (int)(Device.IsGranted(permission) ? Permission.Granted : Permission.Denied);
    }
}
