/*
 * Shows a bottom sheet with a wheel picker for the user's age, and the dialog is also the picker's
 * adapter: positions run from a dash placeholder at 0, through plain numbers, to MaxAge with a
 * plus sign. The OK button is disabled whenever the picker moves back onto the placeholder. On
 * click, OK turns the picked text back into an age, decrements Game1.Pause, passes the age to
 * Activity1.SetUserAge and dismisses. SetupDialog ends by making the sheet non-cancelable, so
 * outside taps and swiping do not close it.
 */
using Android.App;
using Android.OS;
using Google.Android.Material.BottomSheet;
using Newtonsoft.Json;
using System;
using static Android.App.DatePickerDialog;

namespace CubeXNA
{
    public class BirthDateSelectDialog : BottomSheetDialogFragment, SuperRabbit.Lib.IWheelAdapter
    {
        /// <summary>
        /// Sets both the highest wheel position and the label of the top entry, e.g. 70 gives
        /// "70+".
        /// </summary>
        int MaxAge = 70;

        public BirthDateSelectDialog() { }

        public override int Theme => Resource.Style.CustomBottomSheetDialogTransparentTheme;

        public int MaxIndex { get { return MaxAge; } }
        public int MinIndex { get { return 0; } }
        public string TextWithMaximumLength { get { return MaxAge.ToString() + "+"; } }
        public int GetPosition(string value)
        {
            return 0;
        }

        public string GetValue(int position)
        {
            // Positions outside 0..MaxAge get an empty label.
            if (position < 0 || position > MaxAge)
            {
                return "";
            }
            else if (position == 0)
            {
                // Position 0 is a placeholder, and ValueChange compares against this label to
                // disable OK.
                return "–";
            }
            else if (position == MaxAge)
            {
                return (MaxAge).ToString() + "+";
            }
            else
            {
                return position.ToString();
            }
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            return new CustomDialog(Activity, Theme);
        }

        public override void SetupDialog(Dialog dialog, int style)
        {
            base.SetupDialog(dialog, style);

            var view = Android.Views.View.Inflate(Context, Resource.Layout.dialog_select_birth_date, null);
            dialog.SetContentView(view);
            var picker = view.FindViewById<SuperRabbit.Lib.WheelPicker>(Resource.Id.picker);
            picker.SetAdapter(this);
            var submitBtn = view.FindViewById<Android.Widget.Button>(Resource.Id.btnOk);
            submitBtn.Click += delegate (object sender, EventArgs e)
            {
                int age = 0;
                // Only the top entry, e.g. "70+", is longer than two characters, so it maps
                // straight to MaxAge; other entries are parsed as numbers.
                if (picker.CurrentItem.Length > 2)
                {
                    age = MaxAge;
                }
                else
                {
                    age = Convert.ToInt32(picker.CurrentItem);
                }
                Game1.Pause--;
                Activity1.SetUserAge(age);
                this.Dismiss();
            };

            picker.ValueChange += delegate (object sender, SuperRabbit.Lib.ValueChangeEventArgs e)
            {
                submitBtn.Enabled = !e.NewVal.Equals(this.GetValue(0));
            };



            this.Cancelable = false;
        }

        public override bool Cancelable
        {
            get
            {
                return base.Cancelable;
            }

            set
            {
                base.Cancelable = value;

                // Needs the dialog to exist already, which is why the setter is called at the end
                // of SetupDialog.
                Dialog d = (BottomSheetDialog)this.Dialog;

                d.SetCanceledOnTouchOutside(value);
                // Hideable follows the flag, so a non-cancelable sheet can't be swiped away.
                BottomSheetBehavior.From(d.Window.DecorView.FindViewById(Resource.Id.design_bottom_sheet)).Hideable = value;
            }
        }
    }
}
