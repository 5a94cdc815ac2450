// Android platform stand-in: android.util.DisplayMetrics of the console device's screen.
using Android.App;

namespace Android.Util
{
    public enum DisplayMetricsDensity
    {
        Low = 120, Medium = 160, Tv = 213, High = 240, Xhigh = 320, Xxhigh = 480, Xxxhigh = 640,
    }

    public partial class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; }
        public DisplayMetricsDensity DensityDpi { get; set; }
        public float ScaledDensity { get; set; }
        public int WidthPixels { get; set; }
        public int HeightPixels { get; set; }
        public float Xdpi { get; set; }
        public float Ydpi { get; set; }

        /// <summary>
        /// ScaledDensity ignores the font scale here, unlike Android, where it is Density times the
        /// user's font scale.
        /// </summary>
        internal static DisplayMetrics FromDevice() => new DisplayMetrics
        {
            Density = Device.Density,
            ScaledDensity = Device.Density,
            DensityDpi = (DisplayMetricsDensity)(int)(160 * Device.Density),
            Xdpi = 160 * Device.Density,
            Ydpi = 160 * Device.Density,
            WidthPixels = Device.DisplayWidth,
            HeightPixels = Device.DisplayHeight,
        };

        public void SetTo(DisplayMetrics o)
        {
            Density = o.Density;
            DensityDpi = o.DensityDpi;
            ScaledDensity = o.ScaledDensity;
            WidthPixels = o.WidthPixels;
            HeightPixels = o.HeightPixels;
            Xdpi = o.Xdpi;
            Ydpi = o.Ydpi;
        }
    }
}
