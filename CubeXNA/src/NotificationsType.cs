namespace CubeXNA
{
    /// <summary>
    /// Which texts a reminder notification uses, chosen from the player's progress.
    /// </summary>
    public enum NotificationsType
    {
        Default,
        Complete,
        Difficulty
    }
}
