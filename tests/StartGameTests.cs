/*
 * Drives a started game through its menus and game calls, checking what a player meets from the
 * first start. That covers the spinning solved cube, new games of each type, undo with the lock
 * and timer buttons, a win, settings, and cancelling. StartedGame starts the app, steps frames,
 * answers menu items and reads the game's fields by name. A restart keeps the data folder, so the
 * save can be reloaded. Menus are answered by item number or text after a frame lets them show.
 */
using System;
using Android.App;
using Android.Preferences;
using Microsoft.Xna.Framework;
using Xunit;

namespace CubeXNA.Tests
{
    // Issue 6's jobs, from the start of the app: first start, new game, play, win, settings, harmless mistakes.
    public class StartGameTests
    {
        [Fact]
        public void FirstStartSpinsASolvedCubeAndARestartBringsBackTheSave()
        {
            // The cube's stickers are copied at the end of the first start, to compare with the
            // puzzle reloaded after the restart.
            Color[,,,] cubelets;
            using (var app = new StartedGame())
            {
                Assert.True(app.Puzzle is Cube && app.Puzzle.size == 3 && app.Puzzle.IsSolved());
                Assert.True(app.Field<bool>("tutor") && !app.Field<bool>("playing"));
                Assert.True(app.Field<Button>("newGameBigBtn").enabled);
                Assert.True(Sound.IsInitialized());
                // dx changes over three frames, so the solved cube is spinning on the first start.
                float spin = app.Field<float>("dx");
                app.Frames(3);
                Assert.NotEqual(spin, app.Field<float>("dx"));

                // NewGame(1, 1) picks the first type and the first size, a 2×2×2 cube, as the
                // restart then checks.
                app.NewGame(1, 1);
                app.Turn();
                app.Frames(2);
                cubelets = (Color[,,,])((Cube)app.Puzzle).cubelets.Clone();
            }
            using (var app = new StartedGame(restart: true))
            {
                Assert.True(app.Puzzle is Cube && app.Puzzle.size == 2 && app.Puzzle.Turn == 1);
                // A time above zero after the restart shows that the timer ran after the turn and
                // was saved.
                Assert.True(app.Puzzle.Time > TimeSpan.Zero);
                Assert.Equal(cubelets, ((Cube)app.Puzzle).cubelets);
                Assert.True(app.Field<bool>("playing"));
            }
        }

        [Fact]
        public void NewGameOfEachTypeShufflesThenTheTimerRuns()
        {
            using (var app = new StartedGame())
            {
                app.Game.OnNewGame(null, EventArgs.Empty);
                app.Frames(1);
                // The chooser shows at least five items before Cancel closes it.
                Assert.Contains("5. ", app.Top);
                app.Answer("Cancel");

                var types = new[] { typeof(Cube), typeof(Dodecahedron), typeof(Pyramid) };
                for (int type = 0; type < 3; type++)
                {
                    // Type items 1 to 3 give a cube, a dodecahedron and a pyramid; size item 2
                    // gives size 3 for each.
                    app.NewGame(type + 1, 2);
                    Assert.IsType(types[type], app.Puzzle);
                    Assert.True(app.Puzzle.size == 3 && !app.Puzzle.IsSolved() && !app.Puzzle.training);
                    Assert.True(app.Field<TextButton>("timerBtn").enabled);
                    app.Turn();
                    TimeSpan time = app.Puzzle.Time;
                    app.Frames(5);
                    // Time grows over the five frames after the first turn.
                    Assert.True(app.Puzzle.Time > time);
                }
            }
        }

        [Fact]
        public void UndoLockAndTimerButtons()
        {
            using (var app = new StartedGame())
            {
                app.NewGame(1, 2);
                var before = (Color[,,,])((Cube)app.Puzzle).cubelets.Clone();
                app.Turn();
                Assert.Equal(1, app.Puzzle.Turn);
                app.Game.OnUndo(null, EventArgs.Empty);
                // Undo runs as an animation, so frames are stepped until rot is false before the
                // turn count and stickers are checked.
                app.Until(() => !app.Field<bool>("rot"));
                Assert.Equal(0, app.Puzzle.Turn);
                Assert.Equal(before, ((Cube)app.Puzzle).cubelets);

                app.Game.OnLock(null, EventArgs.Empty);
                Assert.True(app.Field<bool>("locked"));
                // Locking sets the lock button's sprite to lockSpr.
                Assert.Same(app.Game.lockSpr, app.Field<AtlasButton>("lockBtn").sprite);
                app.Game.OnTime(null, EventArgs.Empty);
                Assert.False(app.Puzzle.showTime);
            }
        }

