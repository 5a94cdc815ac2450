/*
 * Gathers the current game's puzzle, solve time and turn count into a share text, saves the back
 * buffer as a PNG, and sends both in one send intent. A named package is tried first. If that app
 * is missing, or no package is given, the system chooser opens instead.
 */
using System;
using System.IO;
using Android.Content;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace CubeXNA
{
    /// <summary>
    /// Shares a screenshot of the game with a text of the puzzle, its time and turns, through one app
    /// or the system's share sheet.
    /// </summary>
    public static class ShareManager
    {
        private const string SCREENSHOT_FILE = "screenshot.png";

        public static void ShareViaFacebook()
        {
            Share("com.facebook.katana", false);
        }

        public static void ShareViaTwitter()
        {
            Share("com.twitter.android", false);
        }

        public static void ShareViaInstagram()
        {
            Share("com.instagram.android", false);
        }

        public static void ShareViaOther()
        {
            Share(null, false);
        }

        /// <summary>
        /// From the settings: the same text with the game's store page.
        /// </summary>
        public static void ShareGame()
        {
            Share(null, true);
        }

        private static void Share(string package, bool withStoreLink)
        {
            Game1 game = Activity1.game;
            var resources = Activity1.me.Resources;

            // The resource text is formatted with the puzzle type, the solve time and the turn
            // count as arguments 0, 1 and 2.
            string text = String.Format(resources.GetString(Resource.String.share_text),
                game.GetCurrentPuzzleType(), game.GetSolveTime(true), game.CurrentTurnCount());
            if (withStoreLink)
                text += " https://play.google.com/store/apps/details?id=" + Activity1.me.PackageName;

            Intent intent = new Intent(Intent.ActionSend);
            intent.SetType("image/png");
            intent.PutExtra(Intent.ExtraText, text);
            // The screenshot is taken here, while the intent is built, and passed as a file URI to
            // its saved path.
            intent.PutExtra(Intent.ExtraStream, Android.Net.Uri.Parse("file://" + TakeScreenshot(game.GraphicsDevice)));

            if (package != null)
            {
                intent.SetPackage(package);
                try
                {
                    Activity1.me.StartActivity(intent);
                    return;
                }
                catch (ActivityNotFoundException)
                {
                    // When the target app is not installed, clearing the package lets the chooser
                    // below list every app that accepts this intent.
                    intent.SetPackage(null);
                }
            }

            Activity1.me.StartActivity(Intent.CreateChooser(intent, resources.GetString(Resource.String.share)));
        }

        /// <summary>
        /// Writes the last drawn frame to a PNG file in the app's folder and returns its path.
        /// </summary>
        private static string TakeScreenshot(GraphicsDevice device)
        {
            int width = device.PresentationParameters.BackBufferWidth;
            int height = device.PresentationParameters.BackBufferHeight;
            // There is one colour per pixel, so a 1080 by 1920 buffer needs 2,073,600 entries.
            Color[] data = new Color[width * height];
            device.GetBackBufferData(data);

            // The file name is fixed, so each share overwrites the previous screenshot.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), SCREENSHOT_FILE);
            using (Texture2D texture = new Texture2D(device, width, height))
            using (FileStream file = File.Create(path))
            {
                texture.SetData(data);
                texture.SaveAsPng(file, width, height);
            }
            return path;
        }
    }
}
