namespace CubeXNA
{
    /// <summary>
    /// One row of the best-time table: the size and its best time as text.
    /// </summary>
    public class TableItem
    {
        public string Title { get; set; }
        public string Time { get; set; }
    }
}
