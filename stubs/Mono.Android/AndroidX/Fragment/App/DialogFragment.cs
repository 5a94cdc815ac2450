// Android platform stand-in: androidx.fragment Fragment, DialogFragment, FragmentManager, FragmentActivity.
// Show() makes the dialog (OnCreateDialog, SetupDialog) and shows it on the UI thread, as a committed
// fragment transaction does; the dialog's dismissal removes the fragment.
using Android.App;
using Android.Content;
using Android.OS;

namespace AndroidX.Fragment.App
{
    public partial class Fragment : Java.Lang.Object
    {
        public Android.App.Activity Activity { get; internal set; }

        public Context Context => Activity;
    }

    public partial class FragmentManager : Java.Lang.Object
    {
        internal FragmentManager(Android.App.Activity activity) { Activity = activity; }

        internal Android.App.Activity Activity { get; }
    }

    public partial class FragmentActivity : AndroidX.Activity.ComponentActivity
    {
        private FragmentManager manager;

        public FragmentManager SupportFragmentManager => manager ??= new FragmentManager(this);
    }

    public partial class DialogFragment : Fragment
    {
        private bool cancelable = true;

        public Dialog Dialog { get; private set; }

        public virtual int Theme => 0;

        public virtual bool Cancelable
        {
            get => cancelable;
            set
            {
                cancelable = value;
                Dialog?.SetCancelable(value);
            }
        }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity, Theme);

        public virtual void SetupDialog(Dialog dialog, int style) { }

        /// <summary>
        /// The tag is ignored and no fragment transaction is made here, unlike AndroidX, which adds
        /// the fragment to the manager under that tag.
        /// </summary>
        public void Show(FragmentManager manager, string tag)
        {
            Activity = manager.Activity;
            UiThread.Post(() =>
            {
                Dialog = OnCreateDialog(null);
                SetupDialog(Dialog, 0);
                Dialog.Show();
            });
        }

        public void Dismiss() => Dialog?.Dismiss();
    }
}
