using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Preferences;
using AndroidX.AppCompat.App;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;

namespace CubeXNA
{
    /// <summary>
    /// Small services the game's classes share: the app's key-value storage, the save files' encoding,
    /// localized strings, angles, promoted apps, the build number, best times and the forced update.
    /// </summary>
    public static class Helper
    {
        public const string APP_WATCHED_KEY = "app_watched_";
        public const string APP_APPEARED_KEY = "app_appeared_";

        #region Storage
        private static ISharedPreferences Storage
        {
            get { return PreferenceManager.GetDefaultSharedPreferences(Application.Context); }
        }

        public static bool StorageHasKey(string key)
        {
            return Storage.Contains(key);
        }

        public static void StorageDeleteKey(string key)
        {
            Storage.Edit().Remove(key).Apply();
        }

        public static int StorageGetInt(string key, int defaultValue)
        {
            return Storage.GetInt(key, defaultValue);
        }

        public static void StorageSetInt(string key, int value)
        {
            Storage.Edit().PutInt(key, value).Apply();
        }

        public static bool StorageGetBool(string key, bool defaultValue)
        {
            return Storage.GetBoolean(key, defaultValue);
        }

        public static void StorageSetBool(string key, bool value)
        {
            Storage.Edit().PutBoolean(key, value).Apply();
        }

        public static string StorageGetString(string key, string defaultValue)
        {
            return Storage.GetString(key, defaultValue);
        }

        public static void StorageSetString(string key, string value)
        {
            Storage.Edit().PutString(key, value).Apply();
        }
        #endregion Storage

        #region Save files
        /// <summary>
        /// XORs every character with the key's characters in turn; applied twice with the same key it
        /// gives the text back.
        /// </summary>
        public static string EncryptOrDecrypt(string text, string key)
        {
            var result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
                result.Append((char)(text[i] ^ key[i % key.Length]));
            return result.ToString();
        }

        public static string Base64Encode(string plainText)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(plainText));
        }

        public static string Base64Decode(string base64EncodedData)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64EncodedData));
        }
        #endregion Save files

        public static string GetLocalizedString(string name)
        {
            Context context = Application.Context;
            int id = context.Resources.GetIdentifier(name, "string", context.PackageName);
            return context.Resources.GetString(id);
        }

        /// <summary>
        /// The signed difference angle - prevAngle, brought into -π..π so a turn across the ±π
        /// boundary counts as a small one.
        /// </summary>
        public static float FindAngleDelta(float angle, float prevAngle)
        {
            float delta = angle - prevAngle;
            while (delta > Math.PI)
                delta -= 2f * (float)Math.PI;
            while (delta < -Math.PI)
                delta += 2f * (float)Math.PI;
            return delta;
        }

        #region Promoted apps
        public static bool IsAppWatched(string app)
        {
            return StorageGetBool(APP_WATCHED_KEY + app, false);
        }

        public static void SetAppWatched(string app, bool watched)
        {
            StorageSetBool(APP_WATCHED_KEY + app, watched);
        }

        public static int AppAppearedCount(string app)
        {
            return StorageGetInt(APP_APPEARED_KEY + app, 0);
        }
        #endregion Promoted apps

        /// <summary>
        /// The app's version code from its manifest.
        /// </summary>
        public static string BuildNumber()
        {
            Context context = Application.Context;
            var info = context.PackageManager.GetPackageInfo(context.PackageName, 0);
            return info.VersionCode.ToString();
        }

        /// <summary>
        /// Keeps the best time of each type and size under the key BestTimeActivity reads, and sends
        /// the time to the leaderboard of that type and size.
        /// </summary>
        public static void ReportScore(long timeInMsecs, PuzzleType type, int size, int turns)
        {
            string title = String.Format("{0}x{0}x{0}", size);
            string key = (type == PuzzleType.Cube ? "time" : type.ToString()) + "_" + title;
            long best = Storage.GetLong(key, 0);
            if (best < 1 || timeInMsecs < best)
                Storage.Edit().PutLong(key, timeInMsecs).Apply();

            Activity1.SubmitScore(Puzzle.puzzleNames[(int)type] + title, timeInMsecs);
        }

        /// <summary>
        /// A dialog that cannot be dismissed: its only button opens the new version's page.
        /// </summary>
        public static void ShowForcedUpdateDialog(string link)
        {
            UiThread.Post(() =>
            {
                AlertDialog.Builder builder = Activity1.NewAlertDialogBuilder();
                builder.SetTitle(Resource.String.update_title);
                builder.SetMessage(Resource.String.update_msg);
                builder.SetCancelable(false);
                builder.SetPositiveButton(Resource.String.ok, (object sender, DialogClickEventArgs e) =>
                {
                    Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(link));
                    Activity1.me.StartActivity(intent);
                    ShowForcedUpdateDialog(link);
                });
                builder.Show();
            });
        }
    }
}
