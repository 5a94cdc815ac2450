// Android platform stand-in: android.telecom (named by a using line; the app calls nothing in it).
namespace Android.Telecom
{
    public partial class TelecomManager : Java.Lang.Object
    {
    }
}
