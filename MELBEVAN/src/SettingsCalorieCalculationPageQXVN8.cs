/*
 * Shows one switch that controls whether the connected watch uses air-pressure data for calorie
 * calculation, loading the current value from the watch and sending a changed value back.
 * OnAppearingStarted builds the layout only while a watch is connected, and OnAppearingFinished
 * then shows a loading overlay and reads the watch's basic settings. The read response fills
 * mBasicData, sets the switch and enables toggle handling. Each toggle compares the switch against
 * the last confirmed value to show or hide the send button. The button writes mBasicData, and the
 * write response makes the new value the baseline.
 */
using System;
using SyraZo;
using BraroVex;
using PT_EXTRA_Lib;
using MELBEVAN.Resx;
using Xamarin.Forms;

namespace MELBEVAN
{
	internal class SettingsCalorieCalculationPageQXVN8 : GarrezoAppPage
	{

		// ===========================
		// ----- Private Member ----
		// ===========================

		private bool mSelectSwStatus;
		/// <summary>
		/// Holds the switch's current value; mSelectSwStatus holds the last value confirmed by a
		/// read or a successful write, and the send button is needed only while the two differ.
		/// </summary>
		private bool mChangeSwStatus;
		private ConnectingWatch mWatch;

		/// <summary>
		/// Filled by a successful BasicSetting read; the send click changes only UseSlopeSet and
		/// writes the whole object back.
		/// </summary>
		private WatchSettingForBasicData mBasicData;

		private DordarioSwitchCompat mSwitch;
		private DordarioButton mSendWatchButton;
		private LoadingOverlay mLoadingOverlay;

		// ===========================
		// ----- Private Varible ----
		// ===========================

		private bool mAnimFlag;
		/// <summary>
		/// Tracks whether the send button is currently shown, so the show and hide animations each
		/// run only on a real state change.
		/// </summary>
		private bool mSettingButtonVisible;

		protected override string ScreenNameForAnalytics
		{
			get {
				return ScreenNameResources.method_of_calculating_calories;
			}
		}

		public SettingsCalorieCalculationPageQXVN8()
		{
			this.Title = AppResources.method_of_calculating_calories;
		}

		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			var theme = App.Model.AppTheme();

			// When disconnected, mWatch is cleared and no content is built; OnAppearingFinished
			// sees the null watch and returns to the home page.
			if (App.Model.IsConnected)
			{
				mWatch = SyraZo.BLEManager.Instance.ConnectingWatch;
			}
			else
			{
				mWatch = null;
				return;
			}

			var mDescriptionLabel1 = new DordarioLabel{
				AutomationId = "ATLabel_Description1",
				LineSpacingExtra = 3,
				Style = SettingsStyle.DescriptionTextStyle(),
				Text = AppResources.a_more_accurate_calorie_calculation_can_be_made_by_using_an_air_pressure_sensor_while_walking,
				TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
				Margin = new Thickness(15, 45, 15, 30),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
			};

			mSwitch = new DordarioSwitchCompat
			{
				AutomationId = "ATSwitch_Calorie",
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(5, 0, 15, 0),
				TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
				TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
				TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
				ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB),
			};
			// Toggles are ignored until mAnimFlag is set after a successful read, so the switch
			// cannot be changed by the user before the watch's value is known.
			mSwitch.Toggled += (s, e) =>
			{
				if (!mAnimFlag)
				{
					return;
				}
				mChangeSwStatus = e.Value;
				SendButtonIfNeed();
			};

			var mMainCell = new StackLayout
			{
				HeightRequest = 45,
				Margin = new Thickness(0, 0, 0, 0),
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
				Children = {
					new DordarioLabel{
						AutomationId = "ATLabel_Switch",
						HorizontalOptions = LayoutOptions.FillAndExpand,
						VerticalOptions = LayoutOptions.Center,
						Margin = new Thickness(15, 0, 5, 0),
						Text = AppResources.using_air_pressure_data_for_calculating_calories,
						TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
						FontSize = 13,
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
					},
					mSwitch
				}
			};

			mSendWatchButton = new DordarioButton
			{
				AutomationId = "ATButton_Send",
				Style = SettingsStyle.SettingButtonStyle(),
				Text = AppResources.send_setting_to_watch,
				FontSize = 14,
				Source = ImageOfSendWatch(theme,mWatch.WatchModel),
				TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
			};

			AbsoluteLayout.SetLayoutFlags(mSendWatchButton, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional | AbsoluteLayoutFlags.WidthProportional);
			// Full width, pinned to the bottom edge (Y proportional 1), with automatic height.
			AbsoluteLayout.SetLayoutBounds(mSendWatchButton, new Rectangle(0, 1, 1, AbsoluteLayout.AutoSize));
			mSendWatchButton.Clicked += (s, e) =>
			{
				mLoadingOverlay = new LoadingOverlay();
				Navigation.ShowOverlay(mLoadingOverlay);

				mBasicData.UseSlopeSet = mChangeSwStatus;
				// The write handler is attached per click and detached in the overlay's hide
				// callback once the response arrives.
				mWatch.OnWriteResponse += Watch_OnWriteResponse;
                mWatch.WriteCharacteristic(mBasicData);
			};

