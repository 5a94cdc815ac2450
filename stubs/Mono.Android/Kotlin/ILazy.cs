// Android platform stand-in: Kotlin's kotlin.Lazy interface (a binding names it as a field type).
using Android.Runtime;

namespace Kotlin
{
    [Register("kotlin/Lazy", "", "Kotlin.ILazyInvoker")]
    public interface ILazy : IJavaObject
    {
    }
}
