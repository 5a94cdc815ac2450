// Android platform stand-in: android.app.AlertDialog and its Builder (title, message, items, adapter rows,
// custom view, three buttons). Answers: an item's number, a button's text, or what the custom view takes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public partial class AlertDialog : Dialog
    {
        internal string message;
        internal string[] items;
        internal IListAdapter adapter;
        internal EventHandler<DialogClickEventArgs> itemClick;
        // Positive, negative, neutral: text and handler.
        internal readonly Dictionary<DialogButtonType, (string text, EventHandler<DialogClickEventArgs> handler)> buttons =
            new Dictionary<DialogButtonType, (string, EventHandler<DialogClickEventArgs>)>();

        public AlertDialog(Context context) : base(context) { }

        public AlertDialog(Context context, int themeResId) : base(context, themeResId) { }

        public void SetMessage(string message) => this.message = message;

        public void SetView(View view) => SetContentView(view);

        protected override string Kind => "dialog";

        internal override void DescribeBody(StringBuilder sb)
        {
            if (message != null)
                sb.Append("  ").Append(message.Replace("\n", "\n  ")).Append('\n');
            for (int i = 0; i < ItemCount; i++)
                sb.Append("  ").Append(i + 1).Append(". ").Append(ItemText(i)).Append('\n');
        }

        internal override void DescribeButtons(StringBuilder sb)
        {
            if (buttons.Count > 0)
                sb.Append("  ").Append(string.Join(" ", new[] { DialogButtonType.Neutral, DialogButtonType.Negative, DialogButtonType.Positive }
                    .Where(buttons.ContainsKey).Select(b => "[" + buttons[b].text + "]"))).Append('\n');
        }

        private int ItemCount => items?.Length ?? adapter?.Count ?? 0;

        // A row of an adapter: the texts of the view it makes.
        private string ItemText(int i)
        {
            if (items != null)
                return items[i];
            var sb = new StringBuilder();
            adapter.GetView(i, null, null)?.Describe(sb, "");
            return string.Join(" ", sb.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()));
        }

        public override bool Answer(string line)
        {
            if (int.TryParse(line, out int n) && n >= 1 && n <= ItemCount)
            {
                itemClick?.Invoke(this, new DialogClickEventArgs(this, n - 1));
                Dismiss();
                return true;
            }
            foreach (var b in buttons)
                if (Device.Same(line, b.Value.text))
                {
                    b.Value.handler?.Invoke(this, new DialogClickEventArgs(this, (int)b.Key));
                    Dismiss();
                    return true;
                }
            return base.Answer(line);
        }

        public partial class Builder : AlertBuilder<Builder, AlertDialog>
        {
            public Builder(Context context) : base(context) { }

            /// <summary>
            /// The theme resource id is dropped here, so the dialog gets the same result as the
            /// one-argument builder, whereas Android's builder styles the dialog with that theme.
            /// </summary>
            public Builder(Context context, int themeResId) : base(context) { }

            protected override AlertDialog NewDialog(Context context) => new AlertDialog(context);
        }
    }

    // The builder both AlertDialogs share (android.app's and AndroidX's); each method returns the builder.
    public abstract partial class AlertBuilder<TBuilder, TDialog> : Java.Lang.Object
        where TBuilder : AlertBuilder<TBuilder, TDialog>
        where TDialog : AlertDialog
    {
        private readonly List<Action<TDialog>> steps = new List<Action<TDialog>>();

        protected AlertBuilder(Context context) { Context = context; }

        public Context Context { get; }

        protected abstract TDialog NewDialog(Context context);

        private TBuilder Step(Action<TDialog> step)
        {
            steps.Add(step);
            return (TBuilder)this;
        }

        public TBuilder SetTitle(int titleId) => Step(d => d.SetTitle(titleId));
        public TBuilder SetTitle(string title) => Step(d => d.SetTitle(title));
        public TBuilder SetMessage(int messageId) => Step(d => d.message = Context.GetString(messageId));
        public TBuilder SetMessage(string message) => Step(d => d.message = message);
        public TBuilder SetView(View view) => Step(d => d.SetContentView(view));
        public TBuilder SetView(int layoutResId) => Step(d => d.SetContentView(layoutResId));
        public TBuilder SetCancelable(bool cancelable) => Step(d => d.SetCancelable(cancelable));
        public TBuilder SetOnKeyListener(IDialogInterfaceOnKeyListener listener) => Step(d => d.SetOnKeyListener(listener));
        public TBuilder SetOnCancelListener(IDialogInterfaceOnCancelListener listener) => Step(d => d.SetOnCancelListener(listener));
        public TBuilder SetOnDismissListener(IDialogInterfaceOnDismissListener listener) => Step(d => d.SetOnDismissListener(listener));

        public TBuilder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) => Step(d =>
        {
            d.items = items;
            d.itemClick = handler;
        });

        public TBuilder SetAdapter(IListAdapter adapter, EventHandler<DialogClickEventArgs> handler) => Step(d =>
        {
            d.adapter = adapter;
            d.itemClick = handler;
        });

        public TBuilder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Positive, Context.GetString(textId), handler);
        public TBuilder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Positive, text, handler);
        public TBuilder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Negative, Context.GetString(textId), handler);
        public TBuilder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Negative, text, handler);
        public TBuilder SetNeutralButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Neutral, Context.GetString(textId), handler);
        public TBuilder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Neutral, text, handler);

        private TBuilder Button(DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.buttons[which] = (text, handler));

        public TDialog Create()
        {
            TDialog dialog = NewDialog(Context);
            foreach (var step in steps)
                step(dialog);
            return dialog;
        }

        public TDialog Show()
        {
            TDialog dialog = Create();
            dialog.Show();
            return dialog;
        }
    }
}
