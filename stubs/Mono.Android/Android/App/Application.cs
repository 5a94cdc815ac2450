// Android platform stand-in: android.app.Application; Application.Context is the running app.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public partial class Application : ContextWrapper
    {
        private static Application context;

        public Application()
        {
            Become();
        }

        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Become();
        }

        // The app's own Application class takes the place of a plain one made before it.
        private void Become()
        {
            if (context == null || context.GetType() == typeof(Application))
                context = this;
        }

        // The app's Application object (a plain one when the app has none, as a device always has one).
        public static Context Context => context ??= new Application();

        public virtual void OnCreate() { }
    }
}
