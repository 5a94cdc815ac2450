/*
 * Dialog key listener that shows an interstitial ad on Back and always returns false, so the key
 * still gets its default handling.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Lang;
using System;

namespace CubeXNA
{
    class KeyListener : Java.Lang.Object, IDialogInterfaceOnKeyListener
    {
        public bool OnKey(IDialogInterface dialog, [GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Checking only the Up action gives one ad per press.
            if (keyCode== Keycode.Back && e.Action == KeyEventActions.Up)
            {
                AdManager.ShowInterstitial(AdPlacement.None);
            }
            return false;
        }
    }
}
