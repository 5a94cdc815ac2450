// Android platform stand-in: the android.widget views the app's layouts hold (TextView, Button, RadioGroup,
// RadioButton, ImageView, ExpandableListView, the plain layouts) and Toast, shown as text on the console.
using System;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Views;

namespace Android.Widget
{
    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
    }

    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
    }

    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
    }

    public partial class TextView : View
    {
        public TextView(Context context) : base(context) { }

        /// <summary>
        /// Starts as null here; Android's getText gives empty text for a view whose text was never
        /// set.
        /// </summary>
        public string Text { get; set; }

        public void SetText(int resid) => Text = Context.GetString(resid);

        internal override void DescribeSelf(StringBuilder sb, string indent)
        {
            if (!string.IsNullOrEmpty(Text))
                sb.Append(indent).Append(Text).Append('\n');
        }
    }

    public partial class Button : TextView
    {
        public Button(Context context) : base(context) { }

        internal override void DescribeSelf(StringBuilder sb, string indent) =>
            sb.Append(indent).Append('[').Append(Text).Append(']').Append(Enabled ? "" : " (disabled)").Append('\n');

        internal override bool AnswerTo(string line) =>
            Visibility == ViewStates.Visible && Enabled && Device.Same(line, Text) && PerformClick();
    }

    public partial class CompoundButton : Button
    {
        public CompoundButton(Context context) : base(context) { }

        public bool Checked { get; set; }
    }

    public partial class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }

        internal override void DescribeSelf(StringBuilder sb, string indent) =>
            sb.Append(indent).Append(Checked ? "(*) " : "( ) ").Append(Text).Append('\n');

        // Choosing a radio button checks it in its group.
        internal override bool AnswerTo(string line)
        {
            if (Visibility != ViewStates.Visible || !Enabled || !Device.Same(line, Text))
                return false;
            if (Parent is RadioGroup group)
                group.Check(Id);
            else
                Checked = true;
            return true;
        }
    }

    public partial class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context) { }

        public int CheckedRadioButtonId { get; private set; } = -1;

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public void Check(int id)
        {
            if (id == CheckedRadioButtonId)
                return;
            CheckedRadioButtonId = id;
            foreach (RadioButton r in Children.OfType<RadioButton>())
                r.Checked = r.Id == id;
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(this, id));
        }

        public partial class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(RadioGroup group, int checkedId)
            {
                Group = group;
                CheckedId = checkedId;
            }

            public RadioGroup Group { get; }
            public int CheckedId { get; }
        }
    }

    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        // The name of the image shown.
        internal string Image { get; private set; }

        public void SetImageResource(int resId) => Image = ResourceTable.Find(resId, "Drawable", "Mipmap").name ?? "#" + resId;

        public void SetImageBitmap(Android.Graphics.Bitmap bm) => Image = bm?.Name;

        internal override void DescribeSelf(StringBuilder sb, string indent)
        {
            string image = Image ?? (Background as Android.Graphics.Drawables.Drawable)?.Name;
            if (image != null)
                sb.Append(indent).Append("(image ").Append(image).Append(")\n");
        }
    }

    // Shows its groups and, under each expanded group, its rows.
    public partial class ExpandableListView : View
    {
        private readonly System.Collections.Generic.HashSet<int> expanded = new System.Collections.Generic.HashSet<int>();

        public ExpandableListView(Context context) : base(context) { }

        public IExpandableListAdapter ExpandableListAdapter { get; private set; }

        public void SetAdapter(IExpandableListAdapter adapter) => ExpandableListAdapter = adapter;

        public bool ExpandGroup(int groupPos) => expanded.Add(groupPos);

        public bool CollapseGroup(int groupPos) => expanded.Remove(groupPos);

        public bool IsGroupExpanded(int groupPosition) => expanded.Contains(groupPosition);

        // Where the group indicator is drawn: the screen is text, so nothing shows it.
        public void SetIndicatorBounds(int left, int right) { }

        public void SetIndicatorBoundsRelative(int start, int end) { }

        internal override void DescribeSelf(StringBuilder sb, string indent)
        {
            var adapter = ExpandableListAdapter;
            for (int g = 0; g < (adapter?.GroupCount ?? 0); g++)
            {
                // Rows are asked for with a null convertView and a null parent each time, so
                // adapters get no recycled row and no parent to inflate into, unlike Android.
                sb.Append(indent).Append(Row(adapter.GetGroupView(g, IsGroupExpanded(g), null, null))).Append('\n');
                if (IsGroupExpanded(g))
                    for (int c = 0; c < adapter.GetChildrenCount(g); c++)
                        sb.Append(indent).Append("  ").Append(Row(adapter.GetChildView(g, c, c == adapter.GetChildrenCount(g) - 1, null, null))).Append('\n');
            }
        }

        // A row's texts on one line.
        internal static string Row(View row)
        {
            var sb = new StringBuilder();
            row?.Describe(sb, "");
            return string.Join("  ", sb.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries));
        }
    }

    public enum ToastLength
    {
        Short = 0, Long = 1,
    }

    public partial class Toast : Java.Lang.Object
    {
        private readonly string text;

        private Toast(string text) { this.text = text; }

        /// <summary>
        /// The duration is ignored here; Show prints the text once.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(context.GetString(resId));

        public void Show() => Device.Print("[toast] " + text);
    }
}
