using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Android.App;

namespace CubeXNA
{
    public static class Sound
    {
        /// <summary>
        /// The order must match the soundList enum, because Play and PlayCue index this array by
        /// the enum value.
        /// </summary>
        static string[] cueNames = new string[] {
                    "click",
                    "sample1",
                    "sample2",
                    "sample3",
                    "win1",
                    "win2" };

        private static AudioEngine engine;
        private static SoundBank soundbank;
        private static WaveBank wavebank;

        public static bool IsInitialized()
        {
            return engine != null;
        }

        /// <summary>
        /// The fields are not nulled, so IsInitialized stays true after Dispose.
        /// </summary>
        public static void Dispose()
        {
            if (!IsInitialized()) return;
            wavebank.Dispose();
            soundbank.Dispose();
            engine.Dispose();
        }

        /// <summary>
        /// Any load failure is swallowed; engine is then null, so IsInitialized is false and the
        /// guarded methods do nothing.
        /// </summary>
        public static void Initialize()
        {
            if (IsInitialized()) return;
            try
            {
                engine = new AudioEngine("Content\\Sound\\snd.xgs");
                soundbank = new SoundBank(engine, "Content\\Sound\\Sound Bank.xsb");
                wavebank = new WaveBank(engine, "Content\\Sound\\Wave Bank.xwb");
            }
            catch (Exception)
            {
                engine = null;
            }
        }

        /// <summary>
        /// Returns null if sound failed to load; has no catch, so it throws if the cue is missing.
        /// </summary>
        public static Cue Play(soundList sound)
        {
            if (!IsInitialized()) return null;
            Cue cue = soundbank.GetCue(cueNames[(int)sound]);
            cue.Play();
            return cue;
        }

        /// <summary>
        /// Вариант Play работает одновременно с музыкой
        /// </summary>
        public static void PlayCue(soundList sound)
        {
            if (!IsInitialized()) return;
            try
            {
                soundbank.PlayCue(cueNames[(int)sound]);
            }
            catch (Exception)
            {

            }
        }
        //_____________________________________

        public static void Update()
        {
            if (!IsInitialized()) return;
            engine.Update();
        }
        //_____________________________________

        public static void Stop(Cue cue)
        {
            if (!IsInitialized()) return;
            cue.Stop(AudioStopOptions.Immediate);
        }
        //_____________________________________

    }
}
