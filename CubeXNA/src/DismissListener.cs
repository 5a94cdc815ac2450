/*
 * Whenever a Review dialog closes, Review.RateLater runs first, then Activity1.DialogDismiss.
 */
using Android.Content;
using Android.Runtime;
using Android.Widget;
using AndroidX.Activity.Result.Contract;
using System;

namespace CubeXNA
{
    class DismissListener : Java.Lang.Object, IDialogInterfaceOnDismissListener
    {
        public void OnDismiss(IDialogInterface dialog)
        {
            CubeXNA.Game1.review.RateLater();
            Activity1.DialogDismiss();
        }
    }
}
