/*
 * Dialog cancel listener that shows an interstitial ad with no placement when the dialog is
 * cancelled.
 */
using Android.Content;
using System;

namespace CubeXNA
{
    class CancelListener : Java.Lang.Object, IDialogInterfaceOnCancelListener
    {
        public void OnCancel(IDialogInterface dialog)
        {
            AdManager.ShowInterstitial(AdPlacement.None);
        }
    }
}
