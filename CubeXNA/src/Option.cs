namespace CubeXNA
{
    /// <summary>
    /// Settings options in the order of AbstractSettings.optionsEntries, which is indexed by the value.
    /// </summary>
    public enum Option
    {
        Timer,
        Sound,
        Controls,
        NightMode,
        RemoveAds,
        Share,
        MoreGames,
        Privacy,
        AdsSettings,
        Cancel
    }
}
