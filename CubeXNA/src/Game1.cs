/*
 * Runs the Android puzzle game. At construction it restores a saved puzzle or falls back to a new
 * cube. Initialize and LoadContent build the 3D buffers and the sprite buttons. Each Update reads
 * touch, mouse and gamepad input to spin the view, start face turns and zoom, and Draw renders the
 * mesh and then the overlay. Choosing a puzzle is a chain of Android dialogs: type, then size,
 * then new game or training. That chain shares newPuzzleType, newPuzzleSize, forceShuffle and the
 * static puzzleSelectFlowContinues. Static members reach the live instance through me.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using TexturePackerLoader;
using Console = System.Console;
using Math = System.Math;
using Android.Content;
using Android.Views;
using Android.Graphics.Drawables;
using AndroidX.AppCompat.App;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CubeXNA
{
    /// <summary>
    /// Holds the whole game state on one instance. The constructor stores itself in the static me,
    /// so static helpers such as IsWaiting, isNoAds, PlaySound and ProjectRay act on the most
    /// recently constructed Game1.
    /// </summary>
    public class Game1 : Game
    {
        /// <summary>
        /// Raised when the type dialog opens and lowered by a dismiss listener once no choice is
        /// pending. While it is set, StartNewGame returns at once and Update skips UI hit-testing
        /// on new presses.
        /// </summary>
        public static bool puzzleSelectFlowContinues = false;
        /// <summary>
        /// Public and not written in this class. While true, Update does not hit-test UI buttons
        /// when a new press starts.
        /// </summary>
        public static bool dialogPresented = false;
        /// <summary>
        /// A counter rather than a flag. Dialogs raise it through Pause, and the puzzle clock in
        /// Update advances only while it is zero or less. GestureMove writes the field directly and
        /// resets it to 0 on a new press.
        /// </summary>
        private static int pause = 0;
        public static AchieveManager achieveManager = null;
        /// <summary>
        /// Holds the delayed continuation created by TakeScreenshot. Update drops the reference
        /// when it handles the screenshot.
        /// </summary>
        private static Task takeScreenTask = null;
        /// <summary>
        /// Counts cancelled size choices and failed rewarded videos. Once it is above zero, both
        /// the lock dialog and the video-error dialog add a remove-ads button.
        /// </summary>
        private static int rewardedVideoCancelCount = 0;
        /// <summary>
        /// Eight vertices, two per line, so SetAxisLines can fill at most four axes.
        /// </summary>
        private static VertexPositionColor[] axis = new VertexPositionColor[8];
        /// <summary>
        /// Not raised in this class. Update polls it, clears it, then passes
        /// Activity1.RewardedVideoResult to RewardedVideoFinished, so the result is handled on the
        /// game loop rather than where the flag was set.
        /// </summary>
        public bool RewardedVideoFinishedFlag { get; set; }

        /// <summary>
        /// The setter clamps negative values to zero, so decrements such as the one in OnMenuClosed
        /// can never leave the counter below zero.
        /// </summary>
        public static int Pause
        {
            get { return pause; }
            set
            {
                if (value < 0)
                    pause = 0;
                else
                    pause = value;
            }
        }

        /// <summary>
        /// Order matters here. Params must be read before speed is derived. loadGame must run
        /// before ResetParameters, which reads puzzle.ShuffleMultiplier and cameraStartPoint.
        /// playing and tutor are assigned only after ResetParameters, which clears both.
        /// </summary>
        public Game1()
        {
            me = this;
            // Wall-clock time in milliseconds at construction, taken from UTC ticks.
            milliseconds = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;

            graphics = new GraphicsDeviceManager(this);
            graphics.IsFullScreen = true;

            Content.RootDirectory = "Content";
            graphics.SupportedOrientations = DisplayOrientation.Portrait | DisplayOrientation.PortraitDown | DisplayOrientation.LandscapeLeft | DisplayOrientation.LandscapeRight;

            // normalSpeed keeps the configured turn speed for MakeCubePlayable to restore after a
            // shuffle. fastSpeed is ten times that, so a configured 0.5 gives 5.
            prms.ReadParams();
            speed = prms.speed;
            normalSpeed = speed;
            fastSpeed = speed*10f;

            // There are three cases. A loaded puzzle that is in training or unsolved resumes in
            // play with no tutorial arrow. A loaded solved puzzle opens idle with the arrow. A
            // failed load also opens idle with the arrow, on a fresh cube.
            bool needShowChooser = false;
            bool showTutor = true;
            try
            {
                loadGame();

                if (puzzle.training || !puzzle.IsSolved())
                {
                    needShowChooser = true;
                    showTutor = false;
                }
                // Reached only when loadGame succeeded, because any exception jumps straight to
                // the catch.
                Activity1.SetNotFisrtLaunch();
            }
            catch (Exception)
            {
                // Any load failure, including a missing save file, lands here with a new Cube of
                // size 3.
                puzzle = new Cube(3, false, null);
            }

            achieveManager = new AchieveManager();
            achieveManager.LoadData();

            ResetParameters();
            GenerateRandomRotationVector();
            // These must come after ResetParameters, which would otherwise reset both to false.
            playing = needShowChooser;
            tutor = showTutor;

            // Stored camera modes numbered above 1 are replaced with Free, so an out-of-range
            // saved value cannot reach the mode checks in Update.
            if ((int)puzzle.PreferedCameraMode > 1) puzzle.PreferedCameraMode = CameraRotationMode.Free;

            review = new Review(this);

            // REVIEW_TIMER is int.MaxValue milliseconds, so Update's countdown effectively never
            // ends until AnimateRotate lowers the timer to 3000 after a solve.
            reviewTimer = REVIEW_TIMER;
            review.Game = this;
            Review.needShow();
        }

        public void SendEvent(String category, String action, String label, int number) {
            return;
        }

        /// <summary>
        /// Gives each axis 0.03, 0.04 or 0.05 with a random sign, because the upper bound of Next
        /// is exclusive. While the puzzle is idle, Update adds these to x, y and z every frame, so
        /// the displayed puzzle drifts steadily.
        /// </summary>
        public void GenerateRandomRotationVector()
        {
            Random r = new Random();
            if (r.Next(0, 2) == 1) randX = r.Next(3, 6) / 100f;
            else                   randX = -r.Next(3, 6) / 100f;

            if (r.Next(0, 2) == 1) randY = r.Next(3, 6) / 100f;
            else                   randY = -r.Next(3, 6) / 100f;

            if (r.Next(0, 2) == 1) randZ = r.Next(3, 6) / 100f;
            else                   randZ = -r.Next(3, 6) / 100f;
        }

        /// <summary>
        /// Returns the first set of glyphs that Activity1 reports as displayable, joined into one
        /// string, or the fallback when none qualify. NEW_ICON is appended in both cases. For
        /// example, if only the second set is supported, the result is its five glyphs followed by
        /// NEW_ICON.
        /// </summary>
        public string MakeFancyText(string[][] fancyStrings, string fallback)
        {
            string ret = fallback;
            foreach(string[] fancy in fancyStrings)
            {
                if (Activity1.IsSupportedString(fancy))
                {
                    // ret is replaced only on a match, so the fallback survives when no set is
                    // supported.
                    ret = "";
                    foreach (string s in fancy)
                        ret += s;
                    break;
                }
            }
            ret += NEW_ICON;
            return ret;
        }

        /// <summary>
        /// This is the first dialog of the selection flow. It lists the three puzzle types, plus
        /// two promoted-app rows when Activity1 reports the services check passes.
        /// PuzzleListClicked maps the clicked row index back to a PuzzleType or an app link.
        /// </summary>
        public void StartNewGame(Object sender){
            if (puzzleSelectFlowContinues)
                return;
            puzzleSelectFlowContinues = true;
            // Clearing these lets the dismiss listener and later dialogs tell whether a type and
            // size were actually chosen in this run of the flow.
            newPuzzleSize = 0;
            newPuzzleType = PuzzleType.None;

            Pause++;

            string flagsName = "FLAGS";
            string flagsFancy = MakeFancyText( new string[][]
            {
                new string[] { "𝗙", "𝗟", "𝗔", "𝗚", "𝗦" },
                new string[] { "🅵", "🅻", "🅰", "🅶", "🆂" }
            }, flagsName);

            // The decorated name is shown only until this entry has been marked watched, which
            // PuzzleListClicked does when the row is tapped.
            if (!Helper.IsAppWatched("com.ixdavik.flags"))
                flagsName = flagsFancy;

            string troubleName = "TROUBLE";
            string troubleFancy = MakeFancyText( new string[][]
            {
                new string[] { "𝗧", "𝗥", "𝗢", "𝗨", "𝗕", "𝗟", "𝗘" },
                new string[] { "🆃", "🆁", "🅾", "🆄", "🅱", "🅻", "🅴" }
            }, troubleName);

            string troubleIcon;
            // troubleVersion comes from storage or from the server response and selects the
            // drawable. Any unknown value falls to the default icon. Only the first case also
            // requires a zero appearance count before the name is decorated.
            switch (troubleVersion)
            {
                case "pie":
                    troubleIcon = "trouble";
                    if (Helper.AppAppearedCount("com.norvilix.trouble") == 0 && !Helper.IsAppWatched("com.norvilix.trouble." + troubleVersion))
                        troubleName = troubleFancy;
                    break;
                case "donut":
                    troubleIcon = "trouble2";
                    if (!Helper.IsAppWatched("com.norvilix.trouble." + troubleVersion))
                        troubleName = troubleFancy;
                    break;
                case "pizza":
                    troubleIcon = "trouble3";
                    if (!Helper.IsAppWatched("com.norvilix.trouble." + troubleVersion))
                        troubleName = troubleFancy;
                    break;
                default:
                    troubleIcon = "trouble4";
                    if (!Helper.IsAppWatched("com.norvilix.trouble." + troubleVersion))
                        troubleName = troubleFancy;
                    break;
            }

            AlertDialog.Builder builder = Activity1.NewAlertDialogBuilder();
            List<string> puzzleNames = new List<string>
            {
                Microsoft.Xna.Framework.Game.Activity.Resources.GetString(Resource.String.cube_plural),
                Microsoft.Xna.Framework.Game.Activity.Resources.GetString(Resource.String.dodecahedron_plural),
                Microsoft.Xna.Framework.Game.Activity.Resources.GetString(Resource.String.pyramid_plural)
            };
            List<int> puzzleIcons = new List<int>
            {
                Resource.Drawable.cube,
                Resource.Drawable.dodecahedron,
                Resource.Drawable.pyramid
            };
            // The two extra rows exist only when this check passes, so rows 3 and 4 in
            // PuzzleListClicked can be tapped only then.
            if (Activity1.IsGooglePlayServicesAvailable())
            {
                puzzleIcons.Add(Activity1.me.Resources.GetIdentifier("flags", "drawable", Activity1.me.PackageName));
                puzzleNames.Add(flagsName);
                puzzleIcons.Add(Activity1.me.Resources.GetIdentifier(troubleIcon, "drawable", Activity1.me.PackageName));
                puzzleNames.Add(troubleName);
            }
            PuzzleAdapter adapter = new PuzzleAdapter(Microsoft.Xna.Framework.Game.Activity, Resource.Layout.SelectPuzzleItem, Android.Resource.Id.Text1, Resource.Id.icon, puzzleNames, puzzleIcons);
            builder.SetAdapter(adapter, PuzzleListClicked);
            builder.SetNegativeButton(Resource.String.cancel, (object s, DialogClickEventArgs e) => {
                Unpause();
            });
            builder.SetTitle(Resource.String.select_puzzle);
            AlertDialog dialog = builder.Create();
            // Closing without a type ends the flow. If a type was chosen, the flag stays raised so
            // the size dialog continues the flow.
            dialog.SetOnDismissListener(new PuzzleSelectFlowListener((object s, EventArgs e) => {
                if (newPuzzleType == PuzzleType.None)
                    puzzleSelectFlowContinues = false;
            }));
            dialog.Show();
        }

        /// <summary>
        /// Counts how many of sizes 2 through 8 of this type are solved. The list starting at size
        /// 1 is offered only when all seven are solved, the current puzzle has size 8 and winrar is
        /// set. Example: six of seven solved gives the normal list from size 2.
        /// </summary>
        public void PuzzleTypeSelected(PuzzleType type, Object sender = null)
        {
            newPuzzleType = type;
            // A choice made from the menus afterwards asks new game or training, instead of
            // shuffling straight away as OnNext does.
            forceShuffle = false;

            int requiredSolvedCount = 0;
            for (int size = 2; size <= 8; ++size)
            {
                if (puzzle.IsSolvedPuzzleOfSize(type, size))
                    ++requiredSolvedCount;
            }

            bool needSecret = puzzle.size == 8 && winrar && requiredSolvedCount == 7;
            ShowSizesSelectMenu(needSecret ? 1 : 2, sender);
        }

        /// <summary>
        /// startSize selects one of three lists. 1 shows sizes 1 to 8, 2 shows 2 to 8, and 9 shows
        /// 9 to 20. Each list uses its own click handler, which adds the same start size back to
        /// the tapped row.
        /// </summary>
        private void ShowSizesSelectMenu(int startSize, Object sender = null)
        {
            Pause++;

            // Only the big list pre-caches a rewarded video, and only once the cooldown for this
            // type has finished, because only sizes of 9 and up can lead to BigPuzzleSelected.
            if (startSize == 9 &&
                AdManager.IsRewardedVideoCooldownFinished(newPuzzleType))
                AdManager.CacheRewardedVideo();

            AlertDialog.Builder builder = Activity1.NewAlertDialogBuilder();

            // Captured by the neutral-button and dismiss lambdas. Swapping to the other list
            // dismisses this dialog, and the flag stops that dismissal from ending the selection
            // flow.
            bool moreButtonPressed = false;
            int endSize = 0;
            string[] values = new string[1];
            EventHandler<DialogClickEventArgs> listClickedAndroidHandler = null;
            switch (startSize)
            {
                case 1:
                    endSize = 9;
                    values = new string[8];
                    listClickedAndroidHandler = SecretSizeListClicked;
                    // The More button is added only on devices reporting 32-bit index support, so
                    // sizes 9 and up can be reached only there.
                    if (base.GraphicsDevice.IsUintElementsAvailable)
                    {
                        builder.SetNeutralButton(Resource.String.more, (object s, DialogClickEventArgs e) => {
                            moreButtonPressed = true;
                            ShowSizesSelectMenu(9);
                        });
                    }

                    break;
                case 2:
                    endSize = 9;
                    values = new string[7];
                    listClickedAndroidHandler = SizeListClicked;
                    if (base.GraphicsDevice.IsUintElementsAvailable)
                    {
                        builder.SetNeutralButton(Resource.String.more, (object s, DialogClickEventArgs e) => {
                            moreButtonPressed = true;
                            ShowSizesSelectMenu(9);
                        });
                    }

                    break;
                case 9:
                    endSize = 21;
                    values = new string[12];
                    listClickedAndroidHandler = BigListClicked;
                    builder.SetNeutralButton(Resource.String.lessSizes, (object s, DialogClickEventArgs e) => {
                        moreButtonPressed = true;
                        ShowSizesSelectMenu(2);
                    });
                    break;
            }

            // Produces labels such as 4x4x4. Each array length equals endSize minus startSize:
            // 9−1=8, 9−2=7 and 21−9=12.
            for (int size = startSize; size < endSize; ++size)
                values[size - startSize] = String.Format("{0}x{0}x{0}", size);

            builder.SetItems(values, listClickedAndroidHandler);
            builder.SetNegativeButton(Resource.String.cancel, (object s, DialogClickEventArgs e) => {
                Unpause();
            });
            builder.SetTitle(Resource.String.select_size);
            AlertDialog dialog = builder.Create();
            // Ends the flow only when no size was picked and the dialog was not replaced by the
            // other list.
            dialog.SetOnDismissListener(new PuzzleSelectFlowListener((object s, EventArgs e) => {
                if (!moreButtonPressed && newPuzzleSize < 1)
                    puzzleSelectFlowContinues = false;
            }));
            dialog.Show();
        }

        /// <summary>
        /// With train true the freshly built puzzle is kept as is. With false, the puzzle leaves
        /// training mode, win and drift state are cleared, and an animated shuffle starts at turn
        /// speed 40. Both paths then show any queued interstitial and handle notifications.
        /// </summary>
        private void PuzzleModeSelected(bool train)
        {
            if (!train)
            {
                puzzle.ChangeMode(false);
                firstFrame = true;
                playing = false;
                automode = false;
                winrar = false;
                randX = randY = 0;

                HideExtraUiButtons();

                // Shuffle moves run at speed 40. MakeCubePlayable restores normalSpeed once
                // Shuffle runs out of moves, so only the shuffle animation is fast.
                speed = 40;
                // Setting shuf to maxShufCount and calling Shuffle starts the countdown.
                // AnimateRotate keeps calling Shuffle after each move while shuf is below
                // maxShufCount.
                shuf = maxShufCount;
                Shuffle();
            }

            if (willShowInterstitial)
            {
                // The placement is chosen in order. A puzzle above size 8 whose rewarded cooldown
                // has finished uses FailedRewarded. Failing that, a forced shuffle from OnNext
                // uses NextPuzzle. Everything else uses Shuffle.
                AdPlacement placement = AdPlacement.Shuffle;
                if (puzzle.size > 8 &&
                    AdManager.IsRewardedVideoCooldownFinished(puzzle.GetPuzzleType()))
                    placement = AdPlacement.FailedRewarded;
                else if (forceShuffle)
                    placement = AdPlacement.NextPuzzle;

                AdManager.ShowInterstitial(placement);
                willShowInterstitial = false;
            }

            // Schedules notifications when already authorized. Otherwise it only asks for
            // authorization, so nothing is scheduled on this pass.
            if (notificator.IsAuthorized())
                ScheduleNotifications();
            else
                notificator.RequestAuthorization();

            forceShuffle = false;
        }

        public void VideoCompleted()
        {
        }

        public void VideoFailed()
        {
        }

        /// <summary>
        /// Puts the game into a neutral, non-playing state for the current puzzle. maxShufCount is
        /// SHUFFLE_CONST times the puzzle's multiplier, rounded; a multiplier of 1.5 gives 75.
        /// Making shuf equal to it means no shuffle is running.
        /// </summary>
        public void ResetParameters()
        {
            firstFrame = true;
            winrar = false;
            randX = randY = 0;
            automode = false;
            maxShufCount = (int)Math.Round(SHUFFLE_CONST * puzzle.ShuffleMultiplier());
            shuf = maxShufCount;
            rot = false;
            playing = false;
            tutor = false;
            // The camera velocities start from the puzzle's own start point instead of zero, so a
            // reset puzzle begins with that motion.
            x = puzzle.cameraStartPoint.X;
            y = puzzle.cameraStartPoint.Y;
            z = puzzle.cameraStartPoint.Z;
            dx = dy = dz = 0;
            // basicEffect is still null when the constructor calls this, because it is created
            // later in Initialize.
            if (basicEffect != null)
                basicEffect.World = Matrix.Identity;
            puzzle.ClearHistory();
        }

        /// <summary>
        /// Scales the base distance by scaleFactor and by how far the camera is compared with 12.5.
        /// Example: scaleFactor 1 with the camera at 25 gives 0.5·1·12.5/25 = 0.25.
        /// </summary>
        public void UpdateSwipeDistance()
        {
            minSwipeDistance = baseSwipeDistance * scaleFactor * baseCameraZPos / matrixCameraPosZ;
        }

        /// <summary>
        /// Returns early before Initialize has created the effect. Screens whose width divided by
        /// height is above 0.9 scale by width, others by height. Example: height 1600 gives
        /// 1600/2048+0.1 ≈ 0.88, clamped to the 0.3–1 range. Screens with a ratio below 0.35 shrink
        /// a further 0.75.
        /// </summary>
        public void RecalculateProjectionMatrix()
        {
            if (basicEffect == null)
                return;

            if (originalScreenRatio > 0.9f)
            {
                scaleFactor = MathHelper.Clamp(screenWidth / 2048f + 0.1f, 0.3f, 1f);
            }
            else
            {
                scaleFactor = MathHelper.Clamp(screenHeight / 2048f + 0.1f, 0.3f, 1f);
                if (originalScreenRatio < 0.35f)
                    scaleFactor *= cogScale;
            }

            // Uses a 45° vertical field of view with the full-screen aspect ratio, and near and
            // far planes at 1 and 10000.
            projectionMatrix = Matrix.CreatePerspectiveFieldOfView(MathHelper.ToRadians(45f), originalScreenRatio, 1.0f, 10000f);
            basicEffect.Projection = projectionMatrix;
        }

        /// <summary>
        /// Chooses the camera distance from the safe-area ratio and sets the zoom floor. Big
        /// puzzles get 5 − 2·size/20, so size 15 gives 3.5. Other sizes above 1 get 5, and size 1
        /// gets 7.
        /// </summary>
        private void ResetCameraZPos()
        {
            matrixCameraPosZ = GetPosZ(relativeScreenRatio);

            if (puzzle.size > 1)
            {
                if (puzzle.IsBig())
                    minZoom = 5f - 2f * puzzle.size / MAX_ZOOM;
                else
                    minZoom = 5f;
            }
            else
            {
                minZoom = 7f;
            }
            UpdateViewMatrix();
        }

        /// <summary>
        /// A step table on the safe-area ratio. Below 0.35 gives 17, below 0.55 gives 13, below 0.6
        /// gives 11, below 0.8 gives 10, below 0.9 gives 11, and anything else gives 10. Example:
        /// 0.5 gives 13.
        /// </summary>
        private float GetPosZ(float ratio)
        {
            float posZ = 10f;
            if (ratio < 0.35f)
            {
                posZ = 17f;
            }
            else if (ratio < 0.55f)
            {
                posZ = 13f;
            }
            else if (ratio < 0.6f)
            {
                posZ = 11f;
            }
            else if (ratio < 0.8f)
            {
                posZ = 10f;
            }
            else if (ratio < 0.9f)
            {
                posZ = 11f;
            }

            return posZ;
        }

        /// <summary>
        /// Returns five times the share of screen height given by the top inset minus the bottom
        /// inset. Example: insets of 100 and 40 on a 2000-pixel screen give 5·60/2000 = 0.15.
        /// </summary>
        private float GetCameraOffsetForSafeZone()
        {
            float safeZoneRatio = (topEdge - bottomEdge) / screenHeight;

            return 5f * safeZoneRatio;
        }

        /// <summary>
        /// The camera sits on the Z axis at size/zoomLevel·matrixCameraPosZ. It looks at a point
        /// raised by the safe-zone offset plus size/3·0.5, or 0.1 less when the layout is wide.
        /// Example: size 3 in portrait with no insets aims at y 0.5. Pyramids use 80% of the inset
        /// offset.
        /// </summary>
        private void UpdateViewMatrix()
        {
            float offsetX = 0;
            float cameraOffset = GetCameraOffsetForSafeZone();
            if (puzzle.GetPuzzleType() == PuzzleType.Pyramid)
            {
                offsetX *= 0.8f;
                cameraOffset *= 0.8f;
            }

            float offsetY = 0;
            if (relativeScreenRatio > 0.9f)
            {
                offsetY = cameraOffset + ((float)puzzle.size / 3 - 0.2f) * 0.5f;
            }
            else
            {
                offsetY = cameraOffset + (float)puzzle.size / 3 * 0.5f;
            }
            viewMatrix = Matrix.CreateLookAt(
                new Vector3(0, 0, (float)puzzle.size / puzzle.zoomLevel * matrixCameraPosZ),
                new Vector3(offsetX, offsetY, 0),
                Vector3.Up
                );
            basicEffect.View = viewMatrix;
        }

        /// <summary>
        /// Moves the camera by a fraction of its own distance, so each step is proportional to the
        /// current distance. Example: zoom 300 at scaleFactor 1 moves the camera from 10 to 15. The
        /// result is clamped between minZoom and MAX_ZOOM.
        /// </summary>
        private void SetZoom(float zoom)
        {
            matrixCameraPosZ = Math.Clamp(matrixCameraPosZ + 0.5f * matrixCameraPosZ * zoom / (300f * scaleFactor), minZoom, MAX_ZOOM);
            UpdateViewMatrix();
        }

        /// <summary>
        /// Names the save file, and is also the key passed to Helper.EncryptOrDecrypt in both save
        /// and load. Changing it changes both the path and that argument.
        /// </summary>
        public string FILE_NAME = "game.sav";

        /// <summary>
        /// Solid fill with culling switched off, applied in Draw, so triangles are drawn whichever
        /// way they face.
        /// </summary>
        RasterizerState rs = new RasterizerState();

        /// <summary>
        /// Seeded at construction so the edge tests in the first Update compare against real states
        /// rather than defaults.
        /// </summary>
        GamePadState prevGamePadState = GamePad.GetState(PlayerIndex.One);
        KeyboardState prevKbState = Keyboard.GetState();
        MouseState prevMouseState = Mouse.GetState();

        /// <summary>
        /// Starting angular velocities, which ResetParameters overwrites from the puzzle's
        /// cameraStartPoint. speed is likewise replaced by the Params value in the constructor.
        /// </summary>
        float y = -3f;
        float z = 2.5f;
        float speed = 0.1f;

        /// <summary>
        /// A one-pixel box under the active press, or an inverted box from (−1,−1) to (−2,−2) when
        /// nothing is pressed. Update rebuilds it each frame, and UIManager hit-tests it.
        /// </summary>
        BoundingBox cur = new BoundingBox(new Vector3(0, 0, 0), new Vector3(0, 0, 0));
        BoundingBox [] menu = new BoundingBox [9];
        float dpi = 1f;
        float densityMultiplier = 1.0f;

        /// <summary>
        /// Filled by ReadParams in the constructor, which supplies the base turn speed.
        /// </summary>
        Params prms = new Params();
        Params newprms = new Params();

        BoundingBox [] bbslots = new BoundingBox [9];

        public const int REVIEW_TIMER = int.MaxValue;

        int msgtype = -1;

        private bool firstFrame = true;
        public const int SHUFFLE_CONST = 50;
        private int maxShufCount;
        private PuzzleType newPuzzleType = PuzzleType.None;
        private int shareType = -1;

        /// <summary>
        /// A fixed culture keeps GetSolveTime output identical whatever the device locale.
        /// </summary>
        private CultureInfo defaultCulture = new CultureInfo("en-US");

        /// <summary>
        /// Overlay opacity, moved toward 0 or 1 in Draw and clamped to that range.
        /// </summary>
        private float opacity = 1.0f;
        /// <summary>
        /// Opacity change per second, so a full fade out or in takes half a second.
        /// </summary>
        private float fadingSpeed = 2.0f;

        /// <summary>
        /// Read from storage when the field initialises, with "pie" as the default. fetchNewAppData
        /// can replace it and store it for later launches.
        /// </summary>
        private string troubleVersion = Helper.StorageGetString("troubleVersion", "pie");

        /// <summary>
        /// Reference camera distance at which UpdateSwipeDistance leaves the base distance unscaled
        /// apart from scaleFactor.
        /// </summary>
        private const float baseCameraZPos = 12.5f;
        private const float baseSwipeDistance = 0.5f;
        private float minSwipeDistance;


        public const string NEW_ICON = " 🆕";
        /// <summary>
        /// Shown on the timer button instead of time and moves while the timer is hidden.
        /// </summary>
        public const string TIMER_ARROW = "^";
        public const string MS_FORMAT = "ff";
        /// <summary>
        /// The tutorial arrow's velocity at the start of each bounce. It is negative so the arrow
        /// first moves toward the new-game button; adding 0.04 per frame brings it back after about
        /// 79 frames.
        /// </summary>
        public const float ARROW_SPEED_MAX = -1.6f;
        /// <summary>
        /// Shrink factor applied to the round action buttons, to the big new-game button and to
        /// very tall screens.
        /// </summary>
        public const float cogScale = 0.75f;
        public const float timerArrowHeight = 17f;
        /// <summary>
        /// Upper clamp for matrixCameraPosZ, and the divisor in the big-puzzle zoom floor.
        /// </summary>
        public const float MAX_ZOOM = 20f;

        Color bgColor = Color.CornflowerBlue;
        private float matrixCameraPosZ = 10f;
        /// <summary>
        /// dx, dy and dz are pulled back by this amount once they pass ±19.73921.
        /// </summary>
        public const float TWO_PI_SQR = 19.73921f;

        /// <summary>
        /// Frame counter and elapsed time. Update copies the count into _fps every 1000 ms and
        /// restarts both. Draw increments _total_frames.
        /// </summary>
        private int _total_frames = 0;
        private float _elapsed_time = 0.0f;
        private int _fps = 0;
        /// <summary>
        /// Draw performs ToggleFullScreen and clears the flag on the next frame, so the toggle
        /// happens on the draw call.
        /// </summary>
        public bool toggleFullscreenFlag = false;
        /// <summary>
        /// Drives the background fade in Update, toward black when set and back to the normal
        /// colour when cleared.
        /// </summary>
        private bool darkThemeActive = false;
        public static Review review;
        /// <summary>
        /// A shared dismiss listener for the ratings and video-error dialogs.
        /// </summary>
        private BackButtonListener bbl = new BackButtonListener();

        /// <summary>
        /// The live instance used by every static member of this class.
        /// </summary>
        private static Game1 me;
        private long milliseconds;
        private float normalSpeed;
        private float fastSpeed;

        /// <summary>
        /// notificator is created in LoadContent, so this needs LoadContent to have run first.
        /// </summary>
        public void ScheduleNotifications()
        {
            notificator.ScheduleNotifications(puzzle);
        }

        /// <summary>
        /// Rows 0 to 2 are cast straight to PuzzleType, so the adapter's order (cube, dodecahedron,
        /// pyramid) must stay in step with the enum's numbering. Rows 3 and 4 open the promoted
        /// apps and mark them watched.
        /// </summary>
        private void PuzzleListClicked(Object sender, DialogClickEventArgs e)
        {
            Unpause();
            switch (e.Which)
            {
                case 3:
                    {
                        // Opens the store listing through the store app package, then marks the
                        // entry watched so StartNewGame stops decorating its name.
                        Android.Net.Uri url = Android.Net.Uri.Parse("market://details?id=com.ixdavik.flags");
                        Intent intent = new Intent(Intent.ActionView, url);
                        intent.SetPackage("com.android.vending");
                        Microsoft.Xna.Framework.Game.Activity.StartActivity(intent);

                        Helper.SetAppWatched("com.ixdavik.flags", true);
                        break;
                    }
                case 4:
                    {
                        // Tries the app's own URI scheme first. If no activity handles it, it
                        // falls back to the store listing.
                        try
                        {
                            Android.Net.Uri url = Android.Net.Uri.Parse("motrouble://");
                            Intent intent = new Intent(Intent.ActionView, url);
                            Microsoft.Xna.Framework.Game.Activity.StartActivity(intent);
                        }
                        catch (ActivityNotFoundException)
                        {
                            Android.Net.Uri url = Android.Net.Uri.Parse("market://details?id=com.norvilix.trouble");
                            Intent intent = new Intent(Intent.ActionView, url);
                            intent.SetPackage("com.android.vending");
                            Microsoft.Xna.Framework.Game.Activity.StartActivity(intent);
                        }
                        // The watched key includes troubleVersion, so a new icon version from the
                        // server makes the entry look new again.
                        Helper.SetAppWatched("com.norvilix.trouble." + troubleVersion, true);
                        break;
                    }
                default:
                    {
                        PuzzleTypeSelected((PuzzleType) e.Which);
                        break;
                    }
            }
            
        }

        /// <summary>
        /// Each list handler adds its own start size to the tapped row. Row 2 is size 3 in the
        /// secret list, size 4 in the normal list and size 11 in the big list.
        /// </summary>
        private void SecretSizeListClicked(Object sender, DialogClickEventArgs e)
        {
            SizeSelectedAndroid(e.Which + 1);
        }

        private void SizeListClicked(Object sender, DialogClickEventArgs e)
        {
            SizeSelectedAndroid(e.Which + 2);
        }

        private void BigListClicked(Object sender, DialogClickEventArgs e)
        {
            SizeSelectedAndroid(e.Which + 9);
        }

        private void SizeSelectedAndroid(int size)
        {
            Unpause();
            PuzzleSizeSelected(size);
        }

        /// <summary>
        /// These adapt Android dialog click events to the plain handlers that the settings UI can
        /// also call directly.
        /// </summary>
        private void ShuffleButtonPressedAndroid(Object sender, DialogClickEventArgs e)
        {
            ShuffleButtonPressed();
        }

        private void TrainButtonPressedAndroid(Object sender, DialogClickEventArgs e)
        {
            TrainButtonPressed();
        }

        private void CancelButtonPressedAndroid(Object sender, DialogClickEventArgs e)
        {
            CancelButtonPressed();
        }

        private void RemoveAdsButtonPressedAndroid(Object sender, DialogClickEventArgs e)
        {
            Activity1.ShowPurchaseDialog();
        }

        private void ShowVideoButtonPressedAndroid(Object sender, DialogClickEventArgs e)
        {
            AdManager.ShowRewardedVideo();
        }

        /// <summary>
        /// Re-checks whether the new-app button may show, then lowers the pause counter by one. The
        /// property clamps it at zero.
        /// </summary>
        public void OnMenuClosed()
        {
            newAppBtn.enabled = CanShowNewApp();
            Pause--;
            Unpause();
        }

        public void OnSound()
        {
            puzzle.sound = !puzzle.sound;
        }


        /// <summary>
        /// immediate jumps straight to black only when turning dark mode on. Turning it off, or
        /// turning it on without immediate, fades through Update's per-frame steps.
        /// </summary>
        public void SetNightMode(bool mode, bool immediate = false)
        {
            darkThemeActive = mode;
            if (darkThemeActive && immediate)
            {
                bgColor = Color.Black;
            }
        }

        bool IsSystemThemeAvailable()
        {
            return Activity1.IsSystemThemeAvailable();
        }

        bool IsControlAdsSettings()
        {
            return Activity1.IsControlAdsSettings();
        }

        bool IsInAppAvailable()
        {
            return Activity1.IsInAppAvailable();
        }

        /// <summary>
        /// A newPuzzleSize of zero means a reshuffle of the current puzzle rather than a fresh size
        /// choice, so the interstitial is queued here. A size choice has already queued it in
        /// PuzzleSizeSelected.
        /// </summary>
        public void ShuffleButtonPressed()
        {
            SendEvent("game", "normal", (newPuzzleSize).ToString(), 1);
            if (newPuzzleSize == 0)
                willShowInterstitial = true;
            Unpause();
            PuzzleModeSelected(false);
        }

        /// <summary>
        /// The event is sent only when an interstitial is queued, which is when a size was just
        /// chosen.
        /// </summary>
        public void TrainButtonPressed()
        {
            if (willShowInterstitial)
            {
                SendEvent("game", "training", newPuzzleSize.ToString(), 1);
            }
			Unpause();
			PuzzleModeSelected(true);
		}

		/// <summary>
		/// Drops a pending choice: size, type and the queued interstitial. It also counts the
		/// cancel, which makes the remove-ads button appear in later lock and error dialogs.
		/// </summary>
		public void CancelButtonPressed()
		{
			Unpause();
            ++rewardedVideoCancelCount;
            newPuzzleSize = 0;
            newPuzzleType = PuzzleType.None;
            willShowInterstitial = false;
		}

        private void Unpause()
        {

        }

        /// <summary>
        /// Flips timer visibility, asks Update for a save on the next frame, and moves the label
        /// between its text and arrow positions.
        /// </summary>
        private void ToggleTimer()
        {
            puzzle.showTime = !puzzle.showTime;
            save = true;
            UpdateTimerTextPos();
        }

        /// <summary>
        /// While shown, the label sits at timerTextPos; while hidden it moves to the lower arrow
        /// position set in ResetUI.
        /// </summary>
        private void UpdateTimerTextPos()
        {
            timerBtn.textPosition = puzzle.showTime ? timerTextPos : timerArrowPos;
        }

        // Interface for ui
        public void SetTimerMode(TimerMode mode)
        {
            if (mode == TimerMode.Hidden)
            {
                puzzle.TimerMode = TimerMode.TimeAndMoves;
                puzzle.showTime = false;
            }
            else
            {
                puzzle.TimerMode = mode;
                puzzle.showTime = true;
            }
            save = true;
            UpdateTimerTextPos();
        }

        public TimerMode GetCurrentTimerMode()
        {
            if (!puzzle.showTime)
                return TimerMode.Hidden;
            return puzzle.TimerMode;
        }

        public void SetCameraRotationMode(CameraRotationMode mode)
        {
            puzzle.PreferedCameraMode = mode;
        }

        public CameraRotationMode GetCurrentCameraRotationMode()
        {
            return puzzle.PreferedCameraMode;
        }

        public int CurrentTurnCount()
        {
            return puzzle.Turn;
        }

        /// <summary>
        /// Asks whether to start a shuffled game or keep training on the current puzzle, with an
        /// animated preview. Closing the dialog ends the selection flow and shows any queued
        /// interstitial. Pause is raised only after Show.
        /// </summary>
        public void ShuffleCurrentCubePressed()
        {
            newPuzzleType = puzzle.GetPuzzleType();
            AlertDialog.Builder builder = Activity1.NewAlertDialogBuilder();
            View view = Activity1.me.LayoutInflater.Inflate(Resource.Layout.save_dialog, null);
            builder.SetView(view);
            builder.SetNegativeButton(Resource.String.training, TrainButtonPressedAndroid);
            builder.SetPositiveButton(Resource.String.new_game, ShuffleButtonPressedAndroid);
            // Looks the animation resource up by name at run time. If the field were missing,
            // GetField would return null and the GetValue call would throw.
            int animation = (int)typeof(Resource.Animation).GetField("cube3").GetValue(null);
            Android.Widget.ImageView animationImage = (Android.Widget.ImageView)view.FindViewById(Resource.Id.imageAnimation);
            animationImage.SetBackgroundResource(animation);
            AnimationDrawable animationDrawable = (AnimationDrawable)animationImage.Background;
            animationDrawable.Start();
            builder.SetTitle(Resource.String.save_dialog_title);
            AlertDialog dialog = builder.Create();
            dialog.SetOnDismissListener(new PuzzleSelectFlowListener((object sender, EventArgs e) =>
            {
                puzzleSelectFlowContinues = false;
                if (willShowInterstitial)
                {
                    AdManager.ShowInterstitial(AdPlacement.Shuffle);
                    willShowInterstitial = false;
                }
            }));
            dialog.Show();
            ++Pause;
        }

        /// <summary>
        /// Shown when a size of 9 or more is still locked behind a rewarded video. The message
        /// names the puzzle type through a string resource found by name (type name plus
        /// "_plural"). OK starts the video, and remove-ads appears after an earlier unlock or any
        /// cancel.
        /// </summary>
        public void BigPuzzleSelected()
        {
            string textId = Puzzle.puzzleNames[(int)newPuzzleType] + "_plural";
            AlertDialog.Builder builder = Activity1.NewAlertDialogBuilder();
            builder.SetNegativeButton(Resource.String.cancel, CancelButtonPressedAndroid);
            builder.SetPositiveButton("OK", ShowVideoButtonPressedAndroid);
            if (Activity1.GetUnlockTime(newPuzzleType) > 0 ||
                rewardedVideoCancelCount > 0)
                builder.SetNeutralButton(Resource.String.remove_ads, RemoveAdsButtonPressedAndroid);
            builder.SetTitle(Resource.String.locked_title);
            int puzzlesNameId = Microsoft.Xna.Framework.Game.Activity.Resources.GetIdentifier(textId, "string", Activity1.me.PackageName);
            builder.SetMessage(String.Format(Microsoft.Xna.Framework.Game.Activity.Resources.GetString(Resource.String.locked_msg), Microsoft.Xna.Framework.Game.Activity.Resources.GetString(puzzlesNameId)));
            AlertDialog dialog = builder.Create();
            dialog.SetOnDismissListener(new PuzzleSelectFlowListener((object sender, EventArgs e) => {
                puzzleSelectFlowContinues = false;
            }));
            dialog.Show();
            ++Pause;
        }

        /// <summary>
        /// Decides whether the chosen size is free. It is free if ads are off, if the size is under
        /// 9, or while AdManager reports the rewarded cooldown for this type unfinished. Example:
        /// size 12 with ads on and the cooldown finished goes to BigPuzzleSelected instead.
        /// </summary>
        public void PuzzleSizeSelected(int size)
        {
            // A size without a type cannot build anything, so the flow simply ends.
            if (newPuzzleType == PuzzleType.None)
            {
                puzzleSelectFlowContinues = false;
                return;
            }

            // Queued for PuzzleModeSelected, RewardedVideoFinished or the dismiss handler in
            // ShuffleCurrentCubePressed to show.
            willShowInterstitial = true;

            newPuzzleSize = size;
            if (isNoAds() ||
                size < 9 ||
                !AdManager.IsRewardedVideoCooldownFinished(newPuzzleType))
            {
                PuzzleSizeSelectedFree();
            }
            else
            {
                BigPuzzleSelected();
            }
        }

        /// <summary>
        /// Builds the new puzzle from the old one. Every step after the switch reads the new
        /// puzzle, so all of them must follow it. An unmatched type leaves the old puzzle in place
        /// and just rebuilds around it.
        /// </summary>
        private void PuzzleSizeSelectedFree()
        {
            switch (newPuzzleType)
            {
                case PuzzleType.Cube:
                    puzzle = new Cube(newPuzzleSize, true, puzzle);
                    break;
                case PuzzleType.Pyramid:
                    puzzle = new Pyramid(newPuzzleSize, true, puzzle);
                    break;
                case PuzzleType.Dodecahedron:
                    puzzle = new Dodecahedron(newPuzzleSize, true, puzzle);
                    break;
            }

            InitBuffers();
            ResetParameters();
            ResetCameraZPos();
            MakeCubePlayable();
            HideExtraUiButtons();
            // Size 1 skips shuffling, ends the flow and reports the achievement. Larger sizes
            // either shuffle at once on the OnNext path or ask new game or training.
            if (newPuzzleSize > 1)
            {
                shuffleBtn.enabled = true;
                if (forceShuffle)
                    ShuffleButtonPressed();
                else
                    ShuffleCurrentCubePressed();
            }
            else
            {
                puzzleSelectFlowContinues = false;
                achieveManager.IKnowSomethingYouDontKnow(newPuzzleType);
            }
        }

		/// <summary>
		/// There are three outcomes. A failed video shows an error dialog whose OK acts as a
		/// cancel. A success with a pending choice records the unlock, unless the video errored,
		/// and builds the puzzle. A success with nothing pending records unlock times for every
		/// type from 1 up to PuzzlesCount.
		/// </summary>
		public void RewardedVideoFinished(bool result, bool error)
		{
			if (!result)
			{
                AlertDialog.Builder builder = Activity1.NewAlertDialogBuilder();
				builder.SetPositiveButton("OK", CancelButtonPressedAndroid);
				if (rewardedVideoCancelCount > 0)
					builder.SetNeutralButton(Resource.String.remove_ads, RemoveAdsButtonPressedAndroid);
				builder.SetTitle(Resource.String.video_error_title);
				builder.SetMessage(Resource.String.video_error_msg);
                AlertDialog dialog = builder.Create();
                dialog.SetOnDismissListener(bbl);
				dialog.Show();
				++rewardedVideoCancelCount;
			}
			else if (newPuzzleType != PuzzleType.None && newPuzzleSize > 0)
			{
				if (!error)
				{
					AdManager.SaveUnlockTime(newPuzzleType);
                    AdManager.ResetCooldown();
				}
				else
					AdManager.ForceInterstitialShow();

                // Only the error path leaves an interstitial queued for the puzzle that follows.
                willShowInterstitial = error;
                PuzzleSizeSelectedFree();
			}
			else
			{
				for (int type = 1; type < (int)PuzzleType.PuzzlesCount; ++type)
					AdManager.SaveUnlockTime((PuzzleType)type);

				// do nothing more
				AdManager.rewardedVideoStarted = false;
			}
		}

        /// <summary>
        /// ShowWinMenu(false) already clears the restart and next buttons, so the extra assignments
        /// here just repeat them.
        /// </summary>
        public void HideExtraUiButtons()
        {
            ShowWinMenu(false);
            timerBtn.enabled = false;
            shuffleBtn.enabled = false;
            restartBtn.enabled = false;
            nextBtn.enabled = false;
        }

        /// <summary>
        /// The five buttons shown after a solve are always shown or hidden together.
        /// </summary>
        public void ShowWinMenu(bool show)
        {
            likeBtn.enabled = show;
            otherBtn.enabled = show;
            restartBtn.enabled = show;
            nextBtn.enabled = show;
            newGameBigBtn.enabled = show;
        }

        private static bool IsProductsFetched()
        {
            return Activity1.productsFetched;
        }

        private static string GetStoreCountry()
        {
            return Activity1.countryCode;
        }

        /// <summary>
        /// Does nothing until products are fetched and troubleCountries has entries. If the store
        /// country is not in that list, the promoted app's watched flag and appearance count are
        /// cleared.
        /// </summary>
        public static void CountryOrAppDataReceived()
        {
            if (!IsProductsFetched() || me.troubleCountries == null || me.troubleCountries.Length == 0)
                return;

            string country = GetStoreCountry();
            if (!me.troubleCountries.Contains(country))
            {
                me.RemovePromotingApp("com.norvilix.trouble");
            }
        }

        private void RemovePromotingApp(string title)
        {
            Helper.SetAppWatched(title, false);
            Activity1.ClearAppAppearedCount(title);
        }

        /// <summary>
        /// Declared async void, so the caller in LoadContent cannot await it or see its exceptions.
        /// The whole body is therefore wrapped and failures are only logged. The JSON may carry
        /// forced_update, new_app, trouble and flags sections.
        /// </summary>
        private async void fetchNewAppData()
        {
            try
            {
                // The address is read from the CUBEXNA_NEWS_URL environment variable when it is
                // set.
                HttpWebRequest request = WebRequest.Create(Environment.GetEnvironmentVariable("CUBEXNA_NEWS_URL") ?? "https://ixdavik.example/new_app/v2_cube_sea") as HttpWebRequest;
                request.ContentType = "application/json";
                request.Method = "GET";
                using (var streamReader = new StreamReader((await request.GetResponseAsync()).GetResponseStream()))
                {
                    var res = streamReader.ReadToEnd();

                    if (string.IsNullOrWhiteSpace(res))
                    {
                        Console.Out.WriteLine("Response contained empty body...");
                    }
                    else
                    {
                        if (res == null) return;
                        var json = JObject.Parse(res);
                        if (json == null) return;
                        var forcedUpdate = json["forced_update"];
                        // If forced_update is present, processing always stops here, whether or
                        // not the dialog is shown, so the other sections are ignored.
                        if (forcedUpdate != null)
                        {
                            var android = forcedUpdate["android"];
                            string version = android["version"].ToString();
                            string link = android["link"].ToString();
                            // Both versions are compared as integers. A non-numeric value throws,
                            // the catch below handles it, and the rest of the response is skipped.
                            if (Convert.ToInt32(version) > Convert.ToInt32(Helper.BuildNumber()))
                            {
                                Helper.ShowForcedUpdateDialog(link);
                            }
                            return;
                        }
                        var newAppCube = json["new_app"];
                        if (newAppCube != null)
                        {
                            var newAppCubeAndroid = newAppCube["android"];
                            if (newAppCubeAndroid != null)
                            {
                                string title = newAppCubeAndroid["title"].ToString();
                                string link = newAppCubeAndroid["link"].ToString();
                                // Any remove key withdraws the promotion, clearing its watched
                                // flag and count, instead of showing it.
                                if (newAppCubeAndroid["remove"] != null)
                                {
                                    RemovePromotingApp(title);
                                }
                                else
                                {
                                    bool watched = Helper.IsAppWatched(title);
                                    int appeared = Helper.AppAppearedCount(title);
                                    // The app is promoted at most three times, and never once it
                                    // is installed or marked watched. Each qualifying response
                                    // counts one appearance, even if the dialog itself is not
                                    // scheduled.
                                    if (!Activity1.IsPackageInstalled(title) && !watched && appeared < 3)
                                    {
                                        Activity1.IncrementAppAppearedCount(title);
                                        NewAppDialog.title = title;
                                        NewAppDialog.link = link;
                                        // The dialog is scheduled 3000 ms ahead only when no
                                        // review prompt is pending, fewer than four reviews have
                                        // been requested, the dialog allows showing, and no short
                                        // review countdown is running.
                                        if (!review.isNeedShow() && review.askReviewCount < 4 && NewAppDialog.isCanShow() && !reviewTimerShort)
                                        {
                                            NewAppDialog.needShow = true;
                                            NewAppDialog.timeout = 3000;
                                        }

                                        var icon = newAppCubeAndroid["icon"];
                                        if (icon != null)
                                        {
                                            string iconUrl = icon.ToString();
                                            if (iconUrl.Length > 0)
                                            {
                                                WebClient myWebClient = new WebClient();
                                                // This runs when the download completes. The icon is
                                                // written to the documents folder, turned into a
                                                // texture, and put on the new-app button at once if
                                                // CanShowNewApp allows. Download errors are silently
                                                // ignored.
                                                myWebClient.DownloadDataCompleted += (sender, e) =>
                                                {
                                                    if (e.Error != null) return;
                                                    byte[] data = e.Result;
                                                    string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                                                    string file = "downloaded.png";
                                                    string fileName = System.IO.Path.Combine(folder, file);
        
                                                    System.IO.File.WriteAllBytes(fileName, data);

                                                    Console.Out.WriteLine("New app icon downloaded: " + fileName);
                                                    System.IO.MemoryStream stream = new System.IO.MemoryStream(data);
                                                    newAppIconFromServer = Texture2D.FromStream(GraphicsDevice, stream);
                                                    stream.Close();
            
                                                    // then show it in the screen
                                                    if (CanShowNewApp())
                                                    {
                                                        newAppBtn.texture = newAppIconFromServer;
                                                        newAppBtn.enabled = true;
                                                    }
                                                };
                                                Uri webUri = new Uri(iconUrl);
                                                myWebClient.DownloadDataAsync(webUri);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        var troubleCube = json["trouble"];
                        if (troubleCube != null)
                        {
                            var troubleCubeAndroid = troubleCube["android"];
                            if (troubleCubeAndroid != null)
                            {
                                // Sets the icon variant that StartNewGame uses, and stores it so
                                // the field initializer picks it up on the next launch.
                                troubleVersion = troubleCubeAndroid["icon"].ToString();
                                Helper.StorageSetString("troubleVersion", troubleVersion);
                            }
                        }
                        var flags = json["flags"];
                        if (flags != null)
                        {
                            var flagsAndroid = flags["android"];
                        }
                    }
                }
            }
            catch (Exception err)
            {
                System.Console.Out.WriteLine("new app request exception: " + err.ToString());
            }
        }

        /// <summary>
        /// Lays out every button from the screen size, safe-area insets and scaleFactor. It must
        /// therefore run after RecalculateScreenRatio and RecalculateProjectionMatrix; SizeChanged
        /// keeps that order.
        /// </summary>
        private void ResetUI()
        {
            uiManager.Reset();
            timerBtn.shadowOffset = new Vector2(4f * scaleFactor);
            // Above a scaleFactor of 0.55 the timer uses full-size text with 64-pixel line
            // spacing. Smaller screens drop to 0.7 scale and 54.
            if (scaleFactor > 0.55f)
            {
                timerBtn.scale = 1f;
                font.LineSpacing = 64;
            }
            else
            {
                timerBtn.scale = 0.7f;
                font.LineSpacing = 54;
            }

            fadeScale = new Vector2(screenWidth / fade.Size.X, screenHeight / fade.Size.Y);
            adRectangle = new Rectangle(0, 0, screenWidth, 0);

            // A sample two-line label sizes the timer button, so its bounds stay fixed while the
            // text changes until the next layout.
            string sampleTimerText = "↻ 0\n00:00:00";
            Vector2 timerSize = font.MeasureString(sampleTimerText) * timerBtn.scale + new Vector2(0f, 5f) * scaleFactor;
            // The horizontal centre of the safe area. Example: width 1080 with a left inset of 0
            // and a right inset of 40 gives (0−40+1080)/2 = 520.
            float centerX = (leftEdge - rightEdge + screenWidth) / 2f;

            // Corner buttons: new game at top left, undo at top right with the new-app button
            // directly under it, ratings at bottom left, lock at bottom right, and the timer at
            // bottom centre.
            newGameBtn.SetBounds(
                new Vector3(leftEdge, topEdge, 0),
                new Vector3(leftEdge + ng0.Size.X * scaleFactor, topEdge + ng0.Size.Y * scaleFactor, 0));
            undoBtn.SetBounds(
                new Vector3(screenWidth - rightEdge - undoTexture.Size.X * scaleFactor, topEdge, 0),
                new Vector3(screenWidth - rightEdge, topEdge + undoTexture.Size.Y * scaleFactor, 0));
            newAppBtn.SetBounds(
                new Vector3(screenWidth - rightEdge - newSpr.Size.X * scaleFactor, topEdge + undoTexture.Size.Y * scaleFactor, 0),
                new Vector3(screenWidth - rightEdge, topEdge + undoTexture.Size.Y * scaleFactor + newSpr.Size.Y * scaleFactor, 0));
            cupBtn.SetBounds(
                new Vector3(leftEdge, screenHeight - bottomEdge - cup.Size.X * scaleFactor, 0),
                new Vector3(leftEdge + cup.Size.X * scaleFactor, screenHeight - bottomEdge, 0));
            lockBtn.SetBounds(
                new Vector3(screenWidth - rightEdge - lockSpr.Size.X * scaleFactor, screenHeight - bottomEdge - lockSpr.Size.Y * scaleFactor, 0),
                new Vector3(screenWidth - rightEdge, screenHeight - bottomEdge, 0));
            timerBtn.SetBounds(
                new Vector3(centerX - timerSize.X / 2f, screenHeight - bottomEdge - timerSize.Y, 0),
                new Vector3(centerX + timerSize.X / 2f, screenHeight - bottomEdge, 0));

            float buttonWidth = share.Size.X * cogScale * scaleFactor;
            float buttonHeight = share.Size.Y * cogScale * scaleFactor;
            // Portrait puts settings at top centre and shuffle at bottom centre. The four win
            // buttons sit in two columns one button-width either side of centre, one row below the
            // settings height and one above the bottom.
            if (IsPortrait())
            {
                float settingsHeight = settings.Size.Y * scaleFactor;
                float settingsTop = topEdge + settingsHeight * 0.25f / 2f;
                settingsBtn.SetBounds(
                    new Vector3(centerX - buttonWidth * 0.5f, settingsTop, 0),
                    new Vector3(centerX + buttonWidth * 0.5f, settingsTop + buttonHeight, 0));
                shuffleBtn.SetBounds(
                    new Vector3(centerX - buttonWidth * 0.5f, screenHeight - bottomEdge - buttonHeight, 0),
                    new Vector3(centerX + buttonWidth * 0.5f, screenHeight - bottomEdge, 0));

                float leftColumn = centerX - buttonWidth;
                float rightColumn = centerX + buttonWidth;
                float topRow = topEdge + settingsHeight;
                float bottomRow = screenHeight - bottomEdge - settingsHeight;
                likeBtn.SetBounds(
                    new Vector3(leftColumn - buttonWidth * 0.5f, topRow, 0),
                    new Vector3(leftColumn + buttonWidth * 0.5f, topRow + buttonHeight, 0));
                otherBtn.SetBounds(
                    new Vector3(rightColumn - buttonWidth * 0.5f, topRow, 0),
                    new Vector3(rightColumn + buttonWidth * 0.5f, topRow + buttonHeight, 0));
                restartBtn.SetBounds(
                    new Vector3(leftColumn - buttonWidth * 0.5f, bottomRow - buttonHeight, 0),
                    new Vector3(leftColumn + buttonWidth * 0.5f, bottomRow, 0));
                nextBtn.SetBounds(
                    new Vector3(rightColumn - buttonWidth * 0.5f, bottomRow - buttonHeight, 0),
                    new Vector3(rightColumn + buttonWidth * 0.5f, bottomRow, 0));
            }
            else
            {
                // Landscape turns the same layout sideways: settings at middle left and shuffle at
                // middle right. The win buttons sit in columns inset by one settings width, with
                // rows one button-height above and below centre.
                float settingsWidth = settings.Size.X * scaleFactor;
                float settingsLeft = leftEdge + settingsWidth * 0.25f / 2f;
                float centerY = (topEdge - bottomEdge + screenHeight) / 2f;
                settingsBtn.SetBounds(
                    new Vector3(settingsLeft, centerY - 0.5f * buttonHeight, 0),
                    new Vector3(settingsLeft + buttonWidth, centerY + 0.5f * buttonHeight, 0));
                shuffleBtn.SetBounds(
                    new Vector3(screenWidth - rightEdge - buttonWidth, centerY - 0.5f * buttonHeight, 0),
                    new Vector3(screenWidth - rightEdge, centerY + 0.5f * buttonHeight, 0));

                float leftColumn = leftEdge + settingsWidth;
                float rightColumn = screenWidth - rightEdge - settingsWidth;
                float upperRow = centerY + buttonHeight;
                float lowerRow = centerY - buttonHeight;
                likeBtn.SetBounds(
                    new Vector3(leftColumn, upperRow - buttonHeight * 0.5f, 0),
                    new Vector3(leftColumn + buttonWidth, upperRow + buttonHeight * 0.5f, 0));
                otherBtn.SetBounds(
                    new Vector3(leftColumn, lowerRow - buttonHeight * 0.5f, 0),
                    new Vector3(leftColumn + buttonWidth, lowerRow + buttonHeight * 0.5f, 0));
                restartBtn.SetBounds(
                    new Vector3(rightColumn - buttonWidth, upperRow - buttonHeight * 0.5f, 0),
                    new Vector3(rightColumn, upperRow + buttonHeight * 0.5f, 0));
                nextBtn.SetBounds(
                    new Vector3(rightColumn - buttonWidth, lowerRow - buttonHeight * 0.5f, 0),
                    new Vector3(rightColumn, lowerRow + buttonHeight * 0.5f, 0));
            }

            // Centred on the whole screen and sized to 75% of its shorter side, independent of
            // scaleFactor. Example: a 1080-pixel short side and a 512-pixel sprite give a scale of
            // about 1.58.
            newGameBigBtn.fixedPosition = true;
            newGameBigBtn.scale = cogScale * Math.Min(screenWidth, screenHeight) / newSpr.Size.X;
            newGameBigBtn.SetBounds(
                new Vector3(screenWidth / 2f - newSpr.Size.X * newGameBigBtn.scale / 2f, screenHeight / 2f - newSpr.Size.Y * newGameBigBtn.scale / 2f, 0),
                new Vector3(screenWidth / 2f + newSpr.Size.X * newGameBigBtn.scale / 2f, screenHeight / 2f + newSpr.Size.Y * newGameBigBtn.scale / 2f, 0));

            newGameBtn.scale = scaleFactor;
            settingsBtn.scale = scaleFactor * cogScale;
            undoBtn.scale = scaleFactor;
            cupBtn.scale = scaleFactor;
            lockBtn.scale = scaleFactor;
            shuffleBtn.scale = scaleFactor * cogScale;
            restartBtn.scale = scaleFactor * cogScale;
            nextBtn.scale = scaleFactor * cogScale;
            likeBtn.scale = scaleFactor * cogScale;
            otherBtn.scale = scaleFactor * cogScale;
            newAppBtn.scale = scaleFactor;

            // The tutorial arrow rests 1.2 button-heights below the new-game button in portrait,
            // or 1.2 button-widths to its right in landscape, where Draw rotates it. arrowStart
            // stores the resting coordinate that each bounce returns to.
            if (IsPortrait())
            {
                arrowPos = new Vector2(
                    newGameBtn.position.X + 0.5f * scaleFactor * (ng0.Size.X - arrow.Size.X),
                    newGameBtn.position.Y + 1.2f * ng0.Size.Y * scaleFactor);
                arrowStart = arrowPos.Y;
            }
            else
            {
                arrowPos = new Vector2(
                    newGameBtn.position.X + 1.2f * ng0.Size.X * scaleFactor,
                    newGameBtn.position.Y + 0.5f * scaleFactor * (ng0.Size.Y + arrow.Size.X));
                arrowStart = arrowPos.X;
            }
            arrowSpeed = ARROW_SPEED_MAX;

            timerTextPos = new Vector2(centerX, screenHeight - bottomEdge - timerSize.Y);
            timerArrowPos = new Vector2(centerX, timerBtn.position.Y + timerArrowHeight * scaleFactor);
            UpdateTimerTextPos();

            waitScreen.ResetScreen(screenWidth, screenHeight, scaleFactor);

            // Bounds were just rebuilt without the banner, so the banner's layout is applied again
            // when one is showing.
            if (recievingAds && Activity1.bannerShown)
                Activity1.AdLoaded();
        }

        private bool IsPortrait()
        {
            // Uses the full-screen ratio, so a screen counts as landscape once width divided by
            // height reaches 0.9.
            return originalScreenRatio < 0.9f;
        }

        public void Flip(object sender, EventArgs e)
        {
            SizeChanged(sender, e);
        }

        /// <summary>
        /// Does nothing before a graphics device exists. Otherwise it resizes the back buffer to
        /// the current display mode.
        /// </summary>
        public void ConfigChanged()
        {
            if (base.GraphicsDevice == null)
                return;

            graphics.PreferredBackBufferWidth = base.GraphicsDevice.DisplayMode.Width;
            graphics.PreferredBackBufferHeight = base.GraphicsDevice.DisplayMode.Height;
            graphics.ApplyChanges();
        }

        /// <summary>
        /// Keeps the user's zoom across a resize by shifting the camera distance by the change in
        /// GetPosZ's value rather than resetting it. The old value must be read before
        /// RecalculateScreenRatio. Example: going from ratio 0.5 (13) to 1.0 (10) moves the camera
        /// 3 closer, then clamps.
        /// </summary>
        public void SizeChanged(object sender, EventArgs e)
        {
            float oldPosZ = GetPosZ(relativeScreenRatio);
            screenWidth = base.GraphicsDevice.Viewport.Width;
            screenHeight = base.GraphicsDevice.Viewport.Height;
            RecalculateScreenRatio();
            float newPosZ = GetPosZ(relativeScreenRatio);
            matrixCameraPosZ = Math.Clamp(matrixCameraPosZ + newPosZ - oldPosZ, minZoom, MAX_ZOOM);
            RecalculateProjectionMatrix();
            UpdateViewMatrix();
            ResetUI();
        }

        /// <summary>
        /// Treats the safe rectangle's right and bottom values as inset widths, like left and top.
        /// Example: 1080×2400 with insets of 100 at the top and 50 at the bottom gives a relative
        /// ratio of 1080/2250 = 0.48.
        /// </summary>
        private void RecalculateScreenRatio()
        {
            Android.Graphics.Rect safeRect = Activity1.GetSafeRect();
            leftEdge = safeRect.Left;
            rightEdge = safeRect.Right;
            topEdge = safeRect.Top;
            bottomEdge = safeRect.Bottom;

            Android.Util.DisplayMetrics metrics = Microsoft.Xna.Framework.Game.Activity.Resources.DisplayMetrics;
            dpi = (int)metrics.DensityDpi;
            // Converts pixel motion into device-independent units. At 480 dpi it is 5/480 ≈
            // 0.0104.
            densityMultiplier = 5f / dpi;

            originalScreenRatio = (float)screenWidth / (float)screenHeight;
            relativeScreenRatio = (screenWidth - leftEdge - rightEdge) / (screenHeight - topEdge - bottomEdge);
        }

        /// <summary>
        /// Sizes the back buffer to the display and routes orientation and size events to
        /// SizeChanged. It creates the effect before ResetCameraZPos, RecalculateProjectionMatrix
        /// and InitBuffers, all of which use basicEffect or the device.
        /// </summary>
        protected override void Initialize()
        {
            rs.FillMode = FillMode.Solid;
            rs.CullMode = CullMode.None;

            screenWidth = base.GraphicsDevice.DisplayMode.Width;
            screenHeight = base.GraphicsDevice.DisplayMode.Height;
            RecalculateScreenRatio();

            graphics.PreferredBackBufferWidth = screenWidth;
            graphics.PreferredBackBufferHeight = screenHeight;
            graphics.ApplyChanges();

            base.Window.OrientationChanged += Flip;
            base.Window.ClientSizeChanged += SizeChanged;

            prevGestureState = TouchPanel.GetState();

            basicEffect = new BasicEffect(graphics.GraphicsDevice);
            basicEffect.VertexColorEnabled = true;

            ResetCameraZPos();
            RecalculateProjectionMatrix();
            InitBuffers();

            base.Initialize();
        }

        /// <summary>
        /// Loads the sprite atlas and font, creates every button with its handler, and registers
        /// all of them with UIManager. The shuffle and restart buttons share OnShuffle. Which
        /// buttons start visible depends on whether the constructor resumed a game.
        /// </summary>
        protected override void LoadContent()
        {
            Sound.Initialize();

            spriteBatch = new SpriteBatch(base.GraphicsDevice);
            spriteRender = new SpriteRender(spriteBatch);

            SpriteSheetLoader loader = new SpriteSheetLoader(base.Content, base.GraphicsDevice);
            atlas = loader.Load("atlas.png");
            font = base.Content.Load<SpriteFont>("Fonts\\GameFont-hd");

            arrow = atlas.Sprite("arrow");
            cup = atlas.Sprite("cup");
            fade = atlas.Sprite("fade");
            like = atlas.Sprite("like");
            lockSpr = atlas.Sprite("lock");
            newSpr = atlas.Sprite("new");
            nextSpr = atlas.Sprite("next");
            ng0 = atlas.Sprite("cube2");
            resetCube = atlas.Sprite("ng0");
            settings = atlas.Sprite("settings");
            share = atlas.Sprite("share");
            spinner = atlas.Sprite("spinner");
            undoTexture = atlas.Sprite("undo");
            unlockSpr = atlas.Sprite("unlock");

            newGameBtn = new AtlasButton(spriteRender, ng0, OnNewGame);
            settingsBtn = new AtlasButton(spriteRender, settings, OnSettings);
            undoBtn = new AtlasButton(spriteRender, undoTexture, OnUndo);
            cupBtn = new AtlasButton(spriteRender, cup, OnRatings);
            lockBtn = new AtlasButton(spriteRender, unlockSpr, OnLock);
            shuffleBtn = new AtlasButton(spriteRender, resetCube, OnShuffle);
            restartBtn = new AtlasButton(spriteRender, resetCube, OnShuffle);
            nextBtn = new AtlasButton(spriteRender, nextSpr, OnNext);
            likeBtn = new AtlasButton(spriteRender, like, OnLike);
            otherBtn = new AtlasButton(spriteRender, share, OnShareOther);
            // newAppIconFromServer is still null at this point. The download started by
            // fetchNewAppData later sets the texture and enables the button.
            newAppBtn = new SpriteButton(spriteBatch, newAppIconFromServer, OnNewApp);
            timerBtn = new TextButton(spriteBatch, font, 2, OnTime);
            newGameBigBtn = new Button(OnNewGame);

            uiManager = new UIManager(new Button[]
            {
                newGameBtn, settingsBtn, undoBtn, cupBtn, lockBtn, shuffleBtn, restartBtn,
                nextBtn, likeBtn, otherBtn, newAppBtn, timerBtn, newGameBigBtn
            });
            uiManager.clickSound = soundList.click;

            waitScreen = new WaitScreen(this, spriteBatch, spriteRender, spinner);

            ResetUI();

            newGameBtn.enabled = true;
            settingsBtn.enabled = true;
            undoBtn.enabled = true;
            cupBtn.enabled = true;
            lockBtn.enabled = true;
            newAppBtn.enabled = false;
            HideExtraUiButtons();

            // A resumed game shows the timer, or the shuffle button for a training puzzle above
            // size 1. An idle start shows the big new-game button.
            if (playing)
            {
                if (!puzzle.training)
                    timerBtn.enabled = true;
                else if (puzzle.size > 1)
                    shuffleBtn.enabled = true;
            }
            else
            {
                newGameBigBtn.enabled = true;
            }

            // Not awaited: the request runs in the background while loading continues.
            fetchNewAppData();

            // Lets onAdStateChanged start acting, now that the buttons it moves exist.
            ready = true;
            Activity1.ReadyToShowAd();

            notificator = new Notificator();
            ScheduleNotifications();
        }

        /// <summary>
        /// The wait screen counts as shown while it is in Components. Showing and hiding only add
        /// and remove it, and these checks make repeated calls harmless.
        /// </summary>
        public static bool IsWaiting()
        {
            if (me == null || me.waitScreen == null)
                return false;
            return me.Components.Contains(me.waitScreen);
        }

        public static void ShowWaitScreen()
        {
            if (IsWaiting())
                return;
            // The timer is restarted each time the screen is added.
            me.waitScreen.ResetTimer();
            me.Components.Add(me.waitScreen);
        }

        public static void HideWaitScreen()
        {
            if (!IsWaiting())
                return;
            me.Components.Remove(me.waitScreen);
        }

        public void OnNewGame(object sender, EventArgs e)
        {
            // Ignored while a turn is animating, a shuffle is running (shuf below maxShufCount) or
            // automode is on.
            if (rot || shuf != maxShufCount || automode)
                return;
            StartNewGame(sender);
        }

        /// <summary>
        /// Builds the option list from the current state. The timer option appears only for a
        /// non-training puzzle that is being played, auto-solved or is solved, and only when no
        /// shuffle is running. The night-mode value is true only when dark mode is on and no system
        /// theme is available.
        /// </summary>
        public void OnSettings(object sender, EventArgs e)
        {
            Pause++;
            Settings settingsMenu = new Settings(this);
            if (!puzzle.training && (playing || automode || winrar) && shuf == maxShufCount)
                settingsMenu.AddOption(Option.Timer, false);
            if (Sound.IsInitialized())
                settingsMenu.AddOption(Option.Sound, puzzle.sound);
            settingsMenu.AddOption(Option.Controls, false);
            settingsMenu.AddOption(Option.NightMode, darkThemeActive && !IsSystemThemeAvailable());
            if (IsInAppAvailable() && !isNoAds())
                settingsMenu.AddOption(Option.RemoveAds, false);
            settingsMenu.AddOption(Option.Share, false);
            settingsMenu.AddOption(Option.MoreGames, false);
            settingsMenu.AddOption(Option.Privacy, false);
            if (IsControlAdsSettings())
                settingsMenu.AddOption(Option.AdsSettings, false);
            settingsMenu.Show();
        }

        public void OnUndo(object sender, EventArgs e)
        {
            // Starts the reverse move and lets AnimateRotate play it. The undo flag makes
            // AnimateRotate skip history and subtract two turns, cancelling both its own increment
            // and the move that was undone.
            if (rot || winrar || !puzzle.IsUndoAvailable())
                return;
            puzzle.Undo();
            undo = true;
            rot = true;
        }

        public void OnRedo(object sender, EventArgs e)
        {
            // The redo flag makes AnimateRotate call RedoMoveDone instead of clearing the redo
            // history.
            if (rot || winrar || !puzzle.IsRedoAvailable())
                return;
            puzzle.Redo();
            redo = true;
            rot = true;
        }

        /// <summary>
        /// Marks the promoted app watched before opening its link, so fetchNewAppData will not
        /// promote it again.
        /// </summary>
        public void OnNewApp(object sender, EventArgs e)
        {
            SendEvent("new", "pressed", NewAppDialog.link, 1);
            Helper.SetAppWatched(NewAppDialog.title, true);
            Android.Net.Uri url = Android.Net.Uri.Parse(NewAppDialog.link);
            Intent intent = new Intent(Intent.ActionView, url);
            Microsoft.Xna.Framework.Game.Activity.StartActivity(intent);
        }

        /// <summary>
        /// With local ratings it opens the local leaderboards directly. Otherwise a two-item dialog
        /// chooses between achievements (row 0) and leaderboards.
        /// </summary>
        public void OnRatings(object sender, EventArgs e)
        {
            if (Activity1.IsLocalRatings())
            {
                Activity1.ShowLocalLeaderboards();
            }
            else
            {
                AlertDialog.Builder builder = Activity1.NewAlertDialogBuilder();
                builder.SetItems(new string[]
                {
                    Microsoft.Xna.Framework.Game.Activity.Resources.GetString(Resource.String.achievements),
                    Microsoft.Xna.Framework.Game.Activity.Resources.GetString(Resource.String.leaderboards)
                }, (object s, DialogClickEventArgs args) => {
                    if (args.Which == 0)
                        Activity1.showAchievements();
                    else
                        Activity1.showLeaderboard();
                });
                AlertDialog dialog = builder.Create();
                dialog.SetOnDismissListener(bbl);
                dialog.Show();
            }
            Pause++;
        }

        public void OnLock(object sender, EventArgs e)
        {
            // Locking blocks drag rotation, pinch zoom and wheel zoom in GestureMove, but face
            // turns still work.
            locked = !locked;
            lockBtn.sprite = locked ? lockSpr : unlockSpr;
        }

        public void OnTime(object sender, EventArgs e)
        {
            ToggleTimer();
        }

        /// <summary>
        /// Share ids 3 and 100 map to the buttons those shares start from. Any other id returns the
        /// default all-zero box.
        /// </summary>
        public static BoundingBox GetShareButtonBB(int id)
        {
            Button button = null;
            switch (id)
            {
                case 3:
                    button = me.otherBtn;
                    break;
                case 100:
                    button = me.settingsBtn;
                    break;
            }
            if (button != null)
                return button.boundingBox;
            return default(BoundingBox);
        }

        /// <summary>
        /// Each share handler hides the overlays and, through TakeScreenshot, raises
        /// needTakeScreenshot after a short delay. The switch in Update uses shareType (0, 1, 2, 3
        /// or 100) to pick the target.
        /// </summary>
        public void OnFacebook(object sender, EventArgs e)
        {
            TakeScreenshot();
            shareType = 0;
        }

        public void OnTwitter(object sender, EventArgs e)
        {
            TakeScreenshot();
            shareType = 1;
        }

        public void OnInstagram(object sender, EventArgs e)
        {
            TakeScreenshot();
            shareType = 2;
        }

        public void OnLike(object sender, EventArgs e)
        {
            review.GoToStore();
        }

        public void OnShareOther(object sender, EventArgs e)
        {
            TakeScreenshot();
            shareType = 3;
        }

        public void OnShareOtherFromSettings(object sender, EventArgs e)
        {
            TakeScreenshot();
            shareType = 100;
        }

        /// <summary>
        /// A newPuzzleSize of zero marks a reshuffle of the current puzzle. After a solve it
        /// shuffles immediately; otherwise it first asks new game or training.
        /// </summary>
        public void OnShuffle(object sender, EventArgs e)
        {
            newPuzzleSize = 0;
            if (winrar)
                ShuffleButtonPressed();
            else
                ShuffleCurrentCubePressed();
        }

        /// <summary>
        /// Steps up one size. Past 20 it wraps to size 2 of the next type, and past the last type
        /// back to Cube; for example, a size-20 puzzle of the last type becomes a size-2 Cube.
        /// forceShuffle makes PuzzleSizeSelectedFree shuffle without asking.
        /// </summary>
        public void OnNext(object sender, EventArgs e)
        {
            newPuzzleType = puzzle.GetPuzzleType();
            int size = puzzle.size + 1;
            if (size > 20)
            {
                size = 2;
                newPuzzleType++;
                if (newPuzzleType == PuzzleType.PuzzlesCount)
                    newPuzzleType = PuzzleType.Cube;
            }
            forceShuffle = true;
            PuzzleSizeSelected(size);
        }

        public void saveGame()
        {
            // Skipped while a shuffle is running, so a half-shuffled puzzle is never written to
            // disk.
            if (shuf < maxShufCount)
                return;
            saveGameAndroidIOS();
        }

        /// <summary>
        /// Serialises the puzzle with type names, so the concrete subclass is recreated on load.
        /// The JSON goes through EncryptOrDecrypt keyed by FILE_NAME, is Base64-encoded, and
        /// overwrites the file. Write errors are only logged.
        /// </summary>
        public void saveGameAndroidIOS()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), FILE_NAME);
            FileStream file = null;
            try
            {
                puzzle.generateColorArray();
                JsonSerializerSettings jsonSettings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Objects };
                string data = Helper.Base64Encode(Helper.EncryptOrDecrypt(JsonConvert.SerializeObject(puzzle, jsonSettings), FILE_NAME));
                file = File.Create(path);
                byte[] bytes = Encoding.UTF8.GetBytes(data);
                file.Write(bytes, 0, bytes.Length);
            }
            catch (Exception)
            {
                Console.WriteLine("!!! FILE WRITE ERROR !!! FILE WRITE ERROR !!! FILE WRITE ERROR !!!");
            }
            // Closed outside the try, so a stream opened before a failed write is still released.
            if (file != null)
                file.Close();
        }

        /// <summary>
        /// Undoes saveGameAndroidIOS in reverse order: Base64 decoding first, then the same
        /// EncryptOrDecrypt call with the same key. Any failure is rethrown, and the constructor
        /// treats that as having no save.
        /// </summary>
        public void loadGame()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), FILE_NAME);
            try
            {
                string data = Helper.EncryptOrDecrypt(Helper.Base64Decode(File.ReadAllText(path)), FILE_NAME);
                JsonSerializerSettings jsonSettings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Objects };
                puzzle = JsonConvert.DeserializeObject<Puzzle>(data, jsonSettings);
                puzzle.deserializePieces();
                puzzle.Reset();
            }
            catch (Exception)
            {
                Console.WriteLine("!!! FILE READ ERROR !!! FILE READ ERROR !!! FILE READ ERROR !!!");
                throw;
            }
        }

        /// <summary>
        /// A missing file is simply left alone, and delete errors are only logged.
        /// </summary>
        public void deleteSave()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), FILE_NAME);
            try
            {
                if (File.Exists(path))
                    File.Delete(path);
            }
            catch (Exception)
            {
                Console.WriteLine("!!! FILE DELETE ERROR !!! FILE DELETE ERROR !!! FILE DELETE ERROR !!!");
            }
        }

        /// <summary>
        /// Repositions the UI around a banner of the given height. Does nothing before LoadContent
        /// finishes, or when showing a banner in no-ads mode.
        /// </summary>
        public void onAdStateChanged(bool show, float height)
        {
            if (!ready || (show && isNoAds()))
                return;

            recievingAds = show;
            // The arrow is made relative to the new-game button while UIManager moves the buttons,
            // then made absolute again, so the tutorial arrow follows the button.
            arrowPos.Y -= newGameBtn.position.Y;
            arrowStart -= IsPortrait() ? newGameBtn.position.Y : newGameBtn.position.X;
            uiManager.OnAdStateChanged(height, new Rectangle(0, 0, screenWidth, screenHeight - (int)bottomEdge));
            arrowPos.Y += newGameBtn.position.Y;
            arrowStart += IsPortrait() ? newGameBtn.position.Y : newGameBtn.position.X;

            // Only the height changes, so the ad rectangle keeps the full screen width set in
            // ResetUI.
            Point adSize = adRectangle.Size;
            adSize.Y = (int)height;
            adRectangle.Size = adSize;
        }

        public static bool isNoAds()
        {
            // The no-ads state lives on the puzzle, so it is saved and loaded with the puzzle
            // file.
            return me.puzzle.NoAds;
        }

        public void setNoAds(bool noAds)
        {
            puzzle.NoAds = noAds;
            // Clears the banner state and saves at once, unless a shuffle is running.
            recievingAds = false;
            saveGame();
        }

        public static void PlaySound(soundList sound)
        {
            if (me.puzzle.sound)
                Sound.PlayCue(sound);
        }

        /// <summary>
        /// All three must hold: a link, a downloaded icon, and ads enabled.
        /// </summary>
        public bool CanShowNewApp()
        {
            return NewAppDialog.link != null && NewAppDialog.link.Length > 0 && newAppIconFromServer != null && !isNoAds();
        }

        public static void ResetSolved()
        {
            me.puzzle.ResetSolved();
            me.save = true;
        }

        /// <summary>
        /// Runs once per frame. It fades the background, ticks ads, pending video results, the
        /// review and new-app countdowns and any pending screenshot. Then it reads input, decides
        /// between a UI tap, a drag and a face turn, applies the camera rotation, damps or drifts
        /// the spin, advances the clock, bounces the tutorial arrow, animates the current turn and
        /// refreshes the timer text.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            // Red moves 3 per frame within 0 to 100, and green and blue follow at fixed ratios.
            // Example: red 60 gives green 89 and blue 142. A full fade from 100 takes 34 frames.
            if (darkThemeActive)
            {
                if (bgColor.R > 0)
                {
                    bgColor.R = (byte)Math.Clamp(bgColor.R - 3, 0, 100);
                    bgColor.G = (byte)Math.Floor(bgColor.R * 1.49f);
                    bgColor.B = (byte)Math.Floor(bgColor.R * 2.37f);
                }
            }
            else if (bgColor.R < 100)
            {
                bgColor.R = (byte)Math.Clamp(bgColor.R + 3, 0, 100);
                bgColor.G = (byte)Math.Clamp(Math.Floor(bgColor.R * 1.49f), 0d, 149d);
                bgColor.B = (byte)Math.Clamp(Math.Floor(bgColor.R * 2.37f), 0d, 237d);
            }

            float elapsed = (float)gameTime.ElapsedGameTime.TotalMilliseconds;
            AdManager.Update(elapsed);

            if (RewardedVideoFinishedFlag)
            {
                RewardedVideoFinishedFlag = false;
                KeyValuePair<bool, bool> videoResult = Activity1.RewardedVideoResult;
                RewardedVideoFinished(videoResult.Key, videoResult.Value);
            }

            _elapsed_time += elapsed;
            bool wasCaptured = mouseCapture;

            // _fps holds the number of frames counted in the last whole second.
            if (_elapsed_time >= 1000f)
            {
                _fps = _total_frames;
                _total_frames = 0;
                _elapsed_time = 0f;
            }

            // With the default int.MaxValue timer this only counts down. After a solve sets 3000
            // ms and reviewTimerShort, the prompt appears once the countdown runs out, and only
            // once.
            if (review.isNeedShow())
            {
                if (reviewTimer > 0f)
                {
                    reviewTimer -= elapsed;
                }
                else if (reviewTimerShort)
                {
                    review.show();
                    reviewTimerShort = false;
                }
            }

            // Counts down the 3000 ms set in fetchNewAppData, then shows the dialog a single time.
            if (NewAppDialog.isNeedShow())
            {
                NewAppDialog.timeout -= elapsed;
                if (NewAppDialog.timeout <= 0f)
                {
                    NewAppDialog.needShow = false;
                    NewAppDialog.show();
                }
            }

            // Raised by TakeScreenshot's delayed task once the overlays are hidden. This restores
            // the banner layout, launches the share picked by shareType, then brings back the
            // new-app button and the win menu if a solve is showing.
            if (needTakeScreenshot)
            {
                needTakeScreenshot = false;
                takeScreenTask = null;
                onAdStateChanged(recievingAds, recievingAds ? Activity1.bannerHeight : 0f);
                switch (shareType)
                {
                    case 0:
                        ShareManager.ShareViaFacebook();
                        break;
                    case 1:
                        ShareManager.ShareViaTwitter();
                        break;
                    case 2:
                        ShareManager.ShareViaInstagram();
                        break;
                    case 3:
                        ShareManager.ShareViaOther();
                        break;
                    case 100:
                        ShareManager.ShareGame();
                        break;
                }
                newAppBtn.enabled = CanShowNewApp();
                ShowWinMenu(winrar);
            }

            KeyboardState kbState = Keyboard.GetState();
            gestureState = TouchPanel.GetState();
            mouseState = Mouse.GetState();
            gamePadState = GamePad.GetState(PlayerIndex.One);

            if (prevGamePadState.Buttons.Back == ButtonState.Pressed && gamePadState.Buttons.Back == ButtonState.Released)
                Activity1.Quit();

            // cur still holds last frame's box here. It is rebuilt further down from the states
            // saved this frame.
            uiManager.UpdateCursor(cur);

            bool mouseJustPressed = prevMouseState.LeftButton == ButtonState.Released && mouseState.LeftButton == ButtonState.Pressed;

            // A release anywhere ends a UI press, unless the view is being dragged or a puzzle
            // piece is held.
            if (!mouseCapture && !puzzle.IsPiecePressed())
            {
                bool touchReleased = gestureState.Count == 1 && gestureState[0].State == TouchLocationState.Released;
                bool mouseReleased = prevMouseState.LeftButton == ButtonState.Pressed && mouseState.LeftButton == ButtonState.Released;
                if (touchReleased || mouseReleased)
                {
                    uiTouch = false;
                    uiManager.UiTouchReleased();
                }
            }

            // When one finger of a pinch lifts, zoomStop stops the remaining finger from starting
            // a drag. Two fingers down clear it again.
            if (gestureState.Count == 1 && prevGestureState.Count > 1)
                zoomStop = true;
            else if (gestureState.Count == 2)
                zoomStop = false;

            bool touchMoved = gestureState.Count > 0 && gestureState[0].State == TouchLocationState.Moved && !zoomStop;
            // The first frame of a click is excluded, so a plain click never counts as a drag.
            bool mouseHeld = !mouseJustPressed && (mouseState.LeftButton == ButtonState.Pressed || mouseState.RightButton == ButtonState.Pressed);
            // Dragging rotates the view only when the press did not start on a UI button and no
            // puzzle piece is held.
            if (!uiTouch && (touchMoved || mouseHeld) && !puzzle.IsPiecePressed())
                mouseCapture = true;
            else
                mouseCapture = false;

            // Runs before the previous-frame states are replaced, so it can compare this frame
            // with the last.
            GestureMove();

            if (save)
            {
                saveGame();
                save = false;
            }

            // True only on the frame a drag ends.
            bool captureReleased = wasCaptured && !mouseCapture;

            // From here on, prevMouseState and prevGestureState hold this frame's input, and the
            // code below reads them as current values.
            prevKbState = kbState;
            prevMouseState = mouseState;
            prevGestureState = gestureState;
            prevGamePadState = gamePadState;

            bool mousePressed = false;
            if (prevMouseState.LeftButton == ButtonState.Pressed)
            {
                cur.Min.X = prevMouseState.X;
                cur.Min.Y = prevMouseState.Y;
                cur.Max.X = prevMouseState.X + 1;
                cur.Max.Y = prevMouseState.Y + 1;
                mousePressed = true;
            }
            if (prevMouseState.LeftButton == ButtonState.Released)
            {
                cur.Min.X = -1f;
                cur.Min.Y = -1f;
                cur.Max.X = -2f;
                cur.Max.Y = -2f;
                mousePressed = false;
            }

            if (!mousePressed)
            {
                if (prevGestureState.Count == 1)
                {
                    cur.Min.X = prevGestureState[0].Position.X;
                    cur.Min.Y = prevGestureState[0].Position.Y;
                    cur.Max.X = prevGestureState[0].Position.X + 1f;
                    cur.Max.Y = prevGestureState[0].Position.Y + 1f;
                }
                // No touch, a released touch or several touches all give the empty box, so nothing
                // is hit.
                if (prevGestureState.Count == 0 || prevGestureState[0].State == TouchLocationState.Released || prevGestureState.Count > 1)
                {
                    cur.Min.X = -1f;
                    cur.Min.Y = -1f;
                    cur.Max.X = -2f;
                    cur.Max.Y = -2f;
                }
            }

            if (!mouseCapture)
            {
                // UI buttons are tested only on the first frame of a touch or click, and only with
                // no ad, video, dialog or selection flow active. A hit forgets the touched piece,
                // so the same press cannot also turn a face.
                bool touchPressed = prevGestureState.Count == 1 && prevGestureState[0].State == TouchLocationState.Pressed;
                if (touchPressed || (mousePressed && mouseJustPressed))
                {
                    if (!AdManager.needShow && !AdManager.rewardedVideoStarted && !dialogPresented && !puzzleSelectFlowContinues)
                    {
                        uiTouch = uiManager.IsUiTouched(cur);
                        if (uiTouch)
                            puzzle.ResetFirstTouchedPiece();
                    }
                }
            }

            // Accumulated angles for the Fixed camera. x is added to dx while dy lies within
            // ±4.9348025 and subtracted outside that band.
            if (dy < 4.9348025f && dy > -4.9348025f)
                dx += x;
            else
                dx -= x;
            dy += y;
            dz += z;

            // Each angle wraps by TWO_PI_SQR once it passes ±19.73921; for example, 20 becomes
            // 0.26079.
            if (dx > TWO_PI_SQR) dx -= TWO_PI_SQR;
            if (dx < -TWO_PI_SQR) dx += TWO_PI_SQR;
            if (dy > TWO_PI_SQR) dy -= TWO_PI_SQR;
            if (dy < -TWO_PI_SQR) dy += TWO_PI_SQR;
            if (dz > TWO_PI_SQR) dz -= TWO_PI_SQR;
            if (dz < -TWO_PI_SQR) dz += TWO_PI_SQR;

            // Free mode applies this frame's x, y and z, each divided by π, as rotations about the
            // up, right and forward axes, and multiplies them onto the existing world matrix.
            if (puzzle.preferedCameraMode == CameraRotationMode.Free)
            {
                worldRotationMatrix = Matrix.Identity;
                worldRotationMatrix *= Matrix.CreateFromAxisAngle(worldRotationMatrix.Up, x / MathHelper.Pi);
                worldRotationMatrix *= Matrix.CreateFromAxisAngle(worldRotationMatrix.Right, y / MathHelper.Pi);
                worldRotationMatrix *= Matrix.CreateFromAxisAngle(worldRotationMatrix.Forward, z / MathHelper.Pi);
                basicEffect.World *= worldRotationMatrix;
            }
            else if (puzzle.preferedCameraMode == CameraRotationMode.Fixed)
            {
                // Fixed mode rebuilds the world matrix from dx and dy instead of compounding it.
                // dy is clamped to ±2 inside the band (always for pyramids) and to
                // 7.869605–11.869605 outside it, so the tilt stays within those limits.
                if ((dy < 4.9348025f && dy > -4.9348025f) || puzzle.GetPuzzleType() == PuzzleType.Pyramid)
                    dy = MathHelper.Clamp(dy, -2f, 2f);
                else
                    dy = MathHelper.Clamp(dy, 7.869605f, 11.869605f);
                worldRotationMatrix = Matrix.CreateRotationY(dx / MathHelper.Pi) * Matrix.CreateRotationX(dy / MathHelper.Pi);
                basicEffect.World = worldRotationMatrix;
            }

            // oldX, oldY and oldZ hold the last drag frame's motion, so restoring them lets the
            // spin carry on after release.
            if (captureReleased)
            {
                x = oldX;
                y = oldY;
                z = oldZ;
            }

            // While playing or shuffling and not dragging, spin shrinks by 20% per frame (0.5,
            // then 0.4, then 0.32), and values at or below float.Epsilon snap to zero. Otherwise
            // the velocities are saved and zeroed. When idle, the random drift is added back
            // below, giving a constant spin.
            if ((playing || shuf <= maxShufCount - 1) && !mouseCapture && !firstFrame)
            {
                if (Math.Abs(x) > float.Epsilon) x *= 0.8f;
                else x = 0f;
                if (Math.Abs(y) > float.Epsilon) y *= 0.8f;
                else y = 0f;
                if (Math.Abs(z) > float.Epsilon) z *= 0.8f;
                else z = 0f;
            }
            else
            {
                oldX = x;
                oldY = y;
                oldZ = z;
                x = y = z = 0f;
            }

            // The clock advances only while playing or shuffling, with pause at zero or less, and
            // only once Turn or Time is nonzero. GestureMove seeds Time with 1 ms on the first
            // turn to start it.
            if (!playing && shuf == maxShufCount)
            {
                x += randX;
                y += randY;
                z += randZ;
            }
            else if (pause <= 0)
            {
                if (puzzle.Turn > 0 || puzzle.Time.TotalMilliseconds > 1e-05)
                    puzzle.Time += gameTime.ElapsedGameTime;
            }

            Sound.Update();

            // The tutorial arrow accelerates by 0.04 per frame and snaps back to arrowStart, with
            // the start speed restored, each time it returns.
            if (tutor)
            {
                arrowSpeed += 0.04f;
                float arrowCoord = IsPortrait() ? arrowPos.Y : arrowPos.X;
                arrowCoord += arrowSpeed;
                if (arrowCoord >= arrowStart)
                {
                    arrowCoord = arrowStart;
                    arrowSpeed = ARROW_SPEED_MAX;
                }
                if (IsPortrait())
                    arrowPos.Y = arrowCoord;
                else
                    arrowPos.X = arrowCoord;
            }

            // firstFrame forces the zeroing branch above for exactly one frame after a reset.
            firstFrame = false;

            if (rot)
                AnimateRotate(Convert.ToSingle(gameTime.ElapsedGameTime.TotalSeconds));

            // The second line always holds the main value: time in TimeAndMoves and OnlyTime, or
            // moves in OnlyMoves.
            if (puzzle.ShowTime)
            {
                string moves = "↻ " + puzzle.Turn.ToString();
                string time = GetSolveTime(false);
                switch (puzzle.TimerMode)
                {
                    case TimerMode.TimeAndMoves:
                        timerBtn.lines[0] = moves;
                        timerBtn.lines[1] = time;
                        break;
                    case TimerMode.OnlyTime:
                        timerBtn.lines[0] = "";
                        timerBtn.lines[1] = time;
                        break;
                    case TimerMode.OnlyMoves:
                        timerBtn.lines[0] = "";
                        timerBtn.lines[1] = moves;
                        break;
                }
            }
            else
            {
                timerBtn.lines[0] = "";
                timerBtn.lines[1] = TIMER_ARROW;
            }

            base.Update(gameTime);
        }

        /// <summary>
        /// Unprojects the pixel at depths 0 and 1 through the current world matrix, so the ray is
        /// expressed in the puzzle's model space rather than world space.
        /// </summary>
        public static Ray ProjectRay(int X, int Y)
        {
            Vector3 nearSource = new Vector3(X, Y, 0f);
            Vector3 farSource = new Vector3(X, Y, 1f);
            Vector3 nearPoint = me.graphics.GraphicsDevice.Viewport.Unproject(nearSource, me.projectionMatrix, me.basicEffect.View, me.basicEffect.World);
            Vector3 direction = me.graphics.GraphicsDevice.Viewport.Unproject(farSource, me.projectionMatrix, me.basicEffect.View, me.basicEffect.World) - nearPoint;
            direction.Normalize();
            return new Ray(nearPoint, direction);
        }

        public static Ray ProjectRayFromTwoPoints(Vector3 nearsource, Vector3 farsource)
        {
            Vector3 nearPoint = me.graphics.GraphicsDevice.Viewport.Unproject(nearsource, me.projectionMatrix, me.basicEffect.View, me.basicEffect.World);
            Vector3 direction = me.graphics.GraphicsDevice.Viewport.Unproject(farsource, me.projectionMatrix, me.basicEffect.View, me.basicEffect.World) - nearPoint;
            direction.Normalize();
            return new Ray(nearPoint, direction);
        }

        /// <summary>
        /// Projects the origin, the vector, and the ray's Direction minus Position to the screen.
        /// It measures both relative to the projected origin and returns Helper.FindAngleDelta of
        /// their screen angles.
        /// </summary>
        public static float AngleBetweenRayAndVector(Ray ray, Vector3 vector)
        {
            Vector3 origin = me.graphics.GraphicsDevice.Viewport.Project(Vector3.Zero, me.projectionMatrix, me.basicEffect.View, me.basicEffect.World);
            Vector3 projectedVector = me.graphics.GraphicsDevice.Viewport.Project(vector, me.projectionMatrix, me.basicEffect.View, me.basicEffect.World);
            Vector3 projectedRay = me.graphics.GraphicsDevice.Viewport.Project(ray.Direction - ray.Position, me.projectionMatrix, me.basicEffect.View, me.basicEffect.World);
            projectedVector -= origin;
            projectedRay -= origin;
            float vectorAngle = (float)Math.Atan2(projectedVector.Y, projectedVector.X);
            return Helper.FindAngleDelta((float)Math.Atan2(projectedRay.Y, projectedRay.X), vectorAngle);
        }

        /// <summary>
        /// Performs one step per call. While shuf is above 0 it queues a random move and counts
        /// down, and AnimateRotate calls back after each move. At zero, a puzzle that happens to be
        /// solved gets one extra move; otherwise play begins. Example: maxShufCount 50 gives 50
        /// moves, or 51 if the fiftieth solved it.
        /// </summary>
        private void Shuffle()
        {
            if (shuf > 0)
            {
                puzzle.CreateRandomMove(new Random());
                rot = true;
                shuf--;
            }
            else if (puzzle.IsSolved())
            {
                shuf++;
                Shuffle();
            }
            else
            {
                MakeCubePlayable();
                timerBtn.enabled = true;
            }
        }

        /// <summary>
        /// Setting shuf back to maxShufCount marks the shuffle as over for every check that
        /// compares the two. The clock, move count and history start from zero.
        /// </summary>
        private void MakeCubePlayable()
        {
            shuf = maxShufCount;
            speed = normalSpeed;
            playing = true;
            puzzle.Turn = 0;
            puzzle.Time = new TimeSpan(0, 0, 0);
            puzzle.ClearHistory();
            save = true;
        }

        /// <summary>
        /// Interprets this frame's pointer input. With nothing pressed, the wheel zooms. A single
        /// new press records its start and the piece under it, and dragging past the swipe distance
        /// asks the puzzle to begin a face turn. During a capture, movement becomes spin; two
        /// fingers or the right button give twist and pinch zoom.
        /// </summary>
        private void GestureMove()
        {
            // Input is ignored only while a rewarded video plays or the last shuffle move
            // animates, since shuf is zero only then.
            if ((rot && shuf == 0) || AdManager.rewardedVideoStarted)
                return;

            if ((gestureState.Count <= 0 || gestureState[0].State == TouchLocationState.Released) &&
                mouseState.LeftButton == ButtonState.Released && mouseState.RightButton == ButtonState.Released)
            {
                oldDistBtFingers = 0f;
                dDist = 0f;
                uiTouch = false;
                zoomStop = false;
                // The value is previous minus current, so a rising wheel value gives a negative
                // zoom and moves the camera closer.
                int scroll = prevMouseState.ScrollWheelValue - mouseState.ScrollWheelValue;
                if (scroll != 0 && !locked)
                    SetZoom(scroll);
                return;
            }

            if (gestureState.Count < 2 && mouseState.RightButton == ButtonState.Released && !mouseCapture)
            {
                bool touchBegan = gestureState.Count > 0 && gestureState[0].State == TouchLocationState.Pressed &&
                    (prevGestureState.Count == 0 || prevGestureState[0].State != TouchLocationState.Pressed);
                bool mouseBegan = mouseState.LeftButton == ButtonState.Pressed && prevMouseState.LeftButton == ButtonState.Released;
                // Exactly one of the two starts must fire. If touch and mouse both begin in the
                // same frame, neither is taken.
                if (touchBegan ^ mouseBegan)
                {
                    // Writes the field directly, so a new press always resumes the clock even if
                    // dialogs left the counter raised.
                    pause = 0;
                    if (gestureState.Count > 0)
                    {
                        rotationBeginPosition = gestureState[0].Position;
                        puzzle.RememberFirstTouchedPiece(gestureState[0].Position);
                    }
                    else if (mouseState.LeftButton == ButtonState.Pressed)
                    {
                        rotationBeginPosition.X = mouseState.X;
                        rotationBeginPosition.Y = mouseState.Y;
                        puzzle.RememberFirstTouchedPiece(new Vector2(mouseState.X, mouseState.Y));
                    }
                }

                // A face turn can begin only when no turn is animating and a game is in play.
                if (!rot && playing)
                {
                    bool touchDragged = gestureState.Count > 0 && gestureState[0].State != TouchLocationState.Pressed &&
                        prevGestureState.Count > 0 &&
                        (prevGestureState[0].State == TouchLocationState.Pressed || prevGestureState[0].State == TouchLocationState.Moved);
                    bool mouseDragged = gestureState.Count <= 0 && prevMouseState.LeftButton == ButtonState.Pressed;
                    if (touchDragged ^ mouseDragged)
                    {
                        if (gestureState.Count > 0)
                        {
                            Vector2 position = gestureState[0].Position;
                            // The distance is scaled by densityMultiplier before comparing with
                            // 0.5. At 480 dpi (multiplier ≈0.0104), the drag must exceed about 48
                            // pixels.
                            if (Vector2.Distance(rotationBeginPosition, position) * densityMultiplier > baseSwipeDistance)
                                rot = puzzle.WillPerformRotate(gestureState[0].Position);
                        }
                        else if (prevMouseState.LeftButton == ButtonState.Pressed)
                        {
                            Vector2 position = new Vector2(prevMouseState.X, prevMouseState.Y);
                            if (Vector2.Distance(rotationBeginPosition, position) * densityMultiplier > baseSwipeDistance)
                                rot = puzzle.WillPerformRotate(new Vector2(prevMouseState.X, prevMouseState.Y));
                        }

                        if (rot)
                        {
                            // Seeding 1 ms on the first turn starts Update's clock, which ticks
                            // only once Turn or Time is nonzero.
                            if (puzzle.Time.TotalMilliseconds < 1e-05)
                                puzzle.Time = new TimeSpan(0, 0, 0, 0, 1);
                            return;
                        }
                    }
                }
            }
            else
            {
                // Multi-touch, the right button or an ongoing drag all cancel the remembered
                // piece, so no face turn starts.
                puzzle.ResetFirstTouchedPiece();
            }

            // Where there is no previous sample, the previous position falls back to the current
            // one, giving zero movement on the first captured frame.
            if (mouseCapture && !locked)
            {
                float prevX = 0f;
                float prevY = 0f;
                if (gestureState.Count > 0)
                {
                    if (prevGestureState.Count < 1)
                    {
                        prevX = gestureState[0].Position.X;
                        prevY = gestureState[0].Position.Y;
                    }
                    else
                    {
                        prevX = prevGestureState[0].Position.X;
                        prevY = prevGestureState[0].Position.Y;
                    }
                }
                else if (prevMouseState.LeftButton == ButtonState.Released)
                {
                    prevX = mouseState.X;
                    prevY = mouseState.Y;
                }
                else
                {
                    prevX = prevMouseState.X;
                    prevY = prevMouseState.Y;
                }

                if (gestureState.Count > 0)
                {
                    moveVector.X = gestureState[0].Position.X - prevX;
                    moveVector.Y = gestureState[0].Position.Y - prevY;
                }
                else if (mouseState.LeftButton == ButtonState.Pressed)
                {
                    moveVector.X = mouseState.X - prevX;
                    moveVector.Y = mouseState.Y - prevY;
                }

                // A right-button press fixes the twist centre at the middle of the screen for the
                // rest of that drag.
                if (prevMouseState.RightButton == ButtonState.Released && mouseState.RightButton == ButtonState.Pressed)
                    rotationPoint = new Vector2(screenWidth / 2f, screenHeight / 2f);

                if (gestureState.Count < 2 && mouseState.RightButton == ButtonState.Released)
                {
                    // Movement of one pixel or less is ignored. Larger moves add to x and y in
                    // device-independent units.
                    if (moveVector.Length() > 1f)
                    {
                        x += moveVector.X * densityMultiplier;
                        y += moveVector.Y * densityMultiplier;
                    }
                }
                else
                {
                    // The twist compares the angle of the line between the two fingers, or between
                    // the cursor and the screen centre, with last frame's angle. Four times the
                    // change becomes z spin.
                    float prevDeltaX = 0f;
                    float prevDeltaY = 0f;
                    float deltaX = 0f;
                    float deltaY = 0f;
                    if (gestureState.Count >= 2)
                    {
                        deltaX = (gestureState[0].Position.X - gestureState[1].Position.X) * densityMultiplier;
                        deltaY = (gestureState[0].Position.Y - gestureState[1].Position.Y) * densityMultiplier;
                        if (prevGestureState.Count < 2)
                        {
                            prevDeltaX = deltaX;
                            prevDeltaY = deltaY;
                            oldDistBtFingers = Vector2.Distance(gestureState[0].Position, gestureState[1].Position);
                        }
                        else
                        {
                            TouchLocation prevFirst;
                            gestureState[0].TryGetPreviousLocation(out prevFirst);
                            TouchLocation prevSecond;
                            gestureState[1].TryGetPreviousLocation(out prevSecond);

                            // When no distance is stored yet, it is taken from the previous finger
                            // positions.
                            if (oldDistBtFingers < 0.0001f)
                                oldDistBtFingers = Vector2.Distance(prevFirst.Position, prevSecond.Position);

                            // A finger that moved one pixel or less counts as stationary for the
                            // twist, because its move is added back onto its previous position.
                            moveVector.X = gestureState[0].Position.X - prevFirst.Position.X;
                            moveVector.Y = gestureState[0].Position.Y - prevFirst.Position.Y;
                            Vector2 firstPoint = prevFirst.Position;
                            if (moveVector.Length() <= 1.000001)
                                firstPoint += moveVector;

                            moveVector.X = gestureState[1].Position.X - prevSecond.Position.X;
                            moveVector.Y = gestureState[1].Position.Y - prevSecond.Position.Y;
                            Vector2 secondPoint = prevSecond.Position;
                            if (moveVector.Length() <= 1.000001)
                                secondPoint += moveVector;

                            prevDeltaX = (firstPoint.X - secondPoint.X) * densityMultiplier;
                            prevDeltaY = (firstPoint.Y - secondPoint.Y) * densityMultiplier;

                            if (oldDistBtFingers > 0.0001f)
                            {
                                dDist = Vector2.Distance(gestureState[0].Position, gestureState[1].Position) - oldDistBtFingers;
                                // Fingers moving apart give a negative value, which brings the
                                // camera closer. A quarter of the pixel change goes to SetZoom.
                                float zoomDelta = Vector2.Distance(prevFirst.Position, prevSecond.Position) - Vector2.Distance(gestureState[0].Position, gestureState[1].Position);
                                SetZoom(zoomDelta * 0.25f);
                            }
                        }
                    }
                    else if (mouseState.RightButton == ButtonState.Pressed)
                    {
                        deltaX = (mouseState.X - rotationPoint.X) * densityMultiplier;
                        deltaY = (mouseState.Y - rotationPoint.Y) * densityMultiplier;
                        if (prevMouseState.RightButton == ButtonState.Released)
                        {
                            prevDeltaX = deltaX;
                            prevDeltaY = deltaY;
                        }
                        else
                        {
                            prevDeltaX = (prevMouseState.X - rotationPoint.X) * densityMultiplier;
                            prevDeltaY = (prevMouseState.Y - rotationPoint.Y) * densityMultiplier;
                        }
                    }

                    float angle = (float)Math.Atan2(deltaY, deltaX);
                    float prevAngle = (float)Math.Atan2(prevDeltaY, prevDeltaX);
                    z = 4f * Helper.FindAngleDelta(angle, prevAngle);
                }
            }
        }

        /// <summary>
        /// Advances the current turn by speed times dt until the puzzle reports it done. Then it
        /// counts the turn, checks for a real solve, updates the undo and redo history, continues
        /// any shuffle, and uploads the changed vertices.
        /// </summary>
        public void AnimateRotate(float dt)
        {
            // Plays one random turn sound per move. sndplay is cleared when the move finishes.
            if (!sndplay)
            {
                switch (new Random().Next(0, 3))
                {
                    case 0:
                        PlaySound(soundList.sample1);
                        break;
                    case 1:
                        PlaySound(soundList.sample2);
                        break;
                    case 2:
                        PlaySound(soundList.sample3);
                        break;
                }
                sndplay = true;
            }

            if (!puzzle.IsRotationDone())
            {
                puzzle.Rotate(speed * dt);
            }
            else
            {
                puzzle.Turn++;
                sndplay = false;
                rot = false;
                puzzle.ResetFirstTouchedPiece();
                puzzle.FinishRotate();

                // A solve counts only outside training and with no shuffle running, so a shuffle
                // passing through the solved state does not trigger it.
                if (!puzzle.training && puzzle.IsSolved() && shuf == maxShufCount)
                {
                    Review.needShow();
                    // Arms a 3000 ms review countdown, except when a short countdown has already
                    // run out and its prompt is still pending.
                    if (reviewTimer > 0f || !reviewTimerShort)
                    {
                        reviewTimer = 3000f;
                        reviewTimerShort = true;
                    }
                    SendEvent("game", "finish", puzzle.size.ToString(), 1);
                    winrar = true;
                    automode = false;
                    playing = false;
                    puzzle.ReportSolve();
                    saveGame();
                    GenerateRandomRotationVector();

                    PuzzleType type = puzzle.GetPuzzleType();
                    int solvedCount = 0;
                    // Counts solved sizes 2 to 8 of this type, as PuzzleTypeSelected does, for the
                    // achievement check.
                    for (int size = 2; size <= 8; ++size)
                    {
                        if (puzzle.IsSolvedPuzzleOfSize(type, size))
                            ++solvedCount;
                    }
                    achieveManager.PuzzleSolved(type, puzzle.size > 8, solvedCount);

                    // The speed achievement needs a Cube larger than 2 solved in under 60 seconds.
                    if (puzzle.GetPuzzleType() == PuzzleType.Cube && puzzle.size > 2 && puzzle.Time.TotalSeconds < 60d)
                        achieveManager.SpeedCuber();

                    Helper.ReportScore(Convert.ToInt64(puzzle.Time.TotalMilliseconds), puzzle.GetPuzzleType(), puzzle.size, puzzle.Turn);
                    ShowWinMenu(true);
                    PlaySound(soundList.win1);
                    ScheduleNotifications();

                    if (puzzle.size == 8 && AdManager.IsRewardedVideoCooldownFinished(puzzle.GetPuzzleType()))
                        AdManager.CacheRewardedVideo();
                }

                // A fresh move discards the redo list, while undo and redo moves keep it.
                if (!redo && !undo)
                    puzzle.ClearRedoHistory();

                if (redo)
                {
                    puzzle.RedoMoveDone();
                    redo = false;
                }

                // History and spin achievements are updated only outside a shuffle, so shuffle
                // moves are never recorded.
                if (shuf == maxShufCount)
                {
                    if (!undo)
                    {
                        puzzle.AddLastMoveToHistory();
                        achieveManager.Spin();
                    }
                    else
                    {
                        undo = false;
                        puzzle.UndoMoveDone();
                        puzzle.Turn -= 2;
                    }
                    save = true;
                }

                // During a shuffle, the next random move starts straight away. Otherwise uiTouch
                // is raised, which blocks drag capture until the pointer is released.
                if (shuf <= maxShufCount - 1)
                    Shuffle();
                else
                    uiTouch = true;

                // In automode the finished move is removed from the head of AutoSolve.TurnList.
                if (automode)
                    AutoSolve.TurnList.RemoveAt(0);

                ready = true;
                if (!Activity1.bannerShown)
                    Activity1.ReadyToShowAd();
            }

            // Runs every animation frame with a partial upload of only the blocks the puzzle
            // marked.
            UpdateBuffers(false);
        }

        /// <summary>
        /// Hides the banner space, the new-app button and the win menu now. After 100 ms a
        /// thread-pool continuation raises needTakeScreenshot, and Update then shares and restores
        /// the overlays.
        /// </summary>
        private void TakeScreenshot()
        {
            takeScreenTask = Task.Delay(100).ContinueWith(_ => {
                needTakeScreenshot = true;
            });
            onAdStateChanged(recievingAds, 0f);
            newAppBtn.enabled = false;
            ShowWinMenu(false);
        }

        public string GetCurrentPuzzleType()
        {
            return Puzzle.puzzleNames[(int)puzzle.GetPuzzleType()];
        }

        /// <summary>
        /// When the hours component is zero, it gives mm:ss or mm:ss.ff. Otherwise the hours field
        /// uses total hours, so 25 h 3 min 4.5 s prints 25:03:04.50 instead of wrapping at a day.
        /// </summary>
        public string GetSolveTime(bool shortFormat)
        {
            TimeSpan time = puzzle.Time;
            if (time.Hours <= 0)
            {
                if (shortFormat)
                    return string.Format(defaultCulture, "{0:mm\\:ss}", time);
                return string.Format(defaultCulture, "{0:mm\\:ss\\.ff}", time);
            }

            if (shortFormat)
                return string.Format(defaultCulture, "{0:00}:{1:mm\\:ss}", Math.Floor(time.TotalHours), time);
            return string.Format(defaultCulture, "{0:00}:{1:mm\\:ss\\.ff}", Math.Floor(time.TotalHours), time);
        }

        /// <summary>
        /// Draws a frame outside the game loop. The empty GameTime means Draw's fade step changes
        /// nothing.
        /// </summary>
        public void DrawHack()
        {
            Draw(new GameTime());
        }

        /// <summary>
        /// There are two upload paths. Normally the mesh goes into one vertex buffer and one index
        /// buffer, using 32-bit indices when supported and copies to shorts otherwise. A size-8
        /// dodecahedron on a device without 32-bit indices keeps two client-side arrays instead,
        /// main faces and bevels, which Draw sends with DrawUserIndexedPrimitives.
        /// </summary>
        private void InitBuffers()
        {
            // Old GPU buffers are released before any rebuild, since every size change calls this.
            myVertexBuffer?.Dispose();
            myIndexBuffer?.Dispose();
            if (puzzle.GetPuzzleType() == PuzzleType.Dodecahedron && puzzle.Size == 8 && !base.GraphicsDevice.IsUintElementsAvailable)
            {
                myVertexBuffer = null;
                myIndexBuffer = null;
                base.GraphicsDevice.Indices = null;
                base.GraphicsDevice.SetVertexBuffer(null);

                ddc = (Dodecahedron)puzzle;
                vertexes = new VertexPositionColor[2][];
                indexes = new short[2][];
                vertexes[0] = new VertexPositionColor[ddc.VertexCount];
                vertexes[1] = new VertexPositionColor[ddc.BevelsVertexCount];
                indexes[0] = new short[ddc.IndicesCount];
                indexes[1] = new short[ddc.BevelIndicesCount];

                for (int i = 0; i < ddc.IndicesCount; i++)
                    indexes[0][i] = (short)ddc.indices[i];
                // Each bevel index minus the first bevel index, so a run starting at 9000 becomes
                // 0, 1, 2 and so on. This matches vertexes[1], which begins at
                // pointList[VertexCount].
                for (int i = ddc.IndicesCount; i < ddc.IndicesCount + ddc.BevelIndicesCount; i++)
                    indexes[1][i - ddc.IndicesCount] = (short)(ddc.indices[i] - ddc.indices[ddc.IndicesCount]);

                UpdateBuffers(true);
                return;
            }

            ddc = null;
            vertexes = null;

            IndexElementSize elementSize;
            if (base.GraphicsDevice.IsUintElementsAvailable)
            {
                elementSize = IndexElementSize.ThirtyTwoBits;
                indexes = null;
            }
            else
            {
                elementSize = IndexElementSize.SixteenBits;
                indexes = new short[1][];
                indexes[0] = new short[puzzle.indices.Length];
                for (int i = 0; i < puzzle.indices.Length; i++)
                    indexes[0][i] = (short)puzzle.indices[i];
            }

            myVertexBuffer = new VertexBuffer(base.GraphicsDevice, VertexPositionColor.VertexDeclaration, puzzle.pointList.Length, BufferUsage.WriteOnly);
            myIndexBuffer = new IndexBuffer(base.GraphicsDevice, elementSize, puzzle.indices.Length, BufferUsage.WriteOnly);
            // Vertex data is uploaded in full before the index data is set and the buffers are
            // bound.
            UpdateBuffers(true);

            if (base.GraphicsDevice.IsUintElementsAvailable)
                myIndexBuffer.SetData(puzzle.indices);
            else
                myIndexBuffer.SetData(indexes[0]);

            base.GraphicsDevice.Indices = myIndexBuffer;
            base.GraphicsDevice.SetVertexBuffer(myVertexBuffer);
        }

        /// <summary>
        /// In the partial path, updateBufferIndexes flags blocks of bufferSize vertices. Each
        /// flagged block is written at a byte offset of 16 per vertex, and the last block takes
        /// whatever remains. Example: bufferSize 100 with 350 vertices, block 3 flagged, copies
        /// vertices 300–349 to byte 4800.
        /// </summary>
        private void UpdateBuffers(bool full = false)
        {
            if (ddc == null)
            {
                if (full || puzzle.updateBufferIndexes == null)
                {
                    myVertexBuffer.SetData(puzzle.pointList);
                    return;
                }

                int bufferSize = puzzle.bufferSize;
                int count = puzzle.updateBufferIndexes.Length;
                for (int i = 0; i < count; i++)
                {
                    if (puzzle.updateBufferIndexes[i])
                    {
                        myVertexBuffer.SetData(16 * i * bufferSize, puzzle.pointList, i * bufferSize,
                            i < count - 1 ? bufferSize : puzzle.pointList.Length - i * bufferSize,
                            myVertexBuffer.VertexDeclaration.VertexStride);
                    }
                }
                return;
            }

            // The split dodecahedron path refreshes both client-side arrays in full from pointList
            // each time.
            for (int i = 0; i < ddc.VertexCount; i++)
                vertexes[0][i] = ddc.pointList[i];
            for (int i = ddc.VertexCount; i < ddc.VertexCount + ddc.BevelsVertexCount; i++)
                vertexes[1][i - ddc.VertexCount] = ddc.pointList[i];
        }

        /// <summary>
        /// Each axis becomes a segment from +100 to −100 times the vector. The fourth axis is red
        /// and the others lime. More than four axes would overrun the eight-vertex array.
        /// </summary>
        public static void SetAxisLines(Vector3[] axes)
        {
            int index = 0;
            for (int i = 0; i < axes.Length; i++)
            {
                axis[index].Position = axes[i] * 100f;
                axis[index + 1].Position = axes[i] * -100f;
                Color color = i == 3 ? Color.Red : Color.Lime;
                axis[index].Color = color;
                axis[index + 1].Color = color;
                index += 2;
            }
        }

        /// <summary>
        /// Clears to the fading background and draws the mesh with depth testing. It then draws the
        /// overlay: a full-screen fade sprite, the buttons at the current opacity, and the tutorial
        /// arrow. base.Draw runs between Begin and End, so components such as the wait screen draw
        /// inside that batch.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            if (toggleFullscreenFlag)
            {
                graphics.ToggleFullScreen();
                toggleFullscreenFlag = false;
            }

            _total_frames++;

            graphics.GraphicsDevice.Clear(bgColor);
            graphics.GraphicsDevice.DepthStencilState = DepthStencilState.Default;
            base.GraphicsDevice.RasterizerState = rs;

            foreach (EffectPass pass in basicEffect.CurrentTechnique.Passes)
            {
                pass.Apply();
                if (ddc == null)
                {
                    // Draws from the bound buffers, with a triangle count of the index count
                    // divided by 3.
                    base.GraphicsDevice.DrawIndexedPrimitives(PrimitiveType.TriangleList, 0, 0, puzzle.indices.Length / 3);
                }
                else
                {
                    base.GraphicsDevice.DrawUserIndexedPrimitives(PrimitiveType.TriangleList, vertexes[0], 0, vertexes[0].Length, indexes[0], 0, indexes[0].Length / 3);
                    base.GraphicsDevice.DrawUserIndexedPrimitives(PrimitiveType.TriangleList, vertexes[1], 0, vertexes[1].Length, indexes[1], 0, indexes[1].Length / 3);
                }
            }

            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);
            spriteRender.Draw(fade, Vector2.Zero, Color.White, 0f, fadeScale, SpriteEffects.None, 1f);

            float fadeDelta = (float)gameTime.ElapsedGameTime.TotalSeconds * fadingSpeed;
            // The overlay fades out while a solve waits on an ad, and fades back in otherwise.
            if (winrar && AdManager.needShow)
                opacity -= fadeDelta;
            else
                opacity += fadeDelta;
            opacity = MathHelper.Clamp(opacity, 0f, 1f);

            uiManager.Draw(opacity);

            if (tutor)
                spriteRender.Draw(arrow, arrowPos, Color.White * opacity, IsPortrait() ? 0f : -MathHelper.PiOver2, scaleFactor, SpriteEffects.None, 0.2f);

            base.Draw(gameTime);
            spriteBatch.End();
        }

        public GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
        SpriteRender spriteRender;
        VertexBuffer myVertexBuffer;
        IndexBuffer myIndexBuffer;

        /// <summary>
        /// vertexes is used only on the split dodecahedron path. indexes is used there and on
        /// devices without 32-bit indices.
        /// </summary>
        VertexPositionColor[][] vertexes;
        short[][] indexes;

        // optimization for dodecahedron
        Dodecahedron ddc;

        /// <summary>
        /// projectionMatrix is set in RecalculateProjectionMatrix, and viewMatrix in
        /// UpdateViewMatrix. ProjectRay and AngleBetweenRayAndVector read the projection from here.
        /// </summary>
        Matrix projectionMatrix;
        Matrix viewMatrix;
        private Matrix worldRotationMatrix;
        public bool recievingAds = false;

        BasicEffect basicEffect;
        Puzzle puzzle;

        /// <summary>
        /// x, y and z are per-frame angular velocities fed by drags and drift. dx, dy and dz
        /// accumulate them for the Fixed camera mode.
        /// </summary>
        float x, dx, dy, dz;
        /// <summary>
        /// The velocities saved on each captured frame, restored when the drag ends.
        /// </summary>
        float oldX, oldY, oldZ;
        GamePadState gamePadState;
        MouseState mouseState;
        /// <summary>
        /// Touch states from the last and current frames, compared to find presses, drags and pinch
        /// starts.
        /// </summary>
        TouchCollection prevGestureState;
        TouchCollection gestureState;
        /// <summary>
        /// True while a drag is rotating the view. Set in Update, and read by GestureMove and the
        /// damping logic.
        /// </summary>
        private bool mouseCapture;
        private Vector2 rotationPoint;

        private bool rot, automode, undo, redo, playing, winrar, prm;
        /// <summary>
        /// Equals maxShufCount when no shuffle is running, and counts down toward 0 during one.
        /// </summary>
        private int shuf;
        SpriteFont font;

        /// <summary>
        /// Countdown in milliseconds. reviewTimerShort marks the 3000 ms countdown armed after a
        /// solve.
        /// </summary>
        public float reviewTimer;
        public bool reviewTimerShort = false;

        Vector2 arrowPos, timerTextPos, timerArrowPos;
        private bool tutor;
        /// <summary>
        /// arrowStart is the tutorial arrow's resting coordinate (Y in portrait, X in landscape);
        /// arrowSpeed is its current velocity.
        /// </summary>
        private float arrowStart, arrowSpeed;
        float offsetForScoreTextVertical = 0f;

        public SpriteFrame arrow;
        public SpriteFrame cup;
        public SpriteFrame fade;
        public SpriteFrame like;
        public SpriteFrame lockSpr;
        public SpriteFrame newSpr;
        public SpriteFrame nextSpr;
        public SpriteFrame ng0;
        public SpriteFrame resetCube;
        public SpriteFrame settings;
        public SpriteFrame share;
        public SpriteFrame spinner;
		public SpriteFrame undoTexture;
		public SpriteFrame unlockSpr;

        UIManager uiManager;
        AtlasButton newGameBtn, settingsBtn, undoBtn, cupBtn, lockBtn;
        AtlasButton shuffleBtn, restartBtn, nextBtn, likeBtn, otherBtn;
        SpriteButton newAppBtn;
        TextButton timerBtn;
        Button newGameBigBtn;

        WaitScreen waitScreen;

        /// <summary>
        /// Viewport size in pixels, refreshed by SizeChanged.
        /// </summary>
        public int screenWidth, screenHeight;
        /// <summary>
        /// Safe-area insets in pixels. Right and bottom are widths from their edges, not
        /// coordinates.
        /// </summary>
        float leftEdge, rightEdge, topEdge, bottomEdge;
        /// <summary>
        /// originalScreenRatio uses the full screen and drives layout and projection.
        /// relativeScreenRatio uses the safe area and drives camera distance.
        /// </summary>
        float originalScreenRatio, relativeScreenRatio;
        /// <summary>
        /// Set at the end of LoadContent and again after each finished turn. onAdStateChanged
        /// ignores calls until it is set.
        /// </summary>
        public bool ready = false;

        Vector2 moveVector;

        /// <summary>
        /// The idle drift chosen by GenerateRandomRotationVector and added each frame while not
        /// playing.
        /// </summary>
        float randX, randY, randZ;

        Texture2D form;
        Texture2D on;
        Texture2D off;
        Texture2D tuta;
        Texture2D ok;
        Texture2D notok;
        Texture2D ok1;
        /// <summary>
        /// A deferred save request. Update calls saveGame once and clears it.
        /// </summary>
        bool save = false;
        bool locked = false;
        Texture2D sT;
        Texture2D okx;
        BoundingBox bbmsgok;
        BoundingBox bbmsgnotok;
        /// <summary>
        /// Prevents the turn sound repeating on every animation frame of one move.
        /// </summary>
        bool sndplay = false;

        /// <summary>
        /// Where the current single-pointer press began, measured against for the swipe threshold.
        /// </summary>
        private Vector2 rotationBeginPosition;
        private Texture2D newAppIconFromServer;
        private Rectangle adRectangle;
        private float scaleFactor;
        /// <summary>
        /// Zero means no size has been chosen yet, or a reshuffle of the current puzzle.
        /// </summary>
        private int newPuzzleSize;
        private Vector2 fadeScale;
        /// <summary>
        /// Store countries checked by CountryOrAppDataReceived. An empty or null list makes that
        /// check do nothing.
        /// </summary>
        private string[] troubleCountries;
        /// <summary>
        /// Finger distance at the start of a pinch. Zero means not yet measured.
        /// </summary>
        private float oldDistBtFingers;


        /// <summary>
        /// Set by OnNext so the next built puzzle shuffles without asking. Cleared on every manual
        /// type choice and after mode selection.
        /// </summary>
        private bool forceShuffle = false;
        /// <summary>
        /// Marks an interstitial as owed. It is shown and cleared by whichever step finishes the
        /// selection flow.
        /// </summary>
        private bool willShowInterstitial = false;
        /// <summary>
        /// Raised by TakeScreenshot's delayed continuation and consumed in Update.
        /// </summary>
        private bool needTakeScreenshot = false;
        private Notificator notificator;
        private TexturePackerLoader.SpriteSheet atlas;
        /// <summary>
        /// True while the current press started on a UI button. It blocks drag capture until
        /// release.
        /// </summary>
        bool uiTouch = false;
        float dDist = 0;
        /// <summary>
        /// The lower clamp for camera distance, set per puzzle size in ResetCameraZPos.
        /// </summary>
        float minZoom = 0;
        /// <summary>
        /// Set after a pinch drops to one finger so that finger cannot start a drag. Cleared when
        /// two fingers touch or all pointers lift.
        /// </summary>
        bool zoomStop = false;
    }
}
