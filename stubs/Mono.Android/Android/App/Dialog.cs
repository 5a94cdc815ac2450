// Android platform stand-in: android.app.Dialog on the console device. Show() prints the dialog and opens it
// for answers; `back` goes to the key listener (Keycode.Back, down and up), then to OnBackPressed, which
// cancels a cancelable dialog; `outside` is a touch outside it. Listeners run on the UI thread, as posted.
using System;
using System.Text;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public partial class Dialog : Java.Lang.Object, IDialogInterface, IDeviceScreen
    {
        private IDialogInterfaceOnDismissListener dismissListener;
        private IDialogInterfaceOnCancelListener cancelListener;
        private IDialogInterfaceOnKeyListener keyListener;
        private bool created;
        private bool canceledOnTouchOutside = true;
        private Window window;

        public Dialog(Context context) : this(context, 0) { }

        /// <summary>
        /// This stub ignores themeResId; on Android the theme resource styles the dialog's window.
        /// </summary>
        public Dialog(Context context, int themeResId)
        {
            Context = context;
        }

        public Context Context { get; }

        public Window Window => window ??= new Window(Context);

        public bool IsShowing { get; private set; }

        public bool Cancelable { get; private set; } = true;

        protected string TitleText { get; private set; }

        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        public virtual void SetTitle(int titleId) => TitleText = Context.GetString(titleId);

        public virtual void SetTitle(string title) => TitleText = title;

        public virtual void SetContentView(View view) => Window.SetContentView(view);

        public void SetContentView(int layoutResID) => Window.SetContentView(LayoutInflater.From(Context).Inflate(layoutResID, null));

        public View FindViewById(int id) => Window.DecorView.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void SetCancelable(bool flag) => Cancelable = flag;

        public void SetCanceledOnTouchOutside(bool cancel)
        {
            if (cancel)
                Cancelable = true;
            canceledOnTouchOutside = cancel;
        }

        public void SetOnDismissListener(IDialogInterfaceOnDismissListener listener) => dismissListener = listener;

        public void SetOnCancelListener(IDialogInterfaceOnCancelListener listener) => cancelListener = listener;

        public void SetOnKeyListener(IDialogInterfaceOnKeyListener listener) => keyListener = listener;

        public virtual void Show()
        {
            if (IsShowing)
                return;
            if (!created)
            {
                created = true;
                OnCreate(null);
            }
            IsShowing = true;
            Device.Open(this);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing)
                return;
            IsShowing = false;
            Device.Close(this);
            UiThread.Post(() =>
            {
                dismissListener?.OnDismiss(this);
                DismissEvent?.Invoke(this, EventArgs.Empty);
            });
        }

        public virtual void Cancel()
        {
            if (!IsShowing)
                return;
            UiThread.Post(() =>
            {
                cancelListener?.OnCancel(this);
                CancelEvent?.Invoke(this, EventArgs.Empty);
            });
            Dismiss();
        }

        public virtual void OnBackPressed()
        {
            if (Cancelable)
                Cancel();
        }

        // The dialog as a device shows it.
        public virtual string Text()
        {
            var sb = new StringBuilder("[" + Kind + "]");
            if (TitleText != null)
                sb.Append(' ').Append(TitleText);
            sb.Append('\n');
            DescribeBody(sb);
            Window.Content?.Describe(sb, "  ");
            DescribeButtons(sb);
            return sb.ToString().TrimEnd('\n');
        }

        protected virtual string Kind => "dialog";

        internal virtual void DescribeBody(StringBuilder sb) { }

        internal virtual void DescribeButtons(StringBuilder sb) { }

        public virtual bool Answer(string line)
        {
            if (Device.Same(line, "back"))
            {
                // When the key listener consumes the down event, this stub sends it no up event;
                // on Android the down and up events each reach the listener. Back still goes to
                // OnBackPressed only when neither is consumed.
                if (!Key(Keycode.Back, KeyEventActions.Down) && !Key(Keycode.Back, KeyEventActions.Up))
                    OnBackPressed();
                return true;
            }
            if (Device.Same(line, "outside"))
            {
                if (Cancelable && canceledOnTouchOutside)
                    Cancel();
                return true;
            }
            return Window.Content?.AnswerTo(line) ?? false;
        }

        private bool Key(Keycode code, KeyEventActions action) => keyListener != null && keyListener.OnKey(this, code, new KeyEvent(action, code));
    }
}
