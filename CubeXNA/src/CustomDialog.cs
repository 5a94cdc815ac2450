/*
 * Bottom sheet dialog that runs the base back handling first, then dismisses itself when
 * Game1.isNoAds() is true and otherwise calls Activity1.Quit.
 */
using Android.Content;
using Google.Android.Material.BottomSheet;

namespace CubeXNA
{
    public class CustomDialog : BottomSheetDialog
    {
        public CustomDialog(Context context, int themeResId) : base(context, themeResId)
        {
   
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();

            if (Game1.isNoAds())
            {
                Dismiss();
                return;
            }

            Activity1.Quit();
        }
    }
}
