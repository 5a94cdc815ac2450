using System;
using Microsoft.Xna.Framework;
using Android.Content;
using Android.App;
using Android.Runtime;
using Android.Widget;
using Android.Views;
using Android.Content.Res;

namespace CubeXNA
{
    public class NewAppDialog
    {
        public static string link = "";
        public static string title = "";
        public static float timeout = 0;
        public static bool needShow = false;

        private static BackButtonNewAppDialogListener backKeyListener = new BackButtonNewAppDialogListener();
        /// <summary>
        /// Both title and link must be non-empty before the dialog can be shown; a null link (after
        /// Remove ads) leaves nothing to promote.
        /// </summary>
        public static bool isCanShow()
        {
            return (title.Length > 0 && link?.Length > 0);
        }

        public static bool isNeedShow()
        {
            return isCanShow() && needShow;
        }

        public static void show()
        {
            // Every exit path must decrement Pause: the Yes and No handlers, the Back key
            // listener and a cancel (a touch outside) each do it once.
            Game1.Pause++;

            AlertDialog.Builder builder = new AlertDialog.Builder(Microsoft.Xna.Framework.Game.Activity);
            string shortTitle = string.Format("new app available: {0}", title);
            builder.SetTitle(Resource.String.app_name);
            builder.SetMessage(shortTitle);
            builder.SetPositiveButton(Resource.String.yes, handlerYesButton);
            builder.SetNegativeButton(Resource.String.no, handlerNoButton);
            builder.SetOnKeyListener(backKeyListener);
            builder.Show().CancelEvent += (sender, e) => Game1.Pause--;
        }

        private static void handlerYesButton(object sender, DialogClickEventArgs e)
        {
            Game1.Pause--;
            var uri = Android.Net.Uri.Parse(link);
            var i = new Intent(Intent.ActionView, uri);
            Microsoft.Xna.Framework.Game.Activity.StartActivity(i);
        }

        private static void handlerNoButton(object sender, DialogClickEventArgs e)
        {
            Game1.Pause--;
        }
    }
}
