/*
 * The base adapter fills each row's text from the names list, then the row's icon is set from the
 * icons list at the same position, so the two lists must keep the same order.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace CubeXNA
{
    /// <summary>
    /// The puzzle chooser's rows: each puzzle's name with its icon.
    /// </summary>
    class PuzzleAdapter : ArrayAdapter<string>
    {
        private readonly int iconViewId;
        private readonly List<int> icons;

        public PuzzleAdapter(Context context, int layout, int textViewId, int iconViewId, List<string> names, List<int> icons)
            : base(context, layout, textViewId, names)
        {
            this.iconViewId = iconViewId;
            this.icons = icons;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = base.GetView(position, convertView, parent);
            ImageView icon = view.FindViewById<ImageView>(iconViewId);
            // An icons list shorter than the names list throws here for the rows past its end.
            icon.SetImageResource(icons[position]);
            return view;
        }
    }
}
