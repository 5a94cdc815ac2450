// Stand-in for MonoGame's Android layer: AndroidGameActivity (the activity a game runs in), the static
// Game.Activity (a C# 14 extension property on Game) and GraphicsDevice.IsUintElementsAvailable.
using System;
using System.Runtime.CompilerServices;
using Android.OS;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework
{
    public partial class AndroidGameActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        public event EventHandler Paused;
        public event EventHandler Resumed;

        // The thread that creates the game's activity is the game's UI thread (MonoGame's Threading takes the
        // thread that first uses it).
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            RuntimeHelpers.RunClassConstructor(typeof(Game).Assembly.GetType("Microsoft.Xna.Framework.Threading").TypeHandle);
            Game.Activity = this;
        }

        protected override void OnPause()
        {
            base.OnPause();
            Paused?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnResume()
        {
            base.OnResume();
            Resumed?.Invoke(this, EventArgs.Empty);
        }

        // The activity's end ends the game running in it (its window closes).
        protected override void OnDestroy()
        {
            base.OnDestroy();
            var game = (Game)typeof(Game).GetProperty("Instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)?.GetValue(null);
            game?.Exit();
        }
    }

    public static partial class AndroidGameExtensions
    {
        private static AndroidGameActivity activity;

        extension(Game)
        {
            // The activity the game runs in.
            public static AndroidGameActivity Activity
            {
                get => activity;
                set => activity = value;
            }
        }

        extension(GraphicsDevice device)
        {
            // Whether index buffers may hold 32-bit indices: where the device is HiDef or its adapter can be
            // (MonoGame DesktopGL then takes them under either profile).
            public bool IsUintElementsAvailable =>
                device.GraphicsProfile == GraphicsProfile.HiDef || device.Adapter.IsProfileSupported(GraphicsProfile.HiDef);
        }
    }
}
