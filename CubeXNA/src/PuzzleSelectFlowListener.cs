using System;
using Android.Content;

namespace CubeXNA
{
    /// <summary>
    /// Dismiss listener of the puzzle chooser's dialogs: runs the step the caller gives and ends the
    /// dialog's hold on the game's touches.
    /// </summary>
    class PuzzleSelectFlowListener : Java.Lang.Object, IDialogInterfaceOnDismissListener
    {
        private readonly EventHandler handler;

        public PuzzleSelectFlowListener(EventHandler handler)
        {
            this.handler = handler;
        }

        public void OnDismiss(IDialogInterface dialog)
        {
            handler?.Invoke(this, EventArgs.Empty);
            Activity1.DialogDismiss();
        }
    }
}
