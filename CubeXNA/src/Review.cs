/*
 * Runs the rate-the-app prompt. show asks whether the player enjoys the game; a yes opens a second
 * dialog offering rate, later or cancel, and a no ends prompting and forces an interstitial.
 * askReviewCount limits how many prompts are shown, and needShowReview, set through the static
 * needShow, marks a prompt as due; both persist through Helper storage. Each answer logs an event.
 * Every dialog's dismissal runs RateLater through DismissListener, which lowers Game1.Pause and,
 * while prompts remain, marks the prompt due again.
 */
using System;
using Microsoft.Xna.Framework;
using Android.Content;
using AndroidX.AppCompat.App;
using AndroidX.Activity.Result.Contract;
using Android.Gms.Tasks;
using Android.Runtime;
using Android.Telecom;

namespace CubeXNA
{
    public class Review : Exception
    {
        public const string supportEmail = "support@mail.example";

        /// <summary>
        /// Counts the prompts left. It starts at 3, is overwritten from storage, drops by one per
        /// shown prompt, and any definite answer sets it to 0 so isNeedShow stays false.
        /// </summary>
        public int askReviewCount;
        /// <summary>
        /// Static so that needShow can set it without an instance. The constructor clears it before
        /// loadData restores the stored value.
        /// </summary>
        private static bool needShowReview;

        public Game1 game;
        public Game1 Game
        {
            get
            {
                return game;
            }
            set
            {
                game = value;
            }
        }

        private DismissListener dismissListener = new DismissListener();
        private ReviewListener reviewListener = new ReviewListener();

        public Review(Game1 game)
        {
            askReviewCount = 3;
            needShowReview = false;
            this.game = game;
            loadData();

        }
        /// <summary>
        /// Opens the second dialog, which shares dismissListener, so closing it by any button also
        /// runs RateLater.
        /// </summary>
        public void EnjoyYes()
        {
            Game.SendEvent("like", "yes", askReviewCount.ToString(), 1);
            AlertDialog.Builder builder = Activity1.NewAlertDialogBuilder();
            builder.SetPositiveButton(Resource.String.rate, handlerRateButton);
            builder.SetNeutralButton(Resource.String.rate_later, handlerLaterButton);
            builder.SetNegativeButton(Resource.String.rate_cancel, handlerCancelButton);
            AlertDialog alert = builder.Create();
            alert.SetTitle(Resource.String.app_name);
            alert.SetMessage(Microsoft.Xna.Framework.Game.Activity.Resources.GetString(Resource.String.rate_message));
            alert.SetOnDismissListener(dismissListener);
            alert.Show();
            
        }

        public void EnjoyNo()
        {
            Game.SendEvent("like", "no", askReviewCount.ToString(), 1);
            // Setting the count to 0 ends all future prompts. The DontLike placement makes
            // AdManager skip its cooldown.
            askReviewCount = 0;
            saveData();
            Game1.Pause--;
            AdManager.ShowInterstitial(AdPlacement.DontLike);
        }
        public void RateYes()
        {
            Game.SendEvent("review", "yes", askReviewCount.ToString(), 1);
            askReviewCount = 0;
            saveData();
            Game1.Pause--;
            GoToStore();
        }
        public void RateNo()
        {
            Game.SendEvent("review", "no", askReviewCount.ToString(), 1);
            askReviewCount = 0;
            saveData();
            Game1.Pause--;
        }
        public void RateLater()
        {
            // A later choice or any dismissal keeps prompting only while asks remain; with a count
            // of 0 this only lowers Pause.
            if (askReviewCount > 0)
            {
                game.reviewTimer = int.MaxValue; //big number
                game.reviewTimerShort = false; //make people wait for short timeout once more
                needShowReview = true;
            }
            Game1.Pause--;
        }
        public void GoToStore()
        {
            // Tries the store app's page first and falls back to the web page when no activity
            // handles that URI.
            var uri = Android.Net.Uri.Parse("market://details?id=com.norvilix.cuber");
            var goToMarket = new Intent(Intent.ActionView, uri);
            try
            {
                Microsoft.Xna.Framework.Game.Activity.StartActivity(goToMarket);
            }
            catch (Android.Content.ActivityNotFoundException)
            {
                uri = Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=com.norvilix.cuber");
                Microsoft.Xna.Framework.Game.Activity.StartActivity(new Intent(Intent.ActionView, uri));
            }
        }

        private bool IsModernReviewSystemAvailable()
        {
            return false;
        }

        private void RequestReview()
        {
            reviewListener.RequestReviewFlow();
        }

