/*
 * Builds the settings menu as a list dialog and sends the chosen entry to the game. The caller
 * adds options in display order with AddOption, which looks up each label by string-resource name
 * and remembers its Option, and then calls Show. A tap maps the row position back to that Option,
 * and OptionSelected runs its action and always ends with game.OnMenuClosed. Timer, controls and
 * night mode open a radio-button submenu, whose choice reaches a handler as an index into the
 * submenu's id array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Net;
using Microsoft.Xna.Framework;
using Android.Preferences;
using AndroidX.AppCompat.App;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;

namespace CubeXNA
{
	public abstract class AbstractSettings
	{
		protected Game1 game;
		public const string CHECKMARK = "✓ ";

		/// <summary>
		/// Indexed by the Option value, so the order must match the enum. Each entry is a
		/// string-resource name, not display text.
		/// </summary>
		public string[] optionsEntries = new string[] { "timer", "settings_sound_effects", "controls", "night_mode",
			"remove_ads", "share", "more_games", "privacy_policy", "update_ads_settings", "cancel"};
		
		public AbstractSettings(Game1 g)
		{
			game = g;
		}
		
		public abstract void Show();
		public abstract void AddOption(Option option, bool check = false);
		
		protected void OptionSelected(Option option)
		{
			switch (option)
			{
				case Option.Timer: Game1.Pause++; OnTimer((int)game.GetCurrentTimerMode(), new EventHandler<int>(TimerHandler)); break;
				case Option.Sound: game.OnSound(); break;
				case Option.Controls: Game1.Pause++; OnControls((int)game.GetCurrentCameraRotationMode(), new EventHandler<int>(ControlsHandler)); break;
				case Option.NightMode: Game1.Pause++; OnNightMode(new EventHandler<int>(NightModeHandler)); break;

				case Option.RemoveAds: {
					// If a NewAppDialog link is set, that app is marked watched by its title and
					// the link is cleared before the purchase dialog opens.
					if (NewAppDialog.link != null)
					{
						Helper.SetAppWatched(NewAppDialog.title, true);
					}

					NewAppDialog.link = null;

					OnRemoveAds();
				} 
					break;
					
				case Option.Share: game.OnShareOtherFromSettings(null, null); break;
				case Option.MoreGames: OnMoreGames(); break;
				case Option.Privacy: OnPrivacy(); break;
				case Option.AdsSettings: OnAdsSettings(); break;
				case Option.Cancel: break;
			}
			
			game.OnMenuClosed();
		}
		
		protected abstract void OnTimer(int currentMode, EventHandler<int> handler);
		protected abstract void OnControls(int currentMode, EventHandler<int> handler);
		protected abstract void OnNightMode(EventHandler<int> handler);
		protected abstract void OnRemoveAds();
		protected abstract void OnMoreGames();
		protected abstract void OnPrivacy();
		protected abstract void OnAdsSettings();
		
		protected void TimerHandler(object sender, int mode)
		{
			game.SetTimerMode((TimerMode)mode);
		}
		
		protected void ControlsHandler(object sender, int mode)
		{
			game.SetCameraRotationMode((CameraRotationMode)mode);
		}
		
		protected abstract void NightModeHandler(object sender, int mode);
	}
	
	///<summary>Settings of game. Used for android (same as desktop)</summary>
	public class Settings : AbstractSettings
	{		
		private AlertDialog.Builder settingsDialogBuilder;
		
		private List<string> items;
		private int optionCount;
		/// <summary>
		/// Maps row position to Option. Its size matches the ten entries in optionsEntries, so an
		/// eleventh AddOption call throws.
		/// </summary>
		private Option[] settingIds = new Option[10];
		
		public Settings(Game1 g) : base(g)
		{
			settingsDialogBuilder = CreateSettingsAlertDialog(Resource.String.settings);
			items = new List<string>();
			optionCount = 0;
		}

		public override void Show()
		{
			// Items are attached only when the dialog is shown, so every option added after
			// construction appears.
			settingsDialogBuilder.SetItems(items.ToArray(), new EventHandler<DialogClickEventArgs>(SettingsListClicked));
			AlertDialog alert = settingsDialogBuilder.Create();
			ShowAlertInternal(alert);	//show orders of dialog	
		}
		
		private void ShowAlertInternal(AlertDialog alertDialog) 
		{
			alertDialog.SetOnDismissListener(new BackButtonListener() );
		    alertDialog.Show();
		}	
		
		public override void AddOption(Option option, bool check = false)
		{
			// Resolves the string resource by name at run time; check puts CHECKMARK in front of
			// the label.
			string settingsString = optionsEntries[(int) option];
			int id = Game.Activity.Resources.GetIdentifier(settingsString, "string", Activity1.me.PackageName);
			string oneOption = (check ? AbstractSettings.CHECKMARK : "") + Game.Activity.Resources.GetString(id);

			items.Add(oneOption);
			settingIds[optionCount++] = option;
		}
		
		private AlertDialog.Builder CreateSettingsAlertDialog(int titleID)
		{
			AlertDialog.Builder builder = Activity1.NewAlertDialogBuilder();
            builder.SetTitle(titleID);
            // An empty handler is enough, because the dialog closes itself when the button is
            // pressed.
            builder.SetNegativeButton(Resource.String.cancel, (object sender, Android.Content.DialogClickEventArgs e) => { });
            return builder;
		}

		protected override void OnTimer(int currentMode, EventHandler<int> handler)
		{
			// Order gives the mode value: index 0 is on, 1 auto, 2 end and 3 off, matching the
			// cast to TimerMode in TimerHandler.
			int [] modesIDs = new int[] {
				Resource.Id.on,
				Resource.Id.auto,
				Resource.Id.end,
                Resource.Id.off
			};
			
			ShowSubMenu(Resource.String.timer, Resource.Layout.TimerDialog, modesIDs, currentMode, handler);
		}
		
		protected override void OnControls(int currentMode, EventHandler<int> handler)
		{
			int [] modesIDs = new int[] {
				Resource.Id.camera_absolute,
				Resource.Id.camera_orientation,				
			};
			
			ShowSubMenu(Resource.String.controls, Resource.Layout.ControlsDialog, modesIDs, currentMode, handler);
		}
		
		protected override void OnNightMode(EventHandler<int> handler)
		{
			// Without system theme support no submenu is shown; the entry toggles, choosing 1 when
			// the theme is 2 and 2 otherwise.
			if (!Activity1.IsSystemThemeAvailable())
			{
				Activity1.me.OnThemeSelected(Activity1.me.selectedTheme == 2 ? 1 : 2);
				return;
			}

			int [] modesIDs = new int[] {
				Resource.Id.light,
				Resource.Id.night,
				Resource.Id.auto
			};
			
			// The current theme value picks the checked button: 0 light, 1 night, 2 auto.
			ShowSubMenu(Resource.String.night_mode, Resource.Layout.NightModeDialog, modesIDs, Activity1.me.selectedTheme, handler);
		}
		
		/// <summary>
		/// Each layout must tag its RadioGroup "radioGroup". The current mode is checked before the
		/// listener is attached, so the first selection does not trigger it. A later pick turns the
		/// view id back into an index, e.g. the end button in the timer dialog passes 2, and then
		/// closes the dialog.
		/// </summary>
		private void ShowSubMenu(int titleID, int layout, int [] modesIDs, int current, EventHandler<int> handler)
		{
			AlertDialog.Builder subDialogBuilder = CreateSettingsAlertDialog(titleID);
            
            var view = Activity1.me.LayoutInflater.Inflate(layout, null);
            subDialogBuilder.SetView(view);

            var groupRadio = (Android.Widget.RadioGroup)view.FindViewWithTag("radioGroup");
            groupRadio.Check(modesIDs[current]);
            
            AlertDialog subAlert = subDialogBuilder.Create();
			ShowAlertInternal(subAlert);	//show orders of dialog
            
            groupRadio.CheckedChange += (object sender, Android.Widget.RadioGroup.CheckedChangeEventArgs e) => {

                int mode = Array.FindIndex(modesIDs, id => id == e.CheckedId);
                handler(null, mode);
                subAlert.Dismiss();

                Game1.Pause--;
            };

            Game1.Pause++;
		}

		protected override void OnRemoveAds()
		{
			Activity1.ShowPurchaseDialog();
		}
		
		protected override void OnMoreGames()
		{
			Android.Net.Uri uriUrl = Android.Net.Uri.Parse("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
			Intent localBrowser = new Intent(Intent.ActionView, uriUrl);
			
			Game.Activity.StartActivity(localBrowser);
		}
		
		protected override void OnPrivacy()
		{
			Android.Net.Uri privacyUri = Android.Net.Uri.Parse("https://studio.example/privacy.html");
			Intent webViewActivity = new Intent(Intent.ActionView, privacyUri);

			Activity1.me.StartActivity(webViewActivity);
			game.SendEvent("policy", "show", "pressed", 1);
		}
		
		protected override void OnAdsSettings()
		{
			Activity1.openAdsSettings = true;
            Activity1.ShowConsentForm();
		}
		
		private void SettingsListClicked(object sender, DialogClickEventArgs e)
		{
			// e.Which is the tapped row position, which follows the order of the AddOption calls.
			Option option = settingIds[e.Which];
			OptionSelected(option);
		}
		
		protected override void NightModeHandler(object sender, int mode)
		{
			Activity1.me.OnThemeSelected(mode);
		}
	}
}
