// Android platform stand-in plumbing (no Android type): the app's UI thread. Every UI callback (dialog
// answers, activity starts, SDK callbacks, alarms) is posted here; once the game exists it goes to MonoGame
// DesktopGL's internal Microsoft.Xna.Framework.Threading.OnUIThread (reached by reflection), so it runs on
// the game's thread between frames; before the game exists it runs directly.
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Threading;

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

        // Callbacks wait here; one drain at a time is queued with MonoGame. MonoGame's Threading.Run may not be
        // given work while it runs its queue, so a drain is queued from a pool thread, which waits for it.
        private static readonly ConcurrentQueue<Action> queue = new ConcurrentQueue<Action>();
        private static int scheduled;

        public static void Post(Action action)
        {
            if (!GameRunning)
            {
                action();
                return;
            }
            queue.Enqueue(action);
            if (Interlocked.Exchange(ref scheduled, 1) == 0)
                ThreadPool.QueueUserWorkItem(_ =>
                    Threading.GetMethod("OnUIThread", Any, null, new[] { typeof(Action) }, null).Invoke(null, new object[] { (Action)Drain }));
        }

        // Runs what was posted before it began; what those post runs in the next drain.
        private static void Drain()
        {
            Volatile.Write(ref scheduled, 0);
            for (int n = queue.Count; n > 0 && queue.TryDequeue(out Action action); n--)
                action();
        }

        // Runs what is posted now, on the calling thread (the game's loop does it between frames; a test that
        // steps the game itself calls this).
        public static void RunPending() => Drain();
    }
}
