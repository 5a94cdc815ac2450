namespace CubeXNA
{
    /// <summary>
    /// Puzzle kinds in the order of the chooser list (Game1.StartNewGame casts the item's index);
    /// Puzzle.puzzleNames follows the same order.
    /// </summary>
    public enum PuzzleType
    {
        Cube,
        Dodecahedron,
        Pyramid,
        PuzzlesCount,
        None
    }

    /// <summary>In the order of the radio ids in Settings.OnTimer; Hidden last.</summary>
    public enum TimerMode
    {
        TimeAndMoves,
        OnlyTime,
        OnlyMoves,
        Hidden
    }

    /// <summary>In the order of the radio ids in Settings.OnControls.</summary>
    public enum CameraRotationMode
    {
        Fixed,
        Free
    }
}
