/*
 * Schedules interstitial ads behind a millisecond cooldown and a short delay that depends on the
 * placement. It also shows rewarded videos, keeping a wait screen up while one loads. All state is
 * static: Update counts cooldown and preShowTimer down by dt each frame, ShowInterstitial arms
 * needShow, and Update calls Activity1.showInterstitial once the delay runs out. SetPauseTime must
 * be called before GameResumed so that time spent paused is taken off the cooldown.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace CubeXNA
{
    public class AdManager
    {
        /// <summary>
        /// Durations are in milliseconds, the unit that Update's dt and GameResumed's subtraction
        /// use. COOLDOWN_MAX is one minute.
        /// </summary>
        const float COOLDOWN_MAX    = 60000;
        const float DONTLIKE_TIMER  = 1000;
        const float SHUFFLE_TIMER   = 500;
        const float WIN_TIMER       = 4000;

        const int REWARDED_VIDEO_COOLDOWN_IN_SECONDS = 86400; //24 hours
        static string nextPlacementTitle = "";
        static float cooldown = 0;
        static float preShowTimer = 0;
        static bool firstLauch = false;
        static DateTime pauseTime = DateTime.UtcNow;

        public static bool needShow = false;
        public static bool rewardedVideoStarted = false;

        #region First launch
        public static void SetFirstLaunch()
        {
            firstLauch = true;
        }

        public static bool IsFirstLaunch()
        {
            return firstLauch;
        }
        #endregion First launch

        public static void SetPauseTime()
        {
            pauseTime = DateTime.UtcNow;
        }

        public static void GameResumed()
        {
            // Wall-clock pause time counts toward the cooldown. With 20000 ms remaining, a 30 s
            // pause leaves -10000, which IsInterstitialPossibleToShow treats as finished.
            cooldown -= (float)(DateTime.UtcNow - pauseTime).TotalMilliseconds;
        }

        public static void Update(float dt)
        {
            // A single frame gap longer than one minute clears the cooldown outright.
            if (dt > COOLDOWN_MAX)
            {
                cooldown = 0;
            }
            if (cooldown > 0)
            {
                cooldown -= dt;
            }

            if (needShow)
            {
                preShowTimer -= dt;

                if (preShowTimer <= 0)
                {
                    needShow = false;
                    rewardedVideoStarted = false;
                    cooldown = COOLDOWN_MAX * 2; // to make it 2 minits
                    Activity1.showInterstitial(nextPlacementTitle);
                }
            }
        }

        public static void ResetCooldown()
        {
            cooldown = COOLDOWN_MAX;
        }

        public static void ForceInterstitialShow()
        {
            cooldown = 0;
            firstLauch = false;
        }

        static bool IsInterstitialCached()
        {
            // With no-ads active the interstitial is never reported as cached, so ShowInterstitial
            // never arms a show.
            if (Game1.isNoAds()) return false;
            return Activity1.IsInterstitialCached();
        }

        public static bool IsInterstitialPossibleToShow()
        {
            return cooldown <= 0 && IsInterstitialCached();
        }

        public static void ShowInterstitial(AdPlacement placement)
        {
            // The DontLike placement bypasses both the cooldown and the first-launch skip, but it
            // still needs a cached ad.
            if (placement == AdPlacement.DontLike)
            {
                ForceInterstitialShow();
            }

            if (IsInterstitialPossibleToShow())
            {
                // On first launch, the first eligible interstitial is skipped instead of shown,
                // and a one-minute cooldown starts.
                if (firstLauch)
                {
                    firstLauch = false;
                    needShow = false;
                    cooldown = COOLDOWN_MAX;
                    return;
                }

                needShow = true;
                nextPlacementTitle = placement.ToString();

                // Sets the delay before showing: 1000 ms for DontLike, 4000 ms for Win, and 500 ms
                // for Shuffle and any other placement.
                switch (placement)
                {
                    case AdPlacement.DontLike:
                        preShowTimer = DONTLIKE_TIMER;
                        break;
                    case AdPlacement.Shuffle:
                        preShowTimer = SHUFFLE_TIMER;
                        break;
                    case AdPlacement.Win:
                        preShowTimer = WIN_TIMER;
                        break;
                    default:
                        preShowTimer = SHUFFLE_TIMER;
                        break;
                }
            }
        }

        public static void RewardedVideoLoaded()
        {
            // Acts only while the wait screen from ShowRewardedVideo is up, so a load that arrives
            // after the timeout does not start a video. Unsubscribing stops the failure handler
            // from firing later.
            if (!Game1.IsWaiting()) return;
            ShowRewardedVideoInternal();
            Game1.HideWaitScreen();
            WaitScreen.OnTimerOver -= RewardedVideoFailedToLoad;
        }

        public static void RewardedVideoFailedToLoad()
        {
            if (!Game1.IsWaiting()) return;
            Game1.HideWaitScreen();
            WaitScreen.OnTimerOver -= RewardedVideoFailedToLoad;
            Activity1.FailedToShowRewardedVideo();
        }

        static bool IsRewardedVideoCached()
        {
            return Activity1.IsRewardedVideoCached();
        }

        public static void CacheRewardedVideo()
        {
            if (IsRewardedVideoCached())
            {
                return;
            }

            Activity1.CacheRewardedVideo();
        }

        static void ShowRewardedVideoInternal()
        {
            Activity1.showRewardedVideo();
        }

        public static void ShowRewardedVideo()
        {
            rewardedVideoStarted = true;

            if (IsRewardedVideoCached())
            {
                ShowRewardedVideoInternal();
                return;
            }

            // When no video is cached, a wait screen is shown and a load is requested. If the wait
            // timer expires before RewardedVideoLoaded arrives, failure is reported. A second call
            // while waiting adds nothing.
            if (!Game1.IsWaiting())
            {
                Game1.ShowWaitScreen();
                CacheRewardedVideo();
                WaitScreen.OnTimerOver += RewardedVideoFailedToLoad;
            }
        }

        public static bool IsRewardedVideoCooldownFinished(PuzzleType type)
        {
            long unlockTime = Activity1.GetUnlockTime(type);
            long currentTime = Activity1.GetCurrentTime();
            // Returns true once more than 86400 s have passed since the unlock, or if the stored
            // unlock time is later than now. For example, unlock 1000 and now 88000 gives 87000 >
            // 86400, so true.
            if (unlockTime > currentTime || (currentTime - unlockTime) > REWARDED_VIDEO_COOLDOWN_IN_SECONDS)
                return true;

            return false;
        }

        public static void SaveUnlockTime(PuzzleType type)
        {
            Activity1.SetUnlockTime(type);
        }
    }
}
