/*
 * Feeds an Android expandable list from a nested list of TableItem rows: each outer entry is one
 * group and its inner list holds that group's rows. Group headers take their text from a localized
 * string resource named after the puzzle type at that position. Rows show each item's Title and
 * Time in the CustomRow layout. A view that the list hands back for reuse is filled again rather
 * than inflated anew.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace CubeXNA
{
    /// <summary>
    /// The best-time table: one group per puzzle type, one row per size with its best time.
    /// </summary>
    public class HomeScreenAdapter : BaseExpandableListAdapter
    {
        private readonly Activity context;
        /// <summary>
        /// The outer index is the group position and is also used to index Puzzle.puzzleNames, so
        /// the groups must be in that array's order.
        /// </summary>
        private readonly List<List<TableItem>> items;

        public HomeScreenAdapter(Activity context, List<List<TableItem>> items)
        {
            this.context = context;
            this.items = items;
        }

        public override int GroupCount
        {
            get { return items.Count; }
        }

        public override bool HasStableIds
        {
            get { return true; }
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return items[groupPosition].Count;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return new Java.Lang.String(GetGroupName(groupPosition));
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            TableItem item = items[groupPosition][childPosition];
            // Title and Time joined by one space; the row view itself shows them in two separate
            // text fields.
            return new Java.Lang.String(item.Title + " " + item.Time);
        }

        public override long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            return childPosition;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            // The rows only display times, so none of them can be selected.
            return false;
        }

        /// <summary>
        /// The group's name is the puzzle type's plural name, in the order of PuzzleType.
        /// </summary>
        private string GetGroupName(int groupPosition)
        {
            // For example, position 0 looks up the string resource named "cube_plural".
            return Helper.GetLocalizedString(Puzzle.puzzleNames[groupPosition] + "_plural");
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            // A non-null convertView is reused with its text replaced; a layout is inflated only
            // when there is nothing to reuse.
            View view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.CustomGroup, null);
            view.FindViewById<TextView>(Resource.Id.title).Text = GetGroupName(groupPosition);
            return view;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            TableItem item = items[groupPosition][childPosition];
            View view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.CustomRow, null);
            view.FindViewById<TextView>(Resource.Id.title).Text = item.Title;
            view.FindViewById<TextView>(Resource.Id.time).Text = item.Time;
            return view;
        }
    }
}
