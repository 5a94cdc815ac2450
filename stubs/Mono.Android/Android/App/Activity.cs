// Android platform stand-in: android.app.Activity (placeholder so the binding parts compile; the device layer owns it).
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public partial class Activity : Android.Content.Context
    {
    }
}
