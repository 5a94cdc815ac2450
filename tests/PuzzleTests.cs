/*
 * Tests the puzzle models directly, without the game loop: cubes, pyramids and dodecahedra are
 * built, turned and compared through their colour array. The helpers follow the game's call order:
 * StartRotate or CreateRandomMove begins a turn, Rotate advances it, and FinishRotate ends it. A
 * player's turn then also clears redo and records history. Undo and Redo follow the same pattern,
 * each with its own Done call. Every Random is seeded, so each shuffle is the same on every run.
 */
using System;
using System.Collections.Generic;
using CubeXNA;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Newtonsoft.Json;
using Xunit;

public class PuzzleTests
{
    /// <summary>
    /// Any type other than Cube or Pyramid builds a dodecahedron; previous is passed on to the
    /// constructor, which ReportedSolveSurvivesANewPuzzle uses to carry records over.
    /// </summary>
    static Puzzle Make(PuzzleType type, int size, Puzzle previous = null)
    {
        switch (type)
        {
            case PuzzleType.Cube: return new Cube(size, false, previous);
            case PuzzleType.Pyramid: return new Pyramid(size, false, previous);
            default: return new Dodecahedron(size, false, previous);
        }
    }

    // Runs a started turn to its end the way Game1.AnimateRotate does.
    static void Finish(Puzzle p)
    {
        // Steps of 0.2 are applied until IsRotationDone reports the end; only then is FinishRotate
        // called.
        while (!p.IsRotationDone())
            p.Rotate(0.2f);
        p.FinishRotate();
    }

    static void Turn(Puzzle p, TurnStr t)
    {
        p.StartRotate(t);
        Finish(p);
    }

    // A player's turn as Game1 sequences it: finish, clear redo, add to history.
    static void Play(Puzzle p)
    {
        Finish(p);
        p.ClearRedoHistory();
        p.AddLastMoveToHistory();
    }

    static byte[] State(Puzzle p)
    {
        // The colour array is regenerated first and then cloned, so later turns cannot change the
        // snapshot being compared.
        p.generateColorArray();
        return (byte[])p.colorArray.Clone();
    }

    public static IEnumerable<object[]> Shuffles()
    {
        // Nine cases: three types times sizes 2, 3 and 9.
        foreach (PuzzleType type in new[] { PuzzleType.Cube, PuzzleType.Pyramid, PuzzleType.Dodecahedron })
            foreach (int size in new[] { 2, 3, 9 })
                yield return new object[] { type, size };
    }

    [Theory]
    [MemberData(nameof(Shuffles))]
    public void ShuffledPuzzleIsSolvedByTurningBackInReverse(PuzzleType type, int size)
    {
        Puzzle p = Make(type, size);
        // Seeding with the size makes each case's 25 moves repeat exactly from run to run.
        var random = new Random(size);
        var moves = new List<TurnStr>();
        // History starts empty here, so the undo loop below ends once the 25 shuffle moves are
        // taken back.
        p.ClearHistory();
        for (int i = 0; i < 25; i++)
        {
            p.CreateRandomMove(random);
            Play(p);
        }
        Assert.False(p.IsSolved());
        // Each pass starts a reverse turn with Undo, runs it with Finish and ends it with
        // UndoMoveDone; the loop stops when no recorded move is left.
        while (p.IsUndoAvailable())
        {
            p.Undo();
            Finish(p);
            p.UndoMoveDone();
        }
        Assert.True(p.IsSolved());
        Assert.Equal(type, p.GetPuzzleType());
    }

    [Fact]
    public void CubeTurnedFourTimesTheSameWayIsBackWhereItWas()
    {
        var cube = new Cube(3, false, null);
        var random = new Random(4);
        for (int i = 0; i < 10; i++)
        {
            cube.CreateRandomMove(random);
            Finish(cube);
        }
        // cubelets is compared as well as the colour array, so the four-index sticker store itself
        // must come back, not only the flattened colours.
        var before = (Color[,,,])cube.cubelets.Clone();
        byte[] state = State(cube);
        // The same turn is repeated: after one, two and three turns the state differs from the
        // start, and the fourth turn restores it.
        for (int i = 0; i < 3; i++)
        {
            Turn(cube, new TurnStr(0, 1, false));
            Assert.NotEqual(state, State(cube));
        }
        Turn(cube, new TurnStr(0, 1, false));
        Assert.Equal(state, State(cube));
        Assert.Equal(before, cube.cubelets);
    }

