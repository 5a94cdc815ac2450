/*
 * Pairs an array of side indices with an array of segment indices; copies of the struct share the
 * same two arrays.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace CubeXNA
{
    internal struct DodecahedronRotationGroup
    {
        public int[] sides;
        public int[] segments;

        public DodecahedronRotationGroup(int[] _sides, int[] _segments)
        {
            this.sides = _sides;
            this.segments = _segments;
        }
    }
}
