// Android platform stand-in: android.app.Activity with its lifecycle, content view, window and the calls
// an activity makes (start activities, permissions, finish), run by Device on the console device.
using System;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public partial class Activity : ContextWrapper
    {
        private Window window;
        private string title;

        public Activity() { }

        protected Activity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Intent Intent { get; set; }

        public Application Application => Application.Context as Application;

        public bool IsFinishing { get; private set; }

        public string Title
        {
            get => title ?? Device.LabelOf(GetType());
            set => title = value;
        }

        public Window Window => window ??= new Window(this);

        public IWindowManager WindowManager => Window.WindowManager;

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        /// <summary>
        /// These lifecycle methods have empty bodies, so an override that never calls base runs
        /// without complaint here, while Android throws SuperNotCalledException for a missing super
        /// call in onCreate, onStart, onResume, onPause, onStop or onDestroy.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }

        public virtual void OnWindowFocusChanged(bool hasFocus) { }
        public virtual void OnAttachedToWindow() { }
        public virtual void OnDetachedFromWindow() { }
        public virtual void OnConfigurationChanged(Configuration newConfig) { }
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        // The default Back finishes the activity.
        public virtual void OnBackPressed() => Finish();

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        // What the `back` answer does; AndroidX activities go through their back dispatcher.
        internal virtual void DispatchBack() => OnBackPressed();

        // Lifecycle calls made by the device.
        internal void Perform(string step, Bundle state = null)
        {
            switch (step)
            {
                case "create": OnCreate(state); break;
                case "start": OnStart(); break;
                case "restart": OnRestart(); break;
                case "resume": OnResume(); break;
                case "pause": OnPause(); break;
                case "stop": OnStop(); break;
                case "destroy": OnDestroy(); break;
            }
        }

        public void SetContentView(int layoutResID) => Window.SetContentView(LayoutInflater.Inflate(layoutResID, null));

        public void SetContentView(View view) => Window.SetContentView(view);

        public View FindViewById(int id) => Window.DecorView.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void RunOnUiThread(Action action) => UiThread.Post(action);

        public void RequestPermissions(string[] permissions, int requestCode) => Device.RequestPermissions(this, permissions, requestCode);

        public void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            UiThread.Post(() => Device.FinishActivity(this));
        }
    }
}
