// Plumbing of the bound SDKs' Java side stand-ins (no SDK type): posting their callbacks into managed code on
// the app's UI thread.
using System;
using Android.App;
using Java.Interop;

namespace JavaSide
{
    static class Sdk
    {
        // Calls a callback object's method (a managed peer, routed by its [Register]) on the UI thread.
        public static void Report(object callbacks, string name, string signature, params object[] args)
        {
            if (callbacks != null)
                UiThread.Post(() => JavaVm.Call(callbacks, name, signature, args));
        }
    }
}
