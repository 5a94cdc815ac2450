// Stand-in for the Google Play games service (achievements and leaderboards) as Activity1 calls it; its screens open
// on the device's console screen and close with `back`.
using System;
using System.Collections.Generic;
using Android.App;

namespace Services.Play
{
    public class GamesService
    {
        public static readonly GamesService Instance = new GamesService();

        private readonly HashSet<string> unlocked = new HashSet<string>();
        private readonly Dictionary<string, int> steps = new Dictionary<string, int>();
        private readonly Dictionary<string, long> bestScores = new Dictionary<string, long>();

        public bool IsSignedIn { get; private set; }

        public IReadOnlyCollection<string> Unlocked => unlocked;
        public IReadOnlyDictionary<string, int> Steps => steps;
        public IReadOnlyDictionary<string, long> Scores => bestScores;

        public void SignIn()
        {
            IsSignedIn = true;
        }

        public void Unlock(string achievementId, Action<string> onUnlocked)
        {
            lock (unlocked)
                unlocked.Add(achievementId);
            UiThread.Post(() => onUnlocked(achievementId));
        }

        public void Increment(string achievementId, int count)
        {
            lock (steps)
                steps[achievementId] = (steps.TryGetValue(achievementId, out int n) ? n : 0) + count;
        }

        /// <summary>Keeps the lowest score of each leaderboard (times: lower is better).</summary>
        public void SubmitScore(string leaderboardId, long score)
        {
            lock (bestScores)
            {
                if (!bestScores.TryGetValue(leaderboardId, out long best) || score < best)
                    bestScores[leaderboardId] = score;
            }
        }

        public void ShowAchievements()
        {
            var lines = new List<string> { "[games] Achievements" };
            lock (unlocked)
                foreach (var id in unlocked)
                    lines.Add("  unlocked: " + id);
            lock (steps)
                foreach (var pair in steps)
                    lines.Add("  " + pair.Key + ": " + pair.Value + " steps");
            Device.Open(new Screen(lines));
        }

        public void ShowLeaderboards()
        {
            var lines = new List<string> { "[games] Leaderboards" };
            lock (bestScores)
                foreach (var pair in bestScores)
                    lines.Add("  " + pair.Key + ": " + TimeSpan.FromMilliseconds(pair.Value).ToString(@"hh\:mm\:ss\.ff"));
            Device.Open(new Screen(lines));
        }

        private sealed class Screen : IDeviceScreen
        {
            private readonly string text;

            internal Screen(List<string> lines) { text = string.Join("\n", lines) + "\n  [back]"; }

            public string Text() => text;

            public bool Answer(string line)
            {
                if (!string.Equals(line.Trim(), "back", StringComparison.OrdinalIgnoreCase))
                    return false;
                Device.Close(this);
                return true;
            }
        }
    }
}
