/*
 * Closes the dialog when Back is released and lowers Game1.Pause once, as the dialog's other exits
 * do. Returning true consumes the key; any other key event passes on.
 */
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Android.Views;
using System;

namespace CubeXNA
{
    class BackButtonNewAppDialogListener : Java.Lang.Object, IDialogInterfaceOnKeyListener
    {

        public bool OnKey(IDialogInterface dialog, Keycode keyCode, KeyEvent e)
        {
            if ((keyCode == Keycode.Back) && (e.Action == KeyEventActions.Up))
            {
                dialog.Dismiss();
                Game1.Pause--;
                return true;

            }
            return false;
        }
    }
}
