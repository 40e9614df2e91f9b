/*
 * Shows a watch's altitude-correction settings: an automatic-correction switch with its
 * last-update time, and a manual altitude entry whose value is sent to the watch. Each time the
 * page appears, it rebuilds its layout and reads the saved switch state, last-update time,
 * distance unit and any recent manual value, then fills the two rows. The rows pass switch
 * toggles, link clicks and text changes up to page handlers. Those handlers persist the switch,
 * filter the typed text and slide the send button in or out. Sending checks the range, converts
 * feet to metres, shows a loading overlay and waits for the manager's completion event, which
 * saves the value and shows a result alert.
 */
using SyraZo;
using SyraZo.Native;
using BraroVex;
using PT_EXTRA_Lib.MelbeVan;
using PT_EXTRA_Lib.MelbeVan.Native;
using MELBEVAN.Resx;
using Realms;
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

// 選べる高度補正画面 QX VN8 or QW VN3 or GB VN4
namespace MELBEVAN
{
	/// <summary>
	/// Page state shared across handlers: mManualCorrectAltimeter holds metres, mUnitSetting
	/// decides how that value is displayed and how typed text is checked, and mBeforeShowButton
	/// remembers the last button visibility so animations run only on a change.
	/// </summary>
	internal class SettingsAltitudePageQXVN8 : GarrezoAppPage
	{
		// 位置情報
		// GPS
		private class AutoAltitudeLine : AbsoluteLayout
		{
			// Switch
			private DordarioSwitchCompat mSwitchAutoAltitude;

			// Last Update
			private DordarioLabel mLabelLastUpdate;

			// Inform the upper layer that the toggle of the switch has changed.
			public Action<ToggledEventArgs> OnSwitchToggled;

			// Inform the upper layer that the link has been clicked
			public Action<EventArgs> OnClicked;

			//==============================
			// Public メソッド
			//

			public void ChangeAltitudeSwitch(bool aSwitch)
			{
				// Only changes the displayed state; the page keeps its own copy through
				// UpdateSwitch.
				mSwitchAutoAltitude.IsToggled = aSwitch;
			}

			// 時刻のセットを行う。
			// aLastUpdate が DateTime.MinValue なら無し表示とする
			public void SetLastUpdate(IWatch aWatch, DateTime aLastUpdate)
			{
				// DateTime.MinValue is the "never updated" sentinel, which OnAppearingStarted
				// passes when the manager has no record.
				if (aLastUpdate != DateTime.MinValue)
				{
					DateTime date;
					CityTimeInfo cityinfo = null;

					// Only connecting and registered watches supply city time info; any other
					// watch type, or a null info, gets an offset of 0.
					if (aWatch is ConnectingWatch cw)
					{
						cityinfo = cw.HTCityTimeInfo;
					}
					else if (aWatch is RegisteredWatch rw)
					{
						cityinfo = rw.HTCityTimeInfo;
					}
					int timezone = cityinfo == null ? 0 : cityinfo.TimeZone;

					// The offset is added as minutes, so a TimeZone of 540 turns a stored 00:30
					// into 09:30. The US culture fixes the month abbreviation regardless of device
					// locale.
					date = aLastUpdate.AddMinutes(timezone); // timezone を使用し時差調整
					mLabelLastUpdate.Text = AppResources.last_update + ":" + date.ToString("MMM.dd,yyyy HH:mm", CULTUREINFO_US);
				}
				else
				{
					mLabelLastUpdate.Text = AppResources.last_update + ":---";
				}
			}

