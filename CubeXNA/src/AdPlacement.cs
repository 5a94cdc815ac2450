namespace CubeXNA
{
    /// <summary>
    /// Where an interstitial is asked for; its name is passed to the ad network as the placement.
    /// </summary>
    public enum AdPlacement
    {
        None,
        Shuffle,
        NextPuzzle,
        Win,
        DontLike,
        FailedRewarded,
        GameCenter
    }
}
