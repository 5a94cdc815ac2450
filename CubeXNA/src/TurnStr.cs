namespace CubeXNA
{
    /// <summary>
    /// One turn of one layer: the layer index counts along the axis from its negative end;
    /// direction false turns the other way.
    /// </summary>
    public struct TurnStr
    {
        public int axis;
        public int layer;
        public bool direction;

        public TurnStr(int axis, int layer, bool direction = true)
        {
            this.axis = axis;
            this.layer = layer;
            this.direction = direction;
        }
    }
}
