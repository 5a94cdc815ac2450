using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Newtonsoft.Json;

namespace CubeXNA
{
    /// <summary>
    /// A regular tetrahedron with N rows of triangles on each face. Axis i runs from the centre to
    /// corner i, whose opposite face is face i; layer 0 is the slab at that face, layer N−1 the tip.
    /// </summary>
    public class Pyramid : Puzzle
    {
        [JsonConstructor]
        private Pyramid() { }

        public Pyramid(int size, bool training, Puzzle previousPuzzle) : base(size, training, previousPuzzle) { }

        public override PuzzleType GetPuzzleType()
        {
            return PuzzleType.Pyramid;
        }

        protected override void Shape()
        {
            float r = 0.92f * size;
            float rho = r * (float)Math.Sqrt(8) / 3f;
            axes = new Vector3[4];
            axes[0] = Vector3.UnitY;
            for (int k = 1; k < 4; k++)
            {
                double a = Math.PI / 2 + k * 2 * Math.PI / 3;
                axes[k] = Vector3.Normalize(new Vector3(rho * (float)Math.Cos(a), -r / 3f, rho * (float)Math.Sin(a)));
            }
            faces = new List<Vector3[]>();
            cuts = new float[4][];
            for (int i = 0; i < 4; i++)
            {
                var corners = new List<Vector3>();
                for (int k = 0; k < 4; k++)
                    if (k != i)
                        corners.Add(axes[k] * r);
                faces.Add(Face(corners));
                cuts[i] = new float[size - 1];
                for (int j = 1; j < size; j++)
                    cuts[i][j - 1] = -r / 3f + j * (4f * r / 3f) / size;
            }
            turnSteps = 3;
            turnSign = new[] { 1, 1, 1, 1 };
            faceColors = new[] { new Color(255, 213, 0), new Color(0, 155, 72), new Color(183, 18, 52), new Color(0, 70, 173) };
            cameraStartPoint = new Vector3(-0.6f, 1.2f, 0f);
        }
    }
}
