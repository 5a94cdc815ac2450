// Android platform stand-in plumbing (no Android type): the app's UI thread. Every UI callback (dialog
// answers, activity starts, SDK callbacks, alarms) is posted here; once the game exists it goes to MonoGame
// DesktopGL's internal Microsoft.Xna.Framework.Threading.OnUIThread (reached by reflection), so it runs on
// the game's thread between frames; before the game exists it runs directly.
using System;
using System.Reflection;

namespace Android.App
{
    public static partial class UiThread
    {
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static;
        private static Type threading;
        private static PropertyInfo gameInstance;

        // True while a MonoGame Game object exists (MonoGame's internal Game.Instance).
        public static bool GameRunning
        {
            get
            {
                gameInstance ??= Type.GetType("Microsoft.Xna.Framework.Game, MonoGame.Framework")?.GetProperty("Instance", Any);
                return gameInstance?.GetValue(null) != null;
            }
        }

        private static Type Threading => threading ??= Type.GetType("Microsoft.Xna.Framework.Threading, MonoGame.Framework");

        public static void Post(Action action)
        {
            if (!GameRunning)
            {
                action();
                return;
            }
            Threading.GetMethod("OnUIThread", Any, null, new[] { typeof(Action) }, null).Invoke(null, new object[] { action });
        }

        // Runs what is queued now (MonoGame's game loop does this between frames; a test stepping frames itself calls it).
        public static void RunPending()
        {
            if (GameRunning)
                Threading.GetMethod("Run", Any, null, Type.EmptyTypes, null).Invoke(null, null);
        }
    }
}
