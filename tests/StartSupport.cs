using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Java.Interop;
using Microsoft.Xna.Framework;
using Xunit;

// The game's tests share one MonoGame window, the SDK stand-ins and the app's static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CubeXNA.Tests
{
    // Starts the app as the launcher does (its launcher activity's OnCreate, without the blocking game loop) in a
    // fresh user folder, and steps the game frame by frame, answering the device's screens as a person would.
    sealed class StartedGame : IDisposable
    {
        public readonly string Home;
        private readonly bool ownHome;
        public readonly Activity1 Activity;
        public readonly Game1 Game;

        public StartedGame(string home = null)
        {
            // A new app process: the app's static fields have their first values.
            ExtrasApp.RestoreFirstStatics();
            ownHome = home == null;
            Home = home ?? Directory.CreateTempSubdirectory("cuber-").FullName;
            Environment.SetEnvironmentVariable("HOME", Home);
            // The app's files (saves, preferences) live in the user's documents folder.
            Directory.CreateDirectory(Path.Combine(Home, "Documents"));
            // The device of this folder: its screens closed and its stored values read anew.
            Device.Reset();
            Device.AppAssembly = typeof(Game1).Assembly;
            Device.Quiet = true;
            JavaVm.Start();
            // MonoGame's UI thread is the one that first used its Threading class; here it is this test's thread.
            Type.GetType("Microsoft.Xna.Framework.Threading, MonoGame.Framework")
                .GetField("_mainThreadId", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, Environment.CurrentManagedThreadId);
            Activity = new Activity1();
            Microsoft.Xna.Framework.Game.Activity = Activity;
            Activity.StartGame();
            Game = Activity1.game;
            Frames(3);
            // A first launch asks the player's age (and consent where required): answered here.
            for (int i = 0; i < 5 && Device.Top != null; i++)
            {
                string top = Device.Top.Text();
                if (top.Contains("wheel:"))
                {
                    Answer("25");
                    Answer("OK");
                }
                else if (top.Contains("agree"))
                    Answer("1");
                else
                    break;
            }
        }

        public void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Game.RunOneFrame();
                Device.RunPending();
            }
        }

        // Steps the game until the condition holds (at most a few hundred frames).
        public void Until(Func<bool> condition)
        {
            for (int i = 0; i < 600 && !condition(); i++)
                Frames(1);
            Assert.True(condition());
        }

        public void Answer(string line)
        {
            Device.Answer(line);
            Frames(2);
        }

        public string Top => Device.Top?.Text() ?? "";

        // The number of the item with this text in the top screen's list.
        public string Item(string text)
        {
            string line = Top.Split('\n').First(l => l.Contains(". ") && l.TrimEnd().EndsWith(text));
            return line.Trim().Split('.')[0];
        }

        public Puzzle Puzzle => Field<Puzzle>("puzzle");

        public T Field<T>(string name)
        {
            return (T)typeof(Game1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Game);
        }

        public void SetField(string name, object value)
        {
            typeof(Game1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(Game, value);
        }

        // Chooser, size and "Shuffle", as the new-game button leads; returns when the puzzle is shuffled.
        public void NewGame(int typeItem, int sizeItem)
        {
            Game.OnNewGame(null, EventArgs.Empty);
            Frames(1);
            Answer(typeItem.ToString());
            Answer(sizeItem.ToString());
            Answer("Shuffle");
            Until(() => Field<bool>("playing") && Field<int>("shuf") == Field<int>("maxShufCount") && !Field<bool>("rot"));
        }

        // One random turn of the puzzle, animated by the game to its end.
        public void Turn()
        {
            Game1.Pause = 0;   // as a touch on the game does
            Puzzle.CreateRandomMove(new Random(7));
            SetField("rot", true);
            Until(() => !Field<bool>("rot"));
        }

        public void Dispose()
        {
            foreach (IDeviceScreen screen in Device.Screens.ToList())
                Device.Close(screen);
            Game.Dispose();
            Device.RunPending();
            if (ownHome)
                Directory.Delete(Home, true);
        }
    }
}
