using Android.Content;

namespace CubeXNA
{
    /// <summary>
    /// Dismiss listener of the menus (settings, ratings, ad not loaded): closing one, by a choice or
    /// by Back, lowers the pause it raised.
    /// </summary>
    class BackButtonListener : Java.Lang.Object, IDialogInterfaceOnDismissListener
    {
        public void OnDismiss(IDialogInterface dialog)
        {
            Game1.Pause--;
            Activity1.DialogDismiss();
        }
    }
}
