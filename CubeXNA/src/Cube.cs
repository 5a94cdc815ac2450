using Microsoft.Xna.Framework;
using Newtonsoft.Json;

namespace CubeXNA
{
    /// <summary>
    /// An N×N×N cube of unit pieces centred on the origin. Axis 0, 1, 2 is x, y, z; layer i holds
    /// the pieces with that coordinate index i. Faces are in cubelets' face order.
    /// </summary>
    public class Cube : Puzzle
    {
        /// <summary>
        /// [x, y, z, face] with faces 0: z = 0, 1: y = 0, 2: x = 0, 3: x = N−1, 4: y = N−1,
        /// 5: z = N−1; faces inside the cube stay Color.Black.
        /// </summary>
        public Color[,,,] cubelets;

        [JsonConstructor]
        private Cube() { }

        public Cube(int size, bool training, Puzzle previousPuzzle) : base(size, training, previousPuzzle) { }

        public override PuzzleType GetPuzzleType()
        {
            return PuzzleType.Cube;
        }

        protected override void Shape()
        {
            float h = size / 2f;
            Vector3[] dirs = { -Vector3.UnitZ, -Vector3.UnitY, -Vector3.UnitX, Vector3.UnitX, Vector3.UnitY, Vector3.UnitZ };
            faces = new System.Collections.Generic.List<Vector3[]>();
            foreach (Vector3 d in dirs)
            {
                Vector3 u = new Vector3(d.Y, d.Z, d.X) * h, w = new Vector3(d.Z, d.X, d.Y) * h, c = d * h;
                faces.Add(Face(new[] { c - u - w, c + u - w, c + u + w, c - u + w }));
            }
            axes = new[] { Vector3.UnitX, Vector3.UnitY, Vector3.UnitZ };
            cuts = new float[3][];
            for (int a = 0; a < 3; a++)
            {
                cuts[a] = new float[size - 1];
                for (int j = 1; j < size; j++)
                    cuts[a][j - 1] = j - h;
            }
            turnSteps = 4;
            turnSign = new[] { 1, 1, 1 };
            faceColors = new[] { new Color(0, 70, 173), new Color(255, 213, 0), new Color(255, 88, 0), new Color(183, 18, 52), Color.White, new Color(0, 155, 72) };
        }

        protected override void OnColorsChanged()
        {
            if (cubelets == null)
            {
                cubelets = new Color[size, size, size, 6];
                for (int x = 0; x < size; x++)
                    for (int y = 0; y < size; y++)
                        for (int z = 0; z < size; z++)
                            for (int f = 0; f < 6; f++)
                                cubelets[x, y, z, f] = Color.Black;
            }
            for (int s = 0; s < stickerCount; s++)
                cubelets[layers[s, 0], layers[s, 1], layers[s, 2], stickerFace[s]] = faceColors[colors[s]];
        }
    }
}
