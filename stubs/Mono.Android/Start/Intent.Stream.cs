// Stand-in for android.content.Intent's EXTRA_STREAM and putExtra(String, Parcelable) for a Uri (the shared
// file), a piece of the Intent stand-in.
namespace Android.Content
{
    public partial class Intent
    {
        public const string ExtraStream = "android.intent.extra.STREAM";

        public Intent PutExtra(string name, Android.Net.Uri value)
        {
            Extras[name] = value;
            return this;
        }
    }
}
