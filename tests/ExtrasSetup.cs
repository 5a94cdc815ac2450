using System;
using System.Runtime.CompilerServices;

namespace CubeXNA.Tests
{
    static class TestSetup
    {
        // No test reaches the new-app news server out there: unless a test sets its own stand-in, the game asks a
        // closed port on this machine (DESIGN.md, "Network"). The app's first static values are kept for ExtrasApp.
        [ModuleInitializer]
        internal static void Setup()
        {
            if (Environment.GetEnvironmentVariable("CUBEXNA_NEWS_URL") == null)
                Environment.SetEnvironmentVariable("CUBEXNA_NEWS_URL", "http://127.0.0.1:9/");
            ExtrasApp.KeepFirstStatics();
        }
    }
}
