// Android platform stand-in: android.Manifest.permission names.
namespace Android
{
    public static partial class Manifest
    {
        public static partial class Permission
        {
            /// <summary>
            /// Only four of Android's permission names are defined here.
            /// </summary>
            public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
            public const string Internet = "android.permission.INTERNET";
            public const string AccessNetworkState = "android.permission.ACCESS_NETWORK_STATE";
            public const string ReceiveBootCompleted = "android.permission.RECEIVE_BOOT_COMPLETED";
        }
    }
}
