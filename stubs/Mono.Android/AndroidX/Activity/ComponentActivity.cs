// Android platform stand-in: androidx.activity ComponentActivity and its back dispatcher.
using System.Collections.Generic;
using System.Linq;

namespace AndroidX.Activity
{
    public partial class ComponentActivity : Android.App.Activity
    {
        private OnBackPressedDispatcher dispatcher;

        public OnBackPressedDispatcher OnBackPressedDispatcher => dispatcher ??= new OnBackPressedDispatcher(this);

        internal override void DispatchBack() => OnBackPressedDispatcher.OnBackPressed();
    }

    // Back goes to the last enabled callback, else to the activity's own OnBackPressed (which finishes it).
    public partial class OnBackPressedDispatcher : Java.Lang.Object
    {
        private readonly Android.App.Activity activity;
        private readonly List<OnBackPressedCallback> callbacks = new List<OnBackPressedCallback>();

        internal OnBackPressedDispatcher(Android.App.Activity activity) { this.activity = activity; }

        public void AddCallback(OnBackPressedCallback callback) => callbacks.Add(callback);

        public void OnBackPressed()
        {
            OnBackPressedCallback callback = callbacks.LastOrDefault(c => c.Enabled);
            if (callback != null)
                callback.HandleOnBackPressed();
            else
                activity.OnBackPressed();
        }
    }

    public abstract partial class OnBackPressedCallback : Java.Lang.Object
    {
        protected OnBackPressedCallback(bool enabled) { Enabled = enabled; }

        public bool Enabled { get; set; }

        public abstract void HandleOnBackPressed();
    }
}