    [Theory]
    [InlineData(PuzzleType.Pyramid, 3)]
    [InlineData(PuzzleType.Dodecahedron, 3)]
    public void PyramidThreeAndDodecahedronFiveTurnsComeBack(PuzzleType type, int size)
    {
        Puzzle p = Make(type, size);
        // A pyramid face is expected to come back after 3 turns of one layer and a dodecahedron
        // face after 5; every shorter count must leave the puzzle unsolved.
        int steps = type == PuzzleType.Pyramid ? 3 : 5;
        byte[] state = State(p);
        for (int i = 0; i < steps - 1; i++)
        {
            Turn(p, new TurnStr(1, 0));
            Assert.False(p.IsSolved());
        }
        Turn(p, new TurnStr(1, 0));
        Assert.Equal(state, State(p));
    }

    [Fact]
    public void UndoRestoresAndRedoTurnsAgain()
    {
        var p = new Dodecahedron(3, false, null);
        p.CreateRandomMove(new Random(1));
        Play(p);
        byte[] first = State(p);
        p.StartRotate(new TurnStr(2, 2));
        Play(p);
        byte[] second = State(p);

        // Undo takes back only the last turn, so the state matches the snapshot taken after the
        // first turn, and that turn becomes redoable.
        p.Undo();
        Finish(p);
        p.UndoMoveDone();
        Assert.Equal(first, State(p));
        Assert.True(p.IsRedoAvailable());

        // Redo replays the undone turn; with AddLastMoveToHistory after RedoMoveDone, both turns
        // are in the history again and nothing is left to redo.
        p.Redo();
        Finish(p);
        p.RedoMoveDone();
        p.AddLastMoveToHistory();
        Assert.Equal(second, State(p));
        Assert.False(p.IsRedoAvailable());

        // Both turns are in the history again: two undos solve it.
        for (int i = 0; i < 2; i++)
        {
            p.Undo();
            Finish(p);
            p.UndoMoveDone();
        }
        Assert.True(p.IsSolved());
        Assert.False(p.IsUndoAvailable());
    }

    [Fact]
    public void NewTurnAfterUndoDropsRedoAndEmptyHistoryDoesNothing()
    {
        var p = new Cube(3, false, null);
        Assert.False(p.IsUndoAvailable());
        // On an empty history, Undo starts no rotation and IsRotationDone is already true;
        // UndoMoveDone is still called, in the usual order.
        p.Undo();
        Assert.True(p.IsRotationDone());
        p.UndoMoveDone();

        p.StartRotate(new TurnStr(2, 0));
        Play(p);
        p.Undo();
        Finish(p);
        p.UndoMoveDone();
        Assert.True(p.IsRedoAvailable());
        // A new turn after an undo goes through Play, whose ClearRedoHistory drops the undone
        // turn.
        p.StartRotate(new TurnStr(1, 2));
        Play(p);
        Assert.False(p.IsRedoAvailable());
        // ClearHistory empties the undo history as well.
        p.ClearHistory();
        Assert.False(p.IsUndoAvailable());
    }

    [Theory]
    [InlineData(PuzzleType.Cube)]
    [InlineData(PuzzleType.Pyramid)]
    [InlineData(PuzzleType.Dodecahedron)]
    public void SaveAndLoadRestoresStickersAndRecords(PuzzleType type)
    {
        // Size 4 with 20 seeded moves gives a shuffled state to compare after the round trip.
        Puzzle p = Make(type, 4);
        var random = new Random(7);
        for (int i = 0; i < 20; i++)
        {
            p.CreateRandomMove(random);
            Finish(p);
        }
        // ReportSolve records a solve for this type and size; IsSolvedPuzzleOfSize below checks
        // that the record survives serialisation.
        p.ReportSolve();
        p.Turn = 20;
        p.Time = TimeSpan.FromSeconds(42);
        p.sound = false;
        p.TimerMode = TimerMode.OnlyMoves;
        p.PreferedCameraMode = CameraRotationMode.Free;
        // Turn is set to 20 again after ChangeMode, so the check below holds whatever ChangeMode
        // does to the turn count.
        p.ChangeMode(false);
        p.Turn = 20;

        // TypeNameHandling.Objects writes each object's type, so deserialising as the base Puzzle
        // builds the right subclass.
        var settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Objects };
        // The colour array is regenerated before serialising so the JSON carries the current
        // stickers; the vertex array pointList is not written and must match again after loading.
        p.generateColorArray();
        string json = JsonConvert.SerializeObject(p, settings);
        Assert.DoesNotContain("pointList", json);
        Puzzle loaded = JsonConvert.DeserializeObject<Puzzle>(json, settings);
        // deserializePieces and then Reset rebuild the pieces and vertices from the loaded data;
        // the assertions compare them with the original.
        loaded.deserializePieces();
        loaded.Reset();

