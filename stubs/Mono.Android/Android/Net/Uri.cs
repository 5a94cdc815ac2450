// Android platform stand-in: android.net.Uri (parse, scheme, host).
namespace Android.Net
{
    public partial class Uri : Java.Lang.Object
    {
        private readonly string text;

        private Uri(string text) { this.text = text; }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public string Scheme
        {
            get
            {
                int colon = text.IndexOf(':');
                // The scheme is lowercased here; Android returns it as written.
                return colon > 0 ? text.Substring(0, colon).ToLowerInvariant() : null;
            }
        }

        public string Host => System.Uri.TryCreate(text, System.UriKind.Absolute, out System.Uri u) ? u.Host : null;

        public override string ToString() => text;
    }
}
