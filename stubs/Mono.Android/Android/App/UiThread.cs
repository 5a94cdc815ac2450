// Android platform stand-in plumbing (no Android type): the app's UI thread. Every UI callback (dialog
// answers, activity starts, SDK callbacks, alarms) is posted here; once the game runs it goes to MonoGame
// DesktopGL's internal Microsoft.Xna.Framework.Threading.OnUIThread (reached by reflection), so it runs on
// the game's thread between frames; before the game exists it runs directly.
using System;
using System.Reflection;

namespace Android.App
{
    public static class UiThread
    {
        private static MethodInfo onUiThread;

        // Set by MonoGame's Android layer stand-in while the game loop runs.
        public static bool GameRunning { get; set; }

        public static void Post(Action action)
        {
            if (!GameRunning)
            {
                action();
                return;
            }
            onUiThread ??= Type.GetType("Microsoft.Xna.Framework.Threading, MonoGame.Framework")
                .GetMethod("OnUIThread", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(Action) }, null);
            onUiThread.Invoke(null, new object[] { action });
        }
    }
}
