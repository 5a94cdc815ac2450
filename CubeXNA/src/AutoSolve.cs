/*
 * Plans a solution for the 3×3×3 cube held in a Cube object by appending TurnStr moves to the
 * static TurnList, one piece or one fixed sequence per call, without changing the cube itself.
 * Start reads cube.cubelets, indexed [x, y, z, face], and runs the first unfinished stage in this
 * order: y = 2 edge cross, three y = 2 corners, three y = 1 edges, y = 0 cross, y = 0 corner
 * positions, then corner twist. Each stage asks FindBlock for the cell (bx, by, bz) of a piece
 * with given colours and for the face (bside) holding its first colour, then picks a turn list
 * from that position and from initSide, the target slot. initSide and the or, st and cn flags are
 * fields that carry progress from call to call, so each call's plan assumes the turns queued
 * earlier have already been applied to the cube. The first three stages never test the x = 2, z =
 * 2 column, and the y = 0 stages pass pieces through its cells.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using System;
using System.Collections.Generic;

namespace CubeXNA
{
    /// <summary>
    /// Holds the cube and the cursor state of the staged solver. Face numbers follow the centre
    /// cells the code reads: face 0 at [1, 1, 0], 1 at [1, 0, 1], 2 at [0, 1, 1], 3 at [2, 1, 1], 4
    /// at [1, 2, 1] and 5 at [1, 1, 2]. Face 0 therefore lies on z = 0, 5 on z = 2, 2 on x = 0, 3
    /// on x = 2, 4 on y = 2 and 1 on y = 0, and the sticker of cell (x, y, z) on a face is read at
    /// [x, y, z, face].
    /// </summary>
    class AutoSolve
    {
        /// <summary>
        /// The cube that every method reads. This class only reads it; every change it asks for is
        /// a TurnStr entry in TurnList.
        /// </summary>
        Cube cube;
        /// <summary>
        /// Cell of the last piece FindBlock matched, each coordinate 0 to 2. They are written only
        /// on a successful search, so after a failed one they still hold the previous match. Every
        /// stage branches on them straight after its FindBlock call.
        /// </summary>
        int bx = 0, by = 0, bz = 0;

        /// <summary>
        /// bside is the face index 0 to 5 on which FindBlock saw its first colour, or 7 when the
        /// last search failed. initSide is the slot cursor of the stage loops: 7 means a new pass,
        /// and the loops step it through face numbers. It is a field, so the value a call leaves
        /// behind decides where the next call resumes, even when the next call runs a different
        /// stage.
        /// </summary>
        int bside = 7, initSide = 7;
        /// <summary>
        /// Set once the y = 0 edge belonging to face 0, 2, 3 or 5 counts as placed. Only LowerCross
        /// writes them, and only to true, either from a colour check or right after queuing a
        /// placement, so they persist across calls and Start trusts them instead of re-reading the
        /// cube.
        /// </summary>
        bool or0 = false, or2 = false, or3 = false, or5 = false;
        /// <summary>
        /// Set by CornerCubes when the corner that belongs at (0, 0, 0), (0, 0, 2), (2, 0, 0) or
        /// (2, 0, 2) sits in that cell, whatever its twist. Only st5 is ever set back to false, in
        /// three branches of CornerCubes; Start moves on to Final once all four are true.
        /// </summary>
        bool st0 = false, st2 = false, st3 = false, st5 = false;
        /// <summary>
        /// Twist checks for Final, one per corner cell: cn0, cn2, cn3 and cn5 for the y = 0 corners
        /// at (0, 0, 0), (0, 0, 2), (2, 0, 0), (2, 0, 2), and cn7 for (2, 2, 2). Final rewrites all
        /// five at the start of every call, so values from earlier calls never matter.
        /// </summary>
        bool cn0 = false, cn2 = false, cn3 = false, cn5 = false, cn7 = false;

        /// <summary>
        /// Queue that every stage appends to. Being static, it is shared by all AutoSolve
        /// instances; nothing in this class removes or clears entries, so turns from successive
        /// calls pile up in call order.
        /// </summary>
        public static List<TurnStr> TurnList = new List<TurnStr>();

        /// <summary>
        /// Only stores the cube; no state is read until Start runs, and the flags and initSide
        /// start at their field initialisers.
        /// </summary>
        public AutoSolve(Cube cub)
        {
            cube = cub;
        }

        /// <summary>
        /// Runs one stage and returns: the first stage whose completion test fails is called, and
        /// it queues the turns for one piece, or one fixed sequence, or nothing. A later stage runs
        /// only when every earlier test passes on the current cube, so reaching the solved state
        /// takes many calls, each reading the cube after the previous turns have been applied.
        /// </summary>
        public void Start()
        {
            // The cross test passes when cells (1, 2, 0), (2, 2, 1), (1, 2, 2) and (0, 2, 1) show
            // the face 4 centre colour on face 4 and each side sticker matches the centre of its
            // own face. The corner test checks only (0, 2, 0), (2, 2, 0) and (0, 2, 2), and the y
            // = 1 test only (0, 1, 0), (2, 1, 0) and (0, 1, 2). The y = 0 cross and corner stages
            // are judged by the or and st flags rather than colours, and Final runs while IsSolved
            // is false.
            if (!(cube.cubelets[1, 2, 1, 4] == cube.cubelets[1, 2, 0, 4]
                && cube.cubelets[1, 2, 1, 4] == cube.cubelets[2, 2, 1, 4]
                && cube.cubelets[1, 2, 1, 4] == cube.cubelets[1, 2, 2, 4]
                && cube.cubelets[1, 2, 1, 4] == cube.cubelets[0, 2, 1, 4]

                && cube.cubelets[1, 2, 0, 0] == cube.cubelets[1, 1, 0, 0]
                && cube.cubelets[2, 2, 1, 3] == cube.cubelets[2, 1, 1, 3]
                && cube.cubelets[1, 2, 2, 5] == cube.cubelets[1, 1, 2, 5]
                && cube.cubelets[0, 2, 1, 2] == cube.cubelets[0, 1, 1, 2]))
                UpperCross();
            else if (!(cube.cubelets[0, 2, 0, 0] == cube.cubelets[1, 1, 0, 0]
                && cube.cubelets[0, 2, 0, 2] == cube.cubelets[0, 1, 1, 2]
                && cube.cubelets[2, 2, 0, 3] == cube.cubelets[2, 1, 1, 3]
                && cube.cubelets[2, 2, 0, 0] == cube.cubelets[1, 1, 0, 0]
                && cube.cubelets[0, 2, 2, 2] == cube.cubelets[0, 1, 1, 2]
                && cube.cubelets[0, 2, 2, 5] == cube.cubelets[1, 1, 2, 5]

                && cube.cubelets[0, 2, 0, 4] == cube.cubelets[1, 2, 1, 4]
                && cube.cubelets[2, 2, 0, 4] == cube.cubelets[1, 2, 1, 4]
                && cube.cubelets[0, 2, 2, 4] == cube.cubelets[1, 2, 1, 4]))
                UpperLayer();
            else if (!(cube.cubelets[0, 1, 0, 0] == cube.cubelets[1, 1, 0, 0]
                && cube.cubelets[0, 1, 0, 2] == cube.cubelets[0, 1, 1, 2]
                && cube.cubelets[2, 1, 0, 3] == cube.cubelets[2, 1, 1, 3]
                && cube.cubelets[2, 1, 0, 0] == cube.cubelets[1, 1, 0, 0]
                && cube.cubelets[0, 1, 2, 2] == cube.cubelets[0, 1, 1, 2]
                && cube.cubelets[0, 1, 2, 5] == cube.cubelets[1, 1, 2, 5]))
                MiddleLayer();
            else if (!or0 || !or2 || !or3 || !or5)
                LowerCross();
            else if (!st0 || !st2 || !st3 || !st5)
                CornerCubes();
            else if (!cube.IsSolved())
                Final();
        }

        //Получить число, обозначающие боковую грань с запрашиваемыми кубиками
        public void FindBlock(Color color1, Color color2, Color color3, bool middle)
        {
            // Scans all 27 cells for the first piece carrying color1, color2 and color3, each on a
            // different face, and stores its cell in bx, by, bz and the face holding color1 in
            // bside. When middle is true the eight corner cells are skipped, so passing
            // Color.Black as color3 looks for an edge and succeeds only if that edge has a face
            // stored as Color.Black. n1 to n3 record which colours the current cell has shown so
            // far.
            bool n1 = false, n2 = false, n3 = false;
            // Cells are visited with x outermost, then y, then z, so if several cells match, the
            // lowest x wins, then the lowest y, then the lowest z; for example (0, 2, 1) is found
            // before (1, 0, 0).
            for (int ni = 0; ni < 3; ni++)
            {
                for (int nj = 0; nj < 3; nj++)
                {
                    for (int nk = 0; nk < 3; nk++)
                    {
                        // A cell is skipped only when each coordinate is 0 or 2, which are exactly
                        // the eight corners, and only when middle is true. Centres and the core
                        // stay in the search but match only if they carry all three colours.
                        if (!((ni == 0 || ni == 2) && (nj == 0 || nj == 2) && (nk == 0 || nk == 2) && middle))
                        {
                            // Each of the six faces is tested against color1, then color2, then
                            // color3, and one face counts for at most one colour; once a colour
                            // has been found, later faces are only compared with the colours still
                            // missing. A face equal to both color1 and color2 is counted for
                            // color1 alone.
                            for (int t = 0; t < 6; t++)
                            {
                                // bside takes the index of the face showing color1, so it tells
                                // which way that sticker points; for example 4 means the colour is
                                // on the y = 2 face.
                                if (!n1 && cube.cubelets[ni, nj, nk, t] == color1)
                                {
                                    bside = t;
                                    n1 = true;
                                }
                                else if (!n2 && cube.cubelets[ni, nj, nk, t] == color2)
                                    n2 = true;
                                else if (!n3 && cube.cubelets[ni, nj, nk, t] == color3)
                                    n3 = true;
                            }
                            // All three colours on one cell end the search: the cell is saved and
                            // the method returns with bside still naming color1's face.
                            if (n1 && n2 && n3)
                            {
                                bx = ni;
                                by = nj;
                                bz = nk;
                                return;
                            }
                            else
                            {
                                // A partial match is thrown away: bside goes back to 7 and the
                                // three flags are cleared before the next cell, so colours seen on
                                // different cells never combine. When no cell matches, the method
                                // ends with bside 7 and bx, by, bz unchanged.
                                bside = 7;
                                n1 = false;
                                n2 = false;
                                n3 = false;
                            }
                        }
                    }
                }
            }
        }

        //Шаг 1: создание верхнего креста
        private void UpperCross()
        {
            // Places the four y = 2 edges in the order of faces 0, 2, 3 and 5, each target named
            // by the centre colour of its side face. One call queues turns for at most one edge
            // and returns, leaving initSide on that target, so the next call resumes with the
            // following target; an edge only moved aside is placed on a later pass. The target
            // cells are (1, 2, 0), (0, 2, 1), (2, 2, 1) and (1, 2, 2).
            Color block = Color.Black;
            // The loop ends when a skip carries initSide to 5. A call that begins with initSide
            // already at 5 skips the loop entirely, queues nothing and only resets it to 7 below,
            // so after a return on face 5 the next pass starts one call later.
            while (initSide != 5)
            {
                // Each step moves initSide to the next target and reads that target's side-centre
                // colour: from 7 to face 0, then to 2, 3 and 5. For example, initSide 0 on entry
                // means face 0 was handled last and face 2 comes next.
                switch (initSide)
                {
                    case 7:
                        block = cube.cubelets[1, 1, 0, 0];
                        initSide = 0;
                        break;
                    case 0:
                        block = cube.cubelets[0, 1, 1, 2];
                        initSide = 2;
                        break;
                    case 2:
                        block = cube.cubelets[2, 1, 1, 3];
                        initSide = 3;
                        break;
                    case 3:
                        block = cube.cubelets[1, 1, 2, 5];
                        initSide = 5;
                        break;
                }

                // Looks for the edge carrying the face 4 colour and the target colour; bside then
                // says which face holds the face 4 colour. In every table of this method the
                // doubled turn used for targets 0, 2, 3 and 5 is (2, 0), (0, 0), (0, 2) and (2, 2)
                // respectively, in one direction or the other.
                FindBlock(cube.cubelets[1, 2, 1, 4], block, Color.Black, true);

                // An edge already in a y = 2 edge cell, with its face 4 colour on face 4 and its
                // side sticker equal to that cell's side centre, is the target's own edge in its
                // own cell, because the found edge carries the target colour and only the target's
                // cell has that centre. Such a target is skipped and the loop steps on without
                // queuing anything.
                if ((bx == 1 && by == 2 && bz == 0 && cube.cubelets[1, 2, 0, 0] == cube.cubelets[1, 1, 0, 0]
                || bx == 2 && by == 2 && bz == 1 && cube.cubelets[2, 2, 1, 3] == cube.cubelets[2, 1, 1, 3]
                || bx == 1 && by == 2 && bz == 2 && cube.cubelets[1, 2, 2, 5] == cube.cubelets[1, 1, 2, 5]
                || bx == 0 && by == 2 && bz == 1 && cube.cubelets[0, 2, 1, 2] == cube.cubelets[0, 1, 1, 2]) && bside == 4) continue;

                // Edge in the y = 0 cell (1, 0, 0), which shares x and z with target 0's cell (1,
                // 2, 0). bside 0 means the face 4 colour is on the edge's face 0 sticker, bside 1
                // on its face 1 sticker. The list comes from that pair and the target, and the
                // block returns afterwards, so no later position test runs in this call.
                if (bx == 1 && by == 0 && bz == 0)
                {
                    switch (bside)
                    {
                        // Face 4 colour on face 0: each list places one (1, 0) turn between a turn
                        // and its other-direction form, with targets 0 and 5 adding a leading (1,
                        // 0). Target 2 gets (2, 1), (1, 0), (2, 1, false) and target 3 the same
                        // three with every direction flipped.
                        case 0:
                            switch (initSide)
                            {
                                case 4:
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 1, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 1));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(2, 1));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 1, false));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(2, 1, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 1));
                                    break;
                                case 5:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 1));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 1, false));
                                    break;
                            }
                            break;
                        // Face 4 colour on face 1: target 0 gets (2, 0, false) twice with no
                        // leading turn; target 2 one (1, 0) then (0, 0) twice; target 3 one (1, 0,
                        // false) then (0, 2) twice; target 5 two (1, 0) then (2, 2, false) twice.
                        // Only the count and direction of the leading (1, 0) turns vary with the
                        // target.
                        case 1:
                            switch (initSide)
                            {
                                case 1:
                                case 4:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(0, 2));
                                    break;
                                case 5:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    break;
                            }
                            break;
                    }
                    // The return keeps initSide on this target; the next call first steps to the
                    // following target, so this edge is not examined again until a later pass,
                    // which happens only if Start still finds the cross unfinished.
                    return;
                }

                // Edge in (2, 0, 1), which shares x and z with target 3's cell (2, 2, 1); bside 1
                // means the face 4 colour is on face 1, bside 3 on face 3. Target 3 with bside 1
                // needs no leading turn, only (0, 2) twice, while target 2 gets two (1, 0) first
                // and targets 0 and 5 one each, in opposite directions.
                if (bx == 2 && by == 0 && bz == 1)
                {
                    switch (bside)
                    {
                        case 1:
                            switch (initSide)
                            {
                                case 4:
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(0, 2));
                                    break;
                                case 5:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    break;
                            }
                            break;
                        // Face 4 colour on face 3: targets 0 and 5 get three turns with one (1, 0)
                        // between (0, 1) and its other-direction form; targets 2 and 3 get four, a
                        // leading (1, 0) in opposite directions followed by a (2, 1) frame around
                        // a middle (1, 0).
                        case 3:
                            switch (initSide)
                            {
                                case 1:
                                case 4:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(0, 1, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 1));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 1));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 1, false));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 1, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 1));
                                    break;
                                case 5:
                                    TurnList.Add(new TurnStr(0, 1));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 1, false));
                                    break;
                            }
                            break;
                    }
                    return;
                }

                // Edge in (1, 0, 2), which shares x and z with target 5's cell (1, 2, 2); bside 1
                // is the face 4 colour on face 1, bside 5 on face 5. With bside 1, target 5 takes
                // only (2, 2, false) twice, target 0 two (1, 0) before (2, 0, false) twice, and
                // targets 2 and 3 one (1, 0) in opposite directions before their doubled turn.
                if (bx == 1 && by == 0 && bz == 2)
                {
                    switch (bside)
                    {
                        case 1:
                            switch (initSide)
                            {
                                case 4:
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(0, 2));
                                    break;
                                case 5:
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    break;
                            }
                            break;
                        // Face 4 colour on face 5: the three-turn lists for targets 2 and 3 equal
                        // those for face 0 at (1, 0, 0) with the middle (1, 0) reversed, for
                        // example (2, 1), (1, 0, false), (2, 1, false) for target 2. Targets 0 and
                        // 5 get four turns each.
                        case 5:
                            switch (initSide)
                            {
                                case 4:
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 1, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 1));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(2, 1));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 1, false));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(2, 1, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 1));
                                    break;
                                case 5:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 1));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 1, false));
                                    break;
                            }
                            break;
                    }
                    return;
                }

                // Edge in (0, 0, 1), which shares x and z with target 2's cell (0, 2, 1); bside 1
                // is the face 4 colour on face 1, bside 2 on face 2. With bside 1, target 2 needs
                // only (0, 0) twice, target 3 two (1, 0) before (0, 2) twice, and targets 0 and 5
                // one (1, 0) in opposite directions.
                if (bx == 0 && by == 0 && bz == 1)
                {
                    switch (bside)
                    {
                        case 1:
                            switch (initSide)
                            {
                                case 4:
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(0, 2));
                                    break;
                                case 5:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    break;
                            }
                            break;
                        // Face 4 colour on face 2: targets 0 and 5 get (0, 1) and its
                        // other-direction form around one (1, 0), for example (0, 1, false), (1,
                        // 0, false), (0, 1) for target 0; targets 2 and 3 get a leading (1, 0) and
                        // a (2, 1) frame.
                        case 2:
                            switch (initSide)
                            {
                                case 1:
                                case 4:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(0, 1, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 1));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 1));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 1, false));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 1, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 1));
                                    break;
                                case 5:
                                    TurnList.Add(new TurnStr(0, 1));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 1, false));
                                    break;
                            }
                            break;
                    }
                    return;
                }

                // Edge in the y = 1 cell (0, 1, 0), between faces 0 and 2. Two combinations get
                // one turn each and return: face 4 colour on face 0 with target 2, or face 4
                // colour on face 2 with target 0. Every other combination queues a three-turn list
                // and leaves this edge to a later pass.
                if (bx == 0 && by == 1 && bz == 0)
                {
                    if (bside == 0 && initSide == 2)
                    {
                        TurnList.Add(new TurnStr(0, 0));
                        return;
                    }
                    else if (bside == 2 && initSide == 0)
                    {
                        TurnList.Add(new TurnStr(2, 0, false));
                        return;
                    }
                    // The middle turn can go either way: a new Random is created on each use and
                    // Next(0, 2) returns 0 or 1, giving false or true with equal odds, so two runs
                    // on the same cube can queue different lists.
                    bool direction;
                    if (new Random().Next(0, 2) == 0)
                        direction = false;
                    else
                        direction = true;
                    // (2, 0) and (2, 0, false) sit on either side of the random (1, 0) turn. The
                    // other three y = 1 cells below use the same turn-and-other-direction frame,
                    // each with its own frame turn.
                    TurnList.Add(new TurnStr(2, 0));
                    TurnList.Add(new TurnStr(1, 0, direction));
                    TurnList.Add(new TurnStr(2, 0, false));
                    return;
                }

                // Edge in (2, 1, 0), between faces 3 and 0: face 4 colour on face 0 with target 3
                // gets (0, 2), on face 3 with target 0 gets (2, 0). Otherwise the frame is (2, 0,
                // false) first and (2, 0) last, the reverse of the order used for (0, 1, 0).
                if (bx == 2 && by == 1 && bz == 0)
                {
                    if (bside == 0 && initSide == 3)
                    {
                        TurnList.Add(new TurnStr(0, 2));
                        return;
                    }
                    else if (bside == 3 && initSide == 0)
                    {
                        TurnList.Add(new TurnStr(2, 0));
                        return;
                    }
                    bool direction;
                    if (new Random().Next(0, 2) == 0)
                        direction = false;
                    else
                        direction = true;
                    TurnList.Add(new TurnStr(2, 0, false));
                    TurnList.Add(new TurnStr(1, 0, direction));
                    TurnList.Add(new TurnStr(2, 0));
                    return;
                }

                // Edge in (2, 1, 2), between faces 3 and 5, the y = 1 cell MiddleLayer never
                // targets: face 4 colour on face 3 with target 5 gets (2, 2), on face 5 with
                // target 3 gets (0, 2, false); otherwise (2, 2, false), a random (1, 0), then (2,
                // 2).
                if (bx == 2 && by == 1 && bz == 2)
                {
                    if (bside == 3 && initSide == 5)
                    {
                        TurnList.Add(new TurnStr(2, 2));
                        return;
                    }
                    else if (bside == 5 && initSide == 3)
                    {
                        TurnList.Add(new TurnStr(0, 2, false));
                        return;
                    }
                    bool direction;
                    if (new Random().Next(0, 2) == 0)
                        direction = false;
                    else
                        direction = true;
                    TurnList.Add(new TurnStr(2, 2, false));
                    TurnList.Add(new TurnStr(1, 0, direction));
                    TurnList.Add(new TurnStr(2, 2));
                    return;
                }

                // Edge in (0, 1, 2), between faces 2 and 5: face 4 colour on face 2 with target 5
                // gets (2, 2, false), on face 5 with target 2 gets (0, 0, false); otherwise (2,
                // 2), a random (1, 0), then (2, 2, false).
                if (bx == 0 && by == 1 && bz == 2)
                {
                    if (bside == 2 && initSide == 5)
                    {
                        TurnList.Add(new TurnStr(2, 2, false));
                        return;
                    }
                    else if (bside == 5 && initSide == 2)
                    {
                        TurnList.Add(new TurnStr(0, 0, false));
                        return;
                    }
                    bool direction;
                    if (new Random().Next(0, 2) == 0)
                        direction = false;
                    else
                        direction = true;
                    TurnList.Add(new TurnStr(2, 2));
                    TurnList.Add(new TurnStr(1, 0, direction));
                    TurnList.Add(new TurnStr(2, 2, false));
                    return;
                }
            
                // Edge already in a y = 2 edge cell but not skipped above, so either it sits in
                // another target's cell or its face 4 colour points sideways. Two (2, 0) turns,
                // target 0's doubled turn, then a random (1, 0) are queued; this call does not
                // finish the edge, and it is searched for again when its target comes round on a
                // later pass.
                if (bx == 1 && by == 2 && bz == 0)
                {
                    bool direction;
                    if (new Random().Next(0, 2) == 0)
                        direction = false;
                    else
                        direction = true;
                    TurnList.Add(new TurnStr(2, 0));
                    TurnList.Add(new TurnStr(2, 0));
                    TurnList.Add(new TurnStr(1, 0, direction));
                    return;
                }

                // Same handling for (2, 2, 1): (0, 2) twice, target 3's doubled turn, then a (1,
                // 0) in a random direction.
                if (bx == 2 && by == 2 && bz == 1)
                {
                    bool direction;
                    if (new Random().Next(0, 2) == 0)
                        direction = false;
                    else
                        direction = true;
                    TurnList.Add(new TurnStr(0, 2));
                    TurnList.Add(new TurnStr(0, 2));
                    TurnList.Add(new TurnStr(1, 0, direction));
                    return;
                }

                // Same for (1, 2, 2): (2, 2) twice, then a random (1, 0). Here the doubled turn is
                // the two-argument form, whereas target 5's tables above use (2, 2, false) twice.
                if (bx == 1 && by == 2 && bz == 2)
                {
                    bool direction;
                    if (new Random().Next(0, 2) == 0)
                        direction = false;
                    else
                        direction = true;
                    TurnList.Add(new TurnStr(2, 2));
                    TurnList.Add(new TurnStr(2, 2));
                    TurnList.Add(new TurnStr(1, 0, direction));
                    return;
                }

                // Same for (0, 2, 1): (0, 0) twice, target 2's doubled turn, then a random (1, 0).
                if (bx == 0 && by == 2 && bz == 1)
                {
                    bool direction;
                    if (new Random().Next(0, 2) == 0)
                        direction = false;
                    else
                        direction = true;
                    TurnList.Add(new TurnStr(0, 0));
                    TurnList.Add(new TurnStr(0, 0));
                    TurnList.Add(new TurnStr(1, 0, direction));
                    return;
                }
            }
            // Reached when a pass ends with target 5 skipped, or when the call began with initSide
            // at 5; either way nothing was queued in this call. Resetting to 7 makes the next call
            // start again at face 0.
            initSide = 7;
        }

        //Шаг 2: выведение кубиков в верхний слой
        private void UpperLayer()
        {
            // Places the corners of cells (0, 2, 0), (0, 2, 2) and (2, 2, 0), one per call, each
            // named by the centre colours of its two side faces; (2, 2, 2) is never a slot.
            // initSide marks the slot by its first face: 0 for (0, 2, 0) with faces 0 and 2, 2 for
            // (0, 2, 2) with faces 2 and 5, and 3 for (2, 2, 0) with faces 3 and 0.
            Color block = Color.Black;
            Color block2 = Color.Black;
            // The pass ends only when a skip carries initSide to 3; a return leaves it on the
            // current slot, and the next call steps to the following one.
            while (initSide != 3)
            {
                // Starting values 5 and 7 both begin a pass at slot 0, so the method also starts
                // cleanly from the 5 that UpperCross leaves when its last call returned on face 5.
                switch (initSide)
                {
                    case 5:
                    case 7:
                        block = cube.cubelets[1, 1, 0, 0];
                        block2 = cube.cubelets[0, 1, 1, 2];
                        initSide = 0;
                        break;
                    case 0:
                        block = cube.cubelets[0, 1, 1, 2];
                        block2 = cube.cubelets[1, 1, 2, 5];
                        initSide = 2;
                        break;
                    case 2:
                        block = cube.cubelets[2, 1, 1, 3];
                        block2 = cube.cubelets[1, 1, 0, 0];
                        initSide = 3;
                        break;
                }

                // Searches every cell, corners included, for the piece with the face 4 colour and
                // both side colours of the slot; bside names the face that shows the face 4
                // colour, and every table below is keyed on it.
                FindBlock(cube.cubelets[1, 2, 1, 4], block, block2, false);


                // A corner in (0, 2, 0), (2, 2, 0) or (0, 2, 2) whose two side stickers match that
                // cell's side centres and whose face 4 colour lies on face 4 is in its own slot,
                // and the slot is skipped. A corner sitting in (2, 2, 2) never passes this test
                // and is always handled further down.
                if ((bx == 0 && by == 2 && bz == 0 && cube.cubelets[0, 2, 0, 0] == cube.cubelets[1, 1, 0, 0] && cube.cubelets[0, 2, 0, 2] == cube.cubelets[0, 1, 1, 2]
                || bx == 2 && by == 2 && bz == 0 && cube.cubelets[2, 2, 0, 3] == cube.cubelets[2, 1, 1, 3] && cube.cubelets[2, 2, 0, 0] == cube.cubelets[1, 1, 0, 0]
                || bx == 0 && by == 2 && bz == 2 && cube.cubelets[0, 2, 2, 2] == cube.cubelets[0, 1, 1, 2] && cube.cubelets[0, 2, 2, 5] == cube.cubelets[1, 1, 2, 5]) && bside == 4) continue;

                // Corner in the y = 0 cell (0, 0, 0), which shares x and z with slot 0's cell (0,
                // 2, 0). bside 0, 1 or 2 says which of its stickers carries the face 4 colour;
                // each pair of bside and slot picks a list of three to six turns, and the block
                // returns afterwards.
                if (bx == 0 && by == 0 && bz == 0)
                {
                    switch (bside)
                    {
                        // Face 4 colour on face 0: slot 0 gets (1, 0, false), (0, 0, false), (1,
                        // 0), (0, 0); slot 2 the three turns (2, 2), (1, 0), (2, 2, false); slot 3
                        // five turns, with (1, 0, false) doubled between (2, 0, false) and (2, 0).
                        case 0:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 0, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 0));
                                    break;
                            }
                            break;
                        // Face 4 colour on face 1: every list frames a doubled turn with (2, 1) or
                        // (0, 1) and its other-direction form, after zero to two (1, 0) turns that
                        // depend on the slot; for example slot 2 gets (1, 0) twice, (0, 1, false),
                        // (2, 2) twice, (0, 1).
                        case 1:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 1, false));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(2, 1));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 1, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(0, 1));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 1));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 1, false));
                                    break;
                            }
                            break;
                        // Face 4 colour on face 2: slot 0 gets four turns, slot 2 five with (1, 0)
                        // doubled between (0, 0) and (0, 0, false), and slot 3 the three turns (0,
                        // 2, false), (1, 0, false), (0, 2).
                        case 2:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 0));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 0, false));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2));
                                    break;
                            }
                            break;
                    }
                    return;
                }

                // Corner in (2, 0, 0), which shares x and z with slot 3's cell (2, 2, 0); bside 0,
                // 1 or 3 picks the sticker with the face 4 colour. With bside 1 the lists have the
                // shapes of the (0, 0, 0) ones with one (1, 0) more or fewer up front; slot 3 gets
                // (1, 0, false), (2, 1), (0, 2, false) twice, (2, 1, false).
                if (bx == 2 && by == 0 && bz == 0)
                {
                    switch (bside)
                    {
                        case 0:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 0));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 0, false));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2));
                                    break;
                            }
                            break;
                        case 1:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 1, false));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(2, 1));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 1, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(0, 1));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 1));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 1, false));
                                    break;
                            }
                            break;
                        // Face 4 colour on face 3: slot 0 gets three turns around a single (1, 0),
                        // slot 2 four with (1, 0) twice, slot 3 four beginning (1, 0, false), (2,
                        // 0, false).
                        case 3:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(0, 0, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 0));
                                    break;
                            }
                            break;
                    }
                    return;
                }

                // Corner in (2, 0, 2), the y = 0 cell that shares x and z with (2, 2, 2), which is
                // not a slot here; bside 1, 3 or 5 picks the sticker with the face 4 colour. With
                // bside 1, slot 3 needs no (1, 0) at all: (2, 1), (0, 2, false) twice, (2, 1,
                // false).
                if (bx == 2 && by == 0 && bz == 2)
                {
                    switch (bside)
                    {
                        case 1:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 1, false));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(2, 1));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(0, 1, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(0, 1));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(2, 1));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 1, false));
                                    break;
                            }
                            break;
                        // Face 4 colour on face 3: slot 0 gets (1, 0) doubled between (2, 0) and
                        // (2, 0, false), slot 2 three turns, slot 3 five with (1, 0) doubled
                        // between (0, 2, false) and (0, 2).
                        case 3:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(2, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 0, false));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2));
                                    break;
                            }
                            break;
                        // Face 4 colour on face 5: slot 0 gets four turns, slot 2 five, slot 3 the
                        // three turns (2, 0, false), (1, 0), (2, 0).
                        case 5:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(0, 0, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 0));
                                    break;
                            }
                            break;
                    }
                    return;
                }

                // Corner in (0, 0, 2), which shares x and z with slot 2's cell (0, 2, 2); bside 1,
                // 2 or 5. With bside 1, slot 0 needs no leading (1, 0), getting (2, 1, false), (0,
                // 0) twice, (2, 1), and slot 2 gets one (1, 0) before (0, 1, false), (2, 2) twice,
                // (0, 1).
                if (bx == 0 && by == 0 && bz == 2)
                {
                    switch (bside)
                    {
                        case 1:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(2, 1, false));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(2, 1));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 1, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(0, 1));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 1));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 1, false));
                                    break;
                            }
                            break;
                        // Face 4 colour on face 2: slot 0 gets five turns, slot 2 four around (2,
                        // 2) and (2, 2, false), slot 3 four with (1, 0, false) doubled.
                        case 2:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 0, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 0));
                                    break;
                            }
                            break;
                        // Face 4 colour on face 5: slot 0 gets three turns, slot 2 four, slot 3
                        // four with (1, 0, false) doubled between (0, 2, false) and (0, 2).
                        case 5:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(2, 0));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 0, false));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2));
                                    break;
                            }
                            break;
                    }
                    return;
                }

                // Corner already on top but not skipped, so it is in the wrong slot or twisted.
                // direction is that of both the first turn and TurnStr(1, 0); the last turn is
                // the first one with !direction, so that face's turn nets to zero.
                if (bx == 0 && by == 2 && bz == 0)
                {
                    // A new Random is made for each such corner, and Next(0, 2) gives 0 or 1, so
                    // each direction is equally likely and the queued list can differ between runs
                    // on the same cube.
                    Random rd = new Random();
                    bool direction;
                    if (rd.Next(0, 2) == 0)
                        direction = false;
                    else
                        direction = true;
                    // This call does not place the corner: the next call steps to the next slot,
                    // and the piece is searched for again when its slot comes round on a later
                    // pass.
                    TurnList.Add(new TurnStr(2, 0, direction));
                    TurnList.Add(new TurnStr(1, 0, direction));
                    TurnList.Add(new TurnStr(2, 0, !direction));
                    return;
                }

                // (2, 2, 0): same frame, with (0, 2) as the first and last turn.
                if (bx == 2 && by == 2 && bz == 0)
                {
                    Random rd = new Random();
                    bool direction;
                    if (rd.Next(0, 2) == 0)
                        direction = false;
                    else
                        direction = true;
                    TurnList.Add(new TurnStr(0, 2, direction));
                    TurnList.Add(new TurnStr(1, 0, direction));
                    TurnList.Add(new TurnStr(0, 2, !direction));
                    return;
                }

                // (2, 2, 2) is no slot's cell, so the skip test never matches there and a wanted
                // corner found in it always gets this frame of (2, 2) turns.
                if (bx == 2 && by == 2 && bz == 2)
                {
                    Random rd = new Random();
                    bool direction;
                    if (rd.Next(0, 2) == 0)
                        direction = false;
                    else
                        direction = true;
                    TurnList.Add(new TurnStr(2, 2, direction));
                    TurnList.Add(new TurnStr(1, 0, direction));
                    TurnList.Add(new TurnStr(2, 2, !direction));
                    return;
                }

                // (0, 2, 2): same frame with (0, 0) turns.
                if (bx == 0 && by == 2 && bz == 2)
                {
                    Random rd = new Random();
                    bool direction;
                    if (rd.Next(0, 2) == 0)
                        direction = false;
                    else
                        direction = true;
                    TurnList.Add(new TurnStr(0, 0, direction));
                    TurnList.Add(new TurnStr(1, 0, direction));
                    TurnList.Add(new TurnStr(0, 0, !direction));
                    return;
                }
            }
            // Reached only after a pass that skipped every remaining slot, so nothing was queued
            // in this call; the reset makes the next call begin a fresh pass at slot 0.
            initSide = 7;
        }

        //Шаг 3: заполнение среднего слоя
        private void MiddleLayer()
        {
            // Places the y = 1 edges of cells (0, 1, 0), (0, 1, 2) and (2, 1, 0), one per call;
            // (2, 1, 2) is never a target. initSide 0 wants the edge with the face 0 and face 2
            // colours, 2 the one with faces 2 and 5, 3 the one with faces 3 and 0. block is passed
            // first, so bside tells where block's colour points.
            Color block = Color.Black;
            Color block2 = Color.Black;
            // As in UpperLayer, a skip carrying initSide to 3 ends the pass, and a return leaves
            // it on the current target for the next call to step past.
            while (initSide != 3)
            {
                // Starting values 7 and 5 both begin a pass at target 0.
                switch (initSide)
                {
                    case 7:
                    case 5:
                        block = cube.cubelets[1, 1, 0, 0];
                        block2 = cube.cubelets[0, 1, 1, 2];
                        initSide = 0;
                        break;
                    case 0:
                        block = cube.cubelets[0, 1, 1, 2];
                        block2 = cube.cubelets[1, 1, 2, 5];
                        initSide = 2;
                        break;
                    case 2:
                        block = cube.cubelets[2, 1, 1, 3];
                        block2 = cube.cubelets[1, 1, 0, 0];
                        initSide = 3;
                        break;
                }
                // Here the first colour is a side centre, not the face 4 colour, and Black as
                // third colour with middle set limits the search to edges; bside is the face
                // carrying block's colour.
                FindBlock(block, block2, Color.Black, true);

                // An edge counts as placed when it sits in its target cell with block's colour on
                // block's face and the other sticker matching the neighbouring centre; for target
                // 0, the edge at (0, 1, 0) with the face 0 colour on face 0 and the face 2 colour
                // on face 2. An edge in the right cell but flipped is not skipped and is handled
                // further down.
                if (bx == 0 && by == 1 && bz == 0 && bside == 0 && cube.cubelets[0, 1, 0, 2] == cube.cubelets[0, 1, 1, 2]
                || bx == 2 && by == 1 && bz == 0 && bside == 3 && cube.cubelets[2, 1, 0, 0] == cube.cubelets[1, 1, 0, 0]
                || bx == 0 && by == 1 && bz == 2 && bside == 2 && cube.cubelets[0, 1, 2, 5] == cube.cubelets[1, 1, 2, 5]) continue;

                // Edge in the y = 0 cell (1, 0, 0). bside 0 means block's colour is on face 0,
                // bside 1 on face 1. Every list is framed by one or two (1, 2) turns whose
                // other-direction forms close it; for example target 3 with bside 0 gets (1, 2),
                // (0, 2, false), (1, 0, false), (0, 2), (1, 2, false).
                if (bx == 1 && by == 0 && bz == 0)
                {
                    switch (bside)
                    {
                        // block's colour on face 0: target 0 gets eight turns, one (1, 0) then (2,
                        // 0), (1, 0, false), (2, 0, false) inside a doubled (1, 2, false) and
                        // doubled (1, 2); target 2 gets seven starting with (1, 0) twice; target 3
                        // five.
                        case 0:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(2, 0));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    TurnList.Add(new TurnStr(1, 2));
                                    TurnList.Add(new TurnStr(1, 2));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 0, false));
                                    TurnList.Add(new TurnStr(1, 2));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 2));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    break;
                            }
                            break;
                        // block's colour on face 1: target 0 uses a doubled (1, 2, false) and
                        // doubled (1, 2) around (0, 0, false), (1, 0), (0, 0); targets 2 and 3 add
                        // a leading (1, 0) in opposite directions and use a single (1, 2) frame.
                        case 1:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(0, 0, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(1, 2));
                                    TurnList.Add(new TurnStr(1, 2));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(1, 2));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 2));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 0));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    break;
                            }
                            break;
                    }
                    return;
                }

                // Edge in (2, 0, 1); bside 1 or 3 says whether block's colour is on face 1 or face
                // 3. Target 3 with bside 1 gets (1, 2), (2, 0, false), (1, 0), (2, 0), (1, 2,
                // false); with bside 3 it gets a leading (1, 0) and a (0, 2) frame instead.
                if (bx == 2 && by == 0 && bz == 1)
                {
                    switch (bside)
                    {
                        case 1:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(0, 0, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(1, 2));
                                    TurnList.Add(new TurnStr(1, 2));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(1, 2));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 2));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 0));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    break;
                            }
                            break;
                        // block's colour on face 3: target 0 gets nine turns, the longest list in
                        // this method, starting with (1, 0) twice; targets 2 and 3 get six each.
                        case 3:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(2, 0));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    TurnList.Add(new TurnStr(1, 2));
                                    TurnList.Add(new TurnStr(1, 2));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 0, false));
                                    TurnList.Add(new TurnStr(1, 2));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 2));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    break;
                            }
                            break;
                    }
                    return;
                }

                // Edge in (1, 0, 2); bside 1 or 5. Target 0 with bside 1 gets nine turns: two (1,
                // 0), a doubled (1, 2, false), (0, 0, false), (1, 0), (0, 0), then a doubled (1,
                // 2).
                if (bx == 1 && by == 0 && bz == 2)
                {
                    switch (bside)
                    {
                        case 1:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(0, 0, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(1, 2));
                                    TurnList.Add(new TurnStr(1, 2));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(1, 2));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 2));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 0));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    break;
                            }
                            break;
                        // block's colour on face 5: target 2 needs only five turns and no leading
                        // (1, 0): (1, 2, false), (0, 0), (1, 0, false), (0, 0, false), (1, 2);
                        // target 0 gets eight and target 3 seven.
                        case 5:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(2, 0));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    TurnList.Add(new TurnStr(1, 2));
                                    TurnList.Add(new TurnStr(1, 2));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 0, false));
                                    TurnList.Add(new TurnStr(1, 2));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 2));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    break;
                            }
                            break;
                    }
                    return;
                }

                // Edge in (0, 0, 1); bside 1 or 2. With bside 1, target 2 gets five turns and no
                // leading (1, 0); with bside 2, target 0 gets seven turns and no leading (1, 0).
                if (bx == 0 && by == 0 && bz == 1)
                {
                    switch (bside)
                    {
                        case 1:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(0, 0, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(1, 2));
                                    TurnList.Add(new TurnStr(1, 2));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(1, 2));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 2));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 0));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    break;
                            }
                            break;
                        case 2:
                            switch (initSide)
                            {
                                case 1:
                                    break;
                                case 0:
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(2, 0));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 0, false));
                                    TurnList.Add(new TurnStr(1, 2));
                                    TurnList.Add(new TurnStr(1, 2));
                                    break;
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    TurnList.Add(new TurnStr(0, 0));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 0, false));
                                    TurnList.Add(new TurnStr(1, 2));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 2));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(1, 2, false));
                                    break;
                            }
                            break;
                    }
                    return;
                }

                // Edge in the y = 1 cell (0, 1, 0) but not skipped, so it is another target's edge
                // or flipped. The list frames a (1, 0) of random direction with (2, 0) and (2, 0,
                // false), inside a doubled (1, 2, false) and doubled (1, 2); the edge is searched
                // for again on a later pass.
                if (bx == 0 && by == 1 && bz == 0)
                {
                    // Direction comes from a fresh Random, as in the earlier stages.
                    Random rd = new Random();
                    bool direction;
                    if (rd.Next(0, 2) == 0)
                        direction = false;
                    else
                        direction = true;
                    TurnList.Add(new TurnStr(1, 2, false));
                    TurnList.Add(new TurnStr(1, 2, false));
                    TurnList.Add(new TurnStr(2, 0));
                    // !direction is as random as direction, so negating it here leaves the odds
                    // even.
                    TurnList.Add(new TurnStr(1, 0, !direction));
                    TurnList.Add(new TurnStr(2, 0, false));
                    TurnList.Add(new TurnStr(1, 2));
                    TurnList.Add(new TurnStr(1, 2));
                    return;
                }
                // Edge in (2, 1, 0): a single (1, 2) and (1, 2, false) frame (0, 2, false), the
                // random (1, 0), and (0, 2).
                if (bx == 2 && by == 1 && bz == 0)
                {
                    Random rd = new Random();
                    bool direction;
                    if (rd.Next(0, 2) == 0)
                        direction = false;
                    else
                        direction = true;
                    TurnList.Add(new TurnStr(1, 2));
                    TurnList.Add(new TurnStr(0, 2, false));
                    TurnList.Add(new TurnStr(1, 0, direction));
                    TurnList.Add(new TurnStr(0, 2));
                    TurnList.Add(new TurnStr(1, 2, false));
                    return;
                }
                // Edge in (2, 1, 2), the cell no target owns, so the skip test never matches there
                // and any wanted edge in it always gets these three turns, with no (1, 2) frame.
                if (bx == 2 && by == 1 && bz == 2)
                {
                    Random rd = new Random();
                    bool direction;
                    if (rd.Next(0, 2) == 0)
                        direction = false;
                    else
                        direction = true;
                    TurnList.Add(new TurnStr(0, 2));
                    TurnList.Add(new TurnStr(1, 0, direction));
                    TurnList.Add(new TurnStr(0, 2, false));
                    return;
                }
                // Edge in (0, 1, 2): (1, 2, false) and (1, 2) frame (0, 0), the random (1, 0), and
                // (0, 0, false).
                if (bx == 0 && by == 1 && bz == 2)
                {
                    Random rd = new Random();
                    bool direction;
                    if (rd.Next(0, 2) == 0)
                        direction = false;
                    else
                        direction = true;
                    TurnList.Add(new TurnStr(1, 2, false));
                    TurnList.Add(new TurnStr(0, 0));
                    TurnList.Add(new TurnStr(1, 0, !direction));
                    TurnList.Add(new TurnStr(0, 0, false));
                    TurnList.Add(new TurnStr(1, 2));
                    return;
                }
            }
            // Reached only after a pass that skipped every remaining target, so nothing was
            // queued; the next call starts a new pass at target 0.
            initSide = 7;
        }

        //Шаг 4: создание нижнего креста
        private void LowerCross()
        {
            // Builds the y = 0 cross: for faces 0, 2, 3 and 5, the edge with the face 1 centre
            // colour and that face's colour must end in the y = 0 edge cell of that face with the
            // face 1 colour on face 1. The or flags record placed edges, and one call queues turns
            // for one edge or, once three are set, one sequence that finishes the last.
            Color block = Color.Black;

            // Each flag is raised when the edge cell of its face, e.g. (1, 0, 0) for face 0, shows
            // the face's centre colour on that face and the face 1 centre colour on face 1. These
            // checks only set flags; a flag raised earlier stays raised even if the cell no longer
            // matches.
            if (cube.cubelets[1, 0, 0, 0] == cube.cubelets[1, 1, 0, 0]
                && cube.cubelets[1, 0, 0, 1] == cube.cubelets[1, 0, 1, 1])
                or0 = true;
            // Face 2's edge cell is (0, 0, 1).
            if (cube.cubelets[0, 0, 1, 2] == cube.cubelets[0, 1, 1, 2]
                && cube.cubelets[0, 0, 1, 1] == cube.cubelets[1, 0, 1, 1])
                or2 = true;
            // Face 3's edge cell is (2, 0, 1).
            if (cube.cubelets[2, 0, 1, 3] == cube.cubelets[2, 1, 1, 3]
                && cube.cubelets[2, 0, 1, 1] == cube.cubelets[1, 0, 1, 1])
                or3 = true;
            // Face 5's edge cell is (1, 0, 2).
            if (cube.cubelets[1, 0, 2, 5] == cube.cubelets[1, 1, 2, 5]
                && cube.cubelets[1, 0, 2, 1] == cube.cubelets[1, 0, 1, 1])
                or5 = true;

            // With no edge placed, the loop starts at face 0 and stops after it: the face 0 edge
            // is either brought to its cell by (1, 0) turns alone, which sets or0, or a fixed
            // six-turn list is queued and the loop is left.
            if (!or0 && !or2 && !or3 && !or5)
            {
                // Resets the cursor each time this branch runs, ignoring whatever value the
                // previous stage left.
                initSide = 7;
                while (initSide != 5)
                {
                    switch (initSide)
                    {
                        case 7:
                            block = cube.cubelets[1, 1, 0, 0];
                            initSide = 0;
                            break;
                        case 0:
                            block = cube.cubelets[0, 1, 1, 2];
                            initSide = 2;
                            break;
                        case 2:
                            block = cube.cubelets[2, 1, 1, 3];
                            initSide = 3;
                            break;
                        case 3:
                            block = cube.cubelets[1, 1, 2, 5];
                            initSide = 5;
                            break;
                    }
                    // Same edge search as UpperCross but keyed on the face 1 centre colour, so
                    // bside 1 means that colour already lies on face 1.
                    FindBlock(cube.cubelets[1, 0, 1, 1], block, Color.Black, true);

                    // An edge in the y = 0 layer with the face 1 colour on face 1 needs only (1,
                    // 0) turns, whose count and direction follow from the target and from which y
                    // = 0 edge cell the edge is in; a cell not listed for the target, its own cell
                    // included, adds nothing.
                    if (by == 0 && bside == 1)
                    {
                        switch (initSide)
                        {
                            // Target 0, cell (1, 0, 0): one (1, 0) from (2, 0, 1), two from (1, 0,
                            // 2), one (1, 0, false) from (0, 0, 1), none from (1, 0, 0) itself.
                            case 0:
                                if (bx == 2 && bz == 1)
                                    TurnList.Add(new TurnStr(1, 0));
                                if (bx == 1 && bz == 2)
                                {
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                }
                                if (bx == 0 && bz == 1)
                                    TurnList.Add(new TurnStr(1, 0, false));
                                // Setting the flag now sends the next call to the else branch
                                // below instead of restarting here, even before the queued turns
                                // are applied.
                                or0 = true;
                                break;
                            // Target 2, cell (0, 0, 1): one (1, 0) from (1, 0, 0), two from (2, 0,
                            // 1), one (1, 0, false) from (1, 0, 2).
                            case 2:
                                if (bx == 1 && bz == 0)
                                    TurnList.Add(new TurnStr(1, 0));
                                if (bx == 2 && bz == 1)
                                {
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                }
                                if (bx == 1 && bz == 2)
                                    TurnList.Add(new TurnStr(1, 0, false));
                                or2 = true;
                                break;
                            // Target 3, cell (2, 0, 1): one (1, 0, false) from (1, 0, 0), one (1,
                            // 0) from (1, 0, 2), two (1, 0, false) from (0, 0, 1).
                            case 3:
                                if (bx == 1 && bz == 0)
                                    TurnList.Add(new TurnStr(1, 0, false));
                                if (bx == 1 && bz == 2)
                                    TurnList.Add(new TurnStr(1, 0));
                                if (bx == 0 && bz == 1)
                                {
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                }
                                or3 = true;
                                break;
                            case 4:
                            case 1:
                                break;
                            // Target 5, cell (1, 0, 2): two (1, 0, false) from (1, 0, 0), one (1,
                            // 0, false) from (2, 0, 1), one (1, 0) from (0, 0, 1).
                            case 5:
                                if (bx == 1 && bz == 0)
                                {
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                }
                                if (bx == 2 && bz == 1)
                                    TurnList.Add(new TurnStr(1, 0, false));
                                if (bx == 0 && bz == 1)
                                    TurnList.Add(new TurnStr(1, 0));
                                or5 = true;
                                break;
                        }
                        // Only the target's flag is set here; the others are left to the colour
                        // checks at the start of the next call.
                        return;
                    }

                    // For target 5 only, an edge in the y = 1 layer gets one of two three-turn
                    // lists chosen by the face holding the face 1 colour; other bside values add
                    // nothing.
                    if (initSide == 5)
                    {
                        if (by == 1)
                        {
                            switch (bside)
                            {
                                case 5:
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    break;
                                case 3:
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // For any other target a fixed six-turn list is queued wherever the edge
                        // is: (2, 2, false), (1, 0, false), (2, 2) first.
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(2, 2));

                        // The second half frames another (1, 0, false) with (0, 2) and its
                        // other-direction form, like the first half with (0, 2) in place of (2, 2)
                        // and the frame's direction order reversed.
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                    }

                    // Leaves the loop after the first target that was not finished by (1, 0) turns
                    // alone, so this branch queues at most one list per call; initSide is left
                    // where the loop stopped.
                    break;
                }
            }
            else
            {
                // With at least one edge placed, targets whose flag is set are stepped over, so
                // each call handles the next unplaced edge after initSide. The cursor is not reset
                // on entry, so the pass resumes from the value the previous call left.
                while (initSide != 5) {
                    switch (initSide)
                    {
                        case 7:
                            initSide = 0;
                            // continue re-enters the while test; stepping onto 5 this way ends the
                            // loop and leads to the reset at the bottom.
                            if (or0) continue;
                            block = cube.cubelets[1, 1, 0, 0];
                            break;
                        case 0:
                            initSide = 2;
                            if (or2) continue;
                            block = cube.cubelets[0, 1, 1, 2];
                            break;
                        case 2:
                            initSide = 3;
                            if (or3) continue;
                            block = cube.cubelets[2, 1, 1, 3];
                            break;
                        case 3:
                            initSide = 5;
                            if (or5) continue;
                            block = cube.cubelets[1, 1, 2, 5];
                            break;
                    }
                    // When any three flags are set the loop handles the last edge with one
                    // self-contained sequence here; the inner test below requires that exactly
                    // three are set.
                    if (or0 && or2 && or3 || or2 && or3 && or5 || or0 && or3 && or5 || or0 && or2 && or5)
                    {
                        if (!or0 || !or2 || !or3 || !or5)
                        {
                            // Searches for the edge with the face 3 and face 5 colours, whose own
                            // cell is (2, 1, 2), the y = 1 cell MiddleLayer left out.
                            FindBlock(cube.cubelets[2, 1, 1, 3], cube.cubelets[1, 1, 2, 5], Color.Black, true);
                            // by says where that edge is: 0 for the y = 0 layer, 1 for the y = 1
                            // layer. Around each fixed block, the (1, 0) turns before and after
                            // are picked by which flag is still clear; for any other by nothing is
                            // queued, though the flags below are still all set.
                            switch (by)
                            {
                                case 0:
                                    // Compares the face 1 centre with the face 3 sticker of the
                                    // piece now in (2, 1, 2): a match picks an eight-turn block
                                    // alternating (2, 2, false) and (2, 2) with (1, 0), otherwise
                                    // one alternating (0, 2) and (0, 2, false) with (1, 0, false).
                                    if (cube.cubelets[1, 0, 1, 1] == cube.cubelets[2, 1, 2, 3])
                                    {
                                        // Turns before the block: one (1, 0, false) when or0 is
                                        // clear, two when or2 is, one (1, 0) when or5 is, none
                                        // when or3 is.
                                        if (!or0)
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        if (!or2)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                        if (!or5)
                                            TurnList.Add(new TurnStr(1, 0));
                                        // The block is the four turns (2, 2, false), (1, 0), (2,
                                        // 2), (1, 0) done twice.
                                        TurnList.Add(new TurnStr(2, 2, false));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(2, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(2, 2, false));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(2, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                        // Turns after the block differ from those before it: two
                                        // (1, 0, false) for a missing or0, one (1, 0, false) for
                                        // or2, one (1, 0) for or3, none for or5.
                                        if (!or0)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                        if (!or2)
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        if (!or3)
                                            TurnList.Add(new TurnStr(1, 0));
                                    }
                                    else
                                    {
                                        // Before the other block: two (1, 0, false) for a missing
                                        // or0, one (1, 0) for or2, one (1, 0, false) for or3, none
                                        // for or5.
                                        if (!or0)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                        if (!or2)
                                            TurnList.Add(new TurnStr(1, 0));
                                        if (!or3)
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        // The four turns (0, 2), (1, 0, false), (0, 2, false), (1,
                                        // 0, false), done twice.
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        // After it: one (1, 0) for a missing or0, two (1, 0,
                                        // false) for or2, one (1, 0, false) for or5, none for or3.
                                        if (!or0)
                                            TurnList.Add(new TurnStr(1, 0));
                                        if (!or2)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                        if (!or5)
                                            TurnList.Add(new TurnStr(1, 0, false));
                                    }
                                    break;
                                // Edge in the y = 1 layer: the turns before the block match those
                                // of the matching-colour case at by 0, and the same 20-turn list
                                // follows however the edge is flipped.
                                case 1:
                                    if (!or0)
                                        TurnList.Add(new TurnStr(1, 0, false));
                                    if (!or2)
                                    {
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                    }
                                    if (!or5)
                                        TurnList.Add(new TurnStr(1, 0));
                                    // Twenty turns built from (0, 2), (1, 0), (0, 2, false) groups
                                    // and (2, 2, false), (1, 0), (2, 2) groups joined by doubled
                                    // (1, 0, false), ending with (1, 0), (0, 2), (1, 0, false),
                                    // (0, 2, false).
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    // After it: one (1, 0) for a missing or0, two (1, 0, false)
                                    // for or2, one (1, 0, false) for or5, none for or3.
                                    if (!or0)
                                        TurnList.Add(new TurnStr(1, 0));
                                    if (!or2)
                                    {
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                    }
                                    if (!or5)
                                        TurnList.Add(new TurnStr(1, 0, false));
                                    break;
                            }
                            (or0, or2, or3, or5) = (true, true, true, true);
                            // All four flags were set just above without re-reading the cube, so
                            // the next Start call goes on to CornerCubes.
                            return;
                        }
                    }
                    // Normal case: find the current target's edge by the face 1 colour and the
                    // target colour. bside, the face carrying the face 1 colour, selects the
                    // table, and in the face 3 and face 5 tables by separates the y = 0 cell from
                    // the y = 1 one.
                    FindBlock(cube.cubelets[1, 0, 1, 1], block, Color.Black, true);
                    // bside 4 or 7 matches no case, so a call that finds the edge with its face 1
                    // colour on face 4, or finds nothing, queues no turns but still leaves
                    // initSide advanced.
                    switch (bside)
                    {
                        // Face 1 colour on face 0. With the earlier stages' tests passing, (1, 0,
                        // 0) is the only edge cell with a face 0 sticker that can still hold this
                        // edge.
                        case 0:
                            switch (initSide)
                            {
                                case 4:
                                case 1:
                                    break;
                                case 0:
                                    // For target 0 the (1, 0) turns before (0, 2) depend on or3
                                    // and or5: two with both set, one with only or3, none without
                                    // or3. Those right after (0, 2) are one, two, or a single (1,
                                    // 0, false) for the same three cases.
                                    if (or3)
                                    {
                                        if (or5)
                                        {
                                            TurnList.Add(new TurnStr(1, 0));
                                            TurnList.Add(new TurnStr(1, 0));
                                        }
                                        else
                                            TurnList.Add(new TurnStr(1, 0));
                                    }
                                    TurnList.Add(new TurnStr(0, 2));
                                    if (or3)
                                    {
                                        if (or5)
                                            TurnList.Add(new TurnStr(1, 0));
                                        else
                                        {
                                            TurnList.Add(new TurnStr(1, 0));
                                            TurnList.Add(new TurnStr(1, 0));
                                        }
                                    }
                                    else
                                        TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    // Closing group by the same flags: with or3 and or5, (1, 0,
                                    // false), (2, 2), (1, 0, false); with only or3, two (1, 0,
                                    // false) then (2, 2); without or3, (1, 0), (2, 2), (1, 0). The
                                    // core (0, 2, false), (1, 0, false), (2, 2, false) before it
                                    // is common to all three.
                                    if (or3)
                                    {
                                        if (or5)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(2, 2));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                        else
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(2, 2));
                                        }
                                    }
                                    else
                                    {
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(2, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                    }
                                    // The flag is set when the list is queued, not after checking
                                    // its result; LowerCross never clears it.
                                    or0 = true;
                                    break;
                                // Target 2 gets a fixed twelve-turn list whatever the other flags
                                // are.
                                case 2:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    or2 = true;
                                    break;
                                // Target 3: eight turns, (0, 2) and (2, 2, false) frames around
                                // (1, 0, false), ending with (1, 0) twice.
                                case 3:
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    or3 = true;
                                    break;
                                // Target 5: twelve turns.
                                case 5:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    or5 = true;
                                    break;
                            }
                            break;
                        // Face 1 colour already on face 1, so the edge is in a y = 0 edge cell.
                        // The four ifs test its cell; bx and bz do not change between them, so at
                        // most one runs. In the target's own cell the flag is just set; elsewhere
                        // an eight- to twelve-turn list is queued.
                        case 1:
                            // Cell (1, 0, 0) is target 0's own.
                            if (bx == 1 && bz == 0)
                            {
                                switch (initSide)
                                {
                                    case 0:
                                        or0 = true;
                                        break;
                                    // Target 2 from (1, 0, 0): two (1, 0, false), then (0, 2), (1,
                                    // 0), (0, 2, false), (1, 0, false), (0, 2), (1, 0), (0, 2,
                                    // false), (1, 0).
                                    case 2:
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0));
                                        or2 = true;
                                        break;
                                    case 3:
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0));
                                        or3 = true;
                                        break;
                                    case 5:
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0));
                                        or5 = true;
                                        break;
                                }
                            }
                            // Cell (2, 0, 1) is target 3's own; targets 0 and 5 get eight turns
                            // each, target 2 twelve.
                            if (bx == 2 && bz == 1)
                            {
                                switch (initSide)
                                {
                                    case 0:
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        or0 = true;
                                        break;
                                    case 2:
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        or2 = true;
                                        break;
                                    case 3:
                                        or3 = true;
                                        break;
                                    case 5:
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        or5 = true;
                                        break;
                                }
                            }

                            // Cell (1, 0, 2) is target 5's own; target 0 gets twelve turns,
                            // targets 2 and 3 ten and eight.
                            if (bx == 1 && bz == 2)
                            {
                                switch (initSide)
                                {
                                    case 0:
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        or0 = true;
                                        break;
                                    case 2:
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        or2 = true;
                                        break;
                                    case 3:
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        or3 = true;
                                        break;
                                    case 5:
                                        or5 = true;
                                        break;
                                }
                            }
                            // Cell (0, 0, 1) is target 2's own; targets 0 and 5 get ten turns,
                            // target 3 twelve.
                            if (bx == 0 && bz == 1)
                                switch (initSide)
                                {
                                    case 4:
                                    case 1:
                                        break;
                                    case 0:
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        or0 = true;
                                        break;
                                    case 2:
                                        or2 = true;
                                        break;
                                    case 3:
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        or3 = true;
                                        break;
                                    case 5:
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        or5 = true;
                                        break;
                                }
                            break;
                        // Face 1 colour on face 2. With the earlier tests passing, (0, 0, 1) is
                        // the only edge cell with a face 2 sticker that can still hold this edge.
                        case 2:
                            switch (initSide)
                            {
                                case 4:
                                case 1:
                                    break;
                                // Target 0: eight turns, (0, 2) and (2, 2, false) frames each
                                // followed by (1, 0, false).
                                case 0:
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    or0 = true;
                                    break;
                                case 2:
                                    // Target 2 is this face's own: the (1, 0) turns around the
                                    // first (0, 2) depend on or3 and or5 as in the face 0 table,
                                    // with one (1, 0, false) before it when both are set and one
                                    // (1, 0) when only or3 is.
                                    if (or3)
                                    {
                                        if (or5)
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        else
                                            TurnList.Add(new TurnStr(1, 0));
                                    }
                                    TurnList.Add(new TurnStr(0, 2));
                                    if (or3)
                                    {
                                        if (or5)
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        else
                                            TurnList.Add(new TurnStr(1, 0));
                                    }
                                    else
                                    {
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(1, 0));
                                    }
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    // Closing group: with or3 and or5, (1, 0), (2, 2), (1, 0)
                                    // twice; with only or3, (1, 0, false), (2, 2); without or3,
                                    // two (1, 0, false), (2, 2), (1, 0).
                                    if (or3)
                                    {
                                        if (or5)
                                        {
                                            TurnList.Add(new TurnStr(1, 0));
                                            TurnList.Add(new TurnStr(2, 2));
                                            TurnList.Add(new TurnStr(1, 0));
                                            TurnList.Add(new TurnStr(1, 0));
                                        }
                                        else
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(2, 2));
                                        }
                                    }
                                    else
                                    {
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(2, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                    }
                                    or2 = true;
                                    break;
                                // Target 3: ten turns.
                                case 3:
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    or3 = true;
                                    break;
                                // Target 5: ten turns.
                                case 5:
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    or5 = true;
                                    break;
                            }
                            break;
                        // Face 1 colour on face 3: the edge is in (2, 0, 1) when by is 0,
                        // otherwise in (2, 1, 2), the only other face 3 edge cell that the earlier
                        // tests leave open.
                        case 3:
                            switch (initSide)
                            {
                                case 4:
                                case 1:
                                    break;
                                case 0:
                                    // From (2, 0, 1), target 0 gets one fixed ten-turn list.
                                    if (by == 0)
                                    {
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(2, 2, false));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(2, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                    }
                                    else
                                    {
                                        // From (2, 1, 2): two (1, 0, false) and (2, 2, false),
                                        // then a three-turn tail chosen by the first of or2, or3,
                                        // or5 that is clear; with all three set no tail is added.
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(2, 2, false));
                                        if (!or2)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(2, 2));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                        else if (!or3)
                                        {
                                            TurnList.Add(new TurnStr(1, 0));
                                            TurnList.Add(new TurnStr(2, 2));
                                            TurnList.Add(new TurnStr(1, 0));
                                        }
                                        else if (!or5)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(2, 2));
                                        }
                                    }
                                    or0 = true;
                                    break;
                                case 2:
                                    // Target 2 from (2, 0, 1): a fixed twelve-turn list.
                                    if (by == 0)
                                    {
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(2, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(2, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                    }
                                    else
                                    {
                                        // Target 2 from (2, 1, 2): (1, 0), (2, 2, false), then a
                                        // tail chosen by the first of or0, or3, or5 that is clear.
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(2, 2, false));
                                        if (!or0)
                                        {
                                            TurnList.Add(new TurnStr(1, 0));
                                            TurnList.Add(new TurnStr(2, 2));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                        else if (!or3)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(2, 2));
                                            TurnList.Add(new TurnStr(1, 0));
                                        }
                                        else if (!or5)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(2, 2));
                                        }
                                    }
                                    or2 = true;
                                    break;
                                case 3:
                                    // Target 3 with its edge flipped in its own cell: before (0,
                                    // 2), one (1, 0, false) when or5 and or2 are set, two when
                                    // only or5 is, one (1, 0) when or5 is clear; the turns after
                                    // (0, 2) follow the same three cases.
                                    if (by == 0)
                                    {
                                        if (or5)
                                            if (or2)
                                                TurnList.Add(new TurnStr(1, 0, false));
                                            else
                                            {
                                                TurnList.Add(new TurnStr(1, 0, false));
                                                TurnList.Add(new TurnStr(1, 0, false));
                                            }
                                        else
                                            TurnList.Add(new TurnStr(1, 0));

                                        TurnList.Add(new TurnStr(0, 2));
                                        if (or5)
                                            if (or2)
                                                TurnList.Add(new TurnStr(1, 0));
                                            else
                                            {
                                                TurnList.Add(new TurnStr(1, 0, false));
                                                TurnList.Add(new TurnStr(1, 0, false));
                                            }
                                        else
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(2, 2, false));
                                        // Closing group: with or5 and or2, (1, 0, false), (2, 2),
                                        // (1, 0) twice; with only or5, two (1, 0, false), (2, 2),
                                        // (1, 0, false); without or5, (1, 0), (2, 2).
                                        if (or5)
                                            if (or2)
                                            {
                                                TurnList.Add(new TurnStr(1, 0, false));
                                                TurnList.Add(new TurnStr(2, 2));
                                                TurnList.Add(new TurnStr(1, 0));
                                                TurnList.Add(new TurnStr(1, 0));
                                            }
                                            else
                                            {
                                                TurnList.Add(new TurnStr(1, 0, false));
                                                TurnList.Add(new TurnStr(1, 0, false));
                                                TurnList.Add(new TurnStr(2, 2));
                                                TurnList.Add(new TurnStr(1, 0, false));
                                            }
                                        else
                                        {
                                            TurnList.Add(new TurnStr(1, 0));
                                            TurnList.Add(new TurnStr(2, 2));
                                        }

                                    }
                                    else
                                    {
                                        // Target 3 from (2, 1, 2): (1, 0, false), (2, 2, false),
                                        // then a tail chosen by the first of or0, or2, or5 that is
                                        // clear.
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(2, 2, false));
                                        if (!or0)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(2, 2));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                        else if (!or2)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(2, 2));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                        else if (!or5)
                                        {
                                            TurnList.Add(new TurnStr(1, 0));
                                            TurnList.Add(new TurnStr(2, 2));
                                        }
                                    }
                                    or3 = true;
                                    break;
                                case 5:
                                    // Target 5 from (2, 0, 1): eight turns.
                                    if (by == 0)
                                    {
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(2, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(2, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                    }
                                    else
                                    {
                                        // Target 5 from (2, 1, 2): (2, 2, false), then a tail
                                        // chosen by the first of or0, or2, or3 that is clear.
                                        TurnList.Add(new TurnStr(2, 2, false));
                                        if (!or0)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(2, 2));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                        else if (!or2)
                                        {
                                            TurnList.Add(new TurnStr(1, 0));
                                            TurnList.Add(new TurnStr(2, 2));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                        else if (!or3)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(2, 2));
                                            TurnList.Add(new TurnStr(1, 0));
                                        }
                                    }
                                    or5 = true;
                                    break;
                            }
                            break;
                        // Face 1 colour on face 5: the edge is in (1, 0, 2) when by is 0,
                        // otherwise in (2, 1, 2), the only other face 5 edge cell the earlier
                        // tests leave open.
                        case 5:
                            switch (initSide)
                            {
                                case 4:
                                case 1:
                                    break;
                                case 0:
                                    // Target 0 from (1, 0, 2): ten turns.
                                    if (by == 0)
                                    {
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(2, 2, false));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(2, 2));
                                    }
                                    else
                                    {
                                        // Target 0 from (2, 1, 2): (1, 0, false), (0, 2), then a
                                        // tail chosen by the first of or2, or3, or5 that is clear.
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        if (!or2)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(0, 2, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                        else if (!or3)
                                        {
                                            TurnList.Add(new TurnStr(1, 0));
                                            TurnList.Add(new TurnStr(0, 2, false));
                                        }
                                        else if (!or5)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(0, 2, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                    }
                                    or0 = true;
                                    break;
                                // Target 2: eight turns from (1, 0, 2); from (2, 1, 2), two (1, 0,
                                // false) and (0, 2), then a tail chosen by the first clear flag
                                // among or0, or3, or5.
                                case 2:
                                    if (by == 0)
                                    {
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(2, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(2, 2));
                                    }
                                    else
                                    {
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(0, 2));
                                        if (!or0)
                                        {
                                            TurnList.Add(new TurnStr(1, 0));
                                            TurnList.Add(new TurnStr(0, 2, false));
                                            TurnList.Add(new TurnStr(1, 0));
                                        }
                                        else if (!or3)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(0, 2, false));
                                        }
                                        else if (!or5)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(0, 2, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                    }
                                    or2 = true;
                                    break;
                                // Target 3: eight turns from (1, 0, 2); from (2, 1, 2), (0, 2),
                                // then a tail chosen by the first clear flag among or0, or2, or5.
                                case 3:
                                    if (by == 0)
                                    {
                                        TurnList.Add(new TurnStr(0, 2));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(2, 2, false));
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(2, 2));
                                    }
                                    else
                                    {
                                        TurnList.Add(new TurnStr(0, 2));
                                        if (!or0)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(0, 2, false));
                                            TurnList.Add(new TurnStr(1, 0));
                                        }
                                        else if (!or2)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(0, 2, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                        else if (!or5)
                                        {
                                            TurnList.Add(new TurnStr(1, 0));
                                            TurnList.Add(new TurnStr(0, 2, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                    }
                                    or3 = true;
                                    break;
                                case 5:
                                    // Target 5 flipped in its own cell: turns around (0, 2) chosen
                                    // by or3 and or2, in the same shape as the face 3 table for
                                    // target 3 with or5 and or2.
                                    if (by == 0)
                                    {
                                        if (or3)
                                        {
                                            if (or2)
                                                TurnList.Add(new TurnStr(1, 0, false));
                                            else
                                            {
                                                TurnList.Add(new TurnStr(1, 0, false));
                                                TurnList.Add(new TurnStr(1, 0, false));
                                            }
                                        }
                                        TurnList.Add(new TurnStr(0, 2));
                                        if (or3)
                                        {
                                            if (or2)
                                            {
                                                TurnList.Add(new TurnStr(1, 0, false));
                                                TurnList.Add(new TurnStr(1, 0, false));
                                            }
                                            else
                                                TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                        else
                                            TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2, false));
                                        TurnList.Add(new TurnStr(1, 0, false));
                                        TurnList.Add(new TurnStr(2, 2, false));
                                        if (or3)
                                        {
                                            if (or2)
                                            {
                                                TurnList.Add(new TurnStr(1, 0, false));
                                                TurnList.Add(new TurnStr(1, 0, false));
                                                TurnList.Add(new TurnStr(2, 2));
                                                TurnList.Add(new TurnStr(1, 0, false));
                                                TurnList.Add(new TurnStr(1, 0, false));
                                            }
                                            else
                                            {
                                                TurnList.Add(new TurnStr(1, 0));
                                                TurnList.Add(new TurnStr(2, 2));
                                                TurnList.Add(new TurnStr(1, 0, false));
                                            }
                                        }
                                        else
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(2, 2));
                                            TurnList.Add(new TurnStr(1, 0));
                                        }
                                    }
                                    else
                                    {
                                        // Target 5 from (2, 1, 2): (1, 0), (0, 2), then a tail
                                        // chosen by the first clear flag among or0, or2, or3.
                                        TurnList.Add(new TurnStr(1, 0));
                                        TurnList.Add(new TurnStr(0, 2));
                                        if (!or0)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(0, 2, false));
                                            TurnList.Add(new TurnStr(1, 0));
                                        }
                                        else if (!or2)
                                        {
                                            TurnList.Add(new TurnStr(1, 0));
                                            TurnList.Add(new TurnStr(0, 2, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(1, 0, false));
                                        }
                                        else if (!or3)
                                        {
                                            TurnList.Add(new TurnStr(1, 0, false));
                                            TurnList.Add(new TurnStr(0, 2, false));
                                        }
                                    }
                                    // Set when the list is queued, as for the other targets.
                                    or5 = true;
                                    break;
                            }
                            break;
                    }
                    // One target per call: the return leaves initSide on it, so the next call
                    // steps to the following one.
                    return;
                }
                // Reached only when the loop stepped past every remaining target because its flag
                // was set, so nothing was queued; the next call starts at face 0.
                initSide = 7;
            }
        }

        //Шаг 5: заполнение угловых кубиков
        private void CornerCubes()
        {
            // Each y = 0 corner is looked up by the face 1 colour and its two side colours, and
            // its flag is raised when it sits in its own cell, e.g. st0 when the corner with the
            // face 1, 0 and 2 colours is at (0, 0, 0). Twist is not checked. The lists below keep
            // reusing the group (2, 2, false), (0, 2), (2, 2), (0, 2, false), called P here, and
            // the same group reversed with each direction flipped, called Q.
            FindBlock(cube.cubelets[1, 0, 1, 1], cube.cubelets[1, 1, 0, 0], cube.cubelets[0, 1, 1, 2], false);
            if (bx == 0 && by == 0 && bz == 0)
                st0 = true;
            // st2: the face 1, 5 and 2 corner at (0, 0, 2).
            FindBlock(cube.cubelets[1, 0, 1, 1], cube.cubelets[1, 1, 2, 5], cube.cubelets[0, 1, 1, 2], false);
            if (bx == 0 && by == 0 && bz == 2)
                st2 = true;
            // st3: the face 1, 0 and 3 corner at (2, 0, 0).
            FindBlock(cube.cubelets[1, 0, 1, 1], cube.cubelets[1, 1, 0, 0], cube.cubelets[2, 1, 1, 3], false);
            if (bx == 2 && by == 0 && bz == 0)
                st3 = true;  
            // st5: the face 1, 5 and 3 corner at (2, 0, 2).
            FindBlock(cube.cubelets[1, 0, 1, 1], cube.cubelets[1, 1, 2, 5], cube.cubelets[2, 1, 1, 3], false);
            if (bx == 2 && by == 0 && bz == 2)
                st5 = true;

            // Locates the corner with the face 4, 3 and 5 colours, whose own cell is (2, 2, 2),
            // the y = 2 corner UpperLayer left out. If it lies outside the y = 2 layer, the method
            // finds which y = 0 corner now occupies (2, 2, 2) and picks a list by that; otherwise
            // it picks lists by the st flags alone.
            FindBlock(cube.cubelets[1, 2, 1, 4], cube.cubelets[2, 1, 1, 3], cube.cubelets[1, 1, 2, 5], false);
           
            if (by != 2)
            {
                if (!st0 || !st2|| !st3 || !st5)
                {
                    // Tests the four y = 0 corners in turn for the one sitting in (2, 2, 2) and
                    // sets initSide to its face number 0, 2, 3 or 5. If none is there, initSide
                    // keeps its earlier value and the switch below acts on that.
                    FindBlock(cube.cubelets[1, 0, 1, 1], cube.cubelets[1, 1, 0, 0], cube.cubelets[0, 1, 1, 2], false);
                    if (bx == 2 && by == 2 && bz == 2)
                    {
                        initSide = 0;
                    }
                    else
                    {
                        FindBlock(cube.cubelets[1, 0, 1, 1], cube.cubelets[1, 1, 2, 5], cube.cubelets[0, 1, 1, 2], false);
                        if (bx == 2 && by == 2 && bz == 2)
                        {
                            initSide = 2;
                        }
                        else
                        {
                            FindBlock(cube.cubelets[1, 0, 1, 1], cube.cubelets[1, 1, 0, 0], cube.cubelets[2, 1, 1, 3], false);
                            if (bx == 2 && by == 2 && bz == 2)
                            {
                                initSide = 3;
                            }
                            else
                            {
                                FindBlock(cube.cubelets[1, 0, 1, 1], cube.cubelets[1, 1, 2, 5], cube.cubelets[2, 1, 1, 3], false);
                                if (bx == 2 && by == 2 && bz == 2)
                                {
                                    initSide = 5;
                                }
                            }
                        }
                    }

                    switch (initSide)
                    {
                        case 1:
                        case 4:
                            break;
                        // The (0, 0, 0) corner is in (2, 2, 2): (1, 0) twice and P, then Q framed
                        // by (1, 0) turns chosen by the first of st2, st3, st5 that is clear. If
                        // all three are set, nothing is queued for this corner.
                        case 0:
                            if (!st2 || !st3 || !st5)
                            {
                                TurnList.Add(new TurnStr(1, 0));
                                TurnList.Add(new TurnStr(1, 0));
                                TurnList.Add(new TurnStr(2, 2, false));
                                TurnList.Add(new TurnStr(0, 2));
                                TurnList.Add(new TurnStr(2, 2));
                                TurnList.Add(new TurnStr(0, 2, false));
                                // For st2: (1, 0, false), Q, (1, 0, false).
                                if (!st2)
                                {
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0, false));

                                }
                                else
                                    if (!st3)
                                {
                                    // For st3: (1, 0), Q, (1, 0).
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                }
                                else
                                    if (!st5)
                                {
                                    // For st5: (1, 0) twice, then Q with no turn after it.
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                }
                                else break;
                            }
                            else break;
                            break;
                        // The (0, 0, 2) corner is in (2, 2, 2): one (1, 0) and P, then a Q list
                        // for the first clear flag among st0, st3, st5.
                        case 2:
                            if (!st0 || !st3 || !st5)
                            {
                                TurnList.Add(new TurnStr(1, 0));
                                TurnList.Add(new TurnStr(2, 2, false));
                                TurnList.Add(new TurnStr(0, 2));
                                TurnList.Add(new TurnStr(2, 2));
                                TurnList.Add(new TurnStr(0, 2, false));
                                // For st0: (1, 0), Q, (1, 0) twice; for st3: (1, 0) twice, Q, (1,
                                // 0); for st5: (1, 0, false), Q.
                                if (!st0)
                                {
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                }
                                else if (!st3)
                                {
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                }
                                else if (!st5)
                                {
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                }
                                else break;
                            }
                            else break;
                            break;
                        // The (2, 0, 0) corner is in (2, 2, 2): (1, 0, false) and P, then a Q list
                        // for the first clear flag among st0, st2, st5.
                        case 3:
                            if (!st0 || !st2 || !st5)
                            {
                                TurnList.Add(new TurnStr(1, 0, false));
                                TurnList.Add(new TurnStr(2, 2, false));
                                TurnList.Add(new TurnStr(0, 2));
                                TurnList.Add(new TurnStr(2, 2));
                                TurnList.Add(new TurnStr(0, 2, false));
                                // For st0: (1, 0, false), Q, (1, 0, false) twice; for st2: (1, 0,
                                // false) twice, Q, (1, 0, false); for st5: (1, 0), Q.
                                if (!st0)
                                {
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                }
                                else if (!st2)
                                {
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                }
                                else if (!st5)
                                {
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                }
                                else break;
                            }
                            else break;
                            break;
                        // The (2, 0, 2) corner is in (2, 2, 2): P with no leading turn, then a Q
                        // list for the first clear flag among st0, st2, st3.
                        case 5:
                            if (!st2 || !st3 || !st0)
                            {
                                TurnList.Add(new TurnStr(2, 2, false));
                                TurnList.Add(new TurnStr(0, 2));
                                TurnList.Add(new TurnStr(2, 2));
                                TurnList.Add(new TurnStr(0, 2, false));

                                // For st0: (1, 0) twice, Q, (1, 0) twice; for st2: (1, 0), Q, (1,
                                // 0, false); for st3: (1, 0, false), Q, (1, 0).
                                if (!st0)
                                {
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(1, 0));
                                }
                                else if (!st2)
                                {
                                    TurnList.Add(new TurnStr(1, 0));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0, false));
                                }
                                else if (!st3)
                                {
                                    TurnList.Add(new TurnStr(1, 0, false));
                                    TurnList.Add(new TurnStr(0, 2));
                                    TurnList.Add(new TurnStr(2, 2, false));
                                    TurnList.Add(new TurnStr(0, 2, false));
                                    TurnList.Add(new TurnStr(2, 2));
                                    TurnList.Add(new TurnStr(1, 0));
                                }
                                else break;
                            }
                            else break;
                            break;
                    }
                }
            }
            else
            {
                // The (2, 2, 2) corner is already in the y = 2 layer, so twelve-turn lists are
                // chosen by which of st0, st2, st3 are clear; each is P and Q separated and framed
                // by (1, 0) turns. With st0, st2 and st3 all set, nothing is queued.
                if (!st0)
                {
                    if (!st2)
                    {
                        // st0 and st2 clear: (1, 0, false) twice, P, (1, 0, false), Q, (1, 0,
                        // false).
                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0, false));
                    }
                    else if (!st3)
                    {
                        // st0 and st3 clear with st2 set: (1, 0, false), P, (1, 0, false), Q, (1,
                        // 0, false) twice.
                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));
                    }
                    else
                    {
                        // Only st0 clear among the three: (1, 0, false) twice, P, (1, 0, false)
                        // twice, Q.
                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        // st5 is cleared here and in two branches below, the only places a st flag
                        // goes back to false, so the next call derives it again from the cell the
                        // (2, 0, 2) corner then occupies.
                        st5 = false;
                    }
                }
                else
                {
                    // st0 set: choices by st3 and st2.
                    if (!st3)
                    {
                        if (!st2)
                        {
                            // st3 and st2 clear: (1, 0, false), P, (1, 0, false) twice, Q, (1, 0,
                            // false).
                            TurnList.Add(new TurnStr(1, 0, false));
                            TurnList.Add(new TurnStr(2, 2, false));
                            TurnList.Add(new TurnStr(0, 2));
                            TurnList.Add(new TurnStr(2, 2));
                            TurnList.Add(new TurnStr(0, 2, false));
                            TurnList.Add(new TurnStr(1, 0, false));
                            TurnList.Add(new TurnStr(1, 0, false));
                            TurnList.Add(new TurnStr(0, 2));
                            TurnList.Add(new TurnStr(2, 2, false));
                            TurnList.Add(new TurnStr(0, 2, false));
                            TurnList.Add(new TurnStr(2, 2));
                            TurnList.Add(new TurnStr(1, 0, false));
                        }
                        else
                        {
                            // Only st3 clear: (1, 0, false), P, (1, 0), Q, and st5 cleared.
                            TurnList.Add(new TurnStr(1, 0, false));
                            TurnList.Add(new TurnStr(2, 2, false));
                            TurnList.Add(new TurnStr(0, 2));
                            TurnList.Add(new TurnStr(2, 2));
                            TurnList.Add(new TurnStr(0, 2, false));
                            TurnList.Add(new TurnStr(1, 0));
                            TurnList.Add(new TurnStr(0, 2));
                            TurnList.Add(new TurnStr(2, 2, false));
                            TurnList.Add(new TurnStr(0, 2, false));
                            TurnList.Add(new TurnStr(2, 2));
                            st5 = false;
                        }
                    }
                    else
                    {
                        // st0 and st3 set: only a clear st2 queues anything.
                        if (!st2)
                        {
                            // (1, 0), P, (1, 0, false), Q, and st5 cleared.
                            TurnList.Add(new TurnStr(1, 0));
                            TurnList.Add(new TurnStr(2, 2, false));
                            TurnList.Add(new TurnStr(0, 2));
                            TurnList.Add(new TurnStr(2, 2));
                            TurnList.Add(new TurnStr(0, 2, false));
                            TurnList.Add(new TurnStr(1, 0, false));
                            TurnList.Add(new TurnStr(0, 2));
                            TurnList.Add(new TurnStr(2, 2, false));
                            TurnList.Add(new TurnStr(0, 2, false));
                            TurnList.Add(new TurnStr(2, 2));
                            st5 = false;
                        }
                    }
                }
            }
        }

        //Шаг 6: финал, если что-то пошло не так
        private void Final()
        {
            // Handles corner twist. coloring counts how many of five corners show the wrong colour
            // on their y-facing sticker: the four y = 0 corners are compared on face 1 with the
            // face 1 centre, and (2, 2, 2) on face 4 with the face 4 centre.
            int coloring = 0;
            //Кубик 7
            if (cube.cubelets[2, 2, 2, 4] == cube.cubelets[1, 2, 1, 4])
                cn7 = true;
            else
            {
                // A mismatch clears the flag and adds one to coloring; the other four corners
                // below follow the same pattern.
                cn7 = false;
                coloring++;
            }
            //Кубик 0
            if (cube.cubelets[0, 0, 0, 1] == cube.cubelets[1, 0, 1, 1])
                cn0 = true;
            else
            {
                cn0 = false;
                coloring++;
            }
            //Кубик 3
            if (cube.cubelets[2, 0, 0, 1] == cube.cubelets[1, 0, 1, 1])
                cn3 = true;
            else
            {
                cn3 = false;
                coloring++;
            }
            //Кубик 5
            if (cube.cubelets[2, 0, 2, 1] == cube.cubelets[1, 0, 1, 1])
                cn5 = true;
            else
            {
                cn5 = false;
                coloring++;
            }
            //Кубик 2 
            if (cube.cubelets[0, 0, 2, 1] == cube.cubelets[1, 0, 1, 1])
                cn2 = true;
            else
            {
                cn2 = false;
                coloring++;
            }
            // Math.Pow(-1, coloring) is 1 for an even count and -1 for an odd one, e.g. 2 gives 1
            // and 3 gives -1, exact for such small integer powers. The even branch handles pairs
            // and returns after one list; the odd branch handles triples. With coloring 0 no pair
            // test holds and nothing is queued.
            if (Math.Pow(-1,coloring) == 1)
            {
                // Pair (0, 0, 0) and (0, 0, 2). Two eight-turn blocks recur in this method: A is
                // (2, 0), (0, 0, false), (2, 0, false), (0, 0) done twice, and B is A reversed
                // with every direction flipped. Each pair list is one block, a linking turn, the
                // other block, and a closing turn.
                if (!cn0 && !cn2)
                {
                    // Both corners show the face 1 colour on face 2: A, (1, 0, false), B, (1, 0),
                    // 18 turns.
                    if (cube.cubelets[0, 0, 0, 2] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[0, 0, 2, 2] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));

                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));

                        TurnList.Add(new TurnStr(1, 0));
                        // Returning after the first matching list means at most one pair is
                        // handled per call; the twist counts are read afresh next call.
                        return;
                    }
                    // Face 1 colour on face 5 of (0, 0, 2) and on face 0 of (0, 0, 0): the blocks
                    // swap order, B, (1, 0, false), A, (1, 0).
                    if (cube.cubelets[0, 0, 2, 5] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[0, 0, 0, 0] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));

                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));

                        TurnList.Add(new TurnStr(1, 0));
                        return;
                    }
                }
                // Pair (0, 0, 0) and (2, 0, 0): the same A and B lists with (1, 0) and (1, 0,
                // false) swapped.
                if (!cn0 && !cn3)
                {
                    // Face 1 colour on face 2 of (0, 0, 0) and face 3 of (2, 0, 0): A, (1, 0), B,
                    // (1, 0, false).
                    if (cube.cubelets[0, 0, 0, 2] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 0, 3] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));

                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                        return;
                    }
                    // Face 1 colour on face 0 of both: B, (1, 0), A, (1, 0, false).
                    if (cube.cubelets[0, 0, 0, 0] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 0, 0] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));

                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));

                        TurnList.Add(new TurnStr(1, 0, false));
                        return;
                    }
                    // Within the same pair test, if (2, 0, 2) and (2, 2, 2) are also off, a
                    // 30-turn list runs: an extra (2, 2, false), three eight-turn blocks of (2, 2,
                    // false), (0, 2), (2, 2), (0, 2, false) twice joined by (1, 0), (1, 0), then
                    // two (1, 0, false) and a closing (2, 2).
                    if (!cn5 && !cn7)
                    {
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));

                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));

                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(2, 2));
                        return;
                    }
                }
                // Pair (0, 0, 0) and (2, 0, 2): A and B are each followed by a doubled (1, 0,
                // false).
                if (!cn0 && !cn5)
                {
                    // Face 1 colour on face 2 of (0, 0, 0) and face 5 of (2, 0, 2): A first.
                    if (cube.cubelets[0, 0, 0, 2] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 2, 5] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));
                        return;
                    }
                    // Face 1 colour on face 0 of (0, 0, 0) and face 3 of (2, 0, 2): B first.
                    if (cube.cubelets[0, 0, 0, 0] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 2, 3] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));
                        return;
                    }
                }
                // Pair (0, 0, 0) and (2, 2, 2): the (2, 2, 2) sticker is compared with the face 4
                // centre, and the doubled-(1, 0, false) list from the previous pair is framed by
                // (2, 2, false) and (2, 2).
                if (!cn0 && !cn7)
                {
                    // Face 1 colour on face 2 of (0, 0, 0) and face 4 colour on face 3 of (2, 2,
                    // 2): A inside the frame first.
                    if (cube.cubelets[0, 0, 0, 2] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 2, 2, 3] == cube.cubelets[1, 2, 1, 4])
                    {
                        TurnList.Add(new TurnStr(2, 2, false));

                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(2, 2));
                        return;
                    }
                    // Face 1 colour on face 0 and face 4 colour on face 5: B inside the frame
                    // first.
                    if (cube.cubelets[0, 0, 0, 0] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 2, 2, 5] == cube.cubelets[1, 2, 1, 4])
                    {
                        TurnList.Add(new TurnStr(2, 2, false));

                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(2, 2));
                        return;
                    }
                }
                // Pair (0, 0, 2) and (2, 0, 0). Here the blocks use (0, 0) and (2, 2): E is (0,
                // 0), (2, 2), (0, 0, false), (2, 2, false) done twice, and F is E reversed with
                // directions flipped; each is followed by a doubled (1, 0, false).
                if (!cn2 && !cn3)
                {
                    // Face 1 colour on face 5 of (0, 0, 2) and face 3 of (2, 0, 0): E first.
                    if (cube.cubelets[0, 0, 2, 5] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 0, 3] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));
                        return;
                    }
                    // Face 1 colour on face 2 of (0, 0, 2) and face 0 of (2, 0, 0): F first.
                    if (cube.cubelets[0, 0, 2, 2] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 0, 0] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));
                        return;
                    }
                    // Within the same pair test, if (0, 0, 0) or (2, 0, 2) is also off, block A is
                    // queued three times, each followed by (1, 0), plus one more (1, 0): 28 turns.
                    if (!cn0 || !cn5)
                    {
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));

                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));

                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));

                        TurnList.Add(new TurnStr(1, 0));
                        TurnList.Add(new TurnStr(1, 0));
                        return;
                    }
                }
                // Pair (0, 0, 2) and (2, 0, 2): E and F joined by (1, 0, false) and closed by (1,
                // 0).
                if (!cn2 && !cn5)
                {
                    // Face 1 colour on face 5 of both corners: E first.
                    if (cube.cubelets[0, 0, 2, 5] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 2, 5] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));

                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));

                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));

                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));

                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));

                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));

                        TurnList.Add(new TurnStr(1, 0));
                        return;
                    }
                    // Face 1 colour on face 2 of (0, 0, 2) and face 3 of (2, 0, 2): F first.
                    if (cube.cubelets[0, 0, 2, 2] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 2, 3] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 0));
                        return;
                    }
                }
                // Pair (0, 0, 2) and (2, 2, 2): blocks of (0, 2) and (1, 2); G is (0, 2), (1, 2,
                // false), (0, 2, false), (1, 2) done twice, H is G reversed with directions
                // flipped, each followed by a doubled (2, 2, false).
                if (!cn2 && !cn7)
                {
                    // Face 4 colour on face 3 of (2, 2, 2) and face 1 colour on face 5 of (0, 0,
                    // 2): G first.
                    if (cube.cubelets[2, 2, 2, 3] == cube.cubelets[1, 2, 1, 4] && cube.cubelets[0, 0, 2, 5] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));

                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2, false));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        return;
                    }
                    // Face 4 colour on face 5 of (2, 2, 2) and face 1 colour on face 2 of (0, 0,
                    // 2): H first.
                    if (cube.cubelets[2, 2, 2, 5] == cube.cubelets[1, 2, 1, 4] && cube.cubelets[0, 0, 2, 2] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2, false));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        return;
                    }
                }
                // Pair (2, 0, 0) and (2, 0, 2): blocks of (0, 2) and (2, 0); K is (0, 2, false),
                // (2, 0, false), (0, 2), (2, 0) done twice, L is K reversed with directions
                // flipped, linked by (1, 0) and closed by (1, 0, false).
                if (!cn3 && !cn5)
                {
                    // Face 1 colour on face 0 of (2, 0, 0) and face 5 of (2, 0, 2): K first.
                    if (cube.cubelets[2, 0, 0, 0] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 2, 5] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 0));

                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 2));

                        TurnList.Add(new TurnStr(1, 0, false));
                        return;
                    }
                    // Face 1 colour on face 3 of both: L first.
                    if (cube.cubelets[2, 0, 0, 3] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 2, 3] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 2));

                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 0));

                        TurnList.Add(new TurnStr(1, 0, false));
                        return;
                    }
                }
                // Pair (2, 0, 0) and (2, 2, 2): blocks of (1, 2) and (2, 2), each followed by a
                // doubled (0, 2).
                if (!cn3 && !cn7)
                {
                    // Face 4 colour on face 3 of (2, 2, 2) and face 1 colour on face 0 of (2, 0,
                    // 0): the block starting (1, 2), (2, 2, false) goes first.
                    if (cube.cubelets[2, 2, 2, 3] == cube.cubelets[1, 2, 1, 4] && cube.cubelets[2, 0, 0, 0] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(2, 2));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(0, 2));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 2, false));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        return;
                    }
                    if (cube.cubelets[2, 2, 2, 5] == cube.cubelets[1, 2, 1, 4] && cube.cubelets[2, 0, 0, 3] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 2, false));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(2, 2));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        return;
                    }
                }
                if (!cn5 && !cn7)
                {
                    if (cube.cubelets[2, 2, 2, 3] == cube.cubelets[1, 2, 1, 4] && cube.cubelets[2, 0, 2, 3] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2));

                        TurnList.Add(new TurnStr(2, 2));

                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2, false));

                        TurnList.Add(new TurnStr(2, 2, false));
                        return;
                    }
                    if (cube.cubelets[2, 2, 2, 5] == cube.cubelets[1, 2, 1, 4] && cube.cubelets[2, 0, 2, 5] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2, false));

                        TurnList.Add(new TurnStr(2, 2));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2));

                        TurnList.Add(new TurnStr(2, 2, false));
                        return;
                    }
                }
            }
            else if (Math.Pow(-1, coloring) == -1)
            {
                if (!cn0 && !cn2 && !cn3)
                {
                    if (cube.cubelets[0, 0, 2, 5] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[0, 0, 0, 2] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 0, 0] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                    }
                    if (cube.cubelets[0, 0, 2, 2] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[0, 0, 0, 0] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 0, 3] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(1, 0));
                    }
                }
                if (!cn0 && !cn2 && !cn5)
                {
                    if (cube.cubelets[2, 0, 2, 3] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[0, 0, 2, 5] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[0, 0, 0, 2] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                    }
                    if (cube.cubelets[2, 0, 2, 5] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[0, 0, 2, 2] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[0, 0, 0, 0] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(1, 0));
                    }
                }
                if (!cn0 && !cn2 && !cn7)
                {
                    if (cube.cubelets[0, 0, 0, 0] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[0, 0, 2, 2] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 2, 2, 3] == cube.cubelets[1, 2, 1, 4])
                    {
                        TurnList.Add(new TurnStr(0, 2));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(0, 2, false));
                    }
                    if (cube.cubelets[0, 0, 0, 2] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[0, 0, 2, 5] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 2, 2, 5] == cube.cubelets[1, 2, 1, 4])
                    {
                        TurnList.Add(new TurnStr(0, 2));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                    }
                }
                if (!cn0 && !cn3 && !cn5)
                {
                    if (cube.cubelets[0, 0, 0, 2] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 2, 3] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 0, 0] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(1, 0));
                    }
                    if (cube.cubelets[0, 0, 0, 0] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 2, 5] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 0, 3] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 0));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 0, false));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(1, 0));
                    }
                }
                if (!cn0 && !cn3 && !cn7)
                {
                    if (cube.cubelets[0, 0, 0, 2] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 0, 0] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 2, 2, 5] == cube.cubelets[1, 2, 1, 4])
                    {
                        TurnList.Add(new TurnStr(2, 2, false));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(2, 2));
                    }
                    if (cube.cubelets[0, 0, 0, 0] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 0, 3] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 2, 2, 3] == cube.cubelets[1, 2, 1, 4])
                    {
                        TurnList.Add(new TurnStr(2, 2, false));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(2, 2));
                    }
                }
                if (!cn0 && !cn5 && !cn7)
                {
                    if (cube.cubelets[0, 0, 0, 2] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 2, 3] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 2, 2, 5] == cube.cubelets[1, 2, 1, 4])
                    {
                        TurnList.Add(new TurnStr(2, 2, false));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0));
                        
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0));
                        
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(2, 2));
                    }
                    if (cube.cubelets[0, 0, 0, 0] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 2, 5] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 2, 2, 3] == cube.cubelets[1, 2, 1, 4])
                    {
                        TurnList.Add(new TurnStr(2, 2, false));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(2, 2));
                    }
                }
                if (!cn2 && !cn3 && !cn5)
                {
                    if (cube.cubelets[0, 0, 2, 5] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 0, 0] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 2, 3] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 0));
                    }
                    if (cube.cubelets[0, 0, 2, 2] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 0, 3] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 2, 5] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(1, 0));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 0));
                    }
                }
                if (!cn2 && !cn3 && !cn7)
                    if (cube.cubelets[0, 0, 2, 5] == cube.cubelets[1, 0, 1, 1])
                    {
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));
                    }
                    else
                    {
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));

                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(0, 0));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(0, 0, false));
                        TurnList.Add(new TurnStr(2, 2, false));

                        TurnList.Add(new TurnStr(1, 0, false));
                        TurnList.Add(new TurnStr(1, 0, false));
                    }
                if (!cn2 && !cn5 && !cn7)
                {
                    if (cube.cubelets[0, 0, 2, 2] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 2, 5] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 2, 2, 3] == cube.cubelets[1, 2, 1, 4])
                    {
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2));

                        TurnList.Add(new TurnStr(2, 2));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2));

                        TurnList.Add(new TurnStr(2, 2));

                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2));

                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(2, 2));
                    }
                    if (cube.cubelets[0, 0, 2, 5] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 2, 3] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 2, 2, 5] == cube.cubelets[1, 2, 1, 4])
                    {
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2, false));

                        TurnList.Add(new TurnStr(2, 2));

                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2, false));

                        TurnList.Add(new TurnStr(2, 2));

                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(0, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(0, 2, false));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                    }
                }
                if (!cn3 && !cn5 && !cn7)
                {
                    if (cube.cubelets[2, 0, 0, 3] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 2, 5] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 2, 2, 3] == cube.cubelets[1, 2, 1, 4])
                    {
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(2, 2));

                        TurnList.Add(new TurnStr(0, 2, false));

                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(2, 2));

                        TurnList.Add(new TurnStr(0, 2, false));

                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(2, 2));

                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                    }
                    if (cube.cubelets[2, 0, 0, 0] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 0, 2, 3] == cube.cubelets[1, 0, 1, 1] && cube.cubelets[2, 2, 2, 5] == cube.cubelets[1, 2, 1, 4])
                    {
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 2, false));

                        TurnList.Add(new TurnStr(0, 2, false));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 2, false));

                        TurnList.Add(new TurnStr(0, 2, false));

                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 2, false));
                        TurnList.Add(new TurnStr(2, 2, false));
                        TurnList.Add(new TurnStr(1, 2));
                        TurnList.Add(new TurnStr(2, 2));
                        TurnList.Add(new TurnStr(1, 2, false));

                        TurnList.Add(new TurnStr(0, 2, false));
                        TurnList.Add(new TurnStr(0, 2, false));
                    }
                }
            }
        }
    }
}
