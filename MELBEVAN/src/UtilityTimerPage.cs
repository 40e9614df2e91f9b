/*
 * Reads the timer setting from the connected watch, shows it in a label and in an hour-minute or
 * hour-minute-second picker, and writes the edited value back. OnAppearingStarted builds the view
 * and OnAppearingFinished starts a read whose reply, handled in Watch_OnUpdatedResponse, seeds the
 * picker and the two stored time values. Picker changes update the pending value and toggle the
 * send button's highlight by comparing it with the last read or written value. The send button
 * copies the pending value into the shared timer data and starts a write; Watch_OnWriteResponse
 * reports the result, invokes the callback and makes the written value the new baseline.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Xamarin.Forms;
using SyraZo;
using BraroVex;
using static SyraZo.WatchConstants;
using static BraroVex.DordarioLabel;
using MELBEVAN.Resx;

namespace MELBEVAN
{
	/// <summary>
	/// ユーティリティ - タイマー
	/// </summary>
	internal class UtilityTimerPage : GarrezoAppPage
	{
		/// <summary>
		/// Chooses the seconds picker and the "h:mm'ss" format; when false, Second is written as 0
		/// and ignored on read.
		/// </summary>
		private readonly bool mIsSecond;

		private ConnectingWatch mWatch;
		private WatchSettingForTMRData mTMRData;
		/// <summary>
		/// Baseline value last read from or written to the watch; mChangeTimerValue below is the
		/// picker's current value, and the send button is highlighted only while the two differ.
		/// </summary>
		private TimeSpan mSelectTimerValue;
		private TimeSpan mChangeTimerValue;
		private Action<WatchSettingForTMRData> mTimerResultCallback;

		private DordarioLabel mTimeLabel;
		private DordarioTimePickerView mPickerHM;
		private DordarioTimePickerView2 mPickerHMS;
		private DordarioLabel mDiscription;
		private DordarioButton mSendWatchButton;
		private LoadingOverlay mLoadingOverlay;

		/// <summary>
		/// mAnimFlag stays false until a read succeeds, so picker events before then never
		/// highlight the button; mAnimState records whether the highlight is showing, so show and
		/// hide run only on a change of state.
		/// </summary>
		private bool mAnimFlag;
		private bool mAnimState;

		protected override string ScreenNameForAnalytics { get { return ScreenNameResources.timer_a; } }

		/// <summary>
		/// When aTMRData is supplied, the read reply does not replace it, so the shown time comes
		/// from the supplied object; when it is null, the read reply's value is used to build it.
		/// </summary>
		public UtilityTimerPage(bool aIsSecond, WatchSettingForTMRData aTMRData = null, Action<WatchSettingForTMRData> aTimerResultCallback = null) : base()
		{
			mIsSecond = aIsSecond;
			Title = AppResources.timer_a;
			mTMRData = aTMRData;
			mTimerResultCallback = aTimerResultCallback;
		}

		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			// When disconnected, returns before building any content and leaves mWatch unassigned
			// on a first visit.
			if (App.Model.IsConnected)
			{
				mWatch = BLEManager.Instance.ConnectingWatch;
			}
			else
			{
				return;
			}

			CasioTheme dordarioTheme = App.Model.AppTheme();

			// contents
			mTimeLabel = new DordarioLabel
			{
				AutomationId = "ATLabel_Time",
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.Center,
				HeightRequest = 55,
				BackgroundColor = dordarioTheme.GetBackgroundColor(AppTheme.COLOR_CELL),
				Padding = new Thickness(15, 0, 5, 0),
				HorizontalTextAlignment = TextAlignment.Start,
				VerticalTextAlignment = TextAlignment.Center,
				DesignFont = dordarioTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				NonJapaneseFontFamily = DordarioLabelFontFamily.Roboto,
				TextColor = dordarioTheme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				FontSize = 18
			};

			if (mIsSecond)
			{
				mPickerHMS = new DordarioTimePickerView2
				{
					AutomationId = "ATPicker_Time",
					HorizontalOptions = LayoutOptions.CenterAndExpand,
					VerticalOptions = LayoutOptions.Center,
					DesignFont = dordarioTheme.GetDesignFont(AppTheme.FONT_ALPHA_MEDIUM),
					FontSize = 22,
					NumberColor = dordarioTheme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				};
				// The handler runs only after the constructor finishes, so mSendWatchButton, which
				// is assigned further below, is already set when it is read.
				mPickerHMS.PropertyChanged += (object sender, PropertyChangedEventArgs e) =>
				{
					if (e.PropertyName == DordarioTimePickerView.TimeProperty.PropertyName)
					{
						// Each component is made non-negative, so a picker time of -1:-30:-05
						// becomes 1:30:05.
						var tmpTimeSpan = new System.TimeSpan(Math.Abs(mPickerHMS.Time.Hours), Math.Abs(mPickerHMS.Time.Minutes), Math.Abs(mPickerHMS.Time.Seconds));
						mChangeTimerValue = tmpTimeSpan;
						mTimeLabel.Text = CreateTimeString(tmpTimeSpan);
						ShowButtonAnimation(mSendWatchButton, mAnimFlag);
					}
				};
			}
			else
			{
				mPickerHM = new DordarioTimePickerView
				{
					AutomationId = "ATPicker_Time",
					HorizontalOptions = LayoutOptions.CenterAndExpand,
					VerticalOptions = LayoutOptions.Center,
					DesignFont = dordarioTheme.GetDesignFont(AppTheme.FONT_ALPHA_MEDIUM),
					FontSize = 22,
					NumberColor = dordarioTheme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				};
				mPickerHM.PropertyChanged += (object sender, PropertyChangedEventArgs e) =>
				{
					if (e.PropertyName == DordarioTimePickerView.TimeProperty.PropertyName)
					{
						// Seconds are forced to 0 because this picker has no seconds column.
						var tmpTimeSpan = new System.TimeSpan(Math.Abs(mPickerHM.Time.Hours), Math.Abs(mPickerHM.Time.Minutes), 0);
						mChangeTimerValue = tmpTimeSpan;
						mTimeLabel.Text = CreateTimeString(tmpTimeSpan);
						ShowButtonAnimation(mSendWatchButton, mAnimFlag);
					}
				};
			}

			mDiscription = new DordarioLabel
			{
				AutomationId = "ATLabel_Description",
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.Start,
				Margin = new Thickness(15, 0),
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Start,
				DesignFont = dordarioTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				NonJapaneseFontFamily = DordarioLabelFontFamily.Roboto,
				TextColor = dordarioTheme.GetTextColor(AppTheme.COLOR_UTILITY_DESCRIPTION_TEXT),
				FontSize = 12,
				LineSpacingExtra = 3,
				Text = AppResources.to_set_in_the_24,
			};

			var picker = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.Fill,
				Spacing = 0,
				Children =
				{
					new BoxView
					{
						Style = SettingsStyle.SettingGroupNoTitleStyle(),
					},
					new DordarioSeparator(),
					mTimeLabel,
					new DordarioSeparator(),
					mIsSecond ? mPickerHMS : (View)mPickerHM,
					new BoxView
					{
						HeightRequest = 60
					},
					mDiscription
				}
			};

			// The picker stack fills the whole absolute layout; the send button is added after it
			// and is drawn on top along the bottom edge.
			AbsoluteLayout.SetLayoutFlags(picker, AbsoluteLayoutFlags.SizeProportional);
			AbsoluteLayout.SetLayoutBounds(picker, new Rectangle(0, 0, 1, 1));

			// bottom
			mSendWatchButton = new DordarioButton
			{
				AutomationId = "ATButton_Setting",
				Style = SettingsStyle.SettingButtonStyle(),
				BackgroundColor = dordarioTheme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
				Source = ImageOfSendWatch(dordarioTheme, mWatch.WatchModel),
				NonJapaneseFontFamily = DordarioLabelFontFamily.Roboto,
				FontSize = 14,
				TextColor = dordarioTheme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
				Text = AppResources.send_setting_to_watch,
			};
			// Needs mTMRData to have been set by the constructor or by a successful read, since
			// its fields are overwritten in place before the write.
			mSendWatchButton.Clicked += (object s, EventArgs a) =>
			{
				mLoadingOverlay = new LoadingOverlay();
				Navigation.ShowOverlay(mLoadingOverlay);
				mTMRData.Hour = Convert.ToUInt32(mChangeTimerValue.Hours);
				mTMRData.Minute = Convert.ToUInt32(mChangeTimerValue.Minutes);
				mTMRData.Second = Convert.ToUInt32(mIsSecond ? mChangeTimerValue.Seconds : 0);
				// The handler is subscribed before the write starts so the reply cannot arrive
				// unheard; it is removed in Watch_OnWriteResponse or when the page disappears.
				mWatch.OnWriteResponse += Watch_OnWriteResponse;
				mWatch.WriteCharacteristic(mTMRData);
			};
			AbsoluteLayout.SetLayoutFlags(mSendWatchButton, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.YProportional);
			AbsoluteLayout.SetLayoutBounds(mSendWatchButton, new Rectangle(0, 1, 1, AbsoluteLayout.AutoSize));

			// content
			var contentLayout = new AbsoluteLayout
			{
				BackgroundColor = dordarioTheme.GetBackgroundColor(AppTheme.COLOR_BACKGROUND),
				Children =
				{
					picker,
					mSendWatchButton
				},
			};
			Content = contentLayout;
		}

		protected override void OnAppearingFinished()
		{
			base.OnAppearingFinished();

			// OnAppearingStarted returned before building any content when disconnected, so
			// without a watch or content there is nothing to show and the page returns home.
			if (!App.Model.IsConnected)
			{
				if (mWatch == null || Content == null)
				{
					App.Model.BackToHomePage(null, null, false);
				}
				return;
			}

			// The overlay stays up until the read reply arrives in Watch_OnUpdatedResponse.
			mLoadingOverlay = new LoadingOverlay();
			Navigation.ShowOverlay(mLoadingOverlay);

			mWatch.OnUpdatedResponse += Watch_OnUpdatedResponse;
			mWatch.ReadCharacteristic(GattTarget.TimerSetting, -1);
		}

		protected override void OnDisappearingStarted()
		{
			if (mWatch != null)
			{
				// Both handlers are detached so watch replies arriving after the page leaves do
				// not update it.
				mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
				mWatch.OnWriteResponse -= Watch_OnWriteResponse;
			}

			HideLoadingOverlay();

			base.OnDisappearingStarted();
		}

		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();

			// Clearing the flags and Content makes the next appearance rebuild the view and wait
			// for a fresh read before highlighting.
			mAnimFlag = false;
			mAnimState = false;
			Content = null;
		}

		public override bool VerifyLayoutCompletion()
		{
			return VerifyStackLayoutCompletion();
		}

		protected void HideLoadingOverlay()
		{
			if (mLoadingOverlay != null)
			{
				Navigation.HideOverlay(mLoadingOverlay);
				mLoadingOverlay = null;
			}
		}

		private async void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
		{
			// Replies for other targets are ignored, and the handler stays subscribed for the
			// timer reply.
			if (e.Target != GattTarget.TimerSetting)
			{
				return;
			}

			// Detached after the first timer reply so later reads do not reseed the picker.
			mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;

			if (e.Result == GattResult.Success)
			{
				if (mTMRData == null)
				{
					mTMRData = new WatchSettingForTMRData(e.Value);
				}

				TimeSpan timerValue;
				if (mIsSecond)
				{
					// The stored uint fields are cast to int for TimeSpan; on the hour-minute page
					// Second is left out.
					timerValue = new System.TimeSpan((int)mTMRData.Hour, (int)mTMRData.Minute, (int)mTMRData.Second);
				}
				else
				{
					timerValue = new System.TimeSpan((int)mTMRData.Hour, (int)mTMRData.Minute, 0);
				}
				mSelectTimerValue = timerValue;
				mChangeTimerValue = mSelectTimerValue;
				mTimeLabel.Text = CreateTimeString(mSelectTimerValue);

				if( mIsSecond )
                {
					// Setting the picker may raise its Time change event, but mAnimFlag is still
					// false on a first read, so seeding does not highlight the button.
					mPickerHMS.Time = timerValue;
				}
				else
                {
					mPickerHM.Time = timerValue;
				}

				mAnimFlag = true;
			}

			if (mLoadingOverlay != null)
			{
				Navigation.HideOverlay(mLoadingOverlay);
				mLoadingOverlay = null;
			}

			// The alert is shown for both success and failure; a false answer sends the app back
			// to the home page.
			var result = await DisplayReadResponseAlert(e.Result);
			if (!result)
			{
				App.Model.BackToHomePage();
			}
		}

		private void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
		{
			if (e.Target != GattTarget.TimerSetting)
			{
				return;
			}

			if (e.Result == GattResult.Success)
			{
				// On success, the highlight is removed because the watch now holds the edited
				// value.
				HideSettingButtonAnimation(mSendWatchButton);
				mAnimState = false;
			}

			mWatch.OnWriteResponse -= Watch_OnWriteResponse;

			var requestResult = false;
			if (e.Result == GattResult.Success)
			{
				// The callback receives the same mTMRData object that was just written.
				mTimerResultCallback?.Invoke(mTMRData);

				TimeSpan timerValue;
				if (mIsSecond)
				{
					timerValue = new System.TimeSpan((int)mTMRData.Hour, (int)mTMRData.Minute, (int)mTMRData.Second);
				}
				else
				{
					timerValue = new System.TimeSpan((int)mTMRData.Hour, (int)mTMRData.Minute, 0);
				}
				// Making the written value the new baseline means that moving the picker back to
				// the old value will highlight the button again.
				mSelectTimerValue = timerValue;
				mChangeTimerValue = mSelectTimerValue;
				mTimeLabel.Text = CreateTimeString(mSelectTimerValue);

				requestResult = true;
			}

			if (mLoadingOverlay != null)
			{
				// The alert is shown only after the overlay hides; if the overlay was already
				// cleared, for example by OnDisappearingStarted, no alert appears.
				mLoadingOverlay.RequestHide(async () =>
				{
					HideLoadingOverlay();
					await DisplayWriteResponseAlert(e.Result);
				}, requestResult);
			}
		}

		/// <summary>
		/// Example: with a baseline of 1:30, moving the picker to 1:45 shows the highlight, and
		/// moving it back to 1:30 hides it.
		/// </summary>
		private void ShowButtonAnimation(DordarioButton aSendWatchButton, bool aAnimFlag)
		{
			if (!aAnimFlag)
			{
				return;
			}

			if (mChangeTimerValue != mSelectTimerValue)
			{
				if (!mAnimState)
				{
					ShowSettingButtonAnimation(aSendWatchButton);
					mAnimState = true;
				}
			}
			else
			{
				if (mAnimState)
				{
					HideSettingButtonAnimation(aSendWatchButton);
					mAnimState = false;
				}
			}
		}

		private string CreateTimeString(TimeSpan aTime)
		{
			if (mIsSecond)
			{
				// Example: 1 hour 5 minutes 7 seconds gives "1:05'07"; the format has no day part,
				// so only values under 24 hours display in full.
				return aTime.ToString(@"h\:mm\'ss", CULTUREINFO_US);
			}
			else
			{
				// The same value without seconds gives "1:05".
				return aTime.ToString(@"h\:mm", CULTUREINFO_US);
			}
		}
		readonly CultureInfo CULTUREINFO_US = new CultureInfo("en-US");
	}

	internal class UtilityTimerHMPage : UtilityTimerPage
	{
		/// <summary>
		/// Fixes the page to the hour-minute picker, with the data and callback passed through
		/// unchanged.
		/// </summary>
		public UtilityTimerHMPage(WatchSettingForTMRData aTMRData, Action<WatchSettingForTMRData> aResultCallback) : base(false, aTMRData, aResultCallback)
		{
		}
	}
}