        public bool show()
        {
            // With nothing due, this returns true without showing anything; every path returns
            // true.
            if (!isNeedShow()) return true;

            // IsModernReviewSystemAvailable returns false, so the in-app review branch is not
            // taken and the dialog below always runs.
            if (IsModernReviewSystemAvailable())
            {
                RequestReview();
                askReviewCount--;
                saveData();
                return true;
            }
            else
            {
                AlertDialog.Builder builder = Activity1.NewAlertDialogBuilder();
                builder.SetPositiveButton(Resource.String.yes, handlerYesButton);
                builder.SetNegativeButton(Resource.String.no, handlerNoButton);
                AlertDialog alert = builder.Create();
                alert.SetTitle(Resource.String.app_name);
                alert.SetMessage(Microsoft.Xna.Framework.Game.Activity.Resources.GetString(Resource.String.reviewText));
                alert.SetOnDismissListener(dismissListener);
                alert.Show();
                // The due flag is cleared and one ask is spent before saving, so the stored state
                // no longer marks this prompt as due. For example, a count of 3 becomes 2.
                needShowReview = false;
                Game1.Pause++;
                askReviewCount--;
                saveData();
                return true;
            }
        }

        private void handlerYesButton(object sender, DialogClickEventArgs e)
        {
            EnjoyYes();
        }

        private void handlerNoButton(object sender, DialogClickEventArgs e)
        {
            EnjoyNo();
        }

        private void handlerRateButton(object sender, DialogClickEventArgs e)
        {
            RateYes();
        }

        private void handlerEmailButton(object sender, DialogClickEventArgs e)
        {
            askReviewCount = 0;

            var i = new Intent(Intent.ActionSend);
            i.SetType("text/html");
            i.PutExtra(Intent.ExtraEmail, new string[] { supportEmail });
            string vername = "0";
            int vercode = 0;
            // If the package lookup fails, the subject keeps version "0" and code 0.
            string deviceName = getDeviceName();
            string firmware = Android.OS.Build.VERSION.Release;
            try
            {
                var info = Microsoft.Xna.Framework.Game.Activity.PackageManager.GetPackageInfo(Microsoft.Xna.Framework.Game.Activity.PackageName, 0);
                vername = info.VersionName;
                vercode = info.VersionCode;
            }
            catch (Android.Content.PM.PackageManager.NameNotFoundException ex)
            {
                ex.PrintStackTrace();
            }
            var subject = "Cube Rubik ver:" + vername + "(" + vercode + ") device:" + deviceName + " firmware:" + firmware;
            i.PutExtra(Intent.ExtraSubject, subject);
            i.PutExtra(Intent.ExtraText, Android.Text.Html.FromHtml(""));
            try
            {
                Microsoft.Xna.Framework.Game.Activity.StartActivity(Intent.CreateChooser(i, "Send mail..."));
            }
            catch (Android.Content.ActivityNotFoundException)
            {
                Android.Widget.Toast.MakeText(Microsoft.Xna.Framework.Game.Activity, "There are no email clients installed.", Android.Widget.ToastLength.Short).Show();
            }
        }

        private void handlerCancelButton(object sender, DialogClickEventArgs e)
        {
            RateNo();
        }

        private void handlerLaterButton(object sender, DialogClickEventArgs e)
        {
            // Only logs the choice. The dialog's dismissal then runs RateLater, which re-arms the
            // prompt.
            Game.SendEvent("review", "later", askReviewCount.ToString(), 1);
        }

        /// <summary>
        /// Avoids repeating the maker's name. With manufacturer "abc" and model "abc 5" it returns
        /// "Abc 5"; with model "Z9" it returns "Abc Z9".
        /// </summary>
        public static string getDeviceName()
        {
            string manufacturer = Android.OS.Build.Manufacturer;
            string model = Android.OS.Build.Model;
            if (model.StartsWith(manufacturer))
            {
                return capitalize(model);
            }
            else
            {
                return capitalize(manufacturer) + " " + model;
            }
        }

        /// <summary>
        /// Null or empty input gives an empty string. Only the first character is uppercased, so
        /// "abc def" becomes "Abc def".
        /// </summary>
        private static String capitalize(String s)
        {
            if (s == null || s.Length == 0)
            {
                return "";
            }
            char first = s[0];
            if (char.IsUpper(first))
            {
                return s;
            }
            else
            {
                return first.ToString().ToUpper() + s.Substring(1);
            }
        }

        public bool isNeedShow()
        {
            return needShowReview && askReviewCount > 0;
        }

        public static void needShow()
        {
            needShowReview = true;
        }

        /// <summary>
        /// Writes both values through Helper's key-value storage. loadData reads the same keys,
        /// passing the current values as defaults.
        /// </summary>
        public void saveData()
        {
            Helper.StorageSetInt("askReviewCount", askReviewCount);
            Helper.StorageSetBool("needShowReview", needShowReview);
        }

        private void loadData()
        {
            askReviewCount = Helper.StorageGetInt("askReviewCount", askReviewCount);
            needShowReview = Helper.StorageGetBool("needShowReview", needShowReview);
        }
    }
}
