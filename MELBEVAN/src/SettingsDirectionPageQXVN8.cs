/*
 * Shows the watch's heading auto-correction flag as a switch and writes a changed value back over
 * BLE. OnAppearingStarted builds the page only while connected, and OnAppearingFinished starts a
 * read of the basic settings behind a loading overlay. The read handler stores the settings, sets
 * the switch and only then lets toggles count. Each toggle compares the chosen value with the
 * watch's value to show or hide the send button. Sending writes the settings, and the write
 * handler hides the button, hides the overlay and shows the result alert; disappearing detaches
 * both handlers.
 */
using System;
using Xamarin.Forms;
using SyraZo;
using BraroVex;
using static SyraZo.WatchConstants;
using MELBEVAN.Resx;

namespace MELBEVAN
{
	//　設定画面　方位補正
	class SettingsDirectionPageQXVN8 : GarrezoAppPage
	{
		/// <summary>
		/// Value last read from or written to the watch.
		/// </summary>
		bool mSelectSwStatus;
		/// <summary>
		/// Value currently chosen on the switch; when it differs from mSelectSwStatus the send
		/// button is shown.
		/// </summary>
		bool mChangeSwStatus;
		ConnectingWatch mWatch;
		WatchSettingForBasicData mBasicData;
		DordarioSwitchCompat mSwitch;
		DordarioButton mSendWatchButton;
		LoadingOverlay mLoadingOverlay;
		/// <summary>
		/// Stays false until the read handler has set the switch, so toggles before that are
		/// ignored.
		/// </summary>
		bool mAnimFlag = false;
		bool mSettingButtonVisible = false;

		protected override string ScreenNameForAnalytics {
			get { return ScreenNameResources.heading_settings; }
		}

		public SettingsDirectionPageQXVN8() : base()
		{
			Title = AppResources.heading_settings;
		}

		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			var theme = App.Model.AppTheme();

			// When not connected no content is built; OnAppearingFinished then returns to the home
			// page because mWatch is null.
			if (App.Model.IsConnected)
			{
				mWatch = BLEManager.Instance.ConnectingWatch;
			}
			else
			{
				mWatch = null;
				return;
			}

			var description1Label = new DordarioLabel
			{
				AutomationId = "ATLabel_Description1",
				LineSpacingExtra = 3,
				Style = SettingsStyle.DescriptionTextStyle(),
				Text = AppResources.the_heading_is_corrected_automatically_by_the_heading_sensor_of_the_watch,
				TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
				Margin = new Thickness(15, 45, 15, 30),
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
			};

			mSwitch = new DordarioSwitchCompat
			{
				AutomationId = "ATSwitch_Light",
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(5, 0, 15, 0),
				TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
				TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
				TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
				ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB)
			};

			mSwitch.Toggled += (s, e) => {
				// The read handler assigns IsToggled before setting mAnimFlag, so any Toggled
				// raised by that assignment is skipped here.
				if (!mAnimFlag) return;
				mChangeSwStatus = e.Value;
				SendButtonIfNeed();
			};

			var switchArea = new StackLayout
			{
				HeightRequest = 45,
				Margin = new Thickness(0, 0, 0, 0),
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
				Children = {
					new DordarioLabel {
						AutomationId = "ATLabel_Switch",
						HorizontalOptions = LayoutOptions.FillAndExpand,
						VerticalOptions = LayoutOptions.Center,
						Margin = new Thickness(15, 0, 5, 0),
						Text = AppResources.autocorrection,
						TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
						FontSize = 13,
						DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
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
				Source = ImageOfSendWatch(theme, mWatch.WatchModel),
				TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH)
			};
			AbsoluteLayout.SetLayoutFlags(mSendWatchButton, AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.PositionProportional);
			// With these flags, x 0 and y 1 pin the button to the bottom, width 1 spans the full
			// width, and the height follows the button's own size.
			AbsoluteLayout.SetLayoutBounds(mSendWatchButton, new Rectangle(0, 1, 1, AbsoluteLayout.AutoSize));
			mSendWatchButton.Clicked += (s, e) => {
				mLoadingOverlay = new LoadingOverlay();
				Navigation.ShowOverlay(mLoadingOverlay);

				// mBasicData is non-null here, because the button only appears after a toggle and
				// toggles count only after the read filled mBasicData.
				mBasicData.UseAutoCalib = mChangeSwStatus;
				// The handler is attached on each click and detached in the overlay-hide callback
				// of Watch_OnWriteResponse.
				mWatch.OnWriteResponse += Watch_OnWriteResponse;
				mWatch.WriteCharacteristic(mBasicData);
			};

			var absLayout = new AbsoluteLayout
			{
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
				Children = {
					new StackLayout {
						WidthRequest = App.Model.Navigation.ContentsArea.Width,
						Orientation = StackOrientation.Vertical,
						Spacing = 0,
						Children = {
							description1Label,
							new DordarioSeparator(),
							switchArea,
							new DordarioSeparator()
						}
					},
					mSendWatchButton
				}
			};

			Content = absLayout;
		}

