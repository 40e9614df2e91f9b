/*
 * Shows the alarm settings page only after reading the watch's mode-customization setting. The
 * alarm switch stays enabled only if one of the first eight function slots is set to the alarm
 * mode. When the switch is disabled, a button that opens the customization page and an explanatory
 * label are shown instead. Reading the watch follows subscribe, read, then unsubscribe when the
 * matching response arrives or the page disappears. Only after a successful read does the handler
 * hand off to the base class's own data update.
 */
using System;
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;
using Xamarin.Forms;

namespace MELBEVAN
{
	internal class UtilityAlarmPageQXVN9 : UtilityAlarmPage
	{
		// UI ctrl
		private GoToCustomizeButton mModeCustomizeButton;
		private DordarioLabel mDescriptionLabel;
		/// <summary>
		/// Starts true, so before any response the switch is enabled and the customize controls are
		/// hidden.
		/// </summary>
		private bool mEnableAlarm = true;

		public UtilityAlarmPageQXVN9(WatchSettingForALMData aALMData, uint aIndex, Action<WatchSettingForALMData> aAlarmResultCallback, string aTitle) : base(aALMData, aIndex, aAlarmResultCallback, aTitle)
		{
		}
		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();
			
			UpdateModeCustomizeAlarm();
		}
		
		protected override Layout CreateOptionalLayout()
		{
			mModeCustomizeButton = new GoToCustomizeButton {
			                      								AutomationId = "ATButton_Customize",
			                      								CaptionAutomationId = "ATLabel_Customize",
			                      								Text = AppResources.changing_the_mode_customization_settings
			                      							};
			mModeCustomizeButton.Clicked += ModeCustomizeButtonn_Clicked;
			var height = 15.0;
			var buttonHeight = 50.0;
			AbsoluteLayout.SetLayoutFlags(mModeCustomizeButton, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.WidthProportional);
			// Spans the full width, 15 units down from the top and 50 units tall.
			AbsoluteLayout.SetLayoutBounds(mModeCustomizeButton, new Rectangle(0, height, 1, buttonHeight));

			mDescriptionLabel = new DordarioLabel {
			                                		AutomationId = "ATLabel_Description",
			                                		Margin = new Thickness(15, 0),
			                                		FontSize = 12,
			                                		LineSpacingExtra = 3,
			                                		Text = AppResources.this_function_cannot_be_used_due_to_the_mode_customization_settings
			                                	};
			// Puts the label 10 units below the button, at y = 75.
			height += buttonHeight + 10;
			AbsoluteLayout.SetLayoutFlags(mDescriptionLabel, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mDescriptionLabel, new Rectangle(0, height, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			var ret = new AbsoluteLayout();
			ret.Children.Add(mModeCustomizeButton);
			ret.Children.Add(mDescriptionLabel);

			return ret;
		}

		protected override void UpdateWatchData()
		{
			// Subscribes before the read so that the response cannot arrive with no handler
			// attached.
			Watch.OnUpdatedResponse += Watch_OnUpdatedResponse;
			Watch.ReadCharacteristic(WatchConstants.GattTarget.ModeCustomizeSetting);
		}
		
		private void UpdateModeCustomizeAlarm()
		{
			EnableSwitch(mEnableAlarm);
			// Checks for null because this can run before CreateOptionalLayout has built the
			// controls.
			if(mModeCustomizeButton != null) mModeCustomizeButton.IsVisible = !mEnableAlarm;
			if(mDescriptionLabel != null) mDescriptionLabel.IsVisible = !mEnableAlarm;
		}

		private async void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
		{
			// Ignores responses for other targets and leaves the subscription in place until the
			// matching response arrives.
			if(e.Target != WatchConstants.GattTarget.ModeCustomizeSetting) {
				return;
			}
			Watch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
			
			if(e.Result == WatchConstants.GattResult.Success) {
				// Assumes disabled and turns the alarm back on at the first slot among 0 to 7
				// whose mode is the alarm mode.
				mEnableAlarm = false;
				var customizeSettings = new WatchSettingForModeCustomizeData(e.Value);
				for(int i = 0; i < 8; i++) {
					CustomizeFunctionMode funcMode = customizeSettings.GetFunctionMode(i);
					if(funcMode == CustomizeFunctionMode.ALM) {
						mEnableAlarm = true;
						break;
					}
				}
				UpdateModeCustomizeAlarm();
				// Continues with the base class's data update only after the customization read
				// succeeds.
				base.UpdateWatchData();
			}
			// Reports the result through DisplayReadResponseAlert. A false answer hides the
			// loading overlay and returns to the home page.
			var res = await DisplayReadResponseAlert(e.Result);
			if(res == false) {
				HideLoadingOverlay();
				App.Model.BackToHomePage();
			}
		}
		
		protected override void OnDisappearingStarted()
		{
			// Detaches the handler so that a response arriving after the page closes does not
			// update it.
			if(Watch != null) Watch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
			
			base.OnDisappearingStarted();
		}

		void ModeCustomizeButtonn_Clicked(object aSender, EventArgs aArg)
		{
			var page = new SettingsModeCustomizePageQXVN9();
			Navigation.Push(page);
		}
	}
}
