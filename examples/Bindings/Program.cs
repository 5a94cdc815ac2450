// Example: the main calls of the binding parts that nothing in the game calls (002 Brirevio, 008 BeAudience, and
// the type mappings of 001 and 007), made on the Java VM stand-in and the SDKs' Java side stand-ins.
using System;
using Android.Runtime;
using Com.Brirevio.AD;
using Com.Brirevio.Sdk.Log;
using Com.Drarolix.Beaudiencesdk;
using Environment = Com.Drarolix.Beaudiencesdk.Api.Environment;
using Com.Drarolix.Beaudiencesdk.Model;
using Java.Interop;

namespace BindingsExample
{
    // What an app implements: the Brirevio pay listener and the BeAudience opt-in listener.
    class Listener : Java.Lang.Object, ISuperADPayListener, IOptinListener
    {
        public void VideoAdsLoadSuccess() => Console.WriteLine("listener: video loaded");
        public void VideoAdsCallBack() => Console.WriteLine("listener: video watched, reward due");
        public void OptinAllowed() => Console.WriteLine("listener: opt-in allowed");
        public void OptinDenied() => Console.WriteLine("listener: opt-in denied");
    }

    static class Program
    {
        static unsafe void Main()
        {
            JavaVm.Start();
            var listener = new Listener();

            // 002: Brirevio's ADManager and LogUtil.
            var ads = ADManager.Instance;
            ads.Init(null, listener);
            ads.InterstitialAds(null);
            ads.BannerAds(null);
            ads.VideoAds(null);
            LogUtil.Of("example").D("ads asked for");

            // 008: BeAudience's Environment values, logging, and its opt-in listener (onCreate has no managed
            // method in the binding, so it is called through JNIEnv as the binding's own code calls Java).
            foreach (var environment in Environment.Values())
                Console.WriteLine($"environment {environment.Ordinal()}: {environment.Name()}");
            BeAudience.EnableLogging();
            var beAudience = JNIEnv.FindClass("com/drarolix/beaudiencesdk/BeAudience");
            var onCreate = JNIEnv.GetStaticMethodID(beAudience, "onCreate", "(Landroid/content/Context;ZLcom/drarolix/beaudiencesdk/model/OptinListener;)V");
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(IntPtr.Zero);
            args[1] = new JValue(true);
            args[2] = new JValue(listener);
            JNIEnv.CallStaticVoidMethod(beAudience, onCreate, args);

            // 001 and 007: the type mappings their __TypeRegistrations registered at start.
            foreach (var javaName in new[] { "retrofit2/Converter$Factory", "com/mintegral/msdk/base/common/net/Aa" })
                Console.WriteLine($"{javaName} -> {TypeManager.GetJavaToManagedType(javaName)}");
        }
    }
}
