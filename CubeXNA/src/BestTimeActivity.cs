/*
 * Shows stored best solve times in an expandable list with one group per puzzle type and, inside
 * each group, one row per size from 2 to 20. OnCreate reads each time from the default shared
 * preferences, formats it, gives the nested lists to the adapter and expands every group. Leaving
 * the window shows an interstitial ad and lowers the game's shared pause counter. Focus changes
 * move the group indicator near the right edge.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Com.Galvono.Ads;
using Microsoft.Xna.Framework;
using Android.Preferences;
using Android.Util;
using System.Globalization;

namespace CubeXNA
{
	[Activity(Label = "Best Time", Theme = "@style/Theme.BestTime", ParentActivity = typeof(Activity1))]
	[MetaData("android.support.PARENT_ACTIVITY", Value = "com.norvilix.cuber.Activity1")]
	public class BestTimeActivity : AppCompatActivity
	{
		ExpandableListView table;
		
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.LBLayout);

			Title = Activity1.me.Resources.GetString(Resource.String.best_time);

			table = (ExpandableListView) FindViewById(Resource.Id.listView);
			var prefs = PreferenceManager.GetDefaultSharedPreferences(Activity1.me);
			List<List<TableItem>> items = new List<List<TableItem>>();

			for (var type = 0; type < (int)PuzzleType.PuzzlesCount; ++type)
			{
				List<TableItem> childrenItems = new List<TableItem>();
				
				for (var size = 2; size < 21; ++size)
				{
					TableItem item = new TableItem();
					item.Title = String.Format("{0}x{0}x{0}", size);

					PuzzleType puzzleType = (PuzzleType)type;
					// Cube records use the "time" prefix and other types use their enum name, so a
					// 3x3x3 cube reads "time_3x3x3" and a pyramid of that size reads
					// "Pyramid_3x3x3".
					string keyType = puzzleType == PuzzleType.Cube ? "time" : puzzleType.ToString();

					long value = prefs.GetLong(keyType + "_" + item.Title, 0);
					// A missing key reads as 0, so anything below 1 counts as no record and shows
					// the placeholder.
					item.Time = value < 1 ? "--:--:--" : GetSolveTime(value);

					childrenItems.Add(item);
				}
				
				items.Add(childrenItems);
			}

			table.SetAdapter(new HomeScreenAdapter(this, items));

			for (var group = 0; group < (int)PuzzleType.PuzzlesCount; ++group)
			{
				table.ExpandGroup(group);
			}
		}
		
		public override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();
			AdManager.ShowInterstitial(AdPlacement.GameCenter);
			Game1.Pause--;
		}
		
		private CultureInfo defaultCulture = new CultureInfo("en-US");
		
		/// <summary>
		/// Under an hour the result is minutes:seconds.hundredths, e.g. 83450 ms gives "01:23.45".
		/// From an hour on, whole hours are put in front, e.g. 3723000 ms gives "01:02:03.00".
		/// Flooring TotalHours keeps hours past 24. The fixed en-US culture keeps the decimal point
		/// the same on every device.
		/// </summary>
		public string GetSolveTime(long timeInMsecs)
		{
			TimeSpan timer = TimeSpan.FromMilliseconds(timeInMsecs);

			if (timer.Hours <= 0)
			{
				return string.Format(defaultCulture, @"{0:mm\:ss\.ff}", timer);
			}

			return string.Format(defaultCulture, @"{0:00}:{1:mm\:ss\.ff}", Math.Floor(timer.TotalHours), timer);
		}
		
		public override void OnWindowFocusChanged(bool hasFocus)
		{
			base.OnWindowFocusChanged(hasFocus);
			DisplayMetrics displaymetrics = new DisplayMetrics();
			WindowManager.DefaultDisplay.GetMetrics(displaymetrics);
			int displayWidth = displaymetrics.WidthPixels;
			
			// Below API 18 the absolute-bounds call is used; newer levels use the relative one.
			// Both place the indicator between 50 and 10 dips from the right edge.
			if ((int)Activity1.sdkVersion < 18)
			{
				table.SetIndicatorBounds(displayWidth - GetPixelFromDips(50), displayWidth - GetPixelFromDips(10));
			}
			else
			{
				table.SetIndicatorBoundsRelative(displayWidth - GetPixelFromDips(50), displayWidth - GetPixelFromDips(10));
			}
		}
		
		/// <summary>
		/// Converts density-independent pixels to device pixels, rounded to the nearest value. At
		/// density 2.0, 50 dips gives 100 pixels.
		/// </summary>
		public int GetPixelFromDips(float dips) 
		{
			float scale = this.Resources.DisplayMetrics.Density;
			return (int) (dips * scale + 0.5f);
		}
		
		public override bool OnOptionsItemSelected(IMenuItem item) 
		{
	        switch (item.ItemId) 
	        {
	            case global::Android.Resource.Id.Home:
	            	OnBackPressedDispatcher.OnBackPressed();
	                return true;
	        }
	        return base.OnOptionsItemSelected (item);
	    }
	}
}
