/*
 * Steps through the settings menu of a started game and reads private state by reflection: a Game1
 * field for the night theme, and the audio engine's active cues for sound. The first start turns
 * sound off, opens two pages and turns night mode on. The second start on the same folder checks
 * that the theme was kept, then switches to following the system's night mode.
 */
using System.Collections;
using System.Reflection;
using Android.App;
using Microsoft.Xna.Framework.Audio;
using Xunit;

namespace CubeXNA.Tests
{
    public class ExtrasSettingsTests
    {
        /// <summary>
        /// Reads the private instance field through Do, so the read runs on the game's thread.
        /// </summary>
        static bool Night(ExtrasApp app) => app.Do(() => (bool)typeof(Game1).GetField("darkThemeActive", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(app.Game));

        // Cues the game plays now (the sound engine's active cues).
        static int CuesPlayedBy(ExtrasApp app, soundList sound) => app.Do(() =>
        {
            var engine = (AudioEngine)typeof(Sound).GetField("engine", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            const BindingFlags any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
            // ActiveCues is looked up as a property first, with any visibility; only if that
            // lookup finds nothing is it read as a field.
            var active = (ICollection)(typeof(AudioEngine).GetProperty("ActiveCues", any)?.GetValue(engine) ?? typeof(AudioEngine).GetField("ActiveCues", any).GetValue(engine));
            // The change in the count is the number of cues PlaySound started: 1 while sound is
            // on, 0 once it is off.
            int before = active.Count;
            Game1.PlaySound(sound);
            return active.Count - before;
        });

        /// <summary>
        /// Picks the item whose text matches option, so the text must include any check mark shown,
        /// as in "✓ Sound effects".
        /// </summary>
        static void Settings(ExtrasApp app, string option)
        {
            app.Do(() => app.Game.OnSettings(null, null));
            app.AnswerItem(option);
        }

        // Sound off stops the cues; more games and privacy open their pages; night mode turns the background dark and is
        // kept across a restart; following the system follows its night mode.
        [Fact]
        public void SoundPagesAndNightModeKeptAcrossARestart()
        {
            string dir = ExtrasApp.NewFolder();
            using (var app = ExtrasApp.Start(dir))
            {
                Assert.Equal(1, CuesPlayedBy(app, soundList.click));
                Settings(app, "✓ Sound effects");
                Assert.Equal(0, CuesPlayedBy(app, soundList.win1));
                app.Do(() => app.Game.OnSettings(null, null));
                // With sound off, no item in the menu carries a check mark.
                Assert.DoesNotContain("✓", Device.Top.Text());
                app.AnswerItem("More games");
                app.WaitShown("[opens] https://play.google.com/store/apps/dev?id=");
                Settings(app, "Privacy policy");
                app.WaitShown("[opens] https://studio.example/privacy.html");

                Assert.False(Night(app));
                Settings(app, "Night mode");
                // The radio choice is read through the app's own localised string, so the answer
                // matches the text the menu shows.
                app.Answer(Helper.GetLocalizedString("on_titlecase"));
                Assert.True(Night(app));
            }

            using (var app = ExtrasApp.Start(dir))
            {
                // A selectedTheme of 1 is what the "on" choice in the first start saved.
                Assert.Equal(1, Activity1.me.selectedTheme);
                Assert.True(Night(app));
                Settings(app, "Night mode");
                app.Answer(Helper.GetLocalizedString("dark_mode_follow_system"));
                Assert.False(Night(app));
                Device.NightMode = true;
                try
                {
                    // The configuration change handler is called by hand after the flag is set, as
                    // the system would do on a night-mode switch; NightMode goes back to false in
                    // finally because Device is shared by later tests.
                    app.Do(() => Activity1.me.OnConfigurationChanged(Activity1.me.Resources.Configuration));
                    Assert.True(Night(app));
                }
                finally
                {
                    Device.NightMode = false;
                }
            }
        }
    }
}
