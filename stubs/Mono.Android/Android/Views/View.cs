// Android platform stand-in: android.view.View and ViewGroup. A view tree describes itself as text on the
// console device and takes answers (a radio button's or button's text, a value) for the views that take them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0, Invisible = 4, Gone = 8,
    }

    public partial class View : Java.Lang.Object
    {
        private IOnApplyWindowInsetsListener insetsListener;

        public View(Context context) { Context = context; }

        public Context Context { get; }
        /// <summary>
        /// A view made in code starts with 0 here, where Android uses NO_ID (-1), so
        /// FindViewById(0) can match a view that was given no id.
        /// </summary>
        public int Id { get; set; }
        public Java.Lang.Object Tag { get; set; }
        internal string TagText { get; set; }
        public ViewStates Visibility { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public ViewGroup Parent { get; internal set; }
        public Drawable Background { get; set; }

        public event EventHandler Click;

        public bool PerformClick()
        {
            if (Click == null)
                return false;
            Click(this, EventArgs.Empty);
            return true;
        }

        // A drawable or an animation-list by resource id.
        public void SetBackgroundResource(int resid) => Background = Drawable.FromResource(resid);

        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

        public View FindViewById(int id) => Find(v => v.Id == id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public View FindViewWithTag(Java.Lang.Object tag) => Find(v => v.Tag != null && v.Tag.Equals(tag));

        public View FindViewWithTag(string tag) => Find(v => v.TagText == tag || (v.Tag != null && v.Tag.ToString() == tag));

        internal virtual View Find(Func<View, bool> match) => match(this) ? this : null;

        internal virtual IEnumerable<View> Children => Enumerable.Empty<View>();

        public void SetOnApplyWindowInsetsListener(IOnApplyWindowInsetsListener listener)
        {
            insetsListener = listener;
            // Setting the listener posts one dispatch with empty insets right away; Android
            // dispatches insets during layout of an attached view instead.
            UiThread.Post(() => DispatchApplyWindowInsets(new WindowInsets()));
        }

        public virtual WindowInsets OnApplyWindowInsets(WindowInsets insets) => insets;

        public WindowInsets DispatchApplyWindowInsets(WindowInsets insets) =>
            insetsListener != null ? insetsListener.OnApplyWindowInsets(this, insets) : OnApplyWindowInsets(insets);

        public void RequestApplyInsets() => UiThread.Post(() => DispatchApplyWindowInsets(new WindowInsets()));

        // The view's lines on the screen; views that show nothing write nothing.
        internal virtual void Describe(StringBuilder sb, string indent)
        {
            if (Visibility == ViewStates.Visible)
                DescribeSelf(sb, indent);
        }

        internal virtual void DescribeSelf(StringBuilder sb, string indent)
        {
            foreach (View child in Children)
                child.Describe(sb, indent);
        }

        // Gives the answer to the first visible view in the tree that takes it.
        internal virtual bool AnswerTo(string line) =>
            Visibility == ViewStates.Visible && Children.Any(c => c.AnswerTo(line));

        public partial interface IOnApplyWindowInsetsListener : Android.Runtime.IJavaObject
        {
            WindowInsets OnApplyWindowInsets(View v, WindowInsets insets);
        }
    }

    public partial class ViewGroup : View
    {
        private readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public virtual void AddView(View child)
        {
            // A child that already has a parent is moved here; Android's ViewGroup throws an
            // IllegalStateException in that case.
            child.Parent?.RemoveView(child);
            children.Add(child);
            child.Parent = this;
        }

        public void RemoveView(View child)
        {
            if (children.Remove(child))
                child.Parent = null;
        }

        public void RemoveAllViews()
        {
            foreach (View c in children)
                c.Parent = null;
            children.Clear();
        }

        internal override IEnumerable<View> Children => children;

        internal override View Find(Func<View, bool> match) =>
            match(this) ? this : children.Select(c => c.Find(match)).FirstOrDefault(v => v != null);
    }

    // What the app's window takes from the screen's edges: nothing on the desktop window.
    public partial class WindowInsets : Java.Lang.Object
    {
        public int SystemWindowInsetLeft => 0;
        public int SystemWindowInsetTop => 0;
        public int SystemWindowInsetRight => 0;
        public int SystemWindowInsetBottom => 0;
        public int StableInsetTop => 0;
        public int StableInsetBottom => 0;
        public DisplayCutout DisplayCutout => null;
        public WindowInsets ConsumeSystemWindowInsets() => this;
    }

    public partial class DisplayCutout : Java.Lang.Object
    {
        public int SafeInsetLeft { get; }
        public int SafeInsetTop { get; }
        public int SafeInsetRight { get; }
        public int SafeInsetBottom { get; }
    }

    [Flags]
    public enum WindowManagerFlags
    {
        KeepScreenOn = 0x80,
        LayoutNoLimits = 0x200,
        Fullscreen = 0x400,
        ForceNotFullscreen = 0x800,
        LayoutInScreen = 0x100,
        TranslucentStatus = 0x4000000,
        TranslucentNavigation = 0x8000000,
        DrawsSystemBarBackgrounds = unchecked((int)0x80000000),
    }

    // An activity's or dialog's window: the decor view that holds the content view.
    public partial class Window : Java.Lang.Object
    {
        private readonly Context context;

        internal Window(Context context)
        {
            this.context = context;
            DecorView = new ViewGroup(context);
        }

        public ViewGroup DecorView { get; }
        public WindowManagerFlags Flags { get; private set; }
        public IWindowManager WindowManager { get; } = new WindowManager();

        // The view the content goes into (a bottom sheet puts it in its sheet).
        internal ViewGroup ContentParent { get; set; }

        internal View Content { get; private set; }

        internal void SetContentView(View view)
        {
            ViewGroup parent = ContentParent ?? DecorView;
            if (Content != null)
                parent.RemoveView(Content);
            Content = view;
            if (view != null)
                parent.AddView(view);
        }

        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;
        public void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);
        public void SetBackgroundDrawable(Drawable drawable) => DecorView.Background = drawable;
    }

    public partial interface IWindowManager : Android.Runtime.IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    internal sealed partial class WindowManager : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }

    public partial class Display : Java.Lang.Object
    {
        public void GetMetrics(Android.Util.DisplayMetrics outMetrics) => outMetrics.SetTo(Android.Util.DisplayMetrics.FromDevice());

        /// <summary>
        /// Same as GetMetrics here; on Android, GetMetrics may leave out the system bars while
        /// GetRealMetrics gives the full display size.
        /// </summary>
        public void GetRealMetrics(Android.Util.DisplayMetrics outMetrics) => GetMetrics(outMetrics);
    }

    public partial interface IMenuItem : Android.Runtime.IJavaObject
    {
        int ItemId { get; }
    }

    internal sealed partial class MenuItem : Java.Lang.Object, IMenuItem
    {
        internal MenuItem(int id) { ItemId = id; }

        public int ItemId { get; }
    }

    public enum Keycode
    {
        Unknown = 0, Home = 3, Back = 4, DpadUp = 19, DpadDown = 20, DpadLeft = 21, DpadRight = 22, DpadCenter = 23,
        VolumeUp = 24, VolumeDown = 25, Enter = 66, Del = 67, Menu = 82, Escape = 111,
    }

    public enum KeyEventActions
    {
        Down = 0, Up = 1, Multiple = 2,
    }

    public partial class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
    }
}