			//==============================
			// コンストラクタ
			//
			public AutoAltitudeLine(double aParentWidth)
			{
				IDependencyUtils util = DependencyService.Get<IDependencyUtils>(DependencyFetchTarget.GlobalInstance);
				var theme = App.Model.AppTheme();

				var image = new DordarioImage()
				{
					BackgroundColor = Color.Transparent,
					Source = "qx_vn8_altitude_select01"
				};
				Children.Add(image);
				AbsoluteLayout.SetLayoutFlags(image, AbsoluteLayoutFlags.None);
				// The background image is pinned top-left at 200x155, the same height as the cell.
				AbsoluteLayout.SetLayoutBounds(image, new Rectangle(0, 0, 200, 155));

				var label1 = new DordarioLabel
				{
                    AutomationId = "ATLabel_Text1",
					FontSize = 13,
					Text = AppResources.autocorrection,
					TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
					DesignFont = DordarioLabel.HIRA_KAKU_PRO_N_W6
				};
				Children.Add(label1);
				AbsoluteLayout.SetLayoutFlags(label1, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(label1, new Rectangle(15, 15,
				 AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

				var label2 = new DordarioLabel
				{
                    AutomationId = "ATLabel_SubText1",
					FontSize = 11,
					TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
					Text = AppResources.turning_autocorrection_on_allows_the_watch_to_automatically_correct_the_altitude,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				};
				// Measures the description at the padded width (parent minus 15 on each side) so
				// the link button can be placed right under its real height.
				double labelHeight = util.GetHeight2(label2, aParentWidth - 15 - 15);
				Children.Add(label2);
				AbsoluteLayout.SetLayoutFlags(label2, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(label2, new Rectangle(15, 15 + 28, aParentWidth - 15 - 15, AbsoluteLayout.AutoSize));

				// 位置情報を取得中です
				var linkButton = new SimpleButton(AppResources.acquiring_position_information, "HelpPosition");
				double captionMaxWidth = aParentWidth - 15 - 15;
				// LayoutContent must run before WidthRequest and HeightRequest are read for the
				// bounds below, because only that method sets them.
				linkButton.LayoutContent(captionMaxWidth);
				linkButton.Clicked += (s, a) =>
				{
					OnClicked?.Invoke(a);
				};
				Children.Add(linkButton);
				AbsoluteLayout.SetLayoutFlags(linkButton, AbsoluteLayoutFlags.None);
				// The x position is 15 - 10 because SimpleButton insets its caption by 10, which
				// lines the caption up with the labels at 15. The y position stacks the title
				// offset 28, the measured description height and a 5 gap; a labelHeight of 30
				// gives y = 78.
				AbsoluteLayout.SetLayoutBounds(linkButton, new Rectangle(15 - 10, 15 + 28 + labelHeight + 5, linkButton.WidthRequest, linkButton.HeightRequest));

				mSwitchAutoAltitude = new DordarioSwitchCompat
				{
                    AutomationId = "ATSwitch_AutoAltitude",
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Start,
					Margin = new Thickness(0, 0, 15, 34),
					TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
					TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
					TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
					ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB)
				};
				mSwitchAutoAltitude.Toggled += (s, a) =>
				{
					OnSwitchToggled?.Invoke(a);
				};
				Children.Add(mSwitchAutoAltitude);
				// The switch and the last-update label share the proportional point (1,1), the
				// bottom-right corner. The switch's bottom margin of 34 lifts it above the label,
				// whose margin of 15 keeps it off the edge.
				AbsoluteLayout.SetLayoutFlags(mSwitchAutoAltitude, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);
				AbsoluteLayout.SetLayoutBounds(mSwitchAutoAltitude, new Rectangle(1, 1, AutoSize, AutoSize));

				mLabelLastUpdate = new DordarioLabel
				{
                    AutomationId = "ATLabel_LastUpdate",
                    FontSize = 9,
					DesignFont = DordarioLabel.HELVETICA_NEUE_REGULAR,
					Text = "",
					TextColor = Color.FromHex("#777777"),
					Margin = new Thickness(0, 0, 15, 15)
				};
				Children.Add(mLabelLastUpdate);
				AbsoluteLayout.SetLayoutFlags(mLabelLastUpdate, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);
				AbsoluteLayout.SetLayoutBounds(mLabelLastUpdate, new Rectangle(1, 1, AutoSize, AutoSize));

				HeightRequest = 155;
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL);
			}
		}

		// 直接高度設定
		private class ManualAltitudeLine : AbsoluteLayout
		{
			// 外部へ、テキストが変更があったことを知らせる。
			internal event EventHandler<TextChangedEventArgs> TextChanged;

			private event EventHandler<FocusEventArgs> Unfocused;

			// テキスト入力
			private DordarioEntry mEntry;
			/// <summary>
			/// Exposes the entry so the page can read, set and unfocus its text directly. Typed
			/// text also reaches the page through TextChanged, with the entry as sender.
			/// </summary>
			public DordarioEntry Entry
			{
				get
				{
					return mEntry;
				}
			}

			// Units
			private DordarioLabel mLabelUnit;

			// BackGround EntryBox
			private View mEntryBG;

			private bool mIsUnitMeter = true;
			/// <summary>
			/// Write-only. The unit label's text is assigned only through this setter: metres when
			/// true, feet when false.
			/// </summary>
			public bool IsUnitMeter
			{
				set
				{
					mIsUnitMeter = value;
					mLabelUnit.Text = mIsUnitMeter ? AppResources.meter : AppResources.ft;
				}
			}

			///-----------------------------------------------------------
			/// <summary>
			/// コンストラクタ
			/// </summary>
			///-----------------------------------------------------------
			public ManualAltitudeLine(double aParentWidth)
			{
				IDependencyUtils util = DependencyService.Get<IDependencyUtils>(DependencyFetchTarget.GlobalInstance);

				var theme = App.Model.AppTheme();
				var image = new DordarioImage()
				{
					BackgroundColor = Color.Transparent,
					Source = "qx_vn8_altitude_select02"
				};
				Children.Add(image);
				AbsoluteLayout.SetLayoutFlags(image, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(image, new Rectangle(0, 0, 200, 155));

				var label1 = new DordarioLabel
				{
                    AutomationId = "ATLabel_Text2",
					FontSize = 13,
					Text = AppResources.manual_correction,
					TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
					DesignFont = DordarioLabel.HIRA_KAKU_PRO_N_W6
				};
				Children.Add(label1);
				AbsoluteLayout.SetLayoutFlags(label1, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(label1, new Rectangle(15, 15,
				 AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

				var label2 = new DordarioLabel
				{
                    AutomationId = "ATLabel_SubText2",
					FontSize = 11,
					TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
					Text = AppResources.corrections_are_made_based_on_the_manually_set_altitude,
					Margin = new Thickness(15, 0, 15, 0),
					DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),

				};
				Children.Add(label2);
				AbsoluteLayout.SetLayoutFlags(label2, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(label2, new Rectangle(0, 15 + 28, AbsoluteLayout.AutoSize,
				 AbsoluteLayout.AutoSize));

				var absoluteLayout = new AbsoluteLayout
				{
					Margin = new Thickness(0, 0, 0, 34),
				};

				Children.Add(absoluteLayout);
				AbsoluteLayout.SetLayoutFlags(absoluteLayout, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);
				// A 60-high inner row anchored to the bottom (y proportional 1) across the parent
				// width. Its 34 bottom margin leaves room for the hint label beneath it.
				AbsoluteLayout.SetLayoutBounds(absoluteLayout, new Rectangle(0, 1, aParentWidth, 60));

				// テキストボックスの背景
				mEntryBG = new DordarioShapeView
				{
					Shape = DordarioShapeView.ShapeType.Radii,
					Color = Color.FromHex("666666"),
					BackgroundColor = Color.White,
					BorderWidth = 0.5,
					CornerRadius = 2.0f,
					Margin = new Thickness(0, 0, 30, 0),
				};
				absoluteLayout.Children.Add(mEntryBG);

				AbsoluteLayout.SetLayoutFlags(mEntryBG, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);
				// The bordered box is 126x26 at the right edge, centred vertically. Its right
				// margin of 30 leaves room for the unit label; the entry uses the same margin and
				// a 124 width so it sits inside the border.
				AbsoluteLayout.SetLayoutBounds(mEntryBG, new Rectangle(1, 0.5, 126, 26));

				mEntry = new DordarioEntry()
				{
                    AutomationId = "ATEntry_Altitude",
					HorizontalTextAlignment = TextAlignment.Center,
					Keyboard = Keyboard.Numeric,
					IsSymbolsEnabledInNumericKeyboard = true,
					FontSize = 13,
					Margin = new Thickness(0, 0, 30, 0),
					VerticalOptions = LayoutOptions.CenterAndExpand,
					TextColor = theme.GetTextColor(DordarioEntry.ThemeKey),
				};

				mEntry.TextChanged += TheEntry_TextChanged;
				mEntry.Unfocused += TheEntry_Unfocused;
				absoluteLayout.Children.Add(mEntry);
				AbsoluteLayout.SetLayoutFlags(mEntry, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);
				AbsoluteLayout.SetLayoutBounds(mEntry, new Rectangle(1, 0.5, 124, 60));

				mLabelUnit = new DordarioLabel
				{
                    AutomationId = "ATLabel_Unit",
                    FontSize = 9,
					DesignFont = DordarioLabel.HELVETICA_NEUE_REGULAR,
					TextColor = Color.FromHex("333333"),
					Margin = new Thickness(0, 0, 15, 0),
				};
				absoluteLayout.Children.Add(mLabelUnit);
				AbsoluteLayout.SetLayoutFlags(mLabelUnit, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);
				// The unit label sits at the right edge of the inner row, inside the 30 margin
				// left free by the box and the entry.
				AbsoluteLayout.SetLayoutBounds(mLabelUnit, new Rectangle(1, 0.5, AutoSize, AutoSize));

				// 1m5ft単位の数値を入力してください。
				var label3 = new DordarioLabel
				{
                    AutomationId = "ATLabel_SubText3",
                    FontSize = 9,
					DesignFont = DordarioLabel.HELVETICA_NEUE_REGULAR,
					Text = AppResources.enter_a_number_in_1m5ft_units,
					TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
					Margin = new Thickness(0, 0, 15, 15)
				};
				Children.Add(label3);
				AbsoluteLayout.SetLayoutFlags(label3, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);
				// The hint about 1 m / 5 ft steps sits at the cell's bottom-right corner, below
				// the inner row.
				AbsoluteLayout.SetLayoutBounds(label3, new Rectangle(1, 1, AutoSize, AutoSize));

				HeightRequest = 155;
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL);
			}

			///-----------------------------------------------------------
			/// <summary>
			/// テキストが変更された時に呼ばれる
			/// </summary>
			///-----------------------------------------------------------
			private void TheEntry_TextChanged(object aSender, TextChangedEventArgs aArg)
			{
				// Re-raises the event with the entry itself as sender; the page's handler casts
				// the sender to DordarioEntry to restore rejected text.
				TextChanged?.Invoke(mEntry, aArg);
			}

			private void TheEntry_Unfocused(object sender, FocusEventArgs aArg)
			{
				Unfocused?.Invoke(mEntry, aArg);
			}
		}

        /// <summary>
        /// プロパティや授受を簡素化した CasioCompoundControl
        /// </summary>
		private class SimpleButton : DordarioCompoundControl
		{
			// ボタン名
			private DordarioLabel Caption;

			// 右向き矢印
			private DordarioImage ArrowImage;

			//==============================
			// Private フィールド
			//
			private double IMAGE_WIDTH = 10;
			/// <summary>
			/// Fixed size of the disclosure arrow, used both for its bounds and for the button's
			/// requested size.
			/// </summary>
			private double IMAGE_HEIGHT = 15;

            ///------------------------------------------------------------------
			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="aText">text</param>
			/// <param name="aAutoID">自動テスト用 ID</param>
			///------------------------------------------------------------------
			public SimpleButton(string aText, string aAutoID)
			{
				var theme = App.Model.AppTheme();
				BackgroundColor = Color.Transparent;

                // Automation ids derive from aAutoID, so "HelpPosition" yields
                // "ATButton_HelpPosition" for the control and "ATLabel_HelpPosition" for its
                // caption.
                AutomationId = "ATButton_" + aAutoID;

				Caption = new DordarioLabel
				{
                    AutomationId = "ATLabel_" + aAutoID,
					FontSize = 11,
					TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
					Text = aText,
					DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				};
				Children.Add(Caption);

				ArrowImage = new DordarioImage
				{
					Source = "cmn_cell_disclosure_indicator"
				};
				Children.Add(ArrowImage);
			}

			public void LayoutContent(double aMaxWidth)
			{
				double captionY = 10;
				double captionX = 10;
				double rightMargin = 10;
				double IMAGE_MARGIN = 15;
				double ImageWidth = 50;
				IDependencyUtils util = DependencyService.Get<IDependencyUtils>(DependencyFetchTarget.GlobalInstance);

				// The caption width budget subtracts fixed paddings and reserves: with aMaxWidth
				// 345 it is 345 - 15 - 10 - 10 - 15 - 50 - 15 = 230.
				double captionMaxWidth = aMaxWidth - 15 - rightMargin - IMAGE_WIDTH - IMAGE_MARGIN - ImageWidth - 15;
				double captionActualHeight = util.GetHeight2(Caption, captionMaxWidth);
				// The caption takes its measured single-line width, capped at the budget. Its
				// height is measured at the budget width, so long text wraps onto more lines.
				double captionActualWidth = Math.Min(util.GetMeasureText(Caption), captionMaxWidth);

				AbsoluteLayout.SetLayoutBounds(Caption, new Rectangle(
					captionX,
					captionY,
					captionActualWidth,
					captionActualHeight));

				double ImageX = captionX + captionActualWidth + 10;
				// The arrow sits 10 right of the caption and is centred on it vertically: a
				// caption height of 14 gives y = 10 + (14 - 15) / 2 = 9.5.
				double ImageY = captionY + (captionActualHeight - IMAGE_HEIGHT) / 2.0;

				AbsoluteLayout.SetLayoutBounds(ArrowImage, new Rectangle(
					ImageX,
					ImageY,
					IMAGE_WIDTH,
					IMAGE_HEIGHT));

				// Requests the content size plus 10 padding on each side. A 150x14 caption gives
				// height max(14, 15) + 20 = 35 and width 150 + 10 + 10 + 20 = 190.
				HeightRequest = Math.Max(captionActualHeight, IMAGE_HEIGHT) + captionY * 2;
				WidthRequest = captionActualWidth + 10 + IMAGE_WIDTH + captionX * 2;
			}
		}

		//==============================
		// Protected プロパティ
		//
		protected override string ScreenNameForAnalytics
		{
			get { return MELBEVAN.Resx.ScreenNameResources.altitude_correction_setting; }
		}

		//==============================
		// Private フィールド
		//
		// 対象の Watch
		private IWatch mWatch;

		// 位置・高度マネージャ
		private LocationAndHeightManager mLocationAndHeightManager;

		// BLE マネージャ
		private readonly BLEManager mBLEManager = BLEManager.Instance;

		// 接続後直ぐは自動高度補正をしないため、
		// 最初は前のスイッチの値を使用する。
		private bool mBeforeSwitch = true;

		private MelbeVan mExtMDLibrary = MelbeVan.Instance;

		// 手動高度補正値(この画面に入った時の値を保持)
		private int mManualCorrectAltimeter = int.MaxValue;

		// 最終更新日時
		private DateTime mLastUpdate = DateTime.MinValue;

		/// <summary>
		/// One fixed culture both formats the displayed altitude and parses the typed one, so the
		/// result does not depend on device locale.
		/// </summary>
		private static readonly CultureInfo CULTUREINFO_US = new CultureInfo("en-US");

		//==============================
		// Private フィールド(UI部品)
		//
		// 自動高度補正行
		private AutoAltitudeLine mAutoAltitudeLine;

		// 直接高度設定行
		private ManualAltitudeLine mManualAltitudeLine;

		// 「設定をWatchに送信するするボタン」
		private DordarioButton mSendWatchButton;
		/// <summary>
		/// A semi-transparent white strip over the send button's 65-high area. It is
		/// input-transparent, so taps still reach the button beneath.
		/// </summary>
		private BoxView mButtonCover;

		//==============================
		// Private フィールド(管理)
		//
		private bool mSwitch;                               // 表示に使っているだけ
		/// <summary>
		/// Reset to false when the page disappears, so the next appearance animates the button in
		/// again if text is present.
		/// </summary>
		private bool mBeforeShowButton;						// 決定ボタンが上から下に動くタイミングを決定
		private DistanceUnit mUnitSetting;					// 距離単位の設定

		//==============================
		// Private フィールド(モーダル)
		//
		private LoadingOverlay mLoadingOverlay;
		private ConnectionGuidanceOverlay mRequestConnectionOverlay;
		/// <summary>
		/// Help overlay opened by the row's link; it is rebuilt on every click.
		/// </summary>
		private SettingsAltitudeOverlayQXVN8 mHelpOverlay;

		//==============================
		// コンストラクタ
		//
		public SettingsAltitudePageQXVN8(IWatch aWatch)
		{
			Title = MELBEVAN.Resx.AppResources.altitude_correction_setting;

			mLocationAndHeightManager = LocationAndHeightManager.Instance;

			mWatch = aWatch;

			mManualCorrectAltimeter = int.MaxValue;
			// Restores the last manual value only if it was saved within 11 hours: saved 10.5
			// hours ago is restored, saved 12 hours ago is not. Otherwise int.MaxValue stays, and
			// the entry starts empty.
			var date = AppSettings.Instance.GetLastManualCorrectAltimeterDate(aWatch.Identifier);
			if (date.UtcDateTime != DateTime.MinValue)
			{
				// 前回の値から１１時間以内だったら、前回の値を使用する
				var now = DateTime.UtcNow;
				if ((now - date.UtcDateTime).TotalHours <= 11)
				{
					mManualCorrectAltimeter = AppSettings.Instance.GetManualCorrectAltimeter(aWatch.Identifier);
				}
			}
		}

		//==============================
		// OnAppearingXxxx()
		//
		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();
			// Removes any loading overlay left from an earlier send. InitLayout then replaces
			// Content and both row instances, so every later step here must run after it.
			if (mLoadingOverlay != null)
			{
				Navigation.HideOverlay(mLoadingOverlay);
				mLoadingOverlay = null;
			}
			InitLayout();

			// The last-update time comes from the manager's auto-correction record for this watch;
			// with no record, the row shows "---".
			var info = mLocationAndHeightManager.GetLocationAndHeightInfoOnAutoCorrectAltimeter(mWatch.Identifier);
			if (info != null)
			{
				mLastUpdate = info.DateTime;
			}
			else
			{
				mLastUpdate = DateTime.MinValue;
			}
			mAutoAltitudeLine.SetLastUpdate(mWatch, mLastUpdate);

			// ローカルに保存していた単位情報を取得し高度の単位を変えます
			if (mExtMDLibrary != null)
			{
				// Starts from the locally saved distance unit.
				mUnitSetting = mExtMDLibrary.SendNowUnitSetting(mWatch.Identifier).Distance;
			}
			// Smart Tools コマンドで Distance unit の設定値を取得しておき、mUnitSetting及び手動補正のゴミを消す処理で比較に使用する
			WatchSettingForSensorData watchSettingForSensorData = null;
			var registeredWatch = mBLEManager.GetRegisteredWatch(mWatch.Identifier);
			if (registeredWatch != null)
			{
				watchSettingForSensorData = registeredWatch.WatchSettingForSensorDataLatest();
			}
			if (watchSettingForSensorData != null)
			{
				// Metres win if either source says so. A Feet library setting with
				// IsNecessaryForFixUnitHT false gives feet; a Meter setting, or the flag true,
				// gives metres. The result overwrites mUnitSetting, which later drives both
				// display and the send checks.
				bool isUnitFt = !watchSettingForSensorData.IsNecessaryForFixUnitHT;
				bool isUnitM = mUnitSetting == DistanceUnit.Meter || !isUnitFt;
				mManualAltitudeLine.IsUnitMeter = isUnitM;
				mUnitSetting = isUnitM ? DistanceUnit.Meter : DistanceUnit.Feet;
			}

			// 手動補正値の表示をする
			if (mManualCorrectAltimeter != int.MaxValue)
			{
				double value = mManualCorrectAltimeter;
				if (mUnitSetting != DistanceUnit.Meter)
				{
					//m→ftの小数を補正
					value = mManualCorrectAltimeter >= 0 ? (int)(((mManualCorrectAltimeter * 3.28 * 2) + 4) / 10) * 5 : (int)(((mManualCorrectAltimeter * 3.28 * 2) - 4) / 10) * 5;
				}
				mManualAltitudeLine.Entry.Text = value.ToString(CULTUREINFO_US);
			}
			else
			{
				mManualAltitudeLine.Entry.Text = "";
			}

			// Reads the persisted auto-correction flag and pushes it to both the page state and
			// the switch.
			var value_ = mLocationAndHeightManager.GetAutoCorrectAltimeter(mWatch.Identifier);
			UpdateSwitch(value_);
			mAutoAltitudeLine.ChangeAltitudeSwitch(value_);

			// Syncs the send button with the restored text. A non-empty value other than "-"
			// slides the button in.
			ShowButton(mManualAltitudeLine.Entry.Text);
		}

		protected override void OnAppearingFinished()
		{
			base.OnAppearingFinished();
		}

		//==============================
		// OnEventXxx()
		//
		private void OnCorrectAltimeterCompleted(object sender, OnCorrectAltimeterCompletedEventArgs e)
		{
			// One-shot handler: it unsubscribes first, so each send must subscribe again, as
			// OnSendWatchButton does.
			mLocationAndHeightManager.OnCorrectAltimeterCompleted -= OnCorrectAltimeterCompleted;

			bool shouldHideOverlay = false;
			if (e.Success)
			{
				shouldHideOverlay = true;

				// 手動補正の値をローカルに保存する
				var now = DateTime.UtcNow;
				// Only a successful correction stamps the save time that the constructor's 11-hour
				// check reads.
				AppSettings.Instance.SetLastManualCorrectAltimeterDate(mWatch.Identifier, now);
				AppSettings.Instance.SetManualCorrectAltimeter(mWatch.Identifier, mManualCorrectAltimeter);
			}
			// shouldHideOverlay is passed through to RequestHide. In the callback, the overlay is
			// removed if it is still present, and then the success or failure alert follows.
			mLoadingOverlay.RequestHide(() =>
			{
				if (mLoadingOverlay != null)
				{
					Navigation.HideOverlay(mLoadingOverlay);
					mLoadingOverlay = null;
				}
				DisplayCorrectAltimeterResponseAlert(e.Success);
			}, shouldHideOverlay);
		}

		protected void DisplayCorrectAltimeterResponseAlert(bool aSuccess)
		{
			string msg = null;
			if (aSuccess)
			{
				msg = AppResources.setting_completed;
			}
			else
			{
				msg = AppResources.unable_to_complete_setting;
			}
			if (msg != null)
			{
				DisplayAlert(string.Empty, msg, AppResources.ok);
			}
		}

		private void OnSwitchToggled(ToggledEventArgs e)
		{
			var value = e.Value;
			UpdateSwitch(value);
			// The switch state is persisted to the manager immediately; unlike the manual value,
			// it needs no send button.
			mLocationAndHeightManager.SetAutoCorrectAltimeter(mWatch.Identifier, value);
		}

		private void OnClicked(EventArgs e)
		{
			double navigationWidth = Navigation.Width;
			double navigationHeight = Navigation.Height;
			mHelpOverlay = new SettingsAltitudeOverlayQXVN8();
			// The help text differs between Android (app permissions) and other platforms (privacy
			// settings). The overlay is sized to the whole navigation area.
			mHelpOverlay.Description = (Device.RuntimePlatform == Device.Android) ? AppResources.to_use_this_function_it_is_necessary_to_turn_position_information_in_the_permissions_of_this_app : AppResources.to_use_this_function_it_is_necessary_to_turn_the_position_information_service_in_the_privacy_settings;
			AbsoluteLayout.SetLayoutFlags(mHelpOverlay, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mHelpOverlay, new Rectangle(0, 0, navigationWidth, navigationHeight));
			mHelpOverlay.LayoutContent(navigationWidth, navigationHeight);

			Navigation.ShowOverlay(mHelpOverlay);
		}

		private void UpdateSwitch(bool aSelectSwitch)
		{
			// Keeps the display flag and the previous-switch flag in step with the same value.
			mSwitch = aSelectSwitch;
			mBeforeSwitch = mSwitch;
		}

		protected override void OnDisappearingStarted()
		{
			// 自動高度補正のイベント削除
			if (mLocationAndHeightManager != null)
			{
				// Drops the completion handler so a result arriving after the page has left does
				// not reach this page. Unfocusing the entry dismisses the keyboard.
				mLocationAndHeightManager.OnCorrectAltimeterCompleted -= OnCorrectAltimeterCompleted;
			}
			if (mLoadingOverlay != null)
			{
				Navigation.HideOverlay(mLoadingOverlay);
				mLoadingOverlay = null;
			}
			if (mManualAltitudeLine != null)
			{
				mManualAltitudeLine.Entry.Unfocus();
			}
			mBeforeShowButton = false;
			base.OnDisappearingStarted();
		}

		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();
			// Releases the page tree; OnAppearingStarted rebuilds it through InitLayout.
			Content = null;
		}

		//==============================
		// Private メソッド
		//
		// レイアウト
		private void InitLayout()
		{
			// Builds the page tree: a description label and the two rows inside a scroll view,
			// with the send button and its cover pinned to the bottom. The row handlers are
			// attached here because every call recreates the rows.
			var theme = App.Model.AppTheme();

			DordarioLabel label1 = new DordarioLabel
			{
                AutomationId = "ATLabel_Description",
                LineSpacingExtra = 3,
				Style = SettingsStyle.DescriptionTextStyle(),
				Text = AppResources.the_clock_measures_the_altitude_with_its_barometric_pressure_sensor,
				TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
				Margin = new Thickness(15, 30, 15, 30),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
			};

			AbsoluteLayout.SetLayoutFlags(label1, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(label1, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			// Both rows size their inner content from the navigation content width.
			double maxwidth = App.Model.Navigation.ContentsArea.Width;

			// 高度を合わせるよう補正ラベル
			mAutoAltitudeLine = new AutoAltitudeLine(maxwidth);
			mAutoAltitudeLine.OnSwitchToggled = OnSwitchToggled;
			mAutoAltitudeLine.OnClicked = OnClicked;

			// 高度設定行
			mManualAltitudeLine = new ManualAltitudeLine(maxwidth);
			mManualAltitudeLine.TextChanged += TheEntry_TextChanged;

			// 上記ブロックをつなぎ合わせる
			StackLayout stackLayout = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				Margin = new Thickness(0, 0, 0, 0),
				Spacing = 0d,
				BackgroundColor = Color.Transparent
			};
			stackLayout.Children.Add(new DordarioSeparator());
			stackLayout.Children.Add(mAutoAltitudeLine);
			stackLayout.Children.Add(new DordarioSeparator());
			stackLayout.Children.Add(new BoxView() { HeightRequest = 10 });
			stackLayout.Children.Add(new DordarioSeparator());
			stackLayout.Children.Add(mManualAltitudeLine);
			stackLayout.Children.Add(new DordarioSeparator());

			AbsoluteLayout.SetLayoutFlags(stackLayout, AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(stackLayout, new Rectangle(0, 0, 1.0, AbsoluteLayout.AutoSize));

			//===================
			// Send Watch button
			//
			mSendWatchButton = new DordarioButton
			{
                AutomationId = "ATButton_Send",
                Style = SettingsStyle.SettingButtonStyle(),
				Text = AppResources.send_setting_to_watch,
				FontSize = 14,
				Source =
					GarrezoAppPage.ImageOfSendWatch(theme, mWatch.WatchModel),
				TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
			};
			AbsoluteLayout.SetLayoutFlags(mSendWatchButton,
				AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(mSendWatchButton,
				new Rectangle(0, 1.0, 1.0, AbsoluteLayout.AutoSize));
			mSendWatchButton.Clicked += (object s, EventArgs e) =>
			{
				OnSendWatchButton();
			};

			//===================
			// Send watch ボタンに被せるビュー
			var manualtext = mManualAltitudeLine.Entry.Text;
			bool smarttools = mWatch is RegisteredWatch;
			// The entry has just been created, so the cover starts from its current text.
			// ShowButton sets the cover's visibility afterwards.
			bool isEnable = smarttools && !string.IsNullOrEmpty(manualtext) && manualtext != "-";
			mButtonCover = new BoxView { BackgroundColor = Color.FromRgba(1, 1, 1, 0.7), InputTransparent = true, IsVisible = isEnable };
			AbsoluteLayout.SetLayoutFlags(mButtonCover, AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(mButtonCover, new Rectangle(0, 1.0, 1.0, 65));

			//==================
			// LayoutContents
			var layoutContents = new StackLayout
			{
				WidthRequest = App.Model.Navigation.ContentsArea.Width,
				Spacing = 0,
			};
			layoutContents.Children.Add(label1);
			layoutContents.Children.Add(stackLayout);

			// お知らせとコンテンツがくっついてしまわないよう、スクロールで隙間を空ける
			var scroll = new ScrollView
			{
				Content = layoutContents
			};
			AbsoluteLayout.SetLayoutFlags(scroll, AbsoluteLayoutFlags.WidthProportional);
			var height = App.Model.Navigation.ContentsArea.Height;
			height -= DordarioViewConstants.STATUS_BAR_HEIGHT;
			height -= DordarioViewConstants.NAVIGATION_BAR_HEIGHT;
			height -= 65;
			// The scroll height is the content area minus the status bar, the navigation bar and
			// the 65 reserved for the bottom button strip, so content does not sit under the
			// button.
			AbsoluteLayout.SetLayoutBounds(scroll, new Rectangle(0, 0, 1, height));

			var layout = new AbsoluteLayout();
			layout.BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND);
			layout.Children.Add(scroll);
			layout.Children.Add(mSendWatchButton);
			layout.Children.Add(mButtonCover);

			// to show StatusBar
			Content = layout;
		}

		// テキストボックスの中を常時監視
		// 数値を入力してない場合、－キーのみなら、パスする
		// それ以外は OLDを入れなおす
		private void TheEntry_TextChanged(object aSender, TextChangedEventArgs aArg)
		{
			string NewValue = aArg.NewTextValue;
			// Accepts an optional minus followed by up to five digits. "-", "-12" and "99999"
			// pass; "123456", "1.5" and "--3" fail, and the old text is put back. The kept value,
			// not the rejected one, then decides the button's visibility.
			if (!string.IsNullOrEmpty(aArg.NewTextValue) && !Regex.IsMatch(aArg.NewTextValue, "^[-]?[0-9]{0,5}$"))
			{
				// 範囲内しか入らないように、入力された文字を監視
				var sender = aSender as DordarioEntry;
				sender.Text = aArg.OldTextValue;
				NewValue = aArg.OldTextValue;
			}

			// Entryの中を常時監視しといて、値が入ったら（－キー削除キーも含め）、ボタンを表示させる。
			ShowButton(NewValue);
		}

		private void ShowButton(string aInputText)
		{
			// A lone "-" counts as no input.
			bool shouldShow = !string.IsNullOrEmpty(aInputText) && aInputText != "-";

			if (shouldShow)
			{
				// Animates only when visibility changes, so repeated keystrokes do not replay the
				// slide.
				if (shouldShow != mBeforeShowButton)
				{
					ShowSettingButtonAnimation(mSendWatchButton);
					// The cover is shown only for registered watches; for other watches the plain
					// button stays visible.
					mButtonCover.IsVisible = mWatch is RegisteredWatch; // Ble設定でなければ半透明でない方を出す.
				}
			}
			else
			{
				if (shouldShow != mBeforeShowButton)
				{
					HideSettingButtonAnimation(mSendWatchButton);
					mButtonCover.IsVisible = false;
				}
			}

			mBeforeShowButton = shouldShow;
		}

		private async void OnSendWatchButton()
		{
			// mEntry を読んでくる
			int value = int.Parse(mManualAltitudeLine.Entry.Text, CULTUREINFO_US);
			if (mUnitSetting == DistanceUnit.Meter)
			{
				// The accepted metre range is -3000 to 10000 inclusive.
				if (value < -3000 || value > 10000)
				{
					await DisplayAlert(null,
						AppResources.specify_an_altitude_from_3000_to_10000_meters,
						AppResources.ok);
					return;
				}
			}
			else
			{
				// The C# remainder keeps the sign, so -7 % 5 is -2 and is rejected, while -10 % 5
				// is 0 and passes. The 5-ft step is checked before the range.
				int fraction = value % 5;
				if (fraction != 0)
				{
					await DisplayAlert(null,
						AppResources.enter_a_number_in_1m5ft_units,
						AppResources.ok);
					return;
				}

				if (value < -9840 || value > 32800)
				{
					await DisplayAlert(null,
						AppResources.specify_an_altitude_from_9840_to_32800_feet,
						AppResources.ok);
					return;
				}
			}
            var util = DependencyService.Get<IDependencyUtils>();
            // Registered watches get a connection guidance overlay instead of a send; nothing is
            // stored or started.
            if (mWatch is RegisteredWatch rw)
			{
				// SmartTools機とはコネクトできない
				// AppleWatch 方式を踏襲
				double maxwidth = App.Model.Navigation.ContentsArea.Width;
				double maxheight = App.Model.Navigation.ContentsArea.Height;
				mRequestConnectionOverlay = ConnectionGuidanceOverlay.Create(WatchConstants.WatchModel.QXVN8);
				AbsoluteLayout.SetLayoutFlags(mRequestConnectionOverlay, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(mRequestConnectionOverlay, new Rectangle(0, 0, maxwidth, maxheight));
				mRequestConnectionOverlay.LayoutContent(maxwidth, maxheight);

				Navigation.ShowOverlay(mRequestConnectionOverlay); ;
				return;
			}
			else
			{
				mLoadingOverlay = new LoadingOverlay();
				// The loading overlay stays up until OnCorrectAltimeterCompleted asks it to hide,
				// or until the page disappears.
				Navigation.ShowOverlay(mLoadingOverlay);

				// 結果は OnCorrectAltimeterCompleted で通知される
				mLocationAndHeightManager.OnCorrectAltimeterCompleted += OnCorrectAltimeterCompleted;

				// Feet are converted back to whole metres by double division and rounding: 335 /
				// 3.28 = 102.13, which rounds to 102. OnCorrectAltimeterCompleted saves this same
				// value on success.
				mManualCorrectAltimeter = mUnitSetting == DistanceUnit.Meter ? value : (int)Math.Round(value / 3.28);
				// この中で「相対高度補正」のモードに移行される
				mLocationAndHeightManager.StartCorrectAltimeter(mWatch.Identifier, mManualCorrectAltimeter);

				// Outside demo mode, the value is saved right away, before the result arrives; the
				// save date is written only on success.
				if (!App.Model.IsDemoMode)
				{
					AppSettings.Instance.SetManualCorrectAltimeter(mWatch.Identifier, mManualCorrectAltimeter);
				}
			}
		}
	}
}
