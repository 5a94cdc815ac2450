using System;
using System.Collections.Generic;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Gms.Common;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Com.Galvono.Ads;
using Com.Galvono.Ads.Initializing;
using Com.Galvono.Consent;
using Microsoft.Xna.Framework;
using Services.Play;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;

namespace CubeXNA
{
    /// <summary>
    /// The launcher activity: creates and runs the game, and serves it what lives outside it: dialogs,
    /// screen insets, theme, consent and ads, the ad-free purchase, achievements and leaderboards,
    /// notification permission and the app's small stored states.
    /// </summary>
    [Activity(Label = "@string/app_name", MainLauncher = true)]
    public class Activity1 : AndroidGameActivity
    {
        private const string ADS_APP_KEY = "cuber-android";
        private const string PRODUCT_NO_ADS = "remove_ads";
        private const string THEME_KEY = "selected_theme";
        private const string UNLOCK_TIME_KEY = "unlock_time_";
        private const string USER_AGE_KEY = "user_age";
        private const int NOTIFICATIONS_REQUEST_CODE = 1001;

        public static Activity1 me;
        public static Game1 game;

        public static BuildVersionCodes sdkVersion;
        public static bool activityVisible = false;

        public static bool productsFetched = false;
        public static string countryCode = "";

        public static bool bannerShown = false;
        public static float bannerHeight = 0f;
        public static bool openAdsSettings = false;
        public static KeyValuePair<bool, bool> RewardedVideoResult;

        /// <summary>0 light, 1 night, 2 as the system (the order of the night mode dialog).</summary>
        public int selectedTheme = 2;

        private static bool firstLaunch = true;
        private static bool adsInitialized = false;
        private static bool rewardedVideoFinished = false;
        private static Rect safeRect = new Rect(0, 0, 0, 0);
        private static readonly AdCallbacks adCallbacks = new AdCallbacks();
        private static readonly ConsentCallbacks consentCallbacks = new ConsentCallbacks();

        #region Life cycle
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            StartGame();
            game.Run();
        }

        /// <summary>
        /// What OnCreate does before it runs the game loop.
        /// </summary>
        public void StartGame()
        {
            me = this;
            firstLaunch = true;
            sdkVersion = Build.VERSION.SdkInt;
            selectedTheme = Helper.StorageGetInt(THEME_KEY, 2);

            Window.DecorView.SetOnApplyWindowInsetsListener(new InsetsListener());

            game = new Game1();
            // A window of the display's size stands in for the phone's full screen (under Xvfb no window
            // manager honours a fullscreen request).
            game.graphics.IsFullScreen = false;
            ApplyTheme(true);

            if (firstLaunch)
            {
                AdManager.SetFirstLaunch();
                AskUserAge();
            }

            BillingService.Instance.StartConnection(BillingSetupFinished);
            if (IsGooglePlayServicesAvailable())
                GamesService.Instance.SignIn();

            ShowConsentForm();
        }

        protected override void OnResume()
        {
            base.OnResume();
            activityVisible = true;
            AdManager.GameResumed();
        }

        protected override void OnPause()
        {
            base.OnPause();
            activityVisible = false;
            AdManager.SetPauseTime();
        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            ApplyTheme(false);
            game?.ConfigChanged();
        }

        public static void Quit()
        {
            me.Finish();
            game.Exit();
        }
        #endregion Life cycle

        #region First launch and age
        /// <summary>
        /// Called by the game when a saved game was found: this is not the first launch (without a save it is).
        /// </summary>
        public static void SetNotFisrtLaunch()
        {
            firstLaunch = false;
        }

        private void AskUserAge()
        {
            if (Helper.StorageHasKey(USER_AGE_KEY))
                return;
            Game1.Pause++;
            new BirthDateSelectDialog().Show(SupportFragmentManager, "birth_date");
        }

        public static void SetUserAge(int age)
        {
            Helper.StorageSetInt(USER_AGE_KEY, age);
            Galvono.SetCustomFilter("age", age);
        }
        #endregion First launch and age

