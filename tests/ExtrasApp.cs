using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Microsoft.Xna.Framework;
using Newtonsoft.Json;
using Xunit;

namespace CubeXNA.Tests
{
    // The app started as the launcher starts it (Device.StartApp), in a folder of its own (the game's documents
    // folder), on one thread kept for every start.
    // A test answers through the device and runs code on the game's thread with Do.
    sealed class ExtrasApp : IDisposable
    {
        static readonly BlockingCollection<Action> jobs = new BlockingCollection<Action>();
        readonly ManualResetEventSlim ended = new ManualResetEventSlim();
        Exception failure;

        static ExtrasApp()
        {
            new Thread(() => { foreach (Action job in jobs.GetConsumingEnumerable()) job(); }) { IsBackground = true, Name = "game" }.Start();
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "extras-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Directory.Delete(dir, true);
            return dir;
        }

        static System.Collections.Generic.Dictionary<FieldInfo, object> firstStatics;

        // The app's static fields as a new process has them (taken before any test runs).
        public static void KeepFirstStatics()
        {
            const BindingFlags statics = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            firstStatics = typeof(Game1).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters)
                .SelectMany(t => t.GetFields(statics)).Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));
        }

        public static void RestoreFirstStatics()
        {
            foreach (var pair in firstStatics)
                pair.Key.SetValue(null, pair.Value);
        }

        // The device with the app's files in dir, as before a start (its stored values may be set then). The app's
        // static fields get their first values back, as in a new process.
        public static void Enter(string dir)
        {
            RestoreFirstStatics();
            // A home without Documents: the game keeps its files in the current folder, whatever the user's home holds.
            Environment.SetEnvironmentVariable("HOME", dir);
            Directory.SetCurrentDirectory(dir);
            Device.Quiet = true;
            Device.AppAssembly = typeof(Game1).Assembly;
            Java.Interop.JavaVm.Start();
            Device.Reset();
        }

        // Starts the app in dir and answers the first start's questions (age, consent).
        public static ExtrasApp Start(string dir)
        {
            Enter(dir);
            var app = new ExtrasApp();
            Game1 old = Activity1.game;
            jobs.Add(() =>
            {
                try
                {
                    ForgetEarlierGames();
                    Device.StartApp();
                    Activity1.game.Dispose();
                    ForgetEarlierGames();
                }
                catch (Exception e) { app.failure = e; }
                app.ended.Set();
            });
            app.Wait(() => Activity1.game != old && Activity1.game.ready && Activity1.activityVisible);
            app.Do(() => { });
            app.Do(() => { });
            if (Shows("wheel:"))
            {
                app.Answer("30");
                app.Answer("OK");
            }
            if (Shows("[Consent]"))
                app.Answer("agree");
            return app;
        }

        // MonoGame's UI thread is this one (other tests' games take theirs); the GL contexts that disposed games queued
        // would be deleted by this game's loop, after SDL closed, and are dropped.
        static void ForgetEarlierGames()
        {
            typeof(Game).Assembly.GetType("Microsoft.Xna.Framework.Threading").GetField("_mainThreadId", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, Environment.CurrentManagedThreadId);
            var contexts = typeof(Microsoft.Xna.Framework.Graphics.GraphicsDevice).GetField("_disposeContexts", BindingFlags.NonPublic | BindingFlags.Static);
            ((System.Collections.IList)contexts.GetValue(null)).Clear();
        }

        public Game1 Game => Activity1.game;

        static bool Shows(string text) => Device.Screens.Any(s => s.Text().Contains(text));

        public void Wait(Func<bool> done, int seconds = 15)
        {
            var until = DateTime.UtcNow.AddSeconds(seconds);
            while (!done())
            {
                if (failure != null || ended.IsSet)
                    throw new Exception("the app ended", failure);
                Assert.True(DateTime.UtcNow < until, "timed out; the device shows:\n" + string.Join("\n", Device.Shown.TakeLast(5)));
                Thread.Sleep(20);
            }
        }

        // Runs code on the game's thread between frames and waits for it.
        public T Do<T>(Func<T> code)
        {
            T result = default;
            Exception error = null;
            bool done = false;
            UiThread.Post(() =>
            {
                try { result = code(); }
                catch (Exception e) { error = e; }
                Volatile.Write(ref done, true);
            });
            Wait(() => Volatile.Read(ref done));
            if (error != null)
                throw new Exception("on the game's thread: " + error, error);
            return result;
        }

        public void Do(Action code) => Do(() => { code(); return 0; });

        // A line typed on the console; returns once it and what it posted ran.
        public void Answer(string line)
        {
            Device.Answer(line);
            Do(() => { });
            Do(() => { });
        }

        // Picks the item of the top screen's list that shows the text (the console takes its number).
        public void AnswerItem(string text)
        {
            var item = System.Text.RegularExpressions.Regex.Match(Device.Top.Text(), @"(\d+)\. [^\n]*" + System.Text.RegularExpressions.Regex.Escape(text));
            Assert.True(item.Success, text + " is not in:\n" + Device.Top.Text());
            Answer(item.Groups[1].Value);
        }

        // What the device printed since the given count of lines.
        public string ShownSince(int from)
        {
            lock (Device.Shown)
                return string.Join("\n", Device.Shown.Skip(from));
        }

        public int ShownCount { get { lock (Device.Shown) return Device.Shown.Count; } }

        public void WaitShown(string text, int from = 0) => Wait(() => ShownSince(from).Contains(text));

        // The player's turn of one layer, as Game1.GestureMove starts it from a drag; waits until it is done.
        public void PlayerTurn(int axis, int layer, bool direction)
        {
            Do(() =>
            {
                Puzzle puzzle = (Puzzle)Field("puzzle").GetValue(Game);
                puzzle.StartRotate(new TurnStr(axis, layer, direction));
                Field("rot").SetValue(Game, true);
            });
            Wait(() => Do(() => !(bool)Field("rot").GetValue(Game)));
        }

        static FieldInfo Field(string name) => typeof(Game1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);

        // A saved game: a puzzle one turn (axis 0, layer 0) from solved, after solving the given sizes of its type.
        public static void SaveOneTurnFromSolved(string dir, PuzzleType type, int size, params int[] solvedSizes)
        {
            Puzzle p = null;
            foreach (int s in solvedSizes.Append(size))
            {
                p = type == PuzzleType.Cube ? new Cube(s, false, p) : type == PuzzleType.Pyramid ? new Pyramid(s, false, p) : new Dodecahedron(s, false, p);
                if (s != size)
                    p.ReportSolve();
            }
            p.StartRotate(new TurnStr(0, 0, true));
            p.Rotate(10f);
            p.FinishRotate();
            p.Turn = 7;
            p.Time = TimeSpan.FromSeconds(42);
            p.generateColorArray();
            string json = JsonConvert.SerializeObject(p, new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Objects });
            File.WriteAllText(Path.Combine(dir, "game.sav"), Helper.Base64Encode(Helper.EncryptOrDecrypt(json, "game.sav")));
        }

        // The game's loop ends (Game.Exit, as the window's closing does); returns when it ended and was disposed.
        public void Dispose()
        {
            if (!ended.IsSet)
            {
                UiThread.Post(() => Game.Exit());
                ended.Wait(TimeSpan.FromSeconds(20));
            }
        }
    }
}
