// Stand-in for the BeAudience SDK's Java side (com/drarolix/beaudiencesdk/...): its Environment values,
// enableLogging, and onCreate asking the opt-in listener.
using System;
using Android.Runtime;
using Java.Interop;

namespace JavaSide.BeAudience
{
    [JavaClass("com/drarolix/beaudiencesdk/api/Environment")]
    public sealed class EnvironmentSide : JavaSideEnum
    {
        [Register("DEVELOPMENT")] public static readonly EnvironmentSide Development = new EnvironmentSide("DEVELOPMENT", 0);
        [Register("LOCAL")] public static readonly EnvironmentSide Local = new EnvironmentSide("LOCAL", 1);
        [Register("PRODUCTION")] public static readonly EnvironmentSide Production = new EnvironmentSide("PRODUCTION", 2);
        [Register("SANDBOX")] public static readonly EnvironmentSide Sandbox = new EnvironmentSide("SANDBOX", 3);

        EnvironmentSide(string name, int ordinal) : base(name, ordinal) { }
    }

    [JavaClass("com/drarolix/beaudiencesdk/BeAudience")]
    public sealed class BeAudienceSide
    {
        public static bool Logging { get; private set; }

        [Register("<init>", "()V", "")]
        public BeAudienceSide() { }

        [Register("enableLogging", "()V", "")]
        public static void EnableLogging()
        {
            Logging = true;
            Console.WriteLine("[BeAudience] logging enabled");
        }

        // The person's opt-in, given with onCreate, goes to the opt-in listener.
        [Register("onCreate", "(Landroid/content/Context;ZLcom/drarolix/beaudiencesdk/model/OptinListener;)V", "")]
        public static void OnCreate(object context, bool optIn, object listener)
        {
            if (Logging)
                Console.WriteLine($"[BeAudience] opt-in {(optIn ? "allowed" : "denied")}");
            Sdk.Report(listener, optIn ? "optinAllowed" : "optinDenied", "()V");
        }
    }
}