        Assert.Equal(type, loaded.GetPuzzleType());
        Assert.Equal(4, loaded.Size);
        Assert.Equal(State(p), State(loaded));
        Assert.Equal(p.pointList, loaded.pointList);
        Assert.False(loaded.IsSolved());
        Assert.True(loaded.IsSolvedPuzzleOfSize(type, 4));
        Assert.Equal(20, loaded.Turn);
        // Time comes back as zero, while Turn, sound, timer mode and camera mode keep the values
        // set above.
        Assert.Equal(TimeSpan.Zero, loaded.Time);
        Assert.False(loaded.sound);
        Assert.Equal(TimerMode.OnlyMoves, loaded.TimerMode);
        Assert.Equal(CameraRotationMode.Free, loaded.PreferedCameraMode);
    }

    [Fact]
    public void AutoSolveSolvesAShuffledCube()
    {
        var cube = new Cube(3, false, null);
        var random = new Random(11);
        for (int i = 0; i < 30; i++)
        {
            cube.CreateRandomMove(random);
            Finish(cube);
        }
        Assert.False(cube.IsSolved());
        // TurnList is static and shared, so it is emptied before the solver is created and is
        // drained by hand after each Start.
        AutoSolve.TurnList.Clear();
        var solver = new AutoSolve(cube);
        // A Start that only moves on to the next side queues nothing; two in a row end the solve.
        for (int calls = 0, idle = 0; calls < 300 && idle < 2; calls++)
        {
            solver.Start();
            // idle counts consecutive Starts that queued nothing and goes back to 0 after any
            // Start that queued turns; the 300-call cap ends the loop if the solver never goes
            // idle twice.
            idle = AutoSolve.TurnList.Count == 0 ? idle + 1 : 0;
            // Queued turns are applied in order, each removed from the front once it is done.
            while (AutoSolve.TurnList.Count > 0)
            {
                Turn(cube, AutoSolve.TurnList[0]);
                AutoSolve.TurnList.RemoveAt(0);
            }
        }
        Assert.Empty(AutoSolve.TurnList);
        Assert.True(cube.IsSolved());

        // Two middle edges flipped in place: one call queues the turns for the first one only.
        var flipped = new Cube(3, false, null);
        // For side 2 the sticker at x = 0, and for side 3 the one at x = 2, swaps colours with its
        // side-0 sticker at y = 1, z = 0; this flips two middle edges without turning anything.
        foreach (int side in new[] { 2, 3 })
        {
            int x = side == 2 ? 0 : 2;
            (flipped.cubelets[x, 1, 0, 0], flipped.cubelets[x, 1, 0, side]) = (flipped.cubelets[x, 1, 0, side], flipped.cubelets[x, 1, 0, 0]);
        }
        new AutoSolve(flipped).Start();
        // Seven turns are queued, for the first flipped edge only.
        Assert.Equal(7, AutoSolve.TurnList.Count);
    }

    [Fact]
    public void ReportedSolveSurvivesANewPuzzle()
    {
        // Solve records are kept by type and size, so after a size 5 pyramid is recorded, a size 5
        // cube is still not.
        var p = new Pyramid(5, false, null);
        Assert.False(p.IsSolvedPuzzleOfSize(PuzzleType.Pyramid, 5));
        p.ReportSolve();
        p.NoAds = true;
        p.showTime = false;
        Assert.True(p.IsSolvedPuzzleOfSize(PuzzleType.Pyramid, 5));
        Assert.False(p.IsSolvedPuzzleOfSize(PuzzleType.Cube, 5));

        // A puzzle built with the previous one as its last argument takes over its solve records,
        // NoAds and time display; ResetSolved then clears only the new puzzle's records, and p
        // keeps its own.
        Puzzle next = new Cube(2, true, p);
        Assert.True(next.IsSolvedPuzzleOfSize(PuzzleType.Pyramid, 5));
        Assert.True(next.NoAds);
        Assert.False(next.ShowTime);
        next.ResetSolved();
        Assert.False(next.IsSolvedPuzzleOfSize(PuzzleType.Pyramid, 5));
        Assert.True(p.IsSolvedPuzzleOfSize(PuzzleType.Pyramid, 5));
    }

    [Theory]
    [InlineData(PuzzleType.Cube, 3, 0, 3)]
    [InlineData(PuzzleType.Pyramid, 3, 2, 3)]
    [InlineData(PuzzleType.Dodecahedron, 4, 5, 5)]
    public void WholePuzzleTurnedIsStillSolved(PuzzleType type, int size, int axis, int layers)
    {
        Puzzle p = Make(type, size);
        byte[] state = State(p);
        // Every layer across one axis turns: the whole puzzle turns.
        for (int layer = 0; layer < layers; layer++)
        {
            Turn(p, new TurnStr(axis, layer));
            // Only after the last layer does IsSolved hold again, yet the colour array differs
            // from the start, so IsSolved accepts the solved puzzle in its new orientation.
            Assert.Equal(layer == layers - 1, p.IsSolved());
        }
        Assert.NotEqual(state, State(p));
    }

    [Fact]
    public void SizeOneIsOnePieceThatStaysSolved()
    {
        foreach (PuzzleType type in new[] { PuzzleType.Cube, PuzzleType.Pyramid, PuzzleType.Dodecahedron })
        {
            // A size-one puzzle is a single piece, so even a random move leaves it solved.
            Puzzle p = Make(type, 1);
            p.CreateRandomMove(new Random(3));
            Finish(p);
            Assert.True(p.IsSolved());
        }
        var cube = new Cube(1, false, null);
        // The 1×1×1 cube holds six colours in cubelets, and pointList has 48 vertices, which is
        // eight per sticker: 48 / 8 = 6.
        Assert.Equal(6, cube.cubelets.Length);
        Assert.Equal(6, cube.pointList.Length / 8);
    }

    [Fact]
    public void DraggedStickerFollowsTheDrag()
    {
        var cube = new Cube(3, false, null);
        // front is the top middle sticker on face index 5 and left the sticker at x = 0 on side 2;
        // after the drag, front sits at [2,2,1,3] and left has taken front's old slot.
        Color front = cube.cubelets[1, 2, 2, 5], left = cube.cubelets[0, 2, 1, 2];
        // Press the top middle sticker of the z = N−1 face and drag it towards +x.
        cube.RememberFirstTouchedPiece(new Ray(new Vector3(0f, 1f, 10f), -Vector3.UnitZ));
        Assert.True(cube.IsPiecePressed());
        // A drag of 0.05 along x starts no turn; a drag of 1 unit does, and Finish completes that
        // turn.
        Assert.False(cube.WillPerformRotate(new Ray(new Vector3(0.05f, 1f, 10f), -Vector3.UnitZ)));
        Assert.True(cube.WillPerformRotate(new Ray(new Vector3(1f, 1.1f, 10f), -Vector3.UnitZ)));
        Finish(cube);
        cube.ResetFirstTouchedPiece();
        Assert.False(cube.IsPiecePressed());
        Assert.Equal(front, cube.cubelets[2, 2, 1, 3]);
        Assert.Equal(left, cube.cubelets[1, 2, 2, 5]);

        // A ray past the puzzle touches nothing.
        cube.RememberFirstTouchedPiece(new Ray(new Vector3(5f, 5f, 10f), -Vector3.UnitZ));
        // The ray misses the puzzle, so no press is recorded.
        Assert.False(cube.IsPiecePressed());
    }

    [Fact]
    public void TurningMovesOnlyTheFlaggedChunks()
    {
        // updateBufferIndexes holds one flag per chunk of bufferSize vertices; vertex v belongs to
        // chunk v / bufferSize, and every moved vertex's chunk must be flagged.
        var p = new Dodecahedron(8, false, null);
        var home = (VertexPositionColor[])p.pointList.Clone();
        p.StartRotate(new TurnStr(0, 0));
        // A step of 0.5 leaves the turn unfinished, as IsRotationDone confirms, so the moved
        // vertices can be checked while the turn is under way.
        p.Rotate(0.5f);
        Assert.False(p.IsRotationDone());
        int moved = 0;
        for (int v = 0; v < home.Length; v++)
        {
            if (home[v].Position == p.pointList[v].Position)
                continue;
            moved++;
            Assert.True(p.updateBufferIndexes[v / p.bufferSize]);
        }
        // Some vertices move, but fewer than half of them, since only one layer turns.
        Assert.True(moved > 0 && moved < home.Length / 2);
        Finish(p);
        Assert.False(p.IsSolved());

        // Sticker vertices and indices first, bevels after, each half drawable with 16-bit indices.
        Assert.Equal(p.pointList.Length, p.VertexCount + p.BevelsVertexCount);
        // Each part stays under 65536 vertices, so its indices fit in 16 bits.
        Assert.True(p.VertexCount < 65536 && p.BevelsVertexCount < 65536);
        // The first bevel index equals VertexCount, so bevel indices start at the first bevel
        // vertex; sticker indices stay below VertexCount, and no sticker vertex is black.
        Assert.Equal(p.VertexCount, p.indices[p.IndicesCount]);
        Assert.Equal(p.indices.Length, p.IndicesCount + p.BevelIndicesCount);
        Assert.All(p.indices[..p.IndicesCount], i => Assert.True(i < p.VertexCount));
        Assert.DoesNotContain(Color.Black, Array.ConvertAll(p.pointList[..p.VertexCount], v => v.Color));
    }
}
