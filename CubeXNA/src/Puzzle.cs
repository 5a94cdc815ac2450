/*
 * Models a twisty puzzle as flat sticker polygons whose layers turn in fixed steps.
 * deserializePieces takes the solid from the subclass's Shape and cuts every face by every cut
 * plane into stickers. It records each sticker's face, centre and layer on each axis, builds the
 * vertex and index arrays, and makes one sticker permutation per axis. A turn runs StartRotate,
 * then Rotate calls that move the layer's vertices away from their home positions, then
 * FinishRotate, which passes colour indices through the permutation and snaps the vertices home.
 * Touch methods pick a sticker with a ray and turn the layer nearest the drag, and two history
 * lists feed undo and redo.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Newtonsoft.Json;

namespace CubeXNA
{
    /// <summary>
    /// A twisty puzzle kept as stickers: every face polygon of the solid is split by every cut plane,
    /// and a turn rotates the stickers of one slab (between two cut planes across one axis) by one
    /// step. Sticker slots never move for good; a finished turn passes colours between slots.
    /// Stickers are drawn inset on black bevels: all sticker vertices and indices first, then the
    /// bevel ones in the same order. Geometry is rebuilt from size, never saved.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public abstract partial class Puzzle
    {
        /// <summary>
        /// Indexed by (int)PuzzleType here, in Helper.ReportScore and in HomeScreenAdapter, so its
        /// order has to match that enum.
        /// </summary>
        public static readonly string[] puzzleNames = { "cube", "dodecahedron", "pyramid" };

        /// <summary>
        /// All geometry is rebuilt from this value, and it is part of every solved-record key.
        /// </summary>
        [JsonProperty] public int size;
        [JsonProperty] public bool training;
        [JsonProperty] public int Turn;
        [JsonProperty] public TimeSpan Time;
        [JsonProperty] public bool showTime = true;
        [JsonProperty] public TimerMode TimerMode = TimerMode.TimeAndMoves;
        [JsonProperty] public CameraRotationMode preferedCameraMode = CameraRotationMode.Fixed;
        [JsonProperty] public bool sound = true;
        [JsonProperty] public bool NoAds;
        /// <summary>Solved puzzles, one entry (int)type * 100 + size each.</summary>
        [JsonProperty] List<int> solved = new List<int>();
        /// <summary>Colour index of every sticker, written by generateColorArray for saving.</summary>
        [JsonProperty] public byte[] colorArray;

        /// <summary>
        /// Holds twice vertexCount entries: the sticker vertices first, then each bevel vertex at
        /// the same offset plus vertexCount. Rotate and FinishRotate rewrite the positions, and
        /// Paint writes the colours.
        /// </summary>
        public VertexPositionColor[] pointList;
        /// <summary>
        /// Triangle fans: the sticker triangles come first, then the bevel copy starting at offset
        /// indexCount.
        /// </summary>
        public int[] indices;
        /// <summary>Vertices per chunk of updateBufferIndexes; null flags mean all changed.</summary>
        public int bufferSize = 1024;
        /// <summary>
        /// One flag per bufferSize vertices. StartRotate sets the flags of the chunks that hold
        /// vertices of the turning layer.
        /// </summary>
        public bool[] updateBufferIndexes;
        public float zoomLevel = 3f;
        /// <summary>The camera's first turn (Game1's x, y, z) that shows several faces.</summary>
        public Vector3 cameraStartPoint = new Vector3(-2.4f, 1.6f, 0f);

        public int Size { get { return size; } }
        public bool ShowTime { get { return showTime; } }
        public CameraRotationMode PreferedCameraMode { get { return preferedCameraMode; } set { preferedCameraMode = value; } }

        // The solid, set by Shape(): faces counterclockwise seen from outside, turning axes with
        // their cut offsets (ascending), turns per full circle, and the angle sign of a turn
        // whose direction is true, per axis.
        protected List<Vector3[]> faces;
        protected Vector3[] axes;
        protected float[][] cuts;
        protected int turnSteps;
        protected int[] turnSign;
        protected Color[] faceColors;

        protected int stickerCount;
        protected int[] stickerFace;
        protected byte[] colors;
        /// <summary>
        /// layers[s, a] counts the cut offsets of axis a that lie below the sticker's centre, so it
        /// runs from 0 to cuts[a].Length. A turn moves every sticker that has the turned index on
        /// its axis.
        /// </summary>
        protected int[,] layers;
        /// <summary>
        /// These count only the sticker half. The bevel half has the same counts, which is why the
        /// arrays are twice as long.
        /// </summary>
        protected int vertexCount, indexCount;
        /// <summary>
        /// home is each vertex's resting position. Rotate transforms it afresh on every call, so no
        /// rounding error builds up from frame to frame.
        /// </summary>
        Vector3[] faceNormals, centers, home;
        List<Vector3[]> polys;
        /// <summary>
        /// Prefix sums: sticker s owns the vertices from firstVertex[s] up to, but not including,
        /// firstVertex[s + 1].
        /// </summary>
        int[] firstVertex;
        /// <summary>
        /// perms[a][s] is the sticker whose centre is nearest to where one positive step about axis
        /// a takes sticker s's centre.
        /// </summary>
        int[][] perms;

        /// <summary>
        /// lastMove is set by every StartRotate, including the inverse turn that an undo starts,
        /// and it is what AddLastMoveToHistory records.
        /// </summary>
        TurnStr current, lastMove;
        bool rotating;
        float angle;
        List<int> moving = new List<int>();
        List<TurnStr> history = new List<TurnStr>(), redoHistory = new List<TurnStr>();
        /// <summary>
        /// The index of the sticker under the first touch, or -1 when no sticker was hit.
        /// </summary>
        int touched = -1;
        Vector3 touchPoint;

        protected Puzzle() { }

        protected Puzzle(int size, bool training, Puzzle previousPuzzle)
        {
            this.size = size;
            this.training = training;
            if (previousPuzzle != null)
            {
                sound = previousPuzzle.sound;
                NoAds = previousPuzzle.NoAds;
                showTime = previousPuzzle.showTime;
                TimerMode = previousPuzzle.TimerMode;
                preferedCameraMode = previousPuzzle.preferedCameraMode;
                // A copy is taken so that records added to the new puzzle do not appear in the
                // previous one.
                solved = new List<int>(previousPuzzle.solved);
            }
            // colorArray is still null at this point, so a new puzzle starts with every sticker
            // coloured by its own face, which is the solved state.
            deserializePieces();
        }

        public abstract PuzzleType GetPuzzleType();
        protected abstract void Shape();
        protected virtual void OnColorsChanged() { }
        protected virtual bool CanTurn(int axis, int layer) { return true; }

        /// <summary>
        /// One step of a turn: π/2 for the cube's 4 steps and 2π/5 for the dodecahedron's 5.
        /// </summary>
        float TurnAngle { get { return MathHelper.TwoPi / turnSteps; } }
        /// <summary>
        /// The length of face 0's first edge divided by size. For a cube of size 3 that edge is 3
        /// long, so Unit is 1.
        /// </summary>
        float Unit { get { return Vector3.Distance(faces[0][0], faces[0][1]) / size; } }

        /// <summary>Rebuilds the geometry from size and puts back the saved colours, if any.</summary>
        public void deserializePieces()
        {
            Shape();
            // The tolerance grows with size because the coordinates grow with it.
            float eps = 1e-4f * size;
            polys = new List<Vector3[]>();
            var faceOf = new List<int>();
            faceNormals = new Vector3[faces.Count];
            for (int f = 0; f < faces.Count; f++)
            {
                Vector3[] p = faces[f];
                // This normal points outward because Shape lists each face's corners
                // counterclockwise as seen from outside.
                faceNormals[f] = Vector3.Normalize(Vector3.Cross(p[1] - p[0], p[2] - p[0]));
                var parts = new List<Vector3[]> { p };
                // Every cut of every axis is tried. A plane that misses the face, or lies along
                // it, leaves the face whole; for example, a cube face at z = -1.5 is not split by
                // its own z cuts. On a cube of size 3 each face ends up as 9 stickers, 54 in all.
                for (int a = 0; a < axes.Length; a++)
                    foreach (float c in cuts[a])
                        Split(parts, axes[a], c, eps);
                polys.AddRange(parts);
                foreach (var part in parts)
                    faceOf.Add(f);
            }

            stickerCount = polys.Count;
            stickerFace = faceOf.ToArray();
            colors = new byte[stickerCount];
            centers = new Vector3[stickerCount];
            layers = new int[stickerCount, axes.Length];
            firstVertex = new int[stickerCount + 1];
            indexCount = 0;
            for (int s = 0; s < stickerCount; s++)
            {
                // Each sticker's colour index starts as its face index, so the puzzle is solved
                // until saved colours are copied in.
                colors[s] = (byte)stickerFace[s];
                centers[s] = Centroid(polys[s]);
                for (int a = 0; a < axes.Length; a++)
                {
                    float d = Vector3.Dot(axes[a], centers[s]);
                    foreach (float c in cuts[a])
                        if (c < d)
                            layers[s, a]++;
                }
                firstVertex[s + 1] = firstVertex[s] + polys[s].Length;
                // A convex polygon with n corners fans into n − 2 triangles. A quad therefore
                // needs 6 indices, so the 54 quads of a size-3 cube give 216 vertices and 324
                // indices per half.
                indexCount += (polys[s].Length - 2) * 3;
            }

            vertexCount = firstVertex[stickerCount];
            pointList = new VertexPositionColor[vertexCount * 2];
            home = new Vector3[vertexCount * 2];
            indices = new int[indexCount * 2];
            // Lifts each sticker a little along its face normal so it lies in front of the bevel
            // polygon it covers.
            float lift = 0.02f * Unit;
            int i = 0;
            for (int s = 0; s < stickerCount; s++)
            {
                Vector3[] p = polys[s];
                int v = firstVertex[s];
                for (int k = 0; k < p.Length; k++)
                {
                    // Sticker corners are pulled in to 85% of their distance from the centre and
                    // then lifted. The bevel copy keeps the full polygon, so a black rim shows
                    // around each sticker.
                    home[v + k] = centers[s] + (p[k] - centers[s]) * 0.85f + faceNormals[stickerFace[s]] * lift;
                    home[vertexCount + v + k] = p[k];
                }
                // Each fan starts at the sticker's first vertex v.
                for (int k = 1; k < p.Length - 1; k++, i += 3)
                {
                    indices[i] = v;
                    indices[i + 1] = v + k;
                    indices[i + 2] = v + k + 1;
                    indices[indexCount + i] = vertexCount + v;
                    indices[indexCount + i + 1] = vertexCount + v + k;
                    indices[indexCount + i + 2] = vertexCount + v + k + 1;
                }
            }

            perms = new int[axes.Length][];
            for (int a = 0; a < axes.Length; a++)
                perms[a] = Permutation(a);

            // Saved colours are used only when their count matches this size's sticker count.
            // Otherwise the solved colouring stays.
            if (colorArray != null && colorArray.Length == stickerCount)
                Array.Copy(colorArray, colors, stickerCount);
            for (int v = 0; v < home.Length; v++)
                pointList[v].Position = home[v];
            for (int s = 0; s < stickerCount; s++)
                Paint(s);
            rotating = false;
            updateBufferIndexes = null;
            OnColorsChanged();
        }

        public void generateColorArray()
        {
            // This is a copy, so turns made after the call do not change what gets saved. It has
            // to run before the puzzle is serialized for the save to hold the current colours.
            colorArray = (byte[])colors.Clone();
        }

        /// <summary>Drops any unfinished turn and touch and puts every vertex home.</summary>
        public void Reset()
        {
            // Colours are left alone here. An unfinished turn has not passed any colour yet, so
            // only the positions need to be put back.
            rotating = false;
            touched = -1;
            moving.Clear();
            for (int v = 0; v < home.Length; v++)
                pointList[v].Position = home[v];
            updateBufferIndexes = null;
        }

        public void ChangeMode(bool train)
        {
            training = train;
            Turn = 0;
            Time = TimeSpan.Zero;
            ClearHistory();
        }

        public bool IsBig()
        {
            return size > 8;
        }

        public float ShuffleMultiplier()
        {
            // Grows with size: size 3 gives 0.5 and size 7 gives 1.
            return (size + 1) / 8f;
        }

        #region Turning

        public void CreateRandomMove(Random random)
        {
            int a, l;
            do
            {
                a = random.Next(axes.Length);
                // Layers run from 0 to cuts[a].Length inclusive. The loop draws again whenever
                // CanTurn refuses, for example the dodecahedron's fixed middle layer.
                l = random.Next(cuts[a].Length + 1);
            } while (!CanTurn(a, l));
            StartRotate(new TurnStr(a, l, random.Next(2) == 0));
        }

        /// <summary>Starts turning the layer of the given turn; Rotate moves it on.</summary>
        public void StartRotate(TurnStr turn)
        {
            current = turn;
            lastMove = turn;
            angle = 0f;
            rotating = true;
            moving.Clear();
            // The chunk count is rounded up: 432 vertices with bufferSize 1024 give one chunk.
            updateBufferIndexes = new bool[(pointList.Length + bufferSize - 1) / bufferSize];
            for (int s = 0; s < stickerCount; s++)
            {
                if (layers[s, turn.axis] != turn.layer)
                    continue;
                moving.Add(s);
                for (int v = firstVertex[s]; v < firstVertex[s + 1]; v++)
                {
                    updateBufferIndexes[v / bufferSize] = true;
                    // The bevel copy of a vertex lies vertexCount entries further on and may fall
                    // in a different chunk.
                    updateBufferIndexes[(vertexCount + v) / bufferSize] = true;
                }
            }
        }

        public void Rotate(float delta)
        {
            if (!rotating)
                return;
            // Only the size of delta counts; the direction comes from Sign(current). The angle
            // stops at one step, for example π/2 on the cube, however far the player drags.
            angle = Math.Min(angle + Math.Abs(delta), TurnAngle);
            // Uses the same axis and the same angle sign as Permutation uses for a positive step,
            // so the drawn end position matches the slots where FinishRotate puts the colours.
            Matrix m = Matrix.CreateFromAxisAngle(axes[current.axis], Sign(current) * angle);
            foreach (int s in moving)
            {
                for (int v = firstVertex[s]; v < firstVertex[s + 1]; v++)
                {
                    // Always computed from home, never from the previous frame's position.
                    pointList[v].Position = Vector3.Transform(home[v], m);
                    pointList[vertexCount + v].Position = Vector3.Transform(home[vertexCount + v], m);
                }
            }
        }

        public bool IsRotationDone()
        {
            return !rotating || angle >= TurnAngle;
        }

        /// <summary>Commits the turn: colours pass to the slots the rotation brings them to.</summary>
        public void FinishRotate()
        {
            if (!rotating)
                return;
            // Commits one whole step, whatever angle has been reached so far.
            rotating = false;
            int[] p = perms[current.axis];
            // Reads come from this copy so that colours written earlier in the loop are not read
            // back.
            byte[] old = (byte[])colors.Clone();
            bool forward = Sign(current) > 0;
            foreach (int s in moving)
            {
                // Going forward, the colour at s moves to the slot the step takes s to. Going
                // backward, each slot takes its colour from where the forward step would send it.
                // A turn keeps its layer within itself, so p[s] is also in moving.
                if (forward)
                    colors[p[s]] = old[s];
                else
                    colors[s] = old[p[s]];
            }
            foreach (int s in moving)
            {
                for (int v = firstVertex[s]; v < firstVertex[s + 1]; v++)
                {
                    pointList[v].Position = home[v];
                    pointList[vertexCount + v].Position = home[vertexCount + v];
                }
                // Paint only sets colours. The update flags that StartRotate set already cover
                // these vertices.
                Paint(s);
            }
            OnColorsChanged();
        }

        /// <summary>Every face shows one colour, whichever colour that is.</summary>
        public bool IsSolved()
        {
            int[] seen = new int[faces.Count];
            // seen[f] holds the first colour met on face f, and -1 until one is met.
            for (int f = 0; f < seen.Length; f++)
                seen[f] = -1;
            for (int s = 0; s < stickerCount; s++)
            {
                int f = stickerFace[s];
                if (seen[f] < 0)
                    seen[f] = colors[s];
                else if (seen[f] != colors[s])
                    return false;
            }
            return true;
        }

        static TurnStr Inverse(TurnStr turn)
        {
            return new TurnStr(turn.axis, turn.layer, !turn.direction);
        }

        int Sign(TurnStr turn)
        {
            // A true direction gives the axis's turnSign, and false gives its negative.
            return turn.direction ? turnSign[turn.axis] : -turnSign[turn.axis];
        }

        void Paint(int s)
        {
            Color c = faceColors[colors[s]];
            for (int v = firstVertex[s]; v < firstVertex[s + 1]; v++)
            {
                pointList[v].Color = c;
                // Bevels stay black whatever the sticker's colour is.
                pointList[vertexCount + v].Color = Color.Black;
            }
        }

        #endregion

        #region History

        public void AddLastMoveToHistory()
        {
            // Records lastMove, so it belongs after a player's turn or a redo, not after the
            // inverse turn of an undo.
            history.Add(lastMove);
        }

        public bool IsUndoAvailable()
        {
            return history.Count > 0;
        }

        /// <summary>Starts the inverse of the last turn; UndoMoveDone moves it to the redo list.</summary>
        public void Undo()
        {
            // Nothing is removed yet; UndoMoveDone removes the turn once it has finished.
            if (history.Count > 0)
                StartRotate(Inverse(history[history.Count - 1]));
        }

        public void UndoMoveDone()
        {
            if (history.Count == 0)
                return;
            // The original turn, not its inverse, goes onto the redo list, so Redo replays it as
            // it was first made.
            redoHistory.Add(history[history.Count - 1]);
            history.RemoveAt(history.Count - 1);
        }

        public bool IsRedoAvailable()
        {
            return redoHistory.Count > 0;
        }

        /// <summary>Starts the last undone turn again; AddLastMoveToHistory then keeps it.</summary>
        public void Redo()
        {
            if (redoHistory.Count > 0)
                StartRotate(redoHistory[redoHistory.Count - 1]);
        }

        public void RedoMoveDone()
        {
            if (redoHistory.Count > 0)
                redoHistory.RemoveAt(redoHistory.Count - 1);
        }

        public void ClearRedoHistory()
        {
            redoHistory.Clear();
        }

        public void ClearHistory()
        {
            history.Clear();
            redoHistory.Clear();
        }

        #endregion

        #region Solved records

        public void ReportSolve()
        {
            // For example, a type whose value is 1 with size 5 gives 105. The Contains check keeps
            // each entry only once.
            int key = (int)GetPuzzleType() * 100 + size;
            if (!solved.Contains(key))
                solved.Add(key);
        }

        public bool IsSolvedPuzzleOfSize(PuzzleType type, int size)
        {
            return solved.Contains((int)type * 100 + size);
        }

        public void ResetSolved()
        {
            solved.Clear();
        }

        #endregion

        #region Touch

        /// <summary>Finds the sticker the ray (in the puzzle's space) meets first.</summary>
        public void RememberFirstTouchedPiece(Ray ray)
        {
            touched = -1;
            float best = float.MaxValue;
            for (int f = 0; f < faces.Count; f++)
            {
                Vector3 n = faceNormals[f];
                // An XNA plane is dot(n, x) + D = 0, so D is minus the face's offset along its
                // normal.
                float? t = ray.Intersects(new Plane(n, -Vector3.Dot(n, faces[f][0])));
                // A hit farther away than the best so far cannot win. Back faces are met farther
                // along the ray, so the front face wins.
                if (t == null || t.Value >= best)
                    continue;
                Vector3 point = ray.Position + ray.Direction * t.Value;
                // Rejects points that lie on the face's plane but outside the face itself.
                if (!Inside(faces[f], n, point))
                    continue;
                for (int s = 0; s < stickerCount; s++)
                {
                    // The test uses the full polygon, not the inset sticker, so a touch on the
                    // black rim also picks that sticker.
                    if (stickerFace[s] == f && Inside(polys[s], n, point))
                    {
                        best = t.Value;
                        touched = s;
                        touchPoint = point;
                        break;
                    }
                }
            }
        }

        public bool IsPiecePressed()
        {
            return touched >= 0;
        }

        public void ResetFirstTouchedPiece()
        {
            touched = -1;
        }

        /// <summary>
        /// Starts the turn that carries the touched sticker along the drag to where the ray meets
        /// its face plane: of the axes across that face, the one whose motion is nearest the drag.
        /// </summary>
        public bool WillPerformRotate(Ray ray)
        {
            if (touched < 0 || rotating)
                return false;
            Vector3 n = faceNormals[stickerFace[touched]];
            // The drag is measured in the plane through the touch point that is parallel to the
            // touched face.
            float? t = ray.Intersects(new Plane(n, -Vector3.Dot(n, touchPoint)));
            if (t == null)
                return false;
            Vector3 drag = ray.Position + ray.Direction * t.Value - touchPoint;
            // A drag shorter than a fifth of Unit starts nothing; on a size-3 cube that is 0.2.
            if (drag.Length() < 0.2f * Unit)
                return false;
            drag.Normalize();
            int bestAxis = -1;
            float bestDot = 0f;
            for (int a = 0; a < axes.Length; a++)
            {
                // An axis almost along the face normal would turn the face within its own plane,
                // so it is skipped, as is any layer that CanTurn refuses.
                if (Math.Abs(Vector3.Dot(axes[a], n)) > 0.9f || !CanTurn(a, layers[touched, a]))
                    continue;
                // The tangent of the touched point's circle about the axis through the origin,
                // projected into the face plane. It is zero when the point lies on the axis.
                Vector3 motion = Vector3.Cross(axes[a], touchPoint);
                motion -= n * Vector3.Dot(motion, n);
                if (motion.Length() < 1e-4f)
                    continue;
                float d = Vector3.Dot(drag, Vector3.Normalize(motion));
                // Absolute cosines are compared, so a drag against an axis's motion can also pick
                // that axis.
                if (Math.Abs(d) > Math.Abs(bestDot))
                {
                    bestDot = d;
                    bestAxis = a;
                }
            }
            if (bestAxis < 0)
                return false;
            // The direction is chosen so that the turn's Sign has the same sign as bestDot, which
            // makes the layer turn along with the drag.
            StartRotate(new TurnStr(bestAxis, layers[touched, bestAxis], (bestDot > 0) == (turnSign[bestAxis] > 0)));
            return true;
        }

        #endregion

        #region Geometry

        /// <summary>Splits each convex polygon that the plane dot(axis, p) = c crosses into two.</summary>
        static void Split(List<Vector3[]> parts, Vector3 axis, float c, float eps)
        {
            // Runs backward so the halves appended at the end of the list are not split again by
            // this same plane.
            for (int i = parts.Count - 1; i >= 0; i--)
            {
                Vector3[] p = parts[i];
                var below = new List<Vector3>();
                var above = new List<Vector3>();
                for (int k = 0; k < p.Length; k++)
                {
                    Vector3 a = p[k], b = p[(k + 1) % p.Length];
                    float da = Vector3.Dot(axis, a) - c, db = Vector3.Dot(axis, b) - c;
                    // Points within eps of the plane go to both halves. An edge that crosses the
                    // plane adds its crossing point to both halves.
                    if (da <= eps) below.Add(a);
                    if (da >= -eps) above.Add(a);
                    if ((da < -eps && db > eps) || (da > eps && db < -eps))
                    {
                        // da / (da − db) is the fraction of the way along the edge where the
                        // signed distance reaches zero, between 0 and 1.
                        Vector3 x = a + (b - a) * (da / (da - db));
                        below.Add(x);
                        above.Add(x);
                    }
                }
                // Both halves need at least three points and an area above eps². Otherwise the
                // plane only grazes the polygon, and the polygon stays whole.
                if (below.Count >= 3 && above.Count >= 3 && Area(below) > eps * eps && Area(above) > eps * eps)
                {
                    parts[i] = below.ToArray();
                    parts.Add(above.ToArray());
                }
            }
        }

        static float Area(IList<Vector3> p)
        {
            Vector3 sum = Vector3.Zero;
            for (int k = 1; k < p.Count - 1; k++)
                sum += Vector3.Cross(p[k] - p[0], p[k + 1] - p[0]);
            // Half the length of the summed fan cross products is the area of a planar convex
            // polygon.
            return sum.Length() / 2f;
        }

        static Vector3 Centroid(Vector3[] p)
        {
            Vector3 sum = Vector3.Zero;
            float total = 0f;
            for (int k = 1; k < p.Length - 1; k++)
            {
                float w = Vector3.Cross(p[k] - p[0], p[k + 1] - p[0]).Length();
                // Each fan triangle's centroid is weighted by twice the triangle's area; that
                // factor of two cancels in the final division.
                sum += (p[0] + p[k] + p[k + 1]) * (w / 3f);
                total += w;
            }
            return sum / total;
        }

        static bool Inside(Vector3[] p, Vector3 n, Vector3 point)
        {
            for (int k = 0; k < p.Length; k++)
                if (Vector3.Dot(Vector3.Cross(p[(k + 1) % p.Length] - p[k], point - p[k]), n) < -1e-5f)
                    return false;
            return true;
        }

        /// <summary>Where one step of turning about the axis takes each sticker.</summary>
        int[] Permutation(int axis)
        {
            const float cell = 0.05f;
            // A grid of 0.05-sized cells, so each rotated centre is compared only with centres
            // near it.
            Func<Vector3, (int, int, int)> key = v => ((int)Math.Floor(v.X / cell), (int)Math.Floor(v.Y / cell), (int)Math.Floor(v.Z / cell));
            var grid = new Dictionary<(int, int, int), List<int>>();
            for (int s = 0; s < stickerCount; s++)
            {
                var k = key(centers[s]);
                if (!grid.TryGetValue(k, out var list))
                    grid[k] = list = new List<int>();
                list.Add(s);
            }
            Matrix m = Matrix.CreateFromAxisAngle(axes[axis], TurnAngle);
            int[] perm = new int[stickerCount];
            for (int s = 0; s < stickerCount; s++)
            {
                Vector3 p = Vector3.Transform(centers[s], m);
                var (x, y, z) = key(p);
                // The match radius is 1e-3 × size. Up to size 50 that radius fits inside one cell,
                // so the 27 cells searched around the rotated point hold any possible match.
                float best = 1e-3f * size;
                perm[s] = -1;
                for (int dx = -1; dx <= 1; dx++)
                    for (int dy = -1; dy <= 1; dy++)
                        for (int dz = -1; dz <= 1; dz++)
                            if (grid.TryGetValue((x + dx, y + dy, z + dz), out var list))
                                foreach (int j in list)
                                {
                                    float d = Vector3.Distance(p, centers[j]);
                                    if (d < best)
                                    {
                                        best = d;
                                        perm[s] = j;
                                    }
                                }
                if (perm[s] < 0)
                    throw new InvalidOperationException("A turn does not map the stickers onto themselves.");
            }
            return perm;
        }

        /// <summary>Orders a convex face's corners counterclockwise seen from outside.</summary>
        protected static Vector3[] Face(IEnumerable<Vector3> corners)
        {
            var p = new List<Vector3>(corners);
            Vector3 c = Vector3.Zero;
            foreach (Vector3 v in p)
                c += v;
            c /= p.Count;
            // The outward direction is taken from the origin to the mean of the corners, so the
            // solid has to be centred on the origin.
            Vector3 n = Vector3.Normalize(c);
            // u points toward the first corner and w = n × u, so a growing atan2 angle in the (u,
            // w) basis runs counterclockwise as seen from outside.
            Vector3 u = Vector3.Normalize(p[0] - c), w = Vector3.Cross(n, u);
            p.Sort((a, b) => Math.Atan2(Vector3.Dot(a - c, w), Vector3.Dot(a - c, u)).CompareTo(Math.Atan2(Vector3.Dot(b - c, w), Vector3.Dot(b - c, u))));
            return p.ToArray();
        }

        #endregion
    }
}
