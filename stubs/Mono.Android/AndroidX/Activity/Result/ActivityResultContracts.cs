// Android platform stand-in: androidx.activity.result.contract (named by the app's using lines).
namespace AndroidX.Activity.Result.Contract
{
    public partial class ActivityResultContracts : Java.Lang.Object
    {
        public partial class RequestPermission : Java.Lang.Object
        {
        }
    }
}
