// Stand-in for java.lang.String as a Java object (what Xamarin's Java.Lang.String wraps): holds the text.
namespace Java.Lang
{
    public sealed class String : Object
    {
        private readonly string value;

        public String(string value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return value;
        }
    }
}
