// Stand-in for android.graphics.Paint, only its glyph check: the text is drawable when every one of its characters
// is an assigned Unicode character.
using System.Globalization;

namespace Android.Graphics
{
    public class Paint : Java.Lang.Object
    {
        public bool HasGlyph(string text)
        {
            if (string.IsNullOrEmpty(text))
                return false;
            for (int i = 0; i < text.Length; i += char.IsSurrogatePair(text, i) ? 2 : 1)
            {
                int codePoint = char.ConvertToUtf32(text, i);
                if (CharUnicodeInfo.GetUnicodeCategory(codePoint) == UnicodeCategory.OtherNotAssigned)
                    return false;
            }
            return true;
        }
    }
}