			var mBaseContents = new AbsoluteLayout
			{
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),

				Children = {
					new StackLayout {
						WidthRequest = App.Model.Navigation.ContentsArea.Width,
						Orientation = StackOrientation.Vertical,
						Spacing = 0,
						Children = {
							mDescriptionLabel1,
							new DordarioSeparator(),
							mMainCell,
							new DordarioSeparator()
						}
					},
					mSendWatchButton
				}
			};

			// アニメーションの為最後
			this.Content = mBaseContents;
		}

		protected override void OnAppearingFinished()
		{
			base.OnAppearingFinished();

			if (!App.Model.IsConnected)
			{
				// A page that never found a watch goes home; one that had a watch but lost the
				// connection just stays.
				if (mWatch == null)
				{
					App.Model.BackToHomePage();
				}
				return;
			}

			mLoadingOverlay = new LoadingOverlay();
			Navigation.ShowOverlay(mLoadingOverlay);
			mWatch.OnUpdatedResponse += Watch_OnUpdatedResponse;
			mWatch.ReadCharacteristic(WatchConstants.GattTarget.BasicSetting, -1);
		}


		// ====================================== Event ======================================

		private async void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
		{
			// Responses for other GATT targets share this event and are skipped.
			if (e.Target != WatchConstants.GattTarget.BasicSetting)
			{
				return;
			}

			if (e.Result == WatchConstants.GattResult.Success)
			{
				mBasicData = new WatchSettingForBasicData(e.Value);
				mSelectSwStatus = mBasicData.UseSlopeSet;
				mChangeSwStatus = mBasicData.UseSlopeSet;
				// Setting IsToggled here fires Toggled while mAnimFlag is still false, so the
				// handler ignores this programmatic change; the flag is set only afterwards.
				mSwitch.IsToggled = mSelectSwStatus;
				mAnimFlag = true;
				mSettingButtonVisible = false;
			}

			if (mLoadingOverlay != null)
			{
				Navigation.HideOverlay(mLoadingOverlay);
				mLoadingOverlay = null;
			}

			// The alert runs for both success and failure; a false result sends the user back to
			// the home page.
			bool flag = await DisplayReadResponseAlert(e.Result);
			if (!flag)
			{
				App.Model.BackToHomePage();
			}
		}

		private void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
		{
			if (e.Target != WatchConstants.GattTarget.BasicSetting)
			{
				return;
			}

			if (mSettingButtonVisible && e.Result == WatchConstants.GattResult.Success)
			{
				HideSettingButtonAnimation(mSendWatchButton);
				mSettingButtonVisible = false;
			}

			bool writeSucceed = false;
			if (e.Result == WatchConstants.GattResult.Success)
			{
				// A successful write makes the sent value the new baseline, so toggling back to it
				// later would show the send button again.
				mSelectSwStatus = mBasicData.UseSlopeSet;
				writeSucceed = true;
			}

			if (mLoadingOverlay != null)
			{
                // The overlay hides differently depending on writeSucceed; only after it finishes
                // is the handler detached and the result alert shown.
                mLoadingOverlay.RequestHide(async () => {
                    mWatch.OnWriteResponse -= Watch_OnWriteResponse;
                    Navigation.HideOverlay(mLoadingOverlay);
                    mLoadingOverlay = null;

                    await DisplayWriteResponseAlert(e.Result);
                }, writeSucceed);
            }
		}

		protected override void OnDisappearingStarted()
		{
			// Both handlers are detached so responses arriving after the page leaves do not touch
			// its controls.
			if (mWatch != null)
			{
				mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
                mWatch.OnWriteResponse -= Watch_OnWriteResponse;
			}

			if (mLoadingOverlay != null)
			{
				Navigation.HideOverlay(mLoadingOverlay);
				mLoadingOverlay = null;
			}

			base.OnDisappearingStarted();
		}

		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();

			// Resetting the flag makes the next appearance ignore toggles again until a fresh read
			// completes, and clearing Content drops the old layout before it is rebuilt.
			mAnimFlag = false;
			this.Content = null;
		}

		// ====================================== Function ======================================

		private void SendButtonIfNeed()
		{
			// Example: the watch reports true and the user switches off, so the values differ and
			// the button slides in; switching back on makes them equal and the button hides.
			bool sameValue = (mSelectSwStatus == mChangeSwStatus);
			if (sameValue)
			{
				// 値が前回と同じ
				if (mSettingButtonVisible)
				{
					HideSettingButtonAnimation(mSendWatchButton);
					mSettingButtonVisible = false;
				}
			}
			else
			{
				// 値が変更された
				if (!mSettingButtonVisible)
				{
					ShowSettingButtonAnimation(mSendWatchButton);
					mSettingButtonVisible = true;
				}
			}
		}

	}
}
