// Android platform stand-in: android.content.res.Configuration (placeholder so the binding parts compile; the device layer owns it).
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
    public partial class Configuration : Java.Lang.Object
    {
    }
}
