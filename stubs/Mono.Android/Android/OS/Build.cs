// Android platform stand-in: android.os Build (a plain Android 14 device) and Bundle.
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Kitkat = 19, Lollipop = 21, M = 23, N = 24, O = 26, P = 28, Q = 29, R = 30, S = 31, Tiramisu = 33, UpsideDownCake = 34,
    }

    public static partial class Build
    {
        public static string Manufacturer => "generic";
        public static string Model => "DesktopGL";

        public static partial class VERSION
        {
            /// <summary>
            /// Fixed at API 34 here; on a device it is the running system's level.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.UpsideDownCake;
            public static string Release => "14";
        }
    }

    public partial class Bundle : Java.Lang.Object
    {
    }
}
