// Android platform stand-in: androidx.appcompat AppCompatActivity, AppCompatDialogFragment, AppCompatDelegate
// and AlertDialog (the same console dialog as android.app's, with its own Builder).
using Android.Content;

namespace AndroidX.AppCompat.App
{
    public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
    }

    public partial class AppCompatDialogFragment : AndroidX.Fragment.App.DialogFragment
    {
    }

    public partial class AppCompatDialog : Android.App.Dialog
    {
        public AppCompatDialog(Context context, int theme) : base(context, theme) { }
    }

    public partial class AppCompatDelegate : Java.Lang.Object
    {
        public const int ModeNightFollowSystem = -1;
        public const int ModeNightNo = 1;
        public const int ModeNightYes = 2;

        // The app's night mode; following the system means the device's setting.
        public static int DefaultNightMode { get; set; } = ModeNightFollowSystem;
    }

    public partial class AlertDialog : Android.App.AlertDialog
    {
        public AlertDialog(Context context) : base(context) { }

        public new partial class Builder : Android.App.AlertBuilder<Builder, AlertDialog>
        {
            public Builder(Context context) : base(context) { }

            public Builder(Context context, int themeResId) : base(context) { }

            protected override AlertDialog NewDialog(Context context) => new AlertDialog(context);
        }
    }
}
