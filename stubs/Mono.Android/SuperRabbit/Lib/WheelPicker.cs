// Stand-in for the WheelPicker widget (SuperRabbit.Lib): a wheel of values from its adapter. On the console it
// shows the current value and the range; typing one of its values turns the wheel to it.
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Views;

namespace SuperRabbit.Lib
{
    public partial interface IWheelAdapter
    {
        int MaxIndex { get; }
        int MinIndex { get; }
        string TextWithMaximumLength { get; }
        int GetPosition(string value);
        string GetValue(int position);
    }

    public partial class ValueChangeEventArgs : EventArgs
    {
        public ValueChangeEventArgs(string oldVal, string newVal)
        {
            OldVal = oldVal;
            NewVal = newVal;
        }

        public string OldVal { get; }
        public string NewVal { get; }
    }

    public partial class WheelPicker : View
    {
        private IWheelAdapter adapter;
        private int position;

        public WheelPicker(Context context) : base(context) { }

        public event EventHandler<ValueChangeEventArgs> ValueChange;

        public string CurrentItem => adapter?.GetValue(position);

        // The wheel starts where the adapter places its first value.
        public void SetAdapter(IWheelAdapter adapter)
        {
            this.adapter = adapter;
            position = adapter.GetPosition(adapter.GetValue(adapter.MinIndex));
        }

        internal override void DescribeSelf(StringBuilder sb, string indent)
        {
            if (adapter != null)
                sb.Append(indent).Append("wheel: ").Append(CurrentItem).Append("  (")
                  .Append(adapter.GetValue(adapter.MinIndex)).Append(" .. ").Append(adapter.GetValue(adapter.MaxIndex)).Append(")\n");
        }

        internal override bool AnswerTo(string line)
        {
            if (adapter == null || !Enabled)
                return false;
            for (int p = adapter.MinIndex; p <= adapter.MaxIndex; p++)
                if (Device.Same(adapter.GetValue(p), line))
                {
                    string old = CurrentItem;
                    position = p;
                    if (old != CurrentItem)
                        ValueChange?.Invoke(this, new ValueChangeEventArgs(old, CurrentItem));
                    return true;
                }
            return false;
        }
    }
}
