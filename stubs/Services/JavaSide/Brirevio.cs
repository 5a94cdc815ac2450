// Stand-in for the Brirevio ad/pay SDK's Java side (com/brirevio/ad/ADManager, com/brirevio/sdk/log/LogUtil):
// ad calls that print their ad and report to the SuperADPayListener, pause and resume, and tagged log lines.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Java.Interop;

namespace JavaSide.Brirevio
{
    [JavaClass("com/brirevio/ad/ADManager")]
    public sealed class ADManagerSide
    {
        static ADManagerSide instance;
        object listener;
        bool paused;
        readonly List<Action> whilePaused = new List<Action>();

        [Register("<init>", "()V", "")]
        public ADManagerSide() { }

        [Register("getInstance", "()Lcom/brirevio/ad/ADManager;", "")]
        public static ADManagerSide GetInstance() => instance ??= new ADManagerSide();

        [Register("init", "(Landroid/app/Activity;Lcom/brirevio/ad/SuperADPayListener;)V", "")]
        public void Init(object activity, object listener)
        {
            this.listener = listener;
            Console.WriteLine("[Brirevio] initialized");
        }

        [Register("interstitialAds", "(Landroid/app/Activity;)V", "")]
        public void InterstitialAds(object activity) => Run(() => Device.Print("[Brirevio] interstitial ad shown"));

        [Register("Insvideo", "(Landroid/app/Activity;)V", "")]
        public void Insvideo(object activity) => Run(() => Device.Print("[Brirevio] interstitial video ad shown"));

        [Register("BannerAds", "(Landroid/app/Activity;)V", "")]
        public void BannerAds(object activity) => Run(() => Device.Print("[Brirevio] banner ad shown"));

        // A video loads, shows, and when it has played the listener hears the reward callback.
        [Register("videoAds", "(Landroid/app/Activity;)V", "")]
        public void VideoAds(object activity) => Run(() =>
        {
            Sdk.Report(listener, "VideoAdsLoadSuccess", "()V");
            Device.Print("[Brirevio] video ad shown");
            Sdk.Report(listener, "VideoAdsCallBack", "()V");
        });

        // Ads asked for while the activity is paused wait for onResume.
        void Run(Action ad)
        {
            if (paused)
                whilePaused.Add(ad);
            else
                ad();
        }

        [Register("onPause", "(Landroid/app/Activity;)V", "")]
        public void OnPause(object activity) => paused = true;

        [Register("onResume", "(Landroid/app/Activity;)V", "")]
        public void OnResume(object activity)
        {
            paused = false;
            var waiting = whilePaused.ToArray();
            whilePaused.Clear();
            foreach (var ad in waiting)
                ad();
        }
    }

    [JavaClass("com/brirevio/sdk/log/LogUtil")]
    public sealed class LogUtilSide
    {
        static readonly Dictionary<string, LogUtilSide> byTag = new Dictionary<string, LogUtilSide>();
        readonly string tag;

        LogUtilSide(string tag) { this.tag = tag; }

        [Register("tagOfChannel", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static string TagOfChannel(string channel, string subTag) => "Brirevio-" + channel + (string.IsNullOrEmpty(subTag) ? "" : "/" + subTag);

        [Register("core", "()Lcom/brirevio/sdk/log/LogUtil;", "")]
        public static LogUtilSide Core() => Of("core");

        [Register("of", "(Ljava/lang/String;)Lcom/brirevio/sdk/log/LogUtil;", "")]
        public static LogUtilSide Of(string channel) => Of(channel, null);

        // One logger per tag.
        [Register("of", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brirevio/sdk/log/LogUtil;", "")]
        public static LogUtilSide Of(string channel, string subTag)
        {
            string tag = TagOfChannel(channel, subTag);
            lock (byTag)
                return byTag.TryGetValue(tag, out var log) ? log : byTag[tag] = new LogUtilSide(tag);
        }

        // Writes "L/tag: message" and answers the number of characters written, as android.util.Log does.
        int Write(char level, string msg, object tr = null)
        {
            string line = $"{level}/{tag}: {msg}{(tr != null ? "\n" + GetStackTraceString(tr) : "")}";
            Console.WriteLine(line);
            return line.Length;
        }

        [Register("v", "(Ljava/lang/String;)I", "")] public int V(string msg) => Write('V', msg);
        [Register("v", "(Ljava/lang/String;Ljava/lang/Throwable;)I", "")] public int V(string msg, object tr) => Write('V', msg, tr);
        [Register("d", "(Ljava/lang/String;)I", "")] public int D(string msg) => Write('D', msg);
        [Register("d", "(Ljava/lang/String;Ljava/lang/Throwable;)I", "")] public int D(string msg, object tr) => Write('D', msg, tr);
        [Register("i", "(Ljava/lang/String;)I", "")] public int I(string msg) => Write('I', msg);
        [Register("i", "(Ljava/lang/String;Ljava/lang/Throwable;)I", "")] public int I(string msg, object tr) => Write('I', msg, tr);
        [Register("w", "(Ljava/lang/String;)I", "")] public int W(string msg) => Write('W', msg);
        [Register("w", "(Ljava/lang/String;Ljava/lang/Throwable;)I", "")] public int W(string msg, object tr) => Write('W', msg, tr);
        [Register("w", "(Ljava/lang/Throwable;)I", "")] public int W(object tr) => Write('W', "", tr);
        [Register("e", "(Ljava/lang/String;)I", "")] public int E(string msg) => Write('E', msg);
        [Register("e", "(Ljava/lang/String;Ljava/lang/Throwable;)I", "")] public int E(string msg, object tr) => Write('E', msg, tr);
        [Register("error", "(Ljava/lang/String;)V", "")] public void Error(string message) => Write('E', message);
        [Register("exception", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")] public void Exception(string message, object tr) => Write('E', message, tr);
        [Register("invocation", "(Ljava/lang/String;)V", "")] public void Invocation(string message) => Write('D', "invocation: " + message);
        [Register("parameter", "(Ljava/lang/String;)V", "")] public void Parameter(string message) => Write('D', "parameter: " + message);
        [Register("progress", "(Ljava/lang/String;)V", "")] public void Progress(string message) => Write('I', "progress: " + message);

        [Register("getStackTraceString", "(Ljava/lang/Throwable;)Ljava/lang/String;", "")]
        public static string GetStackTraceString(object tr) => tr == null ? "" : tr is Exception e ? e.ToString() : JavaVm.Call(tr, "toString", "()Ljava/lang/String;") as string;
    }
}
