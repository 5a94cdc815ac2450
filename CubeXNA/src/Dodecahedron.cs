using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Newtonsoft.Json;

namespace CubeXNA
{
    /// <summary>
    /// A regular dodecahedron whose faces each turn in size / 2 layers: the cuts parallel to a face
    /// meet the edges that leave it at 1/N, 2/N, ... of their length, so N stickers lie along each
    /// edge. Axis i joins face i and its opposite face i + 6; the middle layer does not turn.
    /// Sticker vertices and indices come first in pointList and indices, bevel ones after.
    /// </summary>
    public class Dodecahedron : Puzzle
    {
        [JsonConstructor]
        private Dodecahedron() { }

        public Dodecahedron(int size, bool training, Puzzle previousPuzzle) : base(size, training, previousPuzzle) { }

        public int VertexCount { get { return vertexCount; } }
        public int BevelsVertexCount { get { return vertexCount; } }
        public int IndicesCount { get { return indexCount; } }
        public int BevelIndicesCount { get { return indexCount; } }

        public override PuzzleType GetPuzzleType()
        {
            return PuzzleType.Dodecahedron;
        }

        protected override bool CanTurn(int axis, int layer)
        {
            return size < 2 || layer != size / 2;
        }

        protected override void Shape()
        {
            float phi = (1f + (float)Math.Sqrt(5)) / 2f, scale = 0.44f * size;
            var corners = new List<Vector3>();
            for (int i = 0; i < 8; i++)
                corners.Add(new Vector3((i & 1) * 2 - 1, (i & 2) - 1, (i & 4) / 2 - 1));
            for (int i = 0; i < 4; i++)
            {
                float a = (i & 1) * 2 - 1, b = (i & 2) - 1;
                corners.Add(new Vector3(0, a / phi, b * phi));
                corners.Add(new Vector3(a / phi, b * phi, 0));
                corners.Add(new Vector3(b * phi, 0, a / phi));
            }
            axes = new[] { new Vector3(0, phi, 1), new Vector3(0, phi, -1), new Vector3(phi, 1, 0), new Vector3(phi, -1, 0), new Vector3(1, 0, phi), new Vector3(-1, 0, phi) };
            faces = new List<Vector3[]>();
            for (int f = 0; f < 12; f++)
            {
                Vector3 n = Vector3.Normalize(f < 6 ? axes[f] : -axes[f - 6]);
                float top = float.MinValue;
                foreach (Vector3 v in corners)
                    top = Math.Max(top, Vector3.Dot(n, v));
                faces.Add(Face(corners.FindAll(v => Vector3.Dot(n, v) > top - 1e-3f).ConvertAll(v => v * scale)));
            }
            cuts = new float[6][];
            for (int a = 0; a < 6; a++)
            {
                axes[a] = Vector3.Normalize(axes[a]);
                // The edge that leaves face a at its first corner.
                Vector3 start = faces[a][0], end = start;
                foreach (Vector3 v in corners)
                    if (Math.Abs(Vector3.Distance(v * scale, start) - Vector3.Distance(faces[a][0], faces[a][1])) < 1e-3f * size
                        && Vector3.Dot(axes[a], v * scale) < Vector3.Dot(axes[a], start) - 1e-3f * size)
                        end = v * scale;
                int k = size / 2;
                cuts[a] = new float[2 * k];
                for (int j = 1; j <= k; j++)
                {
                    float c = Vector3.Dot(axes[a], start + (end - start) * j / size);
                    cuts[a][j - 1] = -c;
                    cuts[a][2 * k - j] = c;
                }
            }
            turnSteps = 5;
            turnSign = new[] { 1, 1, 1, 1, 1, 1 };
            faceColors = new[] {
                Color.White, new Color(0, 70, 173), new Color(183, 18, 52), new Color(0, 155, 72), new Color(128, 0, 128), new Color(255, 213, 0),
                Color.Gray, new Color(120, 200, 255), new Color(255, 150, 180), new Color(150, 230, 80), new Color(255, 88, 0), new Color(255, 240, 140) };
        }
    }
}
