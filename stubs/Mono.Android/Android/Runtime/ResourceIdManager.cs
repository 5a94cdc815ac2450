// Stand-in for Xamarin.Android's Android.Runtime.ResourceIdManager: the app's Resource ids are final here.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}