        [Fact]
        public void TheSolvingTurnShowsTheWinButtonsAndRecordsTheSolve()
        {
            using (var app = new StartedGame())
            {
                // playing is forced on while the puzzle is still the solved first-start cube, so a
                // turn followed by its undo is the solving turn.
                app.SetField("playing", true);
                app.Turn();
                Assert.False(app.Puzzle.IsSolved());
                app.Game.OnUndo(null, EventArgs.Empty);
                app.Until(() => !app.Field<bool>("rot"));

                // A win sets winrar, enables the four win buttons, and records the solve both for
                // the cube's type and size and under time_3x3x3 in the default shared preferences.
                Assert.True(app.Field<bool>("winrar"));
                foreach (var button in new[] { "likeBtn", "otherBtn", "restartBtn", "nextBtn" })
                    Assert.True(app.Field<Button>(button).enabled, button);
                Assert.True(app.Puzzle.IsSolvedPuzzleOfSize(PuzzleType.Cube, 3));
                Assert.True(PreferenceManager.GetDefaultSharedPreferences(app.Activity).GetLong("time_3x3x3", 0) > 0);

                app.Game.OnNext(null, EventArgs.Empty);
                // Next starts a shuffle; frames run until shuf reaches maxShufCount and no
                // rotation is under way, and then the next size, 4, is checked.
                app.Until(() => app.Field<bool>("playing") && app.Field<int>("shuf") == app.Field<int>("maxShufCount") && !app.Field<bool>("rot"));
                Assert.True(app.Puzzle is Cube && app.Puzzle.size == 4 && !app.Puzzle.IsSolved());
            }
        }

        [Fact]
        public void SettingsChangeTimerSoundControlsAndNightMode()
        {
            using (var app = new StartedGame())
            {
                app.NewGame(1, 1);
                // Option opens settings, steps a frame so the menu shows, answers with the number
                // of the item that has that text, then gives the radio choice when one is passed;
                // Sound effects toggles with no radio choice.
                void Option(string option, string radio)
                {
                    app.Game.OnSettings(null, EventArgs.Empty);
                    app.Frames(1);
                    app.Answer(app.Item(option));
                    if (radio != null)
                        app.Answer(radio);
                }

                Option("Timer", "Turns only");
                Assert.Equal(TimerMode.OnlyMoves, app.Game.GetCurrentTimerMode());
                Option("Controls", "Free camera");
                Assert.Equal(CameraRotationMode.Free, app.Game.GetCurrentCameraRotationMode());
                Option("Sound effects", null);
                Assert.False(app.Puzzle.sound);
                Option("Night mode", "On");
                Assert.True(app.Field<bool>("darkThemeActive"));
                // Choosing On also sets the activity's selectedTheme to 1.
                Assert.Equal(1, app.Activity.selectedTheme);
            }
        }

        [Fact]
        public void CancelInTheChooserKeepsTheGameAndABigSizeAsksForAVideo()
        {
            using (var app = new StartedGame())
            {
                Puzzle puzzle = app.Puzzle;
                app.Game.OnNewGame(null, EventArgs.Empty);
                app.Frames(1);
                app.Answer("Cancel");
                // Cancel ends the selection flow and keeps the very same puzzle object.
                Assert.False(Game1.puzzleSelectFlowContinues);
                Assert.Same(puzzle, app.Puzzle);

                app.Game.OnNewGame(null, EventArgs.Empty);
                app.Frames(1);
                // Type 1, then More sizes, then the first of the larger sizes: that size is
                // locked, so Size locked is shown and the puzzle is unchanged.
                app.Answer("1");
                app.Answer("More sizes");
                app.Answer("1");
                Assert.Contains("Size locked", app.Top);
                Assert.Same(puzzle, app.Puzzle);
            }
        }
    }
}