		protected override void OnAppearingFinished()
		{
			base.OnAppearingFinished();

			if (App.Model.IsConnected)
			{
				mLoadingOverlay = new LoadingOverlay();
				Navigation.ShowOverlay(mLoadingOverlay);
				mWatch.OnUpdatedResponse += Watch_OnUpdatedResponse;
				mWatch.ReadCharacteristic(GattTarget.BasicSetting);
			}
			else
			{
				if(mWatch == null)
				{
					App.Model.BackToHomePage();
				}
			}
		}

		async void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
		{
			if(e.Target != GattTarget.BasicSetting)
			{
				return;
			}

			if (e.Result == GattResult.Success)
			{
				// Both the read and the chosen values start from the watch's flag, so the button
				// stays hidden until the user changes the switch.
				mBasicData = new WatchSettingForBasicData(e.Value);
				mSelectSwStatus = mBasicData.UseAutoCalib;
				mChangeSwStatus = mBasicData.UseAutoCalib;
				mSwitch.IsToggled = mSelectSwStatus;
				mAnimFlag = true;
				mSettingButtonVisible = false;
			}

			if (mLoadingOverlay != null)
			{
				Navigation.HideOverlay(mLoadingOverlay);
				mLoadingOverlay = null;
			}

			// The alert is shown for success and failure alike; a false result sends the user back
			// to the home page.
			bool result = await DisplayReadResponseAlert(e.Result);
			if (!result)
			{
				App.Model.BackToHomePage();
			}
		}

		void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
		{
			if(e.Target != GattTarget.BasicSetting)
			{
				return;
			}

			// The button hides only after a successful write; after a failure the switch keeps the
			// chosen value and the button stays shown for a resend.
			if (mSettingButtonVisible && e.Result == GattResult.Success)
			{
				HideSettingButtonAnimation(mSendWatchButton);
				mSettingButtonVisible = false;
			}

			bool success = false;
			if (e.Result == GattResult.Success)
			{
				// After a successful write, the chosen value becomes the read value, so toggling
				// back to it later hides the button again.
				mSelectSwStatus = mBasicData.UseAutoCalib;
				success = true;
			}

			if (mLoadingOverlay != null)
			{
				// Detaching the write handler and showing the alert wait until the overlay has
				// finished hiding.
				mLoadingOverlay.RequestHide(async () => {
					mWatch.OnWriteResponse -= Watch_OnWriteResponse;
					Navigation.HideOverlay(mLoadingOverlay);
					mLoadingOverlay = null;

					await DisplayWriteResponseAlert(e.Result);
				}, success);
			}
		}

		protected override void OnDisappearingStarted()
		{
			// mWatch is null when the page appeared while disconnected, so there is nothing to
			// detach.
			if(mWatch != null)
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
			// Toggles are ignored again until the next read completes.
			mAnimFlag = false;

			// Dropping the content is safe because OnAppearingStarted rebuilds the whole layout on
			// each appearance.
			Content = null;
		}

		void SendButtonIfNeed()
		{
			// Example: the watch reports true and the user switches off, so the values differ and
			// the button slides in. Switching back on makes them equal and hides it.
			// mSettingButtonVisible keeps each animation from running twice.
			var isValueSame = (mSelectSwStatus == mChangeSwStatus);
			if (isValueSame)
			{
				if (mSettingButtonVisible)
				{
					HideSettingButtonAnimation(mSendWatchButton);
					mSettingButtonVisible = false;
				}
			}
			else
			{
				if (!mSettingButtonVisible)
				{
					ShowSettingButtonAnimation(mSendWatchButton);
					mSettingButtonVisible = true;
				}
			}
		}
	}
}