        #region Dialogs
        /// <summary>
        /// Every dialog of the game: Back in it may show an ad (KeyListener), so may a cancel
        /// (CancelListener); while it is open the game's buttons take no touch.
        /// </summary>
        public static AlertDialog.Builder NewAlertDialogBuilder()
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(me);
            builder.SetOnKeyListener(new KeyListener());
            builder.SetOnCancelListener(new CancelListener());
            Game1.dialogPresented = true;
            return builder;
        }

        public static void DialogDismiss()
        {
            Game1.dialogPresented = false;
        }

        /// <summary>
        /// Whether the device's fonts draw every one of these characters.
        /// </summary>
        public static bool IsSupportedString(string[] fancy)
        {
            Paint paint = new Paint();
            foreach (string s in fancy)
            {
                if (!paint.HasGlyph(s))
                    return false;
            }
            return true;
        }
        #endregion Dialogs

        #region Screen
        public static Rect GetSafeRect()
        {
            return safeRect;
        }

        /// <summary>
        /// Keeps the system bars' and cutout's insets as the game's safe edges and lays the game out
        /// again when they change.
        /// </summary>
        public WindowInsets OnApplyWindowInsets(View v, WindowInsets insets)
        {
            Rect rect = new Rect(insets.SystemWindowInsetLeft, insets.SystemWindowInsetTop,
                insets.SystemWindowInsetRight, insets.SystemWindowInsetBottom);
            bool changed = rect.Left != safeRect.Left || rect.Top != safeRect.Top ||
                rect.Right != safeRect.Right || rect.Bottom != safeRect.Bottom;
            safeRect = rect;
            if (changed)
                game?.ConfigChanged();
            return insets;
        }
        #endregion Screen

        #region Theme
        /// <summary>
        /// Android follows the system's dark theme from Android 10.
        /// </summary>
        public static bool IsSystemThemeAvailable()
        {
            return (int)sdkVersion >= 29;
        }

        public void OnThemeSelected(int theme)
        {
            selectedTheme = theme;
            Helper.StorageSetInt(THEME_KEY, theme);
            ApplyTheme(false);
        }

        private void ApplyTheme(bool immediate)
        {
            bool night = selectedTheme == 1;
            if (selectedTheme == 2 && IsSystemThemeAvailable())
                night = (Resources.Configuration.UiMode & UiMode.NightMask) == UiMode.NightYes;
            game.SetNightMode(night, immediate);
        }
        #endregion Theme

        #region Consent and ads
        public static bool IsGooglePlayServicesAvailable()
        {
            return GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(me) == ConnectionResult.Success;
        }

        /// <summary>
        /// Where the consent rules apply, the player may change the ads settings.
        /// </summary>
        public static bool IsControlAdsSettings()
        {
            ConsentStatus status = ConsentManager.Status;
            return status == ConsentStatus.Required || status == ConsentStatus.Obtained;
        }

        /// <summary>
        /// At start the consent form shows only where it is required; from the settings
        /// (openAdsSettings) it shows again. Ads start once it is closed.
        /// </summary>
        public static void ShowConsentForm()
        {
            if (openAdsSettings)
                ConsentManager.Load(me, consentCallbacks, consentCallbacks);
            else
                ConsentManager.LoadAndShowConsentFormIfRequired(me, consentCallbacks);
        }

        private static void ConsentFormClosed()
        {
            openAdsSettings = false;
            if (adsInitialized)
                return;
            adsInitialized = true;
            Galvono.SetInterstitialCallbacks(adCallbacks);
            Galvono.SetRewardedVideoCallbacks(adCallbacks);
            Galvono.SetBannerCallbacks(adCallbacks);
            Galvono.Initialize(me, ADS_APP_KEY, Galvono.Interstitial | Galvono.RewardedVideo | Galvono.Banner, adCallbacks);
            if (Helper.StorageHasKey(USER_AGE_KEY))
                Galvono.SetCustomFilter("age", Helper.StorageGetInt(USER_AGE_KEY, 0));
        }

        private static bool AdsAllowed()
        {
            return adsInitialized && !Game1.isNoAds();
        }

        public static void showInterstitial(string placement)
        {
            if (AdsAllowed())
                Galvono.Show(me, Galvono.Interstitial, placement);
        }

        public static bool IsInterstitialCached()
        {
            return AdsAllowed() && Galvono.IsLoaded(Galvono.Interstitial);
        }

        public static void CacheRewardedVideo()
        {
            if (adsInitialized)
                Galvono.Cache(me, Galvono.RewardedVideo);
        }

        public static bool IsRewardedVideoCached()
        {
            return adsInitialized && Galvono.IsLoaded(Galvono.RewardedVideo);
        }

        public static void showRewardedVideo()
        {
            rewardedVideoFinished = false;
            Galvono.Show(me, Galvono.RewardedVideo);
        }

        /// <summary>
        /// The video could not be shown: the game takes touches again and offers the "ad not loaded" dialog.
        /// </summary>
        public static void FailedToShowRewardedVideo()
        {
            RewardedVideoResult = new KeyValuePair<bool, bool>(false, false);
            AdManager.rewardedVideoStarted = false;
            game.RewardedVideoFinishedFlag = true;
        }

        /// <summary>
        /// The game is ready for its banner, once the ads run and the player has not bought them off.
        /// </summary>
        public static void ReadyToShowAd()
        {
            if (bannerShown || !AdsAllowed() || !game.ready)
                return;
            bannerShown = Galvono.Show(me, Galvono.BannerTop);
        }

        /// <summary>
        /// The banner is on the screen (or its size is known): the game moves its buttons by its height.
        /// </summary>
        public static void AdLoaded()
        {
            if (bannerShown)
                game.onAdStateChanged(true, bannerHeight);
        }

        public static long GetUnlockTime(PuzzleType type)
        {
            return PrefsLong(UNLOCK_TIME_KEY + type, 0);
        }

        public static void SetUnlockTime(PuzzleType type)
        {
            var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(me);
            prefs.Edit().PutLong(UNLOCK_TIME_KEY + type, GetCurrentTime()).Apply();
        }

        /// <summary>Seconds since 1970 (UTC).</summary>
        public static long GetCurrentTime()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        private static long PrefsLong(string key, long defaultValue)
        {
            return Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(me).GetLong(key, defaultValue);
        }

        private class AdCallbacks : Java.Lang.Object, IInterstitialCallbacks, IRewardedVideoCallbacks, IBannerCallbacks, IApdInitializationCallback
        {
            public void OnInitializationFinished(IList<ApdInitializationError> errors)
            {
                Galvono.Cache(me, Galvono.Interstitial);
                ReadyToShowAd();
            }

            public void OnInterstitialLoaded(bool isPrecache) { }
            public void OnInterstitialFailedToLoad() { }
            public void OnInterstitialShown() { }
            public void OnInterstitialClicked() { }
            public void OnInterstitialExpired() { }

            /// <summary>After an interstitial the next one loads.</summary>
            public void OnInterstitialClosed()
            {
                Galvono.Cache(me, Galvono.Interstitial);
            }

            public void OnRewardedVideoLoaded(bool isPrecache)
            {
                AdManager.RewardedVideoLoaded();
            }

            public void OnRewardedVideoFailedToLoad()
            {
                AdManager.RewardedVideoFailedToLoad();
            }

            public void OnRewardedVideoShown() { }

            public void OnRewardedVideoFinished(double amount, string name)
            {
                rewardedVideoFinished = true;
            }

            /// <summary>
            /// The video is over and the game takes touches again: the size opens; closed before its end, it
            /// opens with an interstitial.
            /// </summary>
            public void OnRewardedVideoClosed(bool finished)
            {
                RewardedVideoResult = new KeyValuePair<bool, bool>(true, !(finished || rewardedVideoFinished));
                AdManager.rewardedVideoStarted = false;
                game.RewardedVideoFinishedFlag = true;
            }

            public void OnRewardedVideoExpired() { }

            public void OnBannerLoaded(int height, bool isPrecache)
            {
                bannerHeight = height * me.Resources.DisplayMetrics.Density;
                AdLoaded();
            }

            public void OnBannerFailedToLoad() { }

            public void OnBannerShown()
            {
                AdLoaded();
            }

            public void OnBannerClicked() { }
            public void OnBannerExpired() { }
        }

        private class ConsentCallbacks : Java.Lang.Object, IOnConsentFormDismissedListener, IOnConsentFormLoadSuccessListener, IOnConsentFormLoadFailureListener
        {
            public void OnConsentFormDismissed(ConsentManagerError error)
            {
                ConsentFormClosed();
            }

            public void OnConsentFormLoadSuccess(IConsentForm form)
            {
                form.Show(me, this);
            }

            public void OnConsentFormLoadFailure(ConsentManagerError error)
            {
                ConsentFormClosed();
            }
        }
        #endregion Consent and ads

        #region Purchase
        private static void BillingSetupFinished(bool ready)
        {
            if (!ready)
                return;
            BillingService.Instance.QueryPurchases(owned =>
            {
                if (owned.Contains(PRODUCT_NO_ADS))
                    PurchaseDone();
            });
            BillingService.Instance.QueryProductDetails(new[] { PRODUCT_NO_ADS }, (details, country) =>
            {
                productsFetched = details.Count > 0;
                countryCode = country;
                Game1.CountryOrAppDataReceived();
            });
        }

        public static bool IsInAppAvailable()
        {
            return BillingService.Instance.IsReady && productsFetched;
        }

        /// <summary>
        /// The store's purchase flow for the ad-free game; only a paid purchase turns the ads off.
        /// </summary>
        public static void ShowPurchaseDialog()
        {
            if (!IsInAppAvailable())
                return;
            BillingService.Instance.LaunchBillingFlow(me, PRODUCT_NO_ADS, (product, result) =>
            {
                if (result == PurchaseResult.Purchased)
                    PurchaseDone();
            });
        }

        private static void PurchaseDone()
        {
            game.setNoAds(true);
            if (bannerShown)
            {
                Galvono.Hide(me, Galvono.BannerTop);
                bannerShown = false;
                game.onAdStateChanged(false, 0f);
            }
        }
        #endregion Purchase

        #region Achievements and leaderboards
        /// <summary>
        /// Without the games service the best times are shown from the game's own records.
        /// </summary>
        public static bool IsLocalRatings()
        {
            return !IsGooglePlayServicesAvailable() || !GamesService.Instance.IsSignedIn;
        }

        public static void ShowLocalLeaderboards()
        {
            me.StartActivity(new Intent(me, typeof(BestTimeActivity)));
        }

        public static void showAchievements()
        {
            GamesService.Instance.ShowAchievements();
        }

        public static void showLeaderboard()
        {
            GamesService.Instance.ShowLeaderboards();
        }

        /// <summary>
        /// A completed achievement is unlocked and, once the service confirms, marked submitted; one in
        /// progress counts one more step.
        /// </summary>
        public static void ReportAchieve(Achieve achieve)
        {
            if (achieve.submited || IsLocalRatings())
                return;
            if (achieve.progress >= 100)
                GamesService.Instance.Unlock(achieve.id, id => Game1.achieveManager.AchieveSubmited(id));
            else
                GamesService.Instance.Increment(achieve.id, 1);
        }

        public static void SubmitScore(string leaderboard, long timeInMsecs)
        {
            if (!IsLocalRatings())
                GamesService.Instance.SubmitScore(leaderboard, timeInMsecs);
        }
        #endregion Achievements and leaderboards

        #region Notifications
        public static void RequestNotificationsPermission()
        {
            if ((int)sdkVersion < 33)
                return;
            ActivityCompat.RequestPermissions(me, new string[] { Manifest.Permission.PostNotifications }, NOTIFICATIONS_REQUEST_CODE);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            if (requestCode == NOTIFICATIONS_REQUEST_CODE && grantResults.Length > 0 && grantResults[0] == Permission.Granted)
                game.ScheduleNotifications();
        }
        #endregion Notifications

        #region Other apps
        public static bool IsPackageInstalled(string packageName)
        {
            try
            {
                me.PackageManager.GetPackageInfo(packageName, 0);
                return true;
            }
            catch (PackageManager.NameNotFoundException)
            {
                return false;
            }
        }

        public static void IncrementAppAppearedCount(string app)
        {
            Helper.StorageSetInt(Helper.APP_APPEARED_KEY + app, Helper.AppAppearedCount(app) + 1);
        }

        public static void ClearAppAppearedCount(string app)
        {
            Helper.StorageDeleteKey(Helper.APP_APPEARED_KEY + app);
        }
        #endregion Other apps
    }
}
