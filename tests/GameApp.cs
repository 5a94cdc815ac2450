using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Com.Galvono.Consent;
using JavaSide.Galvono;
using Microsoft.Xna.Framework;
using Services.Play;

namespace CubeXNA.Tests
{
    // The game started as the launcher starts it (Application1, then Activity1's OnCreate work), in a fresh app
    // process on a device whose data folder is new (or kept, for a restart); the test steps its frames itself.
    sealed class GameApp : IDisposable
    {
        const BindingFlags Statics = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        static string dataDir;
        static readonly string testDir = Environment.CurrentDirectory, home = Environment.GetEnvironmentVariable("HOME");

        public readonly Activity1 Activity;
        public Game1 Game => Activity1.game;

        GameApp()
        {
            Java.Interop.JavaVm.Start();
            Device.AppAssembly = typeof(Activity1).Assembly;
            Device.Quiet = true;
            // This thread is the app's UI thread (as the Android runtime makes the activity's thread MonoGame's).
            typeof(Game).Assembly.GetType("Microsoft.Xna.Framework.Threading").GetField("_mainThreadId", Statics)
                .SetValue(null, Environment.CurrentManagedThreadId);
            Activator.CreateInstance(typeof(Application1), IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Activity = new Activity1();
            Microsoft.Xna.Framework.Game.Activity = Activity;
            Activity.StartGame();
            Frames(3);
        }

        // A new app process: the app's and the SDK stand-ins' static state as a process starts with it.
        public static GameApp Start(bool keepData = false)
        {
            if (!keepData)
            {
                string old = dataDir;
                dataDir = Directory.CreateTempSubdirectory("cubexna-ads-").FullName;
                if (old != null)
                    Directory.Delete(old, true);
            }
            // The game keeps its saves and data in the user's documents folder (or the current one without it).
            Environment.SetEnvironmentVariable("HOME", dataDir);
            Directory.CreateDirectory(Path.Combine(dataDir, "Documents"));
            Environment.CurrentDirectory = dataDir;
            Device.Reset();
            GalvonoSide.Reset();
            ExtrasApp.RestoreFirstStatics();
            typeof(AdManager).GetField("pauseTime", Statics).SetValue(null, DateTime.UtcNow);
            if (!keepData)
            {
                ConsentManager.Revoke(null);
                BillingService.Instance.ForgetPurchases();
            }
            Device.Granted.Add("android.permission.POST_NOTIFICATIONS");
            return new GameApp();
        }

        // Frames of the game's loop, with the UI thread's callbacks between them.
        public void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Device.RunPending();
                Game.RunOneFrame();
            }
            Device.RunPending();
        }

        // Updates of the game, each after this much time (a frame after a stall), and a frame after each.
        public void Elapse(TimeSpan time, int times = 1)
        {
            for (int i = 0; i < times; i++)
            {
                typeof(Game1).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Game, new object[] { new GameTime(TimeSpan.Zero, time) });
                Frames(1);
            }
        }

        // What a person types on the console, then a few frames.
        public void Answer(params string[] lines)
        {
            foreach (string line in lines)
            {
                Device.Answer(line);
                Frames(5);
            }
        }

        public string Top => Device.Top?.Text() ?? "";

        // The number of the top screen's item that reads so.
        public string Item(string name) =>
            Top.Split('\n').First(l => l.TrimEnd().EndsWith(". " + name)).Trim().Split('.')[0];

        public bool Saw(string text)
        {
            lock (Device.Shown)
                return Device.Shown.Any(s => s.Contains(text));
        }

        public int Count(string text)
        {
            lock (Device.Shown)
                return Device.Shown.Count(s => s.Contains(text));
        }

        // A field of the game's that no caller outside it reads (its puzzle, its state flags).
        public static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);

        public void Dispose()
        {
            Game.Dispose();
            Device.RunPending();
            // The GL context that Dispose queued would be deleted by the next game's loop, after SDL closed.
            ((System.Collections.IList)typeof(Microsoft.Xna.Framework.Graphics.GraphicsDevice)
                .GetField("_disposeContexts", Statics).GetValue(null)).Clear();
            Device.Quiet = false;
            Environment.CurrentDirectory = testDir;
            Environment.SetEnvironmentVariable("HOME", home);
        }
    }
}
