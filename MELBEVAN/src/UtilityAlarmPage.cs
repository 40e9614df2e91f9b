/*
 * Screen for viewing and editing one alarm slot on the connected watch over BLE. When the page
 * appears it reads the alarm setting; the response fills mSelectAlarmInfo as the baseline and
 * mChangeAlarmInfo as the working copy that the switch and time picker edit. Each edit compares
 * working copy and baseline to show or hide the send-button animation. Sending stores the working
 * copy into mALMData and writes the whole record; a successful write passes it to the caller's
 * callback and makes it the new baseline. Response handlers are attached per request and detached
 * on the response or when the page disappears.
 */
using System;
using System.Globalization;
using SyraZo;
using BraroVex;
using Xamarin.Forms;
using MELBEVAN.Resx;

namespace MELBEVAN
{
	class UtilityAlarmPage : GarrezoAppPage
	{
		private ConnectingWatch mWatch;
		private WatchSettingForALMData mALMData;
		/// <summary>
		/// Values as last read from, or successfully written to, the watch; change detection
		/// compares against this.
		/// </summary>
		private AlarmInfo mSelectAlarmInfo;
		/// <summary>
		/// Working copy changed by the switch and picker and written on send.
		/// </summary>
		private AlarmInfo mChangeAlarmInfo;
		/// <summary>
		/// Alarm slot to edit; 0 is treated as slot 1 on read and write.
		/// </summary>
		private uint mIndex;
		private Action<WatchSettingForALMData> mAlarmResultCallback;
		private DordarioLabel mTimeLabel;
		private DordarioLabel mStateLabel;
		private DordarioSwitchCompat mAlarmSwitch;
		private DordarioTimePickerView mPickerView;
		private DordarioButton mSendWatchButton;
		private LoadingOverlay mLoadingOverlay;

		/// <summary>
		/// Used only to format times, so the label format does not depend on device culture.
		/// </summary>
		private static readonly CultureInfo CULTUREINFO_US = new CultureInfo("en-US");

		/// <summary>
		/// Becomes true after the first successful read; until then ShowButtonAnimation does
		/// nothing, so setting up the controls cannot start the animation.
		/// </summary>
		private bool mAnimFlag;
		/// <summary>
		/// True while the send button is in its shown-animation state, so show and hide are each
		/// called once per change.
		/// </summary>
		private bool mAnimState;

		protected ConnectingWatch Watch { get { return mWatch; } }

		protected override String ScreenNameForAnalytics { get { return ScreenNameResources.alarm_a; } }

		public UtilityAlarmPage(WatchSettingForALMData aALMData, uint aIndex, Action<WatchSettingForALMData> aAlarmResultCallback, String aTitle)
		{
			// A null title falls back to the default alarm title resource.
			Title = aTitle != null ? aTitle : AppResources.alarm_a;
			mALMData = aALMData;
			mIndex = aIndex;
			mAlarmResultCallback = aAlarmResultCallback;
		}

		/// <summary>
		/// The UI is built only while connected; otherwise it is skipped and mWatch is cleared,
		/// which OnAppearingFinished uses to return home.
		/// </summary>
		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();
			if (App.Model.IsConnected)
			{
				mWatch = BLEManager.Instance.ConnectingWatch;
			}
			else
			{
				// Clearing mWatch here is what OnAppearingFinished checks to return home; the
				// return skips building any content.
				mWatch = null;
				return;
			}

			CasioTheme theme = App.Model.AppTheme();

			mTimeLabel = new DordarioLabel
			{
				AutomationId = "ATLabel_Time",

				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				FontSize = 18
			};

			// The label font's descent is subtracted from the 7-unit spacing of the time/state
			// text stack below.
			double LabelFontDescent =
				DependencyService.Get<IDependencyUtils>().GetFontMetricsDescent(mTimeLabel.DesignFont, mTimeLabel.FontSize);

			mStateLabel = new DordarioLabel
			{
				AutomationId = "ATLabel_State",

				Style = SettingsStyle.SettingCellSubTextStyle(),
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				NonJapaneseFontFamily = DordarioLabel.DordarioLabelFontFamily.Roboto,
				TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT),
			};

