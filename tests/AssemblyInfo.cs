using System;
using System.Runtime.CompilerServices;
using Xunit;

// The game, the device and the SDK stand-ins keep static state: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CubeXNA.Tests
{
    static class TestSetup
    {
        // No test reaches the new-app news server out there: unless a test sets its own stand-in, the game asks a
        // closed port on this machine (DESIGN.md, "Network").
        [ModuleInitializer]
        internal static void LocalNews()
        {
            if (Environment.GetEnvironmentVariable("CUBEXNA_NEWS_URL") == null)
                Environment.SetEnvironmentVariable("CUBEXNA_NEWS_URL", "http://127.0.0.1:9/");
        }
    }
}
