/*
 * Passes each window insets callback from an Android view to Activity1.me, returning its result
 * unchanged.
 */
using Android.Views;
using Android.Widget;

namespace CubeXNA
{
    class InsetsListener : Java.Lang.Object, View.IOnApplyWindowInsetsListener
    {
        public WindowInsets OnApplyWindowInsets (View v, WindowInsets insets) => Activity1.me.OnApplyWindowInsets(v,insets);
    }
}