			mAlarmSwitch = new DordarioSwitchCompat()
			{
				AutomationId = "ATSwitch_State",

				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(0, 0, 15, 0),
				TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
				TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
				TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
				ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB),
			};

			mAlarmSwitch.Toggled += (s, a) =>
			{
				// Turning the switch off also hides the picker, but the edited hour and minute
				// stay in the working copy.
				mChangeAlarmInfo.AlarmCondition = ConvertSwitchToAlarmCondition(a.Value);
				mTimeLabel.Opacity = SetLabelOpacity(mChangeAlarmInfo);
				mStateLabel.Text = SetLabelText(mChangeAlarmInfo);
				mPickerView.IsVisible = ConvertAlarmConditionToSwitch(mChangeAlarmInfo);
				ShowButtonAnimation(mSendWatchButton, mAnimFlag);
			};

			AbsoluteLayout.SetLayoutFlags(mAlarmSwitch, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(mAlarmSwitch, new Rectangle(0, 0, 1, 1));

			mPickerView = new DordarioTimePickerView()
			{
				AutomationId = "ATPicker_Time",

				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.Center,
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_MEDIUM),
				FontSize = 22,
				NumberColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				IsVisible = false,
			};

			mPickerView.PropertyChanged += (sender, e) =>
			{
				if (e.PropertyName == DordarioTimePickerView.TimeProperty.PropertyName)
				{
					mTimeLabel.Text = CreateTimeString(mPickerView.Time);
					// TimeSpan hour and minute components can be negative, so Math.Abs keeps the
					// uint cast in range.
					mChangeAlarmInfo.Hour = (uint)Math.Abs(mPickerView.Time.Hours);
					mChangeAlarmInfo.Minute = (uint)Math.Abs(mPickerView.Time.Minutes);
					ShowButtonAnimation(mSendWatchButton, mAnimFlag);
				}
			};

			//レイアウト
			var alarmStateLayout = new StackLayout()
			{
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				HeightRequest = 61,
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
				Children =
				{
					//テキストレイアウト
					new StackLayout
					{
						Orientation = StackOrientation.Vertical,
						HorizontalOptions = LayoutOptions.FillAndExpand,
						VerticalOptions = LayoutOptions.Center,

						Margin = new Thickness(15, 0, 0, 0),
						Spacing = 7 - LabelFontDescent,
						Children =
						{
							mTimeLabel,
							mStateLabel,
						}
					},
					mAlarmSwitch,
				}
			};

			AbsoluteLayout.SetLayoutFlags(alarmStateLayout, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(alarmStateLayout, new Rectangle(0, 0, 1, 1));

			var mainLayout = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.Fill,
				Spacing = 0,
				Children = {
					new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() },
					new DordarioSeparator(),
					alarmStateLayout,
					new DordarioSeparator(),
					mPickerView,
				}
			};

			// Subclasses may add content below the picker; the base hook returns null, so nothing
			// is added.
			Layout optionalLayout = CreateOptionalLayout();
			if (optionalLayout != null)
			{
				mainLayout.Children.Add(optionalLayout);
			}

			AbsoluteLayout.SetLayoutFlags(mainLayout, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(mainLayout, new Rectangle(0, 0, 1, 1));

			mSendWatchButton = new DordarioButton
			{
				AutomationId = "ATButton_Setting",

				Style = SettingsStyle.SettingButtonStyle(),
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
				Source = ImageOfSendWatch(theme, mWatch.WatchModel),
				NonJapaneseFontFamily = DordarioLabel.DordarioLabelFontFamily.Roboto,
				FontSize = 14,
				TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
				Text = AppResources.send_setting_to_watch,
			};

			mSendWatchButton.Clicked += (s, a) =>
			{
				mLoadingOverlay = new LoadingOverlay();
				Navigation.ShowOverlay(mLoadingOverlay);
				// Slot 0 writes into slot 1, matching the read path. The working copy is stored
				// into the read record so the other slots are written back as read.
				if (mIndex == 0)
				{
					mALMData.SetAlarmInfo(1, mChangeAlarmInfo);
				}
				else
				{
					mALMData.SetAlarmInfo(mIndex, mChangeAlarmInfo);
				}
				// Subscribing before the write ensures the response is not missed.
				mWatch.OnWriteResponse += Watch_OnWriteResponse;
				mWatch.WriteCharacteristic(mALMData);
			};

			// Full width and automatic height, pinned to the bottom edge over mainLayout.
			AbsoluteLayout.SetLayoutFlags(mSendWatchButton, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional | AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(mSendWatchButton, new Rectangle(0.0, 1.0, 1, AbsoluteLayout.AutoSize));

			Content = new AbsoluteLayout
			{
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_BACKGROUND),
				Children = { mainLayout, mSendWatchButton },
			};
		}

		protected override void OnAppearingFinished()
		{
			base.OnAppearingFinished();
			if (App.Model.IsConnected)
			{
				mLoadingOverlay = new LoadingOverlay();
				Navigation.ShowOverlay(mLoadingOverlay);
				// The overlay stays up until the read response handler hides it.
				UpdateWatchData();
			}
			else
			{
				// If the connection drops after the content was built, mWatch is kept and the page
				// stays.
				if (mWatch == null) // 接続先時計データが空のときのみ HomePageに戻る。未接続で表示開始した場合
				{
					App.Model.BackToHomePage();
				}
			}
		}

		protected override void OnDisappearingStarted()
		{
			if (mWatch != null)
			{
				mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
				// Both handlers are removed here in case the page closes before a response
				// arrives.
				mWatch.OnWriteResponse -= Watch_OnWriteResponse;
			}
			HideLoadingOverlay();
			base.OnDisappearingStarted();
		}

		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();
			// Releases the view tree; OnAppearingStarted builds a new one on the next appearance.
			Content = null;
		}

		public override bool VerifyLayoutCompletion()
		{
			return VerifyStackLayoutCompletion();
		}

		protected virtual void UpdateWatchData()
		{
			// Handler is attached before the read request so the response is caught.
			mWatch.OnUpdatedResponse += Watch_OnUpdatedResponse;
			mWatch.ReadCharacteristic(WatchConstants.GattTarget.AlarmSetting);
		}

		protected void HideLoadingOverlay()
		{
			if (mLoadingOverlay != null)
			{
				Navigation.HideOverlay(mLoadingOverlay);
				mLoadingOverlay = null;
			}
		}

		#region read

		private async void Watch_OnUpdatedResponse(object sender, SyraZo.UpdatedResponseEventArgs e)
		{
			// 自分が発行したリクエストのレスポンスではなければ何もしない
			if (e.Target != WatchConstants.GattTarget.AlarmSetting)
			{
				return;
			}
			// Detached once a matching response arrives, so later AlarmSetting updates are
			// ignored.
			mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;

			TimeSpan lTime;

			if (e.Result == WatchConstants.GattResult.Success)
			{
				// On failure the previous record and alarm info are kept and the controls are not
				// updated.
				mALMData = new WatchSettingForALMData(e.Value);
				if(mIndex == 0)
				{
					mSelectAlarmInfo = mALMData.GetAlarmInfo(1);
					// AlarmInfo is a struct, so each field holds its own copy and edits to
					// mChangeAlarmInfo leave mSelectAlarmInfo as read.
					mChangeAlarmInfo = mSelectAlarmInfo;
				}
				else
				{
					mSelectAlarmInfo = mALMData.GetAlarmInfo(mIndex);
					mChangeAlarmInfo = mSelectAlarmInfo;
				}
				lTime = new TimeSpan((int)mSelectAlarmInfo.Hour, (int)mSelectAlarmInfo.Minute, 0);

				mPickerView.Time = lTime;
				mTimeLabel.Text = CreateTimeString(lTime);
				mTimeLabel.Opacity = SetLabelOpacity(mSelectAlarmInfo);
				mStateLabel.Text = SetLabelText(mSelectAlarmInfo);
				mAlarmSwitch.IsToggled = ConvertAlarmConditionToSwitch(mSelectAlarmInfo);
				// Set after the control updates above, which fire the picker and switch change
				// handlers; those see the flag still false on the first read and so leave the
				// button alone.
				mAnimFlag = true;
			}

			HideLoadingOverlay();
			// 確認通知領域表示
			if (!await DisplayReadResponseAlert(e.Result))
			{
				App.Model.BackToHomePage();
			}
		}

		#endregion

		#region write

		private void Watch_OnWriteResponse(object sender, SyraZo.WriteResponseEventArgs e)
		{
			// 自分が発行したリクエストのレスポンスではなければ何もしない
			if (e.Target != WatchConstants.GattTarget.AlarmSetting)
			{
				return;
			}

			if (e.Result == WatchConstants.GattResult.Success)
			{
				// The button animation is cleared only on success, so after a failure it stays
				// shown for a retry.
				HideSettingButtonAnimation(mSendWatchButton);
				mAnimState = false;
			}
			mWatch.OnWriteResponse -= Watch_OnWriteResponse;

			//結果通知
			bool lResult = false;
			if (e.Result == WatchConstants.GattResult.Success)
			{
				mAlarmResultCallback(mALMData);
				if(mIndex == 0)
				{
					// The written values become the new baseline, so later edits compare against
					// what the watch now holds.
					mSelectAlarmInfo = mALMData.GetAlarmInfo(1);
				}
				else
				{
					mSelectAlarmInfo = mALMData.GetAlarmInfo(mIndex);
				}
				lResult = true;
			}

			// The alert is shown only after the overlay hides; if no overlay exists, no alert is
			// shown.
			if (mLoadingOverlay != null)
			{
				mLoadingOverlay.RequestHide(async () =>
				{
					HideLoadingOverlay();
					await DisplayWriteResponseAlert(e.Result);
				}, lResult);
			}
		}

		#endregion

		protected virtual Layout CreateOptionalLayout()
		{
			return null;
		}

		private String SetLabelText(AlarmInfo aAlarmInfo)
		{
			// Any condition other than Daily shows the off text.
			if (aAlarmInfo.AlarmCondition == AlarmCondition.Daily)
			{
				return AppResources.daily;
			}
			else
			{
				return AppResources.off_b;
			}
		}

		protected void EnableSwitch(bool aEnabled)
		{
			double lDisabledDimming = App.Model.AppTheme().GetOpacity(AppTheme.OPACITY_DIMMED_CONTROL);
			// Disabled state dims to the theme's dimmed-control opacity as well as blocking input.
			mAlarmSwitch.Opacity = aEnabled ? 1.0 : lDisabledDimming;
			mAlarmSwitch.IsEnabled = aEnabled;
		}

		private double SetLabelOpacity(AlarmInfo aAlarmInfo)
		{
			double lAlarmCondition;
			if (aAlarmInfo.AlarmCondition != AlarmCondition.Daily)
			{
				// Non-Daily alarms show the time label at 40% opacity.
				lAlarmCondition = 0.4;
			}
			else
			{
				lAlarmCondition = 1;
			}
			return lAlarmCondition;
		}

		private bool ConvertAlarmConditionToSwitch(AlarmInfo aAlarmInfo)
		{
			return aAlarmInfo.AlarmCondition == AlarmCondition.Daily;
		}

		public AlarmCondition ConvertSwitchToAlarmCondition(bool aSwitchState)
		{
			if (aSwitchState == false)
			{
				return AlarmCondition.Off;
			}
			else
			{
				return AlarmCondition.Daily;
			}
		}

		public void ShowButtonAnimation(DordarioButton aSendWatchButton, bool aAnimFlag)
		{
			if (aAnimFlag)
			{
				// The condition is compared first, then the picker time; e.g. baseline Daily 7:30
				// and picker moved to 7:45 shows the animation, and moving back to 7:30 hides it.
				if (mChangeAlarmInfo.AlarmCondition != mSelectAlarmInfo.AlarmCondition)
				{
					if (!mAnimState)
					{
						ShowSettingButtonAnimation(aSendWatchButton);
						mAnimState = true;
					}
				}
				else if (mPickerView.Time != new TimeSpan((int)mSelectAlarmInfo.Hour, (int)mSelectAlarmInfo.Minute, 0))
				{
					if (!mAnimState)
					{
						ShowSettingButtonAnimation(aSendWatchButton);
						mAnimState = true;
					}
				}
				else if (mAnimState)
				{
					HideSettingButtonAnimation(aSendWatchButton);
					mAnimState = false;
				}
			}
		}

		private string CreateTimeString(TimeSpan aTime)
		{
			// Hours carry no leading zero and the colon is escaped as TimeSpan formats need, e.g.
			// 7:05 gives "7:05" and 19:05 gives "19:05".
			return aTime.ToString("h\\:mm", CULTUREINFO_US);
		}
	}
}
