using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Xunit;

// The game's tests share one MonoGame window, the SDK stand-ins and the app's static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CubeXNA.Tests
{
    // The app started as the launcher starts it (GameApp), past the first launch's questions, with the steps of a
    // player's game: a new game through the chooser, a turn, the game's own state.
    sealed class StartedGame : IDisposable
    {
        public readonly GameApp App;
        public Activity1 Activity => App.Activity;
        public Game1 Game => App.Game;

        // restart: a new start of the app on the same device, its saves kept.
        public StartedGame(bool restart = false)
        {
            App = GameApp.Start(keepData: restart);
            // A first launch asks the player's age (and consent where required): answered here.
            for (int i = 0; i < 5 && Device.Top != null; i++)
            {
                string top = Device.Top.Text();
                if (top.Contains("wheel:"))
                    Answer("25", "OK");
                else if (top.Contains("agree"))
                    Answer("1");
                else
                    break;
            }
        }

        public void Frames(int count) => App.Frames(count);

        // Steps the game until the condition holds (at most a few hundred frames).
        public void Until(Func<bool> condition)
        {
            for (int i = 0; i < 600 && !condition(); i++)
                Frames(1);
            Assert.True(condition());
        }

        public void Answer(params string[] lines) => App.Answer(lines);

        public string Top => App.Top;

        // The number of the item with this text in the top screen's list.
        public string Item(string text)
        {
            string line = Top.Split('\n').First(l => l.Contains(". ") && l.TrimEnd().EndsWith(text));
            return line.Trim().Split('.')[0];
        }

        public Puzzle Puzzle => Field<Puzzle>("puzzle");

        public T Field<T>(string name) => GameApp.Field<T>(Game, name);

        public void SetField(string name, object value)
        {
            typeof(Game1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(Game, value);
        }

        // Chooser, size and "Shuffle", as the new-game button leads; returns when the puzzle is shuffled.
        public void NewGame(int typeItem, int sizeItem)
        {
            Game.OnNewGame(null, EventArgs.Empty);
            Frames(1);
            Answer(typeItem.ToString(), sizeItem.ToString(), "Shuffle");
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

        public void Dispose() => App.Dispose();
    }
}
