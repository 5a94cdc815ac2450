using Microsoft.Xna.Framework;

namespace CubeXNA
{
    // Screen touches: Game1.ProjectRay turns a screen point into a ray in the puzzle's space.
    public abstract partial class Puzzle
    {
        public void RememberFirstTouchedPiece(Vector2 screenPoint)
        {
            RememberFirstTouchedPiece(Game1.ProjectRay((int)screenPoint.X, (int)screenPoint.Y));
        }

        public bool WillPerformRotate(Vector2 screenPoint)
        {
            return WillPerformRotate(Game1.ProjectRay((int)screenPoint.X, (int)screenPoint.Y));
        }
    }
}
