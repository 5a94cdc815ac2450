// Android platform stand-in: Material's BottomSheetDialog, BottomSheetDialogFragment and BottomSheetBehavior.
// The sheet is the app's design_bottom_sheet view in the dialog's window; `swipe` (dragging it down) hides
// it when its behaviour is hideable.
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.BottomSheet
{
    public partial class BottomSheetDialog : AndroidX.AppCompat.App.AppCompatDialog
    {
        private readonly FrameLayout sheet;

        public BottomSheetDialog(Context context) : this(context, 0) { }

        public BottomSheetDialog(Context context, int theme) : base(context, theme)
        {
            sheet = new FrameLayout(context) { Id = ResourceTable.Id("Id", "design_bottom_sheet") };
            Window.DecorView.AddView(sheet);
            Window.ContentParent = sheet;
        }

        public BottomSheetBehavior Behavior => BottomSheetBehavior.From(sheet);

        protected override string Kind => "bottom sheet";

        public override bool Answer(string line)
        {
            if (Device.Same(line, "swipe"))
            {
                if (Behavior.Hideable)
                    Cancel();
                return true;
            }
            return base.Answer(line);
        }
    }

    public partial class BottomSheetDialogFragment : AndroidX.AppCompat.App.AppCompatDialogFragment
    {
        public override Dialog OnCreateDialog(global::Android.OS.Bundle savedInstanceState) => new BottomSheetDialog(Context, Theme);
    }

    public partial class BottomSheetBehavior : Java.Lang.Object
    {
        private static readonly ConditionalWeakTable<Java.Lang.Object, BottomSheetBehavior> behaviors = new ConditionalWeakTable<Java.Lang.Object, BottomSheetBehavior>();

        public bool Hideable { get; set; } = true;

        /// <summary>
        /// Any object gets a behaviour here, made on first request and kept while the object lives,
        /// unlike Material, which throws when the view has no bottom sheet behaviour.
        /// </summary>
        public static BottomSheetBehavior From(Java.Lang.Object view) => behaviors.GetValue(view, _ => new BottomSheetBehavior());
    }
}
