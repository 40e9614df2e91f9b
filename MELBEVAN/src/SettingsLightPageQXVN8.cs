/*
 * Shows and edits a connected watch's auto-light switch and illumination duration.
 * OnAppearingStarted builds the controls only while connected, and OnAppearingFinished then reads
 * the basic-setting characteristic. Watch_OnUpdatedResponse keeps that data, fills the paired
 * watch-state and pending fields, syncs the controls and then lets control events count. User
 * changes update only the pending fields, and SendButtonIfNeed shows the send button while they
 * differ from the watch state. A send writes the edited data back, and Watch_OnWriteResponse
 * adopts it as watch state on success; disappearing unsubscribes both handlers and drops the
 * content.
 */
using System;

using SyraZo;
using BraroVex;
using Xamarin.Forms;

namespace MELBEVAN
{
	internal class SettingsLightPageQXVN8 : GarrezoAppPage
	{
		/// <summary>
		/// Position i means the same choice here, in LIGHTING_TIME_CAPTIONS and in
		/// RADIOGROUP_INDEXES, so one index converts between setting, caption and radio.
		/// </summary>
		private readonly LightTimeSetting[] LIGHTING_TIME_VALUES = new[]
		{
			LightTimeSetting.Short,
			LightTimeSetting.Long
		};

		private readonly string[] LIGHTING_TIME_CAPTIONS = new[]
		{
			Resx.AppResources.s_1_5,
			Resx.AppResources.s_3
		};
		/// <summary>
		/// Radio index for each choice, position-matched with LIGHTING_TIME_VALUES;
		/// CreateRadioGroup puts the two checkbox rows at child positions 1 and 3, between
		/// separators.
		/// </summary>
		private readonly int[] RADIOGROUP_INDEXES = new[] {1, 3};

		/// <summary>
		/// The mSelect fields hold what the watch last reported or accepted, and the mChange fields
		/// hold the user's pending choice; the send button is meant to show exactly while a pair
		/// differs.
		/// </summary>
		private bool mSelectSwStatus = false;
		private bool mChangeSwStatus = false;
		private LightTimeSetting mSelectLightTime = LightTimeSetting.Short;
		private LightTimeSetting mChangeLightTime = LightTimeSetting.Short;

		/// <summary>
		/// Null when the page appeared without a connection, which OnAppearingFinished takes as the
		/// signal to go home.
		/// </summary>
		private ConnectingWatch mWatch = null;
		/// <summary>
		/// Built from the read response; the send click overwrites only the two light fields, so
		/// every other setting is written back as it was read.
		/// </summary>
		private WatchSettingForBasicData mBasicData = null;

		private DordarioSwitchCompat mSwitch = null;
		private DordarioRadioGroupContainer mRadioGroup = null;
		private DordarioButton mSendWatchButton = null;
		private LoadingOverlay mLoadingOverlay = null;
		/// <summary>
		/// Stays false until the read response has set the controls, so their initial values are
		/// not taken as user edits; cleared again in OnDisappearingFinished.
		/// </summary>
		private bool mAnimFlag = false;
		/// <summary>
		/// Tracks whether the send button is shown, so its show and hide animations run only on a
		/// real change.
		/// </summary>
		private bool mSettingButtonVisible = false;

		protected override string ScreenNameForAnalytics => Resx.ScreenNameResources.light_settings;

		public SettingsLightPageQXVN8()
		{
			Title = Resx.AppResources.light_settings;
		}

		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			CasioTheme tc = App.Model.AppTheme();

			// Without a connection mWatch is cleared and no content is built. OnAppearingFinished
			// then returns to the home page.
			if (App.Model.IsConnected == true) {
				mWatch = BLEManager.Instance.ConnectingWatch;
			}
			else {
				mWatch = null;
				return;
			}

			DordarioLabel descriptionLabel1 = new DordarioLabel() {
				AutomationId = "ATLabel_Description1",
				LineSpacingExtra = 3,
				Style = SettingsStyle.DescriptionTextStyle(),
				Text = Resx.AppResources.tilting_the_watch_will_automatically,

				TextColor = tc.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
				Margin = new Thickness(15, 45, 15, 30),

				DesignFont = tc.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
			};

			mSwitch = new DordarioSwitchCompat()
			{
				AutomationId = "ATSwitch_Light",
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(5, 0, 15, 0),
				TrackOnColor = tc.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
				TrackOffColor = tc.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),

