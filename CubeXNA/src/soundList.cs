namespace CubeXNA
{
    /// <summary>
    /// The game's sounds in the order of Sound.cueNames, which is indexed by the value.
    /// </summary>
    public enum soundList
    {
        click,
        sample1,
        sample2,
        sample3,
        win1,
        win2
    }
}
