// Android platform stand-in: android.text.Html.FromHtml (the text with its tags taken out).
using System.Net;
using System.Text.RegularExpressions;

namespace Android.Text
{
    public partial interface ISpanned
    {
    }

    public static partial class Html
    {
        /// <summary>
        /// Unlike Android, br tags give no line break here.
        /// </summary>
        public static ISpanned FromHtml(string source) => new Spanned(WebUtility.HtmlDecode(Regex.Replace(source ?? "", "<[^>]*>", "")));

        private sealed class Spanned : ISpanned
        {
            private readonly string text;

            internal Spanned(string text) { this.text = text; }

            public override string ToString() => text;
        }
    }
}
