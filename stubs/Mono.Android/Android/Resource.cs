// Android platform stand-in: android.R, the platform's own resource ids.
namespace Android
{
    public partial class Resource
    {
        public partial class Id
        {
            public const int Home = 16908332;
            public const int Text1 = 16908308;
        }
    }
}