				TrackImageSource = tc.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
				ThumbImageSource = tc.GetImageString(AppTheme.IMAGE_SWITCH_THUMB)
			};

			mSwitch.Toggled += (s, e) => {
				if (mAnimFlag == false) return;
				mChangeSwStatus = e.Value;
				SendButtonIfNeed();
			};

			DordarioLabel descriptionLabel2 = new DordarioLabel() {
				AutomationId = "ATLabel_Description2",
				LineSpacingExtra = 3,
				Style = SettingsStyle.DescriptionTextStyle(),
				Text = Resx.AppResources.set_illumination_duration_a,

				TextColor = tc.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
				Margin = new Thickness(15, 45, 15, 30),

				DesignFont = tc.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
			};
			AbsoluteLayout.SetLayoutFlags(descriptionLabel2, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(descriptionLabel2, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			mRadioGroup = CreateRadioGroup(tc);
			AbsoluteLayout.SetLayoutFlags(mRadioGroup, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(mRadioGroup, new Rectangle(0, 0, 1, AbsoluteLayout.AutoSize));
			mRadioGroup.OnSelected += (s, e) => {
				if (mAnimFlag == false) return;
				int radioIndex = mRadioGroup.SelectRadioIndex;
				// Maps the radio index back to a setting, e.g. radio 3 gives position 1 in
				// RADIOGROUP_INDEXES and so LightTimeSetting.Long.
				mChangeLightTime = LIGHTING_TIME_VALUES[Array.IndexOf<int>(RADIOGROUP_INDEXES, radioIndex)];
				SendButtonIfNeed();
			};
			
			// mWatch is set here, since the disconnected branch above has already returned.
			mSendWatchButton = new DordarioButton()
			{
				AutomationId = "ATButton_Send",
				Style = SettingsStyle.SettingButtonStyle(),
				Text = Resx.AppResources.send_setting_to_watch,
				FontSize = 14,
				Source = ImageOfSendWatch(tc, mWatch.WatchModel),

				TextColor = tc.GetTextColor(AppTheme.COLOR_SEND_WATCH),
				BackgroundColor = tc.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH)
			};
			AbsoluteLayout.SetLayoutFlags(mSendWatchButton, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(mSendWatchButton, new Rectangle(0, 1, 1, AbsoluteLayout.AutoSize));

			// The overlay stays up until the write response; the handler added here is removed in
			// that response's hide callback or on disappearing.
			mSendWatchButton.Clicked += (s, e) => {

				mLoadingOverlay = new LoadingOverlay();
				Navigation.ShowOverlay(mLoadingOverlay);

				mBasicData.EnabledAutoLight = mChangeSwStatus;
				mBasicData.LightTimeSetting = mChangeLightTime;
				// The app-side auto-light flag is stored before the watch replies, whether or not
				// the write then succeeds.
				AppSettings.Instance.SetIsEnabledAutoLight(mWatch.Identifier, mChangeSwStatus);
				mWatch.OnWriteResponse += Watch_OnWriteResponse;
				mWatch.WriteCharacteristic(mBasicData);
			};

			// Cells stack from the top, while the send button is pinned to the bottom edge at full
			// width by its proportional bounds.
			AbsoluteLayout layout = new AbsoluteLayout()
			{
				BackgroundColor = tc.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
				Children = {
					new StackLayout() {
						WidthRequest = App.Model.Navigation.ContentsArea.Width,
						Orientation = StackOrientation.Vertical,
						Spacing = 0,
						Children =
						{
							descriptionLabel1,
							new DordarioSeparator(),
							new StackLayout()
							{
								HeightRequest = 45,
								Margin = new Thickness(0, 0, 0, 0),
								Orientation = StackOrientation.Horizontal,
								VerticalOptions = LayoutOptions.Center,
								BackgroundColor = tc.GetBackgroundColor(AppTheme.COLOR_CELL),
								Children =
								{
									new DordarioLabel()
									{
										AutomationId = "ATLabel_Switch",
										HorizontalOptions = LayoutOptions.FillAndExpand,
										VerticalOptions = LayoutOptions.Center,
										Margin= new Thickness(15, 0, 5, 0),
										Text = Resx.AppResources.auto_light,
										TextColor = tc.GetTextColor(AppTheme.COLOR_CELL_TEXT),
										FontSize = 13,
										DesignFont = tc.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
									},
									mSwitch
								}
							},
							new DordarioSeparator(),
							descriptionLabel2,
							mRadioGroup
						}
					},
					mSendWatchButton
				}
			};

			Content = layout;
		}

		protected override void OnAppearingFinished()
		{
			base.OnAppearingFinished();

			if (App.Model.IsConnected == false) {
				// Leaves when no watch was captured on this appearance. If the connection dropped
				// after mWatch was set, the page stays as it is.
				if (mWatch == null) {
					App.Model.BackToHomePage();
				}
				return;
			}

			mLoadingOverlay = new LoadingOverlay();
			Navigation.ShowOverlay(mLoadingOverlay);

			// Stays subscribed until OnDisappearingStarted, so any later basic-setting read also
			// refreshes the page.
			mWatch.OnUpdatedResponse += Watch_OnUpdatedResponse;
			mWatch.ReadCharacteristic(WatchConstants.GattTarget.BasicSetting);
		}

        private async void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
		{
			// Responses for other characteristics share this event and are ignored.
			if (e.Target != WatchConstants.GattTarget.BasicSetting)
				return;

			if (e.Result == WatchConstants.GattResult.Success) {
				// Both the watch-state and pending fields start equal, so no change is pending
				// right after a read.
				mBasicData = new WatchSettingForBasicData(e.Value);
				
				mSelectLightTime = mBasicData.LightTimeSetting;
				mChangeLightTime = mBasicData.LightTimeSetting;
				mSelectSwStatus = mBasicData.EnabledAutoLight;
				mChangeSwStatus = mBasicData.EnabledAutoLight;

				mSwitch.IsToggled = mSelectSwStatus;
				int selectedIndex = Array.IndexOf(LIGHTING_TIME_VALUES, mSelectLightTime);
				// A value missing from LIGHTING_TIME_VALUES falls back to position 0, so radio 1
				// is shown as selected.
				if (selectedIndex < 0) selectedIndex = 0;

				mRadioGroup.InitRadioButton(RADIOGROUP_INDEXES[selectedIndex]);

				// Only from here on do switch and radio events update the pending choice.
				mAnimFlag = true;
				mSettingButtonVisible = false;
			}

			// The overlay is hidden after any result, success or not.
			if (mLoadingOverlay != null) {
				Navigation.HideOverlay(mLoadingOverlay);
				mLoadingOverlay = null;
			}

			// A false answer from the alert sends the user back to the home page.
			bool result = await DisplayReadResponseAlert(e.Result);
			if (result == false) {
				App.Model.BackToHomePage();
			}
		}

		private void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
		{
			if (e.Target != WatchConstants.GattTarget.BasicSetting)
				return;

			// On success the pending choice is now on the watch, so the button is hidden at once.
			if (mSettingButtonVisible && e.Result == WatchConstants.GattResult.Success) {
				HideSettingButtonAnimation(mSendWatchButton);
				mSettingButtonVisible = false;
			}

			bool result = false;
			if (e.Result == WatchConstants.GattResult.Success) {
				// The watch state is updated only on success. After a failure the pending choice
				// still differs and the button stays shown for a resend.
				mSelectSwStatus = mBasicData.EnabledAutoLight;
				mSelectLightTime = mBasicData.LightTimeSetting;
				result = true;
			}
			// RequestHide receives the result and runs the callback, which unsubscribes, hides the
			// overlay and shows the write alert; without an overlay, OnDisappearingStarted does
			// the unsubscribing.
			if (mLoadingOverlay != null) {
				mLoadingOverlay.RequestHide(async () => {
					mWatch.OnWriteResponse -= Watch_OnWriteResponse;
					Navigation.HideOverlay(mLoadingOverlay);
					mLoadingOverlay = null;
					await DisplayWriteResponseAlert(e.Result);
				}, result);
			}
		}

		/// <summary>
		/// Detaches both watch handlers and any overlay before the base call, so no response
		/// reaches the page after it leaves.
		/// </summary>
		protected override void OnDisappearingStarted()
		{
			if (mWatch != null) {
				mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
				mWatch.OnWriteResponse -= Watch_OnWriteResponse;
			}
			if (mLoadingOverlay != null) {
				Navigation.HideOverlay(mLoadingOverlay);
				mLoadingOverlay = null;
			}
			base.OnDisappearingStarted();
		}

		/// <summary>
		/// Dropping the content means the next appearance rebuilds every control and reads the
		/// watch again.
		/// </summary>
		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();
			mAnimFlag = false;
			Content = null;
		}

		/// <summary>
		/// Builds a vertical group of two checkbox rows framed by separators, each row a caption on
		/// the left and a check image on the right.
		/// </summary>
		private DordarioRadioGroupContainer CreateRadioGroup(IDordarioTheme aTheme)
		{
			DordarioImage checkboxImageOn1 = new DordarioImage()
			{
				Style = SettingsStyle.SettingRadioImageStyle()
			};
			AbsoluteLayout.SetLayoutBounds(checkboxImageOn1, new Rectangle(1, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			AbsoluteLayout.SetLayoutFlags(checkboxImageOn1, AbsoluteLayoutFlags.PositionProportional);

			DordarioLabel checkboxLabelOn1 = new DordarioLabel() {
				AutomationId = "ATLabel_Radio1",
				Text = LIGHTING_TIME_CAPTIONS[0],
				Style = SettingsStyle.SettingRadioLabelStyle(),
				TextColor = aTheme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				DesignFont = aTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
			};
			AbsoluteLayout.SetLayoutBounds(checkboxLabelOn1, new Rectangle(0, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			AbsoluteLayout.SetLayoutFlags(checkboxLabelOn1, AbsoluteLayoutFlags.PositionProportional);


			DordarioImage checkboxImageOn2 = new DordarioImage()
			{
				Style = SettingsStyle.SettingRadioImageStyle()
			};
			AbsoluteLayout.SetLayoutBounds(checkboxImageOn2, new Rectangle(1, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			AbsoluteLayout.SetLayoutFlags(checkboxImageOn2, AbsoluteLayoutFlags.PositionProportional);

			DordarioLabel checkboxLabelOn2 = new DordarioLabel() {
				AutomationId = "ATLabel_Radio2",
				Text = LIGHTING_TIME_CAPTIONS[1],
				Style = SettingsStyle.SettingRadioLabelStyle(),
				TextColor = aTheme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				DesignFont = aTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
			};
			AbsoluteLayout.SetLayoutBounds(checkboxLabelOn2, new Rectangle(0, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			AbsoluteLayout.SetLayoutFlags(checkboxLabelOn2, AbsoluteLayoutFlags.PositionProportional);
			
			DordarioRadioGroupContainer container = new DordarioRadioGroupContainer() {
				Orientation = StackOrientation.Vertical,
				Margin = new Thickness(0, 0, 0, 0),
				Spacing = 0,
				BackgroundColor = aTheme.GetBackgroundColor(AppTheme.COLOR_CELL)
			};


			container.Children.Add(new DordarioSeparator());
			// UncheckedSource is empty, so an unselected row shows no image.
			container.Children.Add(new DordarioCheckboxContainer() {
				AutomationId = "ATCheckbox_Radio1",
				Style = SettingsStyle.SettingRadioContainerStyle(aTheme),
				CheckedSource = App.Model.AppTheme().GetImageString(MELBEVAN.AppTheme.IMAGE_CELL_CHECK),
				UncheckedSource = string.Empty,

				CheckboxImage = checkboxImageOn1,
				Children =
				{
					checkboxImageOn1,
					checkboxLabelOn1,
				}
			});
			container.Children.Add(new DordarioSeparator() { Style = SettingsStyle.SettingLineSeparatorStyle() });
			container.Children.Add(new DordarioCheckboxContainer() {
				AutomationId = "ATCheckbox_Radio2",
				Style = SettingsStyle.SettingRadioContainerStyle(aTheme),
				CheckedSource = App.Model.AppTheme().GetImageString(MELBEVAN.AppTheme.IMAGE_CELL_CHECK),
				UncheckedSource = string.Empty,

				CheckboxImage = checkboxImageOn2,
				Children =
				{
					checkboxImageOn2,
					checkboxLabelOn2,
				}
			});
			container.Children.Add(new DordarioSeparator());
			return container;
		}

		/// <summary>
		/// Despite their names, both flags are true when nothing changed; e.g. watch Short with
		/// switch on and pending Long with switch on makes onchangeValue false, so the button is
		/// shown.
		/// </summary>
		private void SendButtonIfNeed()
		{
			bool onchangeOnOff = (mSelectSwStatus == mChangeSwStatus);
			bool onchangeValue = (mSelectLightTime == mChangeLightTime);
			
			if (onchangeOnOff && onchangeValue) {
				if (mSettingButtonVisible) {
					HideSettingButtonAnimation(mSendWatchButton);
					mSettingButtonVisible = false;
				}
			}
			else {
				if (mSettingButtonVisible == false) {
					ShowSettingButtonAnimation(mSendWatchButton);
					mSettingButtonVisible = true;
				}
			}
		}
	}
}
