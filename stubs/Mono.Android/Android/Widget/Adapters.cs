// Android platform stand-in: the android.widget adapters (BaseAdapter, ArrayAdapter, BaseExpandableListAdapter)
// that give a dialog's or a list's rows.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public partial interface IAdapter : Android.Runtime.IJavaObject
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public partial interface IListAdapter : IAdapter { }

    public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);

        // Rows are made when the screen is shown, so there is nothing to redo.
        public virtual void NotifyDataSetChanged() { }
    }

    public abstract partial class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    // Rows from a layout with a text view showing each item's text.
    public partial class ArrayAdapter<T> : BaseAdapter<T>
    {
        private readonly int resource;
        private readonly int textViewResourceId;
        private readonly List<T> objects;

        public ArrayAdapter(Context context, int resource) : this(context, resource, 0, new List<T>()) { }

        public ArrayAdapter(Context context, int resource, IList<T> objects) : this(context, resource, 0, objects) { }

        public ArrayAdapter(Context context, int resource, T[] objects) : this(context, resource, 0, objects) { }

        public ArrayAdapter(Context context, int resource, int textViewResourceId, T[] objects) : this(context, resource, textViewResourceId, (IList<T>)objects) { }

        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList<T> objects)
        {
            Context = context;
            this.resource = resource;
            this.textViewResourceId = textViewResourceId;
            this.objects = objects.ToList();
        }

        public Context Context { get; }

        public override int Count => objects.Count;

        public override T this[int position] => objects[position];

        public override Java.Lang.Object GetItem(int position) => objects[position] as Java.Lang.Object ?? new ItemObject(objects[position]);

        public override long GetItemId(int position) => position;

        /// <summary>
        /// Works even after the array constructors, since objects is a copy; Android's ArrayAdapter
        /// built on an array throws UnsupportedOperationException on add.
        /// </summary>
        public void Add(T item) => objects.Add(item);

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? LayoutInflater.From(Context).Inflate(resource, parent, false);
            // A row that is not a TextView fails here with an InvalidCastException; Android's
            // ArrayAdapter throws an IllegalStateException saying the resource must be a TextView.
            var text = (TextView)(textViewResourceId == 0 ? view : view.FindViewById(textViewResourceId));
            text.Text = objects[position]?.ToString();
            return view;
        }
    }

    // A managed item handed out where Java expects an object.
    internal sealed partial class ItemObject : Java.Lang.Object
    {
        private readonly object value;

        internal ItemObject(object value) { this.value = value; }

        public override string ToString() => value?.ToString();
    }

    public partial interface IExpandableListAdapter : Android.Runtime.IJavaObject
    {
        int GroupCount { get; }
        int GetChildrenCount(int groupPosition);
        View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
        View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
    }

    public abstract partial class BaseExpandableListAdapter : Java.Lang.Object, IExpandableListAdapter
    {
        public abstract int GroupCount { get; }
        public abstract bool HasStableIds { get; }
        public abstract int GetChildrenCount(int groupPosition);
        public abstract Java.Lang.Object GetGroup(int groupPosition);
        public abstract Java.Lang.Object GetChild(int groupPosition, int childPosition);
        public abstract long GetGroupId(int groupPosition);
        public abstract long GetChildId(int groupPosition, int childPosition);
        public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
        public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
        public abstract bool IsChildSelectable(int groupPosition, int childPosition);
    }
}
