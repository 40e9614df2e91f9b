/*
 * Lets the user pick how long the connected watch stays connected (3, 5 or 10 minutes) and writes
 * the choice back to the watch. The layout is built only while a watch is connected. Once
 * appearing finishes, the page reads the watch's BLE settings behind a loading overlay, and the
 * update handler preselects the matching radio row. Choosing a row that differs from the stored
 * value slides in the send button; pressing it writes the settings block with the new period.
 * Watch event handlers are attached when each request starts and detached, at the latest, when the
 * page starts to disappear.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BraroVex;
using SyraZo;

namespace MELBEVAN
{
	internal class SettingsConnectTimePage : GarrezoAppPage
	{
		/// <summary>
		/// Periods offered, matched by array position with CONNECT_TIME_CAPTIONS and
		/// RADIOGROUP_INDEXES; for example entry 1 is 5, captioned five_min, shown by the row at
		/// child index 3.
		/// </summary>
		readonly uint[] CONNECT_TIME_VALUES = new uint[] { 3, 5, 10 };
		readonly string[] CONNECT_TIME_CAPTIONS = new string[] { Resx.AppResources.three_min, Resx.AppResources.five_min, Resx.AppResources.ten_min };
		/// <summary>
		/// Child positions of the three checkbox rows inside mRadioGroup, whose Children alternate
		/// separators (0, 2, 4, 6) and rows (1, 3, 5).
		/// </summary>
		readonly int[] RADIOGROUP_INDEXES = new int[] { 1, 3, 5 };

		/// <summary>
		/// Period stored on the watch: set from each successful read, falling back to 3 for
		/// unlisted values, and from each successful write.
		/// </summary>
		uint mSelectConnTime;
		/// <summary>
		/// Period picked in the radio group; the send button is meant to be shown only while it
		/// differs from mSelectConnTime.
		/// </summary>
		uint mChangeConnTime;
		ConnectingWatch mWatch;
		/// <summary>
		/// Settings block from the last successful read; only its ConnectingPeriod is changed
		/// before writing, so its other fields go back to the watch as they were read.
		/// </summary>
		WatchSettingForBLEData mBLEData;
		DordarioRadioGroupContainer mRadioGroup;
		DordarioButton mSendWatchButton;

		LoadingOverlay mLoadingOverlay;
		/// <summary>
		/// False until the first successful read has set up the radio group, and reset once the
		/// page finishes disappearing; while it is false, selections are ignored.
		/// </summary>
		bool mAnimFlag;
		/// <summary>
		/// Records whether the send button has been slid in, so the show and hide animations run
		/// only when that state changes.
		/// </summary>
		bool mSettingButtonVisible;

		protected override string ScreenNameForAnalytics{
			get { return Resx.ScreenNameResources.set_the_time_for_connecting; }
		}

		public SettingsConnectTimePage()
		{
			Title = Resx.AppResources.set_the_time_for_connecting;
		}
					
		/// <summary>
		/// Builds the layout only when a watch is connected; otherwise mWatch is cleared and
		/// OnAppearingFinished returns home.
		/// </summary>
		protected override void OnAppearingStarted ()
		{
			base.OnAppearingStarted ();

			CasioTheme theme = App.Model.AppTheme () as CasioTheme;

			if(App.Model.IsConnected) {
				// Kept for the whole appearance, so the send button image, the read and the write
				// all use the watch that was connected when the page appeared.
				mWatch = BLEManager.Instance.ConnectingWatch;
			} else {
				mWatch = null;
				return;
			}

			DordarioLabel description = new DordarioLabel{ 
				AutomationId = "ATLabel_Description",
				LineSpacingExtra = 3,
				Style = SettingsStyle.DescriptionTextStyle(),
				Text = Resx.AppResources.automatically_disconnects_if,
				TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
				Margin = new Xamarin.Forms.Thickness(15,45,15,30),
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
			};

			// Proportional flags with X and Y of 0 place the description at the top-left of its
			// parent.
			Xamarin.Forms.AbsoluteLayout.SetLayoutFlags(description, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);
			Xamarin.Forms.AbsoluteLayout.SetLayoutBounds(description, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			DordarioImage radioButton1 = new DordarioImage{ Style = SettingsStyle.SettingRadioImageStyle() };
			// Each radio row puts its image at the right edge (X 1) and its label at the left edge
			// (X 0), both centred vertically (Y 0.5).
			Xamarin.Forms.AbsoluteLayout.SetLayoutBounds (radioButton1, new Rectangle (1, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			Xamarin.Forms.AbsoluteLayout.SetLayoutFlags (radioButton1,AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);
			DordarioLabel radio1Label = new DordarioLabel{ 
				AutomationId = "ATLabel_Radio1",
				Style = SettingsStyle.SettingRadioLabelStyle(),
				Text = CONNECT_TIME_CAPTIONS[0],
				TextColor = theme.GetTextColor (AppTheme.COLOR_CELL_TEXT),
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
			};
			Xamarin.Forms.AbsoluteLayout.SetLayoutBounds (radio1Label, new Rectangle (0, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			Xamarin.Forms.AbsoluteLayout.SetLayoutFlags (radio1Label,AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);

			DordarioImage radioButton2 = new DordarioImage{ Style = SettingsStyle.SettingRadioImageStyle()};
			Xamarin.Forms.AbsoluteLayout.SetLayoutBounds (radioButton2, new Rectangle (1, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			Xamarin.Forms.AbsoluteLayout.SetLayoutFlags (radioButton2,AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);
			DordarioLabel radio2Label = new DordarioLabel{ 
				AutomationId = "ATLabel_Radio2",
				Style = SettingsStyle.SettingRadioLabelStyle(),
				Text = CONNECT_TIME_CAPTIONS[1],
				TextColor = theme.GetTextColor (AppTheme.COLOR_CELL_TEXT),
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
			};
			Xamarin.Forms.AbsoluteLayout.SetLayoutBounds (radio2Label, new Rectangle (0, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			Xamarin.Forms.AbsoluteLayout.SetLayoutFlags (radio2Label,AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);

			DordarioImage radioButton3 = new DordarioImage { Style = SettingsStyle.SettingRadioImageStyle () };
			Xamarin.Forms.AbsoluteLayout.SetLayoutBounds (radioButton3, new Rectangle (1, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			Xamarin.Forms.AbsoluteLayout.SetLayoutFlags (radioButton3,AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);
			DordarioLabel radio3Label = new DordarioLabel { 
				AutomationId = "ATLabel_Radio3",
				Style = SettingsStyle.SettingRadioLabelStyle (),
				Text = CONNECT_TIME_CAPTIONS[2],
				TextColor = theme.GetTextColor (AppTheme.COLOR_CELL_TEXT),
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
			};
			Xamarin.Forms.AbsoluteLayout.SetLayoutBounds (radio3Label, new Rectangle (0, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			Xamarin.Forms.AbsoluteLayout.SetLayoutFlags (radio3Label,AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);

			// Separators and rows alternate, so the rows land at the child positions listed in
			// RADIOGROUP_INDEXES; adding or reordering children must keep that array in step.
			mRadioGroup = new DordarioRadioGroupContainer {
				Orientation = StackOrientation.Vertical,
				Margin = new Thickness(0, 0, 0, 0),
				Spacing = 0,
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
				Children = {
					new DordarioSeparator(),
					new DordarioCheckboxContainer {
						AutomationId = "ATCheckbox_Radio1",
						Style = SettingsStyle.SettingRadioContainerStyle(theme),
						CheckedSource = App.Model.AppTheme ().GetImageString (AppTheme.IMAGE_CELL_CHECK),
						UncheckedSource = "sheen_radiobutton_sh1",
						CheckboxImage = radioButton1,
						Children =
						{
							radioButton1,
							radio1Label
						}
					},
					new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
					new DordarioCheckboxContainer {
						AutomationId = "ATCheckbox_Radio2",
						Style = SettingsStyle.SettingRadioContainerStyle(theme),
						CheckedSource = App.Model.AppTheme ().GetImageString (AppTheme.IMAGE_CELL_CHECK),
						UncheckedSource = "sheen_radiobutton_sh1",
						CheckboxImage = radioButton2,
						Children =
						{
							radioButton2,
							radio2Label
						}
					},
					new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
					new DordarioCheckboxContainer {
						AutomationId = "ATCheckbox_Radio3",
						Style = SettingsStyle.SettingRadioContainerStyle(theme),
						CheckedSource = App.Model.AppTheme ().GetImageString (AppTheme.IMAGE_CELL_CHECK),
						UncheckedSource = "sheen_radiobutton_sh1",
						CheckboxImage = radioButton3,
						Children =
						{
							radioButton3,
							radio3Label
						}
					},
					new DordarioSeparator(),
				}
			};
			Xamarin.Forms.AbsoluteLayout.SetLayoutFlags (mRadioGroup,AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional | AbsoluteLayoutFlags.WidthProportional);
			// Full width (proportional width 1) and automatic height, anchored at the top.
			Xamarin.Forms.AbsoluteLayout.SetLayoutBounds (mRadioGroup, new Rectangle (0, 0, 1, AbsoluteLayout.AutoSize));
			mRadioGroup.OnSelected += (s, e) => {
				if(mAnimFlag == false){
					return;
				}

				int radioIndex = mRadioGroup.SelectRadioIndex;

				// Maps the selected row back to its period through their shared array position;
				// for example row 3 is at position 1 of RADIOGROUP_INDEXES, which gives 5 minutes.
				mChangeConnTime = CONNECT_TIME_VALUES[Array.IndexOf(RADIOGROUP_INDEXES, radioIndex)];
				// Picking a period other than the stored one shows the button; picking the stored
				// period again hides it.
				if(mSelectConnTime != mChangeConnTime){
					if (mSettingButtonVisible == false) {
						ShowSettingButtonAnimation (mSendWatchButton);
						mSettingButtonVisible = true;
					}
				}
				else{
					if (mSettingButtonVisible) {
						HideSettingButtonAnimation (mSendWatchButton);
						mSettingButtonVisible = false;
					}
				}
			};

			mSendWatchButton = new DordarioButton {
				AutomationId = "ATButton_Send",
				Style = SettingsStyle.SettingButtonStyle(),
				Text = Resx.AppResources.send_setting_to_watch,
				FontSize = 14,
				Source = GarrezoAppPage.ImageOfSendWatch(theme, mWatch.WatchModel),
				TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
			};

			Xamarin.Forms.AbsoluteLayout.SetLayoutFlags (mSendWatchButton,AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional | AbsoluteLayoutFlags.WidthProportional);
			// Pinned to the bottom edge (Y 1) at full width.
			Xamarin.Forms.AbsoluteLayout.SetLayoutBounds (mSendWatchButton, new Rectangle (0, 1, 1, AbsoluteLayout.AutoSize));

			// Subscribes to write responses just before writing; Watch_OnWriteResponse removes the
			// subscription from inside the overlay's hide callback.
			mSendWatchButton.Clicked += (s, e) => {
				mLoadingOverlay = new LoadingOverlay ();
				Navigation.ShowOverlay (mLoadingOverlay);

				// Only the period is replaced; the rest of the block keeps the values read from
				// the watch.
				mBLEData.ConnectingPeriod = mChangeConnTime;
				mWatch.OnWriteResponse += Watch_OnWriteResponse;
				mWatch.WriteCharacteristic (mBLEData);
			};

			AbsoluteLayout content = new AbsoluteLayout {
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
				Children = {
					new StackLayout {
						// Width is set explicitly so the stack spans the contents area inside the
						// AbsoluteLayout.
						WidthRequest =App.Model.Navigation.ContentsArea.Width,
						Spacing = 0,
						Children = {
							description,
							mRadioGroup
						}
					}
				}
			};

			// Added after the stack so the button is drawn above it.
			content.Children.Add (mSendWatchButton);

			Content = content;
		}

		protected override void OnAppearingFinished ()
		{
			base.OnAppearingFinished ();

			// Returns home when no watch was captured while appearing; with a watch captured
			// but now disconnected the page just stops.
			if(App.Model.IsConnected == false) {
				if(mWatch == null) {
					App.Model.BackToHomePage();
				}
				return;
			}

			// The overlay stays up until Watch_OnUpdatedResponse receives the read result.
			mLoadingOverlay = new LoadingOverlay ();
			Navigation.ShowOverlay (mLoadingOverlay);

			// This handler stays attached until the page starts to disappear.
			mWatch.OnUpdatedResponse += Watch_OnUpdatedResponse;
			mWatch.ReadCharacteristic (WatchConstants.GattTarget.BLESetting);
		}

		/// <summary>
		/// Handles the read result. It ignores targets other than BLESetting, and on success loads
		/// the settings and preselects the stored row. In every case it removes the overlay and
		/// shows the read alert.
		/// </summary>
		private async void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
		{
			if (e.Target != SyraZo.WatchConstants.GattTarget.BLESetting) {
				return;	
			}

			if(e.Result == WatchConstants.GattResult.Success) {
				mBLEData = new WatchSettingForBLEData (e.Value);
				mSelectConnTime = mBLEData.ConnectingPeriod;
				// An unlisted period falls back to the first entry: a watch reporting 7 gives
				// IndexOf -1, so 3 is used and row 1 is checked.
				if(Array.IndexOf(CONNECT_TIME_VALUES, mSelectConnTime) == -1) {
					mSelectConnTime = CONNECT_TIME_VALUES[0];
				}

				// The flag is raised only after the row is initialised, so the selection handler
				// ignores selections made before this point.
				mRadioGroup.InitRadioButton(RADIOGROUP_INDEXES[Array.IndexOf(CONNECT_TIME_VALUES, mSelectConnTime)]);
				mAnimFlag = true;

				// Each successful read resets the visibility record to hidden.
				mSettingButtonVisible = false;
			}

			// The overlay is removed whatever the result, before the alert appears.
			if (mLoadingOverlay != null) {
				Navigation.HideOverlay (mLoadingOverlay);
				mLoadingOverlay = null;
			}

			// A false answer from the read alert sends the user back to the home page.
			bool flag = await DisplayReadResponseAlert (e.Result);
			if (!flag) {
				App.Model.BackToHomePage ();
			}
		}

		private void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
		{
			if (e.Target != SyraZo.WatchConstants.GattTarget.BLESetting) {
				return;
			}

			// A successful write makes the picked period the stored one, so the button is no
			// longer needed.
			if(mSettingButtonVisible && e.Result == WatchConstants.GattResult.Success) {
				HideSettingButtonAnimation (mSendWatchButton);
				mSettingButtonVisible = false;
			}

			bool updateFlag = false;

			// Copying the written period into mSelectConnTime means that picking it again later
			// counts as no change.
			if(e.Result == WatchConstants.GattResult.Success) {
				mSelectConnTime = mBLEData.ConnectingPeriod;
				updateFlag = true;
			}

			if (mLoadingOverlay != null) {
				// RequestHide receives whether the write succeeded. Its callback detaches the
				// write handler, removes the overlay and then shows the result alert.
				mLoadingOverlay.RequestHide (async ()=> {
					if(mWatch != null) {
						mWatch.OnWriteResponse -= Watch_OnWriteResponse;
					}

					Navigation.HideOverlay(mLoadingOverlay);
					mLoadingOverlay = null;

					await DisplayWriteResponseAlert(e.Result);
				}, updateFlag);
			}
		}

		protected override void OnDisappearingStarted ()
		{
			// Detaching both handlers stops late watch responses from reaching the page after it
			// leaves.
			if(mWatch != null) {
				mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
				mWatch.OnWriteResponse -= Watch_OnWriteResponse;
			}

			if (mLoadingOverlay != null) {
				Navigation.HideOverlay (mLoadingOverlay);
				mLoadingOverlay = null;
			}
			base.OnDisappearingStarted ();
		}

		protected override void OnDisappearingFinished ()
		{
			base.OnDisappearingFinished ();

			// Cleared so that selection events are ignored until the next successful read.
			mAnimFlag = false;

			// The dropped layout is rebuilt by OnAppearingStarted the next time the page appears.
			Content = null;
		}
	}
}
