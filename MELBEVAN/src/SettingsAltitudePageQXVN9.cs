/*
 * Builds and runs the altitude correction settings screen for one watch. It has a switch for
 * automatic correction and a numeric entry whose value is sent to the watch as a manual
 * correction. The page rebuilds its whole layout on each appearance and drops it again in
 * OnDisappearingFinished. It then fills the last-update label, the unit, the entry text and the
 * switch from LocationAndHeightManager, the external library and the registered watch's sensor
 * settings. Entry edits are filtered in TheEntry_TextChanged, which drives ShowButton to animate
 * the send button in or out. Sending checks the range, converts feet to metres, subscribes
 * OnCorrectAltimeterCompleted before StartCorrectAltimeter, and on success stores the value with a
 * UTC time that the constructor uses to restore the entry for up to 11 hours.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using SyraZo;
using SyraZo.Native;
using BraroVex;
using PT_EXTRA_Lib.MelbeVan;
using Xamarin.Forms;
using PT_EXTRA_Lib.MelbeVan.Native;
using MELBEVAN.Resx;

namespace MELBEVAN {
	/// <summary>
	/// Settings altitude.
	/// [LS0023-TN] 高度補正設定を追加
	/// </summary>
	internal class SettingsAltitudePageQXVN9 : GarrezoAppPage {
		/// <summary>get the screen name for Analytics</summary>
		protected override string ScreenNameForAnalytics {
			get { return MELBEVAN.Resx.ScreenNameResources.altitude_correction_setting; }
		}

		/// <summary>bluetooth manager class</summary>
		private readonly BLEManager mBLEManager = BLEManager.Instance;

		/// <summary>The watch being edited</summary>
		private IWatch mWatch;

		/// <summary>Location and height manager / instance</summary>
		private LocationAndHeightManager mLocationAndHeightManager = null;

		/// <summary>ext library instance</summary>
		private MelbeVan mExtMDLibrary = MelbeVan.Instance;

		/// <summary>switch</summary>
		private bool mSwitch;
		/// <summary>before switch</summary>
		private bool mBeforeSwitch = true;
		/// <summary>bofore show button</summary>
		private bool mBeforeShowButton;
		/// <summary>unit setting</summary>
		private DistanceUnit mUnitSetting;

		/// <summary>manual correct altimeter value</summary>
		private int mManualCorrectAltimeter = System.Int32.MaxValue;
		/// <summary>last update</summary>
		private DateTime mLastUpdate = DateTime.MinValue;

		/// <summary>App location line</summary>
		private AutoAltitudeLine mAutoAltitudeLine;
		/// <summary>manual altitude line</summary>
		private ManualAltitudeLine mManualAltitudeLine;

		/// <summary>Send watch button</summary>
		private DordarioButton mSendWatchButton;
		/// <summary>Cover to prevent a double tap</summary>
		private BoxView mButtonCover;

		/// <summary>Display when communicating with the watch</summary>
		private LoadingOverlay mLoadingOverlay;
		/// <summary>Displayed when the connection with the watch is required before transmission</summary>
		private ConnectionGuidanceOverlay mRequestConnectionOverlay;
		/// <summary>help overlay</summary>
		private SettingsAltitudeOverlayQXVN9 mHelpOverlay;

		/// <summary>locale</summary>
		private static readonly CultureInfo CULTUREINFO_US;
		/// <summary>locale</summary>
		static SettingsAltitudePageQXVN9() {
			// A fixed en-US culture is used both to format the last-update time and to parse and
			// print the altitude, so month abbreviations and number text do not follow the device
			// locale.
			CULTUREINFO_US = new CultureInfo("en-US");
		}

		/// <summary>
		/// app location line
		/// </summary>
		private class AutoAltitudeLine : AbsoluteLayout {
			/// <summary>switch acquiring current location</summary>
			private DordarioSwitchCompat mSwitchAutoAltitude;

			/// <summary>Last Updated Date Time</summary>
			private DordarioLabel mLabelLastUpdate;

			/// <summary>switch toggled callback</summary>
			public Action<ToggledEventArgs> OnSwitchToggled;
			/// <summary>clicked callback</summary>
			public Action<EventArgs> OnClicked;

			/// <summary>
			/// Change switch
			/// </summary>
			/// <param name="aSwitch">switch value</param>
			public void ChangeAltitudeSwitch(bool aSwitch) {
				// Called from OnAppearingStarted with the stored auto-correction flag, right after
				// UpdateSwitch has recorded the same value on the page.
				mSwitchAutoAltitude.IsToggled = aSwitch;
			}

			/// <summary>
			/// Set LastUpdate.
			/// </summary>
			/// <param name="aLastUpdate">Last update.</param>
			public void SetLastUpdate(IWatch aWatch, DateTime aLastUpdate) {
				// DateTime.MinValue marks that no location-and-height information exists yet; the
				// label then shows three dashes instead of a time.
				if (aLastUpdate != DateTime.MinValue) {
					DateTime localtime;
					CityTimeInfo cityTimeInfo = null;
					// The offset comes from the watch's home-city time info, which both watch
					// types carry; any other IWatch, or a missing info, falls back to offset 0, so
					// the stored time is shown unshifted.
					if (aWatch is ConnectingWatch) {
						cityTimeInfo = ((ConnectingWatch)aWatch).HTCityTimeInfo;
					} else if (aWatch is RegisteredWatch) {
						cityTimeInfo = ((RegisteredWatch)aWatch).HTCityTimeInfo;
					}
					int tz = cityTimeInfo == null ? 0 : cityTimeInfo.TimeZone;
					// The stored time is shifted by the city's TimeZone value counted as minutes,
					// e.g. a TimeZone of 540 adds nine hours. The result is formatted as
					// abbreviated month, day, year and 24-hour time.
					localtime = aLastUpdate.AddMinutes((double)tz);

					// Converted to local time for display
					mLabelLastUpdate.Text = AppResources.last_update + ":" + localtime.ToString("MMM.dd,yyyy HH:mm", SettingsAltitudePageQXVN9.CULTUREINFO_US);
				} else {
					mLabelLastUpdate.Text = AppResources.last_update + ":" + "---";
				}
			}

			/// <summary>
			/// Lays out the automatic-correction cell on a fixed 155-high absolute layout. The
			/// title goes at (15,15) and the description from y 43, with the position-help button
			/// below the measured description. The switch and the last-update label are anchored to
			/// the bottom-right corner.
			/// </summary>
			public AutoAltitudeLine(double aParentWidth) {
				var aDep = DependencyService.Get<IDependencyUtils>();
				CasioTheme theme = App.Model.AppTheme();

				// The background image is pinned to the top-left at 200 by 155, the same height as
				// the cell.
				var BG = new DordarioImage {
					BackgroundColor = Color.Transparent,
					// BG image
					Source = "qx_vn8_altitude_select01"
				};
				Children.Add(BG);
				AbsoluteLayout.SetLayoutFlags(BG, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(BG, new Rectangle(0, 0, 200, 155));

				var LabelC1 = new DordarioLabel {
					AutomationId = "ATLabel_Text1",
					FontSize = 13,
					Text = AppResources.autocorrection,
					TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
					DesignFont = DordarioLabel.HIRA_KAKU_PRO_N_W6,
				};
				Children.Add(LabelC1);
				AbsoluteLayout.SetLayoutFlags(LabelC1, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(LabelC1, new Rectangle(15, 15, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

				var LabelC2 = new DordarioLabel {
					AutomationId = "ATLabel_SubText1",
					FontSize = 11,
					TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
					Text = AppResources.turning_autocorrection_on_allows_the_watch_to_automatically_correct_the_altitude,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				};

				// The description's height is measured at the text width of aParentWidth minus 15
				// on each side. The help button below is placed from this measured height rather
				// than from the label's auto-sized bounds.
				var LabelC2Height = aDep.GetHeight2(LabelC2, aParentWidth - 15 - 15);
				Children.Add(LabelC2);
				AbsoluteLayout.SetLayoutFlags(LabelC2, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(LabelC2,
					new Rectangle(15, 43, aParentWidth - 15 - 15, AbsoluteLayout.AutoSize ));

				// The help button gets the same inner width. LayoutContent must run before its
				// bounds are set below, since WidthRequest and HeightRequest come from it.
				var findPositionBtn = new SimpleButton(AppResources.acquiring_position_information, "HelpPosition");
				var findPositionBtnWidth = aParentWidth - 15 - 15;
				findPositionBtn.LayoutContent(findPositionBtnWidth);

				// Taps are forwarded only if the page has set OnClicked; InitLayout assigns it
				// right after construction.
				findPositionBtn.Clicked += (s, a) => {
					if(null != OnClicked) {
						OnClicked(a);
					}
				};
				Children.Add(findPositionBtn);
				AbsoluteLayout.SetLayoutFlags(findPositionBtn, AbsoluteLayoutFlags.None);
				// Example: a description measured at 30 high puts the button at y 43 + 30 + 5 =
				// 78. The x of 5 plus the button's own 10 padding lines the caption up with the 15
				// margin.
				AbsoluteLayout.SetLayoutBounds(findPositionBtn,
					new Rectangle(5, 43 + LabelC2Height + 5, findPositionBtn.WidthRequest, findPositionBtn.HeightRequest));

				var Switch = new DordarioSwitchCompat {
					AutomationId = "ATSwitch_AutoAltitude",
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Start,
					Margin = new Thickness(0, 0, 15, 34),
					TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
					TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
					TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
					ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB),
				};

				// Toggles are forwarded the same way, to the page's OnSwitchToggled once
				// InitLayout has assigned it.
				Switch.Toggled += (s, a) => {
					if(null != OnSwitchToggled) {
						OnSwitchToggled(a);
					}
				};
				mSwitchAutoAltitude = Switch;

				Children.Add(mSwitchAutoAltitude);
				// Proportional position (1,1) pins the switch to the bottom-right corner. Its 34
				// bottom margin lifts it above the last-update label, which shares that corner
				// with a 15 margin.
				AbsoluteLayout.SetLayoutFlags(mSwitchAutoAltitude, AbsoluteLayoutFlags.PositionProportional);
				AbsoluteLayout.SetLayoutBounds(mSwitchAutoAltitude, new Rectangle(1, 1, AutoSize, AutoSize));

				// Last Update
				var label = new DordarioLabel {
					AutomationId = "ATLabel_LastUpdate",
					FontSize = 9,
					DesignFont = DordarioLabel.HELVETICA_NEUE_REGULAR,
					Text = "",
					TextColor = Color.FromHex("#777777"),
					Margin = new Thickness(0, 0, 15, 15),
				};
				mLabelLastUpdate = label;

				Children.Add(mLabelLastUpdate);
				AbsoluteLayout.SetLayoutFlags(mLabelLastUpdate, AbsoluteLayoutFlags.PositionProportional);
				AbsoluteLayout.SetLayoutBounds(mLabelLastUpdate, new Rectangle(1, 1, AutoSize, AutoSize));

				// This fixed cell height matches the background image; the StackLayout in
				// InitLayout stacks the cells at this height.
				HeightRequest = 155;
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL);
			}
		}

		/// <summary>
		/// manual altitude line
		/// </summary>
		private class ManualAltitudeLine : AbsoluteLayout {
			/// <summary>manual altitude entry</summary>
			private DordarioEntry mEntry;
			/// <summary>manual altitude entry</summary>
			public DordarioEntry Entry {
				get { return mEntry; }
			}
			/// <summary>unit label</summary>
			private DordarioLabel mLabelUnit;
			/// <summary>
			/// is unit meter ?
			/// </summary>
			private bool mIsUnitMeter = true;
			/// <summary>
			/// is unit meter ?
			/// </summary>
			public bool IsUnitMeter {
				// Besides storing the flag, the setter rewrites the unit label next to the entry.
				// OnAppearingStarted sets it only when the registered watch's sensor settings are
				// available.
				set {
					mIsUnitMeter = value;
					mLabelUnit.Text = mIsUnitMeter ? AppResources.meter : AppResources.ft;
				}
			}

			/// <summary>Entry BG</summary>
			private View mEntryBG;

			/// <summary>
			/// Builds the manual-correction cell. It has a title and description at the top, a
			/// bottom row with the numeric entry on a bordered white box and the unit label to its
			/// right, and the step hint in the bottom-right corner.
			/// </summary>
			public ManualAltitudeLine(double aParentWidth) {
				// Dependency
				var aDep = DependencyService.Get<IDependencyUtils>();
				CasioTheme theme = App.Model.AppTheme();

				var BG = new DordarioImage {
					BackgroundColor = Color.Transparent,
					// BG image
					Source = "qx_vn8_altitude_select02"
				};
				Children.Add(BG);
				AbsoluteLayout.SetLayoutFlags(BG, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(BG, new Rectangle(0, 0, 200, 155));

				var LabelC1 = new DordarioLabel {
					AutomationId = "ATLabel_Text2",
					FontSize = 13,
					Text = AppResources.manual_correction,
					TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
					DesignFont = DordarioLabel.HIRA_KAKU_PRO_N_W6,
				};
				Children.Add(LabelC1);
				AbsoluteLayout.SetLayoutFlags(LabelC1, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(LabelC1, new Rectangle(15, 15, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

				var LabelC2 = new DordarioLabel {
					AutomationId = "ATLabel_SubText2",
					FontSize = 11,
					TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
					Text = AppResources.corrections_are_made_based_on_the_manually_set_altitude,
					Margin = new Thickness(15, 0, 15, 0),
					DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				};
				Children.Add(LabelC2);
				AbsoluteLayout.SetLayoutFlags(LabelC2, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(LabelC2, new Rectangle(0, 43, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

				// Ext is the entry row, full parent width and 60 high, anchored at the bottom. Its
				// 34 bottom margin keeps it above the hint label at the cell's bottom-right.
				AbsoluteLayout Ext = new AbsoluteLayout {
					Margin = new Thickness(0, 0, 0, 34),
				};
				Children.Add(Ext);
				AbsoluteLayout.SetLayoutFlags(Ext, AbsoluteLayoutFlags.PositionProportional);
				AbsoluteLayout.SetLayoutBounds(Ext, new Rectangle(0, 1, aParentWidth, 60));


				{
					var BoxView = new DordarioShapeView() {
						Shape = DordarioShapeView.ShapeType.Rectangle,
						BackgroundColor = Color.White,
						Color = Color.FromHex("666666"),
						BorderWidth = 0.5,
						CornerRadius = 2.0f,
						Margin = new Thickness(0, 0, 30, 0),
					};
					mEntryBG = BoxView;

					Ext.Children.Add(mEntryBG);
					AbsoluteLayout.SetLayoutFlags(mEntryBG, AbsoluteLayoutFlags.PositionProportional);
					// The box and the entry are both right-aligned with a 30 right margin, leaving
					// room for the unit label at the row's right edge with a 15 margin. The box is
					// 26 high, while the entry is 60 high and centred on the same point.
					AbsoluteLayout.SetLayoutBounds(mEntryBG, new Rectangle(1, 0.5, 126, 26));
				}

				{
					// The numeric keyboard with symbols allows typing the minus sign; the page's
					// TextChanged handler still filters every change.
					var entry = new DordarioEntry {
						AutomationId = "ATEntry_Altitude",
						HorizontalTextAlignment = TextAlignment.Center,
						Keyboard = Keyboard.Numeric,
						IsSymbolsEnabledInNumericKeyboard = true,
						FontSize = 13,
						Margin = new Thickness(0, 0, 30, 0),
						// 最小の高さにセンターに配置
						VerticalOptions = LayoutOptions.CenterAndExpand,
						TextColor = theme.GetTextColor(DordarioEntry.ThemeKey),
					};
					mEntry = entry;

					// Both handlers re-raise the entry's events through this cell, passing mEntry
					// as the sender.
					mEntry.TextChanged += TheEntry_TextChanged;
					mEntry.Unfocused += TheEntry_Unfocused;

					Ext.Children.Add(mEntry);
					AbsoluteLayout.SetLayoutFlags(mEntry, AbsoluteLayoutFlags.PositionProportional);
					AbsoluteLayout.SetLayoutBounds(mEntry, new Rectangle(1, 0.5, 124, 60));

				}
				var LabelU = new DordarioLabel {
					AutomationId = "ATLabel_Unit",
					FontSize = 9,
					DesignFont = DordarioLabel.HELVETICA_NEUE_REGULAR,
					TextColor = Color.FromHex("333333"),
					Margin = new Thickness(0, 0, 15, 0),
				};
				mLabelUnit = LabelU;

				Ext.Children.Add(mLabelUnit);
				AbsoluteLayout.SetLayoutFlags(mLabelUnit, AbsoluteLayoutFlags.PositionProportional);
				AbsoluteLayout.SetLayoutBounds(mLabelUnit, new Rectangle(1, 0.5, AutoSize, AutoSize));

				var LabelUU = new DordarioLabel {
					AutomationId = "ATLabel_SubText3",
					FontSize = 9,
					DesignFont = DordarioLabel.HELVETICA_NEUE_REGULAR,
					TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
					Text = AppResources.enter_a_number_in_1m5ft_units,
					Margin = new Thickness(0, 0, 15, 15),
				};
				Children.Add(LabelUU);
				AbsoluteLayout.SetLayoutFlags(LabelUU, AbsoluteLayoutFlags.PositionProportional);
				AbsoluteLayout.SetLayoutBounds(LabelUU, new Rectangle(1, 1, AutoSize, AutoSize));

				HeightRequest = 155;
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL);

			}

			/// <summary>
			/// Forwarding with mEntry as sender lets the page's handler cast the sender back to
			/// DordarioEntry and restore the previous text on it.
			/// </summary>
			private void TheEntry_TextChanged(object aSender, TextChangedEventArgs aArg) {
				if (null != TextChanged) {
					TextChanged(mEntry, aArg);
				}
			}

			private void TheEntry_Unfocused(object sender, FocusEventArgs aArg) {
				if (null != Unfocused) {
					Unfocused(mEntry, aArg);
				}
			}
			internal event EventHandler<TextChangedEventArgs> TextChanged;
			private EventHandler<FocusEventArgs> Unfocused;

		}

		private class SimpleButton : DordarioCompoundControl {
			/// <summary>caption</summary>
			private DordarioLabel Caption;
			/// <summary>arrow image</summary>
			private DordarioImage ArrowImage;

			/// <summary>width of image</summary>
			private double IMAGE_WIDTH = 10;
			/// <summary>height of image</summary>
			private double IMAGE_HEIGHT = 15;

			/// <summary>
			/// A caption and a disclosure arrow on a transparent compound control. Positions are
			/// not set here, so LayoutContent must be called before the control is placed.
			/// </summary>
			public SimpleButton(string aText, string aAutoID) {
				CasioTheme theme = App.Model.AppTheme();

				BackgroundColor = Color.Transparent;
				AutomationId = "ATButton_" + aAutoID;

				Caption = new DordarioLabel {
					AutomationId = "ATLabel_" + aAutoID,
					FontSize = 11,
					TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
					Text = aText,
					DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				};
				Children.Add(Caption);

				ArrowImage = new DordarioImage() {
					Source = "cmn_cell_disclosure_indicator",
				};
				Children.Add(ArrowImage);
			}

			/// <summary>
			/// layout
			/// </summary>
			/// <param name="aMaxWidth">max width</param>
			public void LayoutContent(double aMaxWidth) {
				// The caption sits 10 in from the left and top, and the arrow follows it with a 10
				// gap. The remaining constants only shrink the width budget for the caption.
				double paddingTop = 10;
				double paddingStart = 10;
				double paddingEnd = 10;
				double space = 15;
				double spaceLabel = 50;

				var aDep = DependencyService.Get<IDependencyUtils>();

				// The caption's width budget subtracts fixed gaps totalling 115 from aMaxWidth.
				// For example, an aMaxWidth of 345 leaves 230, and a longer caption wraps, which
				// grows labelHeight.
				double usableWidth = aMaxWidth - 15 - paddingEnd - IMAGE_WIDTH - space - spaceLabel - 15;
				double labelHeight = aDep.GetHeight2(Caption, usableWidth);
				// The caption takes its measured width when that is shorter than the budget, so
				// the arrow follows the text rather than sitting at the far edge.
				var labelWidth = Math.Min(aDep.GetMeasureText(Caption), usableWidth);
				AbsoluteLayout.SetLayoutBounds(Caption, new Rectangle(paddingStart, paddingTop, labelWidth, labelHeight));

				double imageX = paddingStart + labelWidth + 10;
				// The arrow is centred vertically on the caption; with a 14-high caption its top
				// is 10 + (14 - 15) / 2 = 9.5.
				double imageY = paddingTop + (labelHeight - IMAGE_HEIGHT) / 2;
				AbsoluteLayout.SetLayoutBounds(ArrowImage, new Rectangle(imageX, imageY, IMAGE_WIDTH, IMAGE_HEIGHT));

				// Height keeps 10 padding above and below the taller of caption and arrow. Width
				// is caption, 10 gap, 10 arrow and 10 padding on each side, so a 120-wide caption
				// gives 160.
				HeightRequest = Math.Max(labelHeight, IMAGE_HEIGHT) + paddingTop * 2;
				WidthRequest = labelWidth + 10 + IMAGE_WIDTH + paddingStart * 2;
			}
		}

		/// <summary>
		/// Settings altitude.
		/// </summary>
		/// <param name="aWatch">A watch.</param>
		public SettingsAltitudePageQXVN9(IWatch aWatch) {
			// Only captures the watch and restores the last manually sent value; the layout is
			// built later in OnAppearingStarted.
			Title = AppResources.altitude_correction_setting;

			// Location and height manager
			mLocationAndHeightManager = LocationAndHeightManager.Instance;
			// Watch
			mWatch = aWatch;

			// manual correct altimeter set to stone storage
			// temporary storage
			mManualCorrectAltimeter = System.Int32.MaxValue;

			// 11 hours from the start of sending
			// Get send time from app
			var lastcorrecteddate = AppSettings.Instance.GetLastManualCorrectAltimeterDate(aWatch.Identifier);
			// The stored date is compared through its UtcDateTime, and MinValue means nothing was
			// ever saved for this watch.
			if (lastcorrecteddate.UtcDateTime != System.DateTime.MinValue) {
				System.DateTime currenttime = System.DateTime.UtcNow;
				// Example: a value sent 3 hours ago gives diff 3 and is restored. One sent 12
				// hours ago stays at the sentinel, so the entry opens empty.
				double diff = (currenttime - lastcorrecteddate.UtcDateTime).TotalHours;

				// Set the value if the time after the start of transmission is 11 hours or less
				if (diff <= 11) {
					// get value from setting
					mManualCorrectAltimeter = AppSettings.Instance.GetManualCorrectAltimeter(aWatch.Identifier);
				}
			}
		}

		/// <summary>
		/// on appearing started.
		/// </summary>
		protected override void OnAppearingStarted() {

			base.OnAppearingStarted();

			// A loading overlay left from an earlier send is removed before the page is rebuilt.
			if (mLoadingOverlay != null) {
				Navigation.HideOverlay(mLoadingOverlay);
				mLoadingOverlay = null;
			}

			// The layout is rebuilt on every appearance because OnDisappearingFinished sets
			// Content to null. All the steps below need the new cells to exist.
			InitLayout();

			// The last-update time comes from the stored auto-correction location info, or
			// MinValue when there is none.
			var infomation = mLocationAndHeightManager.GetLocationAndHeightInfoOnAutoCorrectAltimeter(mWatch.Identifier);
			if(null != infomation) {
				mLastUpdate = infomation.DateTime;
			} else {
				mLastUpdate = System.DateTime.MinValue;
			}
			// update
			mAutoAltitudeLine.SetLastUpdate(mWatch, mLastUpdate);

			// The unit starts from the library's current unit setting; if the library instance is
			// null, mUnitSetting keeps its previous value.
			if (null != mExtMDLibrary) {
				// Distance unit obtained by dll
				mUnitSetting = mExtMDLibrary.SendNowUnitSetting(mWatch.Identifier).Distance;
			}


			// Whether uptake can be done
			// Uptake from watch
			WatchSettingForSensorData settings = null;
			var reg = mBLEManager.GetRegisteredWatch(mWatch.Identifier);
			if(null != reg) {
				settings = reg.WatchSettingForSensorDataLatest();
			}

			// When the registered watch's latest sensor settings exist, they decide the unit.
			// Metres are used if the app unit is metres or the settings report
			// IsNecessaryForFixUnitHT; otherwise feet are used. Both the label and mUnitSetting
			// follow that choice.
			if (null != settings) {
				// Whether it is necessary to change the unit of HT
				bool isNotNecessaryToChangeUnitHT = !settings.IsNecessaryForFixUnitHT;
				// determination
				bool isMeter = mUnitSetting == DistanceUnit.Meter || !isNotNecessaryToChangeUnitHT;
				// change unit
				mManualAltitudeLine.IsUnitMeter = isMeter;
				mUnitSetting = isMeter ? DistanceUnit.Meter : DistanceUnit.Feet;
			}

			// The stored value is in metres; for feet it is multiplied by 3.28 and snapped to a
			// multiple of 5. For example, 100 m gives 328 ft, then (656 + 4) / 10 truncates to 66,
			// times 5 gives 330. Negatives subtract 4 instead, so truncation toward zero mirrors
			// this: -100 m gives -330.
			if (mManualCorrectAltimeter != System.Int32.MaxValue) {
				var ptmManualCorrectAltimeter = (double)mManualCorrectAltimeter;
				// ft can be set only in units of 5 → round when displaying
				if (mUnitSetting != DistanceUnit.Meter) {
					// Rounding off for negative and positive
					ptmManualCorrectAltimeter = (mManualCorrectAltimeter >= 0) ? (int)(((mManualCorrectAltimeter * 3.28) * 2 + 4) / 10) * 5 : (int)(((mManualCorrectAltimeter * 3.28) * 2 - 4) / 10) * 5;
				}
				// The result is printed as a whole number with the en-US culture, so the int.Parse
				// in OnSendWatchButton, which uses the same culture, can read it back.
				mManualAltitudeLine.Entry.Text = ptmManualCorrectAltimeter.ToString(CULTUREINFO_US);
			} else {
				mManualAltitudeLine.Entry.Text = "";
			}

			// The stored auto-correction flag is recorded on the page and then applied to the
			// switch.
			bool switchpos = mLocationAndHeightManager.GetAutoCorrectAltimeter(mWatch.Identifier);
			UpdateSwitch(switchpos);
			mAutoAltitudeLine.ChangeAltitudeSwitch(switchpos);
			// Update send button
			ShowButton(mManualAltitudeLine.Entry.Text);

		}

		/// <summary>
		/// on appearing finished.
		/// </summary>
		protected override void OnAppearingFinished() { 
			base.OnAppearingFinished();
		}

		/// <summary>
		/// on correct altimeter completed.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event args.</param>
		private void OnCorrectAltimeterCompleted(object sender, OnCorrectAltimeterCompletedEventArgs e) {

			// The handler unsubscribes itself first, so each send gets one completion;
			// OnSendWatchButton subscribes again for the next send.
			mLocationAndHeightManager.OnCorrectAltimeterCompleted -= OnCorrectAltimeterCompleted;

			bool needCloseOverlay = false;
			// Only a successful send stores the UTC time and the value; the constructor uses that
			// time to restore the entry within 11 hours.
			if (e.Success == true) {
				needCloseOverlay = true;
				// Save transmission time if succeed
				// Save UTC time
				System.DateTime now = System.DateTime.UtcNow;
				// Save UTC time
				AppSettings.Instance.SetLastManualCorrectAltimeterDate(this.mWatch.Identifier, now);
				// Save value of send
				AppSettings.Instance.SetManualCorrectAltimeter(this.mWatch.Identifier, this.mManualCorrectAltimeter);
			}
			// RequestHide gets needCloseOverlay, which is true only on success. Its callback
			// removes the overlay and shows the result alert, and checks for null because the
			// field may already be cleared when it runs.
			mLoadingOverlay.RequestHide(() => {
				if (mLoadingOverlay != null) {
					Navigation.HideOverlay(mLoadingOverlay);
					mLoadingOverlay = null;
				}
				DisplayCorrectAltimeterResponseAlert(e.Success);
			}, needCloseOverlay);

		}

		/// <summary>
		/// Displays the correct altimeter response alert.
		/// </summary>
		/// <param name="aSuccess">A success.</param>
		protected void DisplayCorrectAltimeterResponseAlert(bool aSuccess) {
			// One of the two messages is always chosen, so an alert with an empty title and an OK
			// button is always shown.
			string message = null;
			if (aSuccess == true) {
				message = AppResources.setting_completed;
			} else {
				message = AppResources.unable_to_complete_setting;
			}

			if (message != null) {
				DisplayAlert(String.Empty, message, AppResources.ok);
			}
		}

		/// <summary>
		/// on switch toggle.
		/// </summary>
		/// <param name="e">Event args.</param>
		private void OnSwitchToggled(ToggledEventArgs e) {
			// The auto-correction flag is stored through LocationAndHeightManager at once; unlike
			// the manual value, it needs no send button.
			var value = e.Value;

			UpdateSwitch(value);
			mLocationAndHeightManager.SetAutoCorrectAltimeter(mWatch.Identifier, value);
		}

		/// <summary>
		/// 位置情報通信の注意喚起
		/// </summary>
		/// <param name="e">Event source.</param>
		private void OnClicked(EventArgs e) {
			// The help overlay covers the whole navigation area. Its text names the app permission
			// on Android and the privacy setting on other platforms.
			var width = Navigation.Width;
			var height = Navigation.Height;

			mHelpOverlay = new SettingsAltitudeOverlayQXVN9();
			mHelpOverlay.Description = Device.RuntimePlatform == Device.Android
				? AppResources.to_use_this_function_it_is_necessary_to_turn_position_information_in_the_permissions_of_this_app
				: AppResources.to_use_this_function_it_is_necessary_to_turn_the_position_information_service_in_the_privacy_settings;

			AbsoluteLayout.SetLayoutFlags(mHelpOverlay, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mHelpOverlay, new Rectangle(0, 0, width, height));
			mHelpOverlay.LayoutContent(width, height);
			Navigation.ShowOverlay(mHelpOverlay);
		}

		/// <summary>
		/// Updates the switch.
		/// </summary>
		/// <param name="aSelectSwitch">If set to <c>true</c> a select switch.</param>
		private void UpdateSwitch(bool aSelectSwitch) {
			// Keeps the current and previous switch states equal, so after each update there is no
			// difference between them.
			this.mSwitch = aSelectSwitch;
			mBeforeSwitch = this.mSwitch;
		}

		/// <summary>
		/// on disappearing.
		/// </summary>
		protected override void OnDisappearingStarted() {
			// Removing the completion handler means a send still running when the page leaves will
			// not reach this page's overlay or show an alert.
			if(null != mLocationAndHeightManager) {
				mLocationAndHeightManager.OnCorrectAltimeterCompleted -= OnCorrectAltimeterCompleted;
			}
			if (mLoadingOverlay != null) {
				Navigation.HideOverlay(mLoadingOverlay);
				mLoadingOverlay = null;
			}
			if (null != this.mManualAltitudeLine) {
				this.mManualAltitudeLine.Entry.Unfocus();
			}
			// Resetting mBeforeShowButton makes the next ShowButton with a value run the show
			// animation again on the rebuilt button.
			mBeforeShowButton = false;
			base.OnDisappearingStarted();
		}

		/// <summary>
		/// on disappeared
		/// </summary>
		protected override void OnDisappearingFinished() {
			base.OnDisappearingFinished();
			// Dropping Content releases the views; OnAppearingStarted builds a new layout through
			// InitLayout on the next appearance.
			Content = null;
		}

		/// <summary>
		/// Initializes the layout.
		/// </summary>
		private void InitLayout() {
			CasioTheme theme = App.Model.AppTheme();

			// Explanation
			var label = new DordarioLabel {
				AutomationId = "ATLabel_Description",
				LineSpacingExtra = 3.0,
				Style = SettingsStyle.DescriptionTextStyle(),
				Text = AppResources.the_clock_measures_the_altitude_with_its_barometric_pressure_sensor,
				TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
				Margin = new Thickness(15, 30, 15, 30),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
			};
			AbsoluteLayout.SetLayoutFlags(label, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(label, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));


			// Line 1 App location information
			double width = App.Model.Navigation.ContentsArea.Width;
			// Both cells get the navigation content width, so their text measurements match the
			// full-width StackLayout they are placed in.
			var lineAppLocation = new AutoAltitudeLine(width);
			mAutoAltitudeLine = lineAppLocation;
			mAutoAltitudeLine.OnSwitchToggled = OnSwitchToggled;
			mAutoAltitudeLine.OnClicked = OnClicked;

			// Only the manual cell's TextChanged is subscribed. It feeds TheEntry_TextChanged,
			// which filters input and updates the send button.
			mManualAltitudeLine = new ManualAltitudeLine(width);

			// Display altitude
			mManualAltitudeLine.TextChanged += this.TheEntry_TextChanged;

			// Container
			var layout = new StackLayout {
				Orientation = StackOrientation.Vertical,
				Margin = new Thickness(0, 0, 0, 0),
				Spacing = 0,
				BackgroundColor = Color.Transparent,
				Children = {
					new DordarioSeparator(),
					mAutoAltitudeLine,
					new DordarioSeparator(),
					new BoxView {
						HeightRequest = 10
					},
					new DordarioSeparator(),
					mManualAltitudeLine,
					new DordarioSeparator(),
				}
			};
			// The stack of cells spans the full width and sizes its height to its content.
			AbsoluteLayout.SetLayoutFlags(layout, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(layout, new Rectangle(0, 0, 1, AbsoluteLayout.AutoSize));

			// Button
			mSendWatchButton = new DordarioButton() {
				AutomationId = "ATButton_Send",
				Style = SettingsStyle.SettingButtonStyle(),
				Text = AppResources.send_setting_to_watch,
				FontSize = 14,
				Source = ImageOfSendWatch(theme, mWatch.WatchModel),
				TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
			};
			AbsoluteLayout.SetLayoutFlags(mSendWatchButton, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(mSendWatchButton, new Rectangle(0, 1, 1, AbsoluteLayout.AutoSize));
			mSendWatchButton.Clicked += (s, e) => OnSendWatchButton();

			// ボタンのカバー
			var tmpText = mManualAltitudeLine.Entry.Text;
			// The translucent cover starts visible only for a RegisteredWatch, the case that asks
			// for a connection before sending, and only when the entry holds more than a lone
			// minus sign. This is the same test ShowButton applies later.
			var isShowCover = (mWatch is RegisteredWatch) && (!string.IsNullOrEmpty(tmpText) && (tmpText != "-"));
			mButtonCover = new BoxView() {
				BackgroundColor = Color.FromRgba(1, 1, 1, 0.7),
				InputTransparent = true,
				IsVisible = isShowCover,
			};
			AbsoluteLayout.SetLayoutFlags(mButtonCover, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
			// The cover is 65 high, matching the space reserved for the button when the scroll
			// height is computed below.
			AbsoluteLayout.SetLayoutBounds(mButtonCover, new Rectangle(0, 1, 1, 65));

			var scrollView = new StackLayout {
				WidthRequest = App.Model.Navigation.ContentsArea.Width,
				Spacing = 0,
				Children = {
					label,
					layout,
				},
			};				
			var scroll = new ScrollView {
				Content = scrollView,
			};
			AbsoluteLayout.SetLayoutFlags(scroll, AbsoluteLayoutFlags.WidthProportional);
			// The scroll view gets the content height minus the status bar, the navigation bar and
			// the 65 reserved for the button, so the scrolled content stops above the button area.
			var height = App.Model.Navigation.ContentsArea.Height - DordarioViewConstants.STATUS_BAR_HEIGHT - DordarioViewConstants.NAVIGATION_BAR_HEIGHT - 65;
			AbsoluteLayout.SetLayoutBounds(scroll, new Rectangle(0, 0, 1, height));

			var Page = new AbsoluteLayout() {
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
				Children = { scroll, mSendWatchButton, mButtonCover }
			};
			Content = Page;
		}

		/// <summary>
		/// Entry changed
		/// </summary>
		/// <param name="aSender">Sender.</param>
		/// <param name="aArg">Text change event argument.</param>
		private void TheEntry_TextChanged(object aSender, TextChangedEventArgs aArg) {
			// Display the entered value
			var text = aArg.NewTextValue;
			// Empty text is accepted; otherwise only an optional leading minus followed by up to
			// five digits passes. A lone minus is therefore allowed while typing, and any parsed
			// number stays well within int range. Example: typing a sixth digit after 12345 puts
			// 12345 back on the entry and uses it for the button state.
			if((!string.IsNullOrEmpty(aArg.NewTextValue))
			   && (false == System.Text.RegularExpressions.Regex.IsMatch(aArg.NewTextValue, "^[-]?[0-9]{0,5}$"))) {
				DordarioEntry entryBox = aSender as DordarioEntry;
				entryBox.Text = aArg.OldTextValue;
				text = aArg.OldTextValue;
			}

			// Button display control
			ShowButton(text);
		}

		/// <summary>
		/// Show button
		/// </summary>
		/// <param name="aInputText">A input text.</param>
		private void ShowButton(string aInputText) {
			// The button is wanted only for text that can be parsed as a number, meaning it is not
			// empty and not a lone minus.
			bool showbutton = ((!string.IsNullOrEmpty(aInputText)) && (aInputText != "-"));
			// If there is no change from the previous screen display
			if(showbutton == true) {
				// Animations run only when the state changes from mBeforeShowButton, so repeated
				// edits do not replay them. The cover follows the button and is shown only for a
				// RegisteredWatch.
				if(showbutton != mBeforeShowButton) {
					base.ShowSettingButtonAnimation(mSendWatchButton);
					mButtonCover.IsVisible = (mWatch is RegisteredWatch);
				}
			} else {
				if(showbutton != mBeforeShowButton) {
					base.HideSettingButtonAnimation(mSendWatchButton);
					mButtonCover.IsVisible = false;
				}
			}
			mBeforeShowButton = showbutton;
		}

		/// <summary>
		/// on send watch button.
		/// </summary>
		private async void OnSendWatchButton() {
			// Convert entered value to integer
			var altInt = int.Parse(mManualAltitudeLine.Entry.Text, SettingsAltitudePageQXVN9.CULTUREINFO_US);
			// The text is non-empty, not a lone minus and matches the entry pattern, because the
			// button is only shown then. Metres must lie in -3000 to 10000 inclusive, and each
			// failed check shows its alert and returns before anything is sent.
			if(mUnitSetting == DistanceUnit.Meter) {
				if(altInt < -3000 || altInt > 10000) {
					await DisplayAlert(null, AppResources.specify_an_altitude_from_3000_to_10000_meters, AppResources.ok);
					return;
				}
			} else {
				// Value range check in units of 5 at the time of feet
				int mod5result = altInt % 5;
				// Feet must be a multiple of 5: 332 leaves 2 and is rejected, while -330 leaves 0.
				// C# remainder keeps the sign of the dividend, so negative values are checked the
				// same way.
				if(mod5result != 0) {
					await DisplayAlert(null, AppResources.enter_a_number_in_1m5ft_units, AppResources.ok);
					return;
				}
				// The feet range, -9840 to 32800 inclusive, is checked only after the step check
				// passes.
				if(altInt < -9840 || altInt > 32800) {
					await DisplayAlert(null, AppResources.specify_an_altitude_from_9840_to_32800_feet, AppResources.ok);
					return;
				}
			}

			var aDep = DependencyService.Get<IDependencyUtils>();

			// Are you connected to the watch
			if (mWatch is RegisteredWatch) {
				// Need connection
				var width = App.Model.Navigation.ContentsArea.Width;
				var height = App.Model.Navigation.ContentsArea.Height;
				// A RegisteredWatch only gets a guidance overlay asking for a connection; nothing
				// is sent and no value is stored.
				mRequestConnectionOverlay = ConnectionGuidanceOverlay.Create(WatchConstants.WatchModel.QXVN9);
				AbsoluteLayout.SetLayoutFlags(mRequestConnectionOverlay, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(mRequestConnectionOverlay, new Rectangle(0, 0, width, height));
				mRequestConnectionOverlay.LayoutContent(width, height);
				Navigation.ShowOverlay(mRequestConnectionOverlay);
			} else {
				// For any other watch, a loading overlay is shown and the completion handler is
				// subscribed before the send starts, so an early completion is not missed.
				mLoadingOverlay = new LoadingOverlay();
				Navigation.ShowOverlay(mLoadingOverlay);

				// Register response
				mLocationAndHeightManager.OnCorrectAltimeterCompleted += OnCorrectAltimeterCompleted;

				// Update Altitude
				// Save transmission value so that you can synchronize the value of the text box and the actual transmission value
				// Convert to m when ft
				mManualCorrectAltimeter = mUnitSetting == DistanceUnit.Meter ? altInt :(int)Math.Round((altInt / 3.28));
				// mManualCorrectAltimeter is kept in metres: feet are divided by 3.28 and rounded,
				// so 330 ft gives 100.6 and is sent as 101 m. Outside demo mode the value is also
				// stored right after the send starts, before the result arrives.
				mLocationAndHeightManager.StartCorrectAltimeter(mWatch.Identifier, mManualCorrectAltimeter);

				// Save data other than demo mode
				if(!App.Model.IsDemoMode) {
					// Save value of send
					AppSettings.Instance.SetManualCorrectAltimeter(this.mWatch.Identifier, this.mManualCorrectAltimeter);
				}
			}
		}
	}
}
