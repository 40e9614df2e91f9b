/*
 * Shows a card with five watch alarms, a time-signal setting and a timer, one row each, and places
 * a transparent tap button to the right of the watch image on every row. Each time the card
 * appears with a ConnectingWatch, it subscribes to response events and reads the alarm
 * characteristic. The handler for that response stores the alarm data and then asks for the timer
 * characteristic. The timer response moves the state to TimerRead, which fills in every row.
 * Tapping a row pushes an editing page that gets the current data and a callback, and the callback
 * stores the data the page returns. Without a connecting watch, every row shows its no-data look
 * and every button is disabled.
 */
using Xamarin.Forms;
using BraroVex;
using SyraZo;
using System.Globalization;

namespace MELBEVAN
{
	internal class HomeUtilityCardQXVN8 : CardItem
	{
		/// <summary>
		/// A fixed US culture makes the "H:MM" strings come out the same whatever the device locale
		/// is.
		/// </summary>
		private static readonly CultureInfo CULTUREINFO_US = new CultureInfo("en-US");
		/// <summary>
		/// Tracks the two-step read from the watch: alarm data first, then timer data. Only NoData,
		/// TimerRead and the default branch used for Error change the rows.
		/// </summary>
		private enum DataRetrievalState
		{
			NoData,
			AlarmRead,
			TimerRead,
			Error,
		}

		// ウォッチとの通信実装 Start
		private readonly IWatchProvider mWatchProvider;
		/// <summary>
		/// Reset to NoData on every appearance with a connected watch, so the rows stay in no-data
		/// mode until both reads finish.
		/// </summary>
		private DataRetrievalState mDataRetrievalState = DataRetrievalState.NoData;
		/// <summary>
		/// Parsed alarm characteristic. It stays null until the first successful alarm read or an
		/// alarm-page callback. It is passed to the alarm pages and to the time-signal page.
		/// </summary>
		private WatchSettingForALMData mALMData;
		/// <summary>
		/// Slots 1 to 5 are taken from mALMData. Slot 1 also gives the Signal flag that the
		/// time-signal row shows.
		/// </summary>
		private AlarmInfo mAlarmInfo1;
		private AlarmInfo mAlarmInfo2;
		private AlarmInfo mAlarmInfo3;
		private AlarmInfo mAlarmInfo4;
		private AlarmInfo mAlarmInfo5;
		/// <summary>
		/// Parsed timer characteristic. It stays null until the timer read or the timer page's
		/// callback sets it.
		/// </summary>
		private WatchSettingForTMRData mTMRData;
		// ウォッチとの通信実装 End

		// 「アラーム1〜5」InfoView、ボタン、背景ボタン
		private InfoView mAlarmInfoView1;
		/// <summary>
		/// Each button covers only the part of its row to the right of the watch. InfoView is
		/// input-transparent, so taps on a row reach only this button.
		/// </summary>
		private DordarioCompoundControl mAlarmButton1;
		private InfoView mAlarmInfoView2;
		private DordarioCompoundControl mAlarmButton2;
		private InfoView mAlarmInfoView3;
		private DordarioCompoundControl mAlarmButton3;
		private InfoView mAlarmInfoView4;
		private DordarioCompoundControl mAlarmButton4;
		private InfoView mAlarmInfoView5;
		private DordarioCompoundControl mAlarmButton5;

		// 「signal」InfoView、ボタン、背景ボタン
		private InfoView mTimeSignalInfoView;
		private DordarioCompoundControl mTimeSignalButton;

		// 「タイマー」InfoView、ボタン、背景ボタン
		private InfoView mTimerInfoView;
		private DordarioCompoundControl mTimerButton;

		// XJ用変更：コンストラクタ
		public HomeUtilityCardQXVN8(IWatchProvider watchProvider)
		{

			// ウォッチから送られてくる情報を代入するウォッチプロバイダーオブジェクトをプロパティにも代入する。
			mWatchProvider = watchProvider;


			// PageShowAnimDuration is also the divisor of the row and watch fade animation in
			// InitTransitionAnimations.
			TabTitle = MELBEVAN.Resx.AppResources.utility_a;
			SwipeAnimDuration = 400;
			PageShowAnimDuration = 300;
			PageHideAnimDuration = 0;

			// 「アラーム1」InfoView、ボタン、背景ボタン
			mAlarmInfoView1 = new InfoView()
			{
				CaptionAutomationId = "ATLabel_Alarm1",
				ValueAutomationId = "ATLabel_AlarmDescription1",
				CaptionText = MELBEVAN.Resx.AppResources.alarm_1,
				IsSignal = false
			};
			// The info rows are flagged IsBehindWatch because they span the full width, under the
			// watch image. Their buttons are added without that flag, except the signal button,
			// which sets false explicitly.
			Elements.Add(new CardItemElement() { View = mAlarmInfoView1, IsBehindWatch = true });
			mAlarmButton1 = new DordarioCompoundControl()
			{
				AutomationId = "ATButton_Alarm1",
				BackgroundColor = Color.Transparent
			};
			mAlarmButton1.Clicked += MAlarmInfoView_Clicked1;
			Elements.Add(new CardItemElement() { View = mAlarmButton1 });

			// 「アラーム2」InfoView、ボタン、背景ボタン
			mAlarmInfoView2 = new InfoView()
			{
				CaptionAutomationId = "ATLabel_Alarm2",
				ValueAutomationId = "ATLabel_AlarmDescription2",
				CaptionText = MELBEVAN.Resx.AppResources.alarm_2,
				IsSignal = false
			};
			Elements.Add(new CardItemElement() { View = mAlarmInfoView2, IsBehindWatch = true });
			mAlarmButton2 = new DordarioCompoundControl()
			{
				AutomationId = "ATButton_Alarm2",
				BackgroundColor = Color.Transparent
			};
			mAlarmButton2.Clicked += MAlarmInfoView_Clicked2;
			Elements.Add(new CardItemElement() { View = mAlarmButton2 });

			// 「アラーム3」InfoView、ボタン、背景ボタン
			mAlarmInfoView3 = new InfoView()
			{
				CaptionAutomationId = "ATLabel_Alarm3",
				ValueAutomationId = "ATLabel_AlarmDescription3",
				CaptionText = MELBEVAN.Resx.AppResources.alarm_3,
				IsSignal = false
			};
			Elements.Add(new CardItemElement() { View = mAlarmInfoView3, IsBehindWatch = true });
			mAlarmButton3 = new DordarioCompoundControl()
			{
				AutomationId = "ATButton_Alarm3",
				BackgroundColor = Color.Transparent
			};
			mAlarmButton3.Clicked += MAlarmInfoView_Clicked3;
			Elements.Add(new CardItemElement() { View = mAlarmButton3 });

			// 「アラーム4」InfoView、ボタン、背景ボタン
			mAlarmInfoView4 = new InfoView()
			{
				CaptionAutomationId = "ATLabel_Alarm4",
				ValueAutomationId = "ATLabel_AlarmDescription4",
				CaptionText = MELBEVAN.Resx.AppResources.alarm_4,
				IsSignal = false
			};
			Elements.Add(new CardItemElement() { View = mAlarmInfoView4, IsBehindWatch = true });
			mAlarmButton4 = new DordarioCompoundControl()
			{
				AutomationId = "ATButton_Alarm4",
				BackgroundColor = Color.Transparent
			};
			mAlarmButton4.Clicked += MAlarmInfoView_Clicked4;
			Elements.Add(new CardItemElement() { View = mAlarmButton4 });

			// 「アラーム5」InfoView、ボタン、背景ボタン
			mAlarmInfoView5 = new InfoView()
			{
				CaptionAutomationId = "ATLabel_Alarm5",
				ValueAutomationId = "ATLabel_AlarmDescription5",
				CaptionText = MELBEVAN.Resx.AppResources.alarm_5,
				IsSignal = false
			};
			Elements.Add(new CardItemElement() { View = mAlarmInfoView5, IsBehindWatch = true });
			mAlarmButton5 = new DordarioCompoundControl()
			{
				AutomationId = "ATButton_Alarm5",
				BackgroundColor = Color.Transparent
			};
			mAlarmButton5.Clicked += MAlarmInfoView_Clicked5;
			Elements.Add(new CardItemElement() { View = mAlarmButton5 });

			// 「signal」Label、ボタン、背景ボタン
			mTimeSignalInfoView = new InfoView()
			{
				CaptionAutomationId = "ATLabel_TimeSignal",
				ValueAutomationId = "ATLabel_TimeSignalDescription",
				CaptionText = MELBEVAN.Resx.AppResources.signal,
				IsSignal = true
			};
			Elements.Add(new CardItemElement() { View = mTimeSignalInfoView, IsBehindWatch = true });
			mTimeSignalButton = new DordarioCompoundControl()
			{
				AutomationId = "ATButton_TimeSignal",
				BackgroundColor = Color.Transparent
			};
			mTimeSignalButton.Clicked += MTimeSignalView_Clicked;
			Elements.Add(new CardItemElement() { View = mTimeSignalButton, IsBehindWatch = false });

			// 「タイマー」InfoView、ボタン、背景ボタン
			mTimerInfoView = new InfoView()
			{
				CaptionAutomationId = "ATLabel_Timer",
				ValueAutomationId = "ATLabel_TimerDescription",
				CaptionText = MELBEVAN.Resx.AppResources.timer_b,
				IsSignal = false
			};
			Elements.Add(new CardItemElement() { View = mTimerInfoView, IsBehindWatch = true });
			mTimerButton = new DordarioCompoundControl()
			{
				AutomationId = "ATButton_Timer",
				BackgroundColor = Color.Transparent
			};
			mTimerButton.Clicked += MTimerInfoView_Clicked;
			Elements.Add(new CardItemElement() { View = mTimerButton });

		}

		// 「アラーム1」ボタンのClickedイベントハンドラ
		private void MAlarmInfoView_Clicked1(object sender, System.EventArgs e)
		{
			// Each alarm handler passes the same shared alarm data, its own slot number (1u to
			// 5u), AlarmResultCallback and the row's caption. Only the slot and the caption differ
			// between the five handlers.
			UtilityAlarmPageQXVN8 utilityAlarmPageQXVN8 = new UtilityAlarmPageQXVN8(mALMData, 1u, AlarmResultCallback, MELBEVAN.Resx.AppResources.alarm_1);
			CardNavigation.Owner.Navigation.Push(utilityAlarmPageQXVN8);
		}

		// 「アラーム2」ボタンのClickedイベントハンドラ
		private void MAlarmInfoView_Clicked2(object sender, System.EventArgs e)
		{
			UtilityAlarmPageQXVN8 utilityAlarmPageQXVN8 = new UtilityAlarmPageQXVN8(mALMData, 2u, AlarmResultCallback, MELBEVAN.Resx.AppResources.alarm_2);
			CardNavigation.Owner.Navigation.Push(utilityAlarmPageQXVN8);
		}

		// 「アラーム3」ボタンのClickedイベントハンドラ
		private void MAlarmInfoView_Clicked3(object sender, System.EventArgs e)
		{
			UtilityAlarmPageQXVN8 utilityAlarmPageQXVN8 = new UtilityAlarmPageQXVN8(mALMData, 3u, AlarmResultCallback, MELBEVAN.Resx.AppResources.alarm_3);
			CardNavigation.Owner.Navigation.Push(utilityAlarmPageQXVN8);
		}

		// 「アラーム4」ボタンのClickedイベントハンドラ
		private void MAlarmInfoView_Clicked4(object sender, System.EventArgs e)
		{
			UtilityAlarmPageQXVN8 utilityAlarmPageQXVN8 = new UtilityAlarmPageQXVN8(mALMData, 4u, AlarmResultCallback, MELBEVAN.Resx.AppResources.alarm_4);
			CardNavigation.Owner.Navigation.Push(utilityAlarmPageQXVN8);
		}

		// 「アラーム5」ボタンのClickedイベントハンドラ
		private void MAlarmInfoView_Clicked5(object sender, System.EventArgs e)
		{
			UtilityAlarmPageQXVN8 utilityAlarmPageQXVN8 = new UtilityAlarmPageQXVN8(mALMData, 5u, AlarmResultCallback, MELBEVAN.Resx.AppResources.alarm_5);
			CardNavigation.Owner.Navigation.Push(utilityAlarmPageQXVN8);
		}

		// 「signal」ボタンのClickedイベントハンドラ
		private void MTimeSignalView_Clicked(object sender, System.EventArgs e)
		{
			// The time-signal page edits the same alarm data object and returns it through
			// AlarmResultCallback. Its third argument is null.
			UtilityTimeSignalPage utilityPopUpTone = new UtilityTimeSignalPage(mALMData, AlarmResultCallback, null);
			CardNavigation.Owner.Navigation.Push(utilityPopUpTone);
		}

		// 「タイマー」ボタンのClickedイベントハンドラ
		private void MTimerInfoView_Clicked(object sender, System.EventArgs e)
		{
			// The timer page gets the timer data, which may still be null, and returns its edits
			// through TimerResultCallback.
			UtilityTimerHMPage utilityTimerHMPage = new UtilityTimerHMPage(mTMRData, TimerResultCallback);
			CardNavigation.Owner.Navigation.Push(utilityTimerHMPage);
		}

		public override void LayoutContents(double parentWidth, double parentHeight)
        {
            base.LayoutContents(parentWidth, parentHeight);

			// The watch is centered at 11% of the parent width and at the vertical middle of the
			// contents area. That area is the navigation contents height minus the title band
			// (status bar plus 41) minus 39.
			double titleHeight = DordarioViewConstants.STATUS_BAR_HEIGHT + 41;
			double contentsHeight = App.Model.Navigation.ContentsArea.Height - titleHeight - 39;
			double watchBoundsWidth = CardNavigation.WatchView.BODY_WIDTH;
			double watchBoundsHeight = CardNavigation.WatchView.BODY_HEIGHT;
			double watchBoundsX = parentWidth * 0.11;
			double watchBoundsY = titleHeight + contentsHeight / 2;
            WatchBounds = new Rectangle(watchBoundsX - watchBoundsWidth / 2, watchBoundsY - watchBoundsHeight / 2, watchBoundsWidth, watchBoundsHeight);

			// 表示領域の上下中央からいくつ上に行くかを計算する
			double boundsY = watchBoundsY - (47 * 5 + 52 + 46) / 2.0;
			// アラーム1
			FindElement(mAlarmInfoView1).Bounds = new Rectangle(0, boundsY, parentWidth, 46);
            // The row stack is 5 × 47 + 52 + 46 = 333 high, so it starts 166.5 above the watch
            // center. For a watch center of 300, the first row starts at 133.5 and the timer row
            // ends at 466.5, which is centered on 300.
            mAlarmInfoView1.LayoutContent(parentWidth, 46);
			// The button starts at the watch's right edge and takes the rest of the width. The
			// part of the row under the watch therefore does not respond to taps.
			Rectangle alarmButtonBounds = new Rectangle(WatchBounds.Right, boundsY, parentWidth - WatchBounds.Right, 46);
            FindElement(mAlarmButton1).Bounds = alarmButtonBounds;

			// アラーム2
			boundsY += 47;
			FindElement(mAlarmInfoView2).Bounds = new Rectangle(0, boundsY, parentWidth, 46);
			mAlarmInfoView2.LayoutContent(parentWidth, 46);
			// Each button is offset by 47, the same step as its row. That keeps buttons and
			// 46-high rows lined up, with a 1-unit gap between them.
			Rectangle alarmButtonBounds2 = alarmButtonBounds.Offset(0, 47);
			FindElement(mAlarmButton2).Bounds = alarmButtonBounds2;

			// アラーム3
			boundsY += 47;
			FindElement(mAlarmInfoView3).Bounds = new Rectangle(0, boundsY, parentWidth, 46);
			mAlarmInfoView3.LayoutContent(parentWidth, 46);
			Rectangle alarmButtonBounds3 = alarmButtonBounds2.Offset(0, 47);
			FindElement(mAlarmButton3).Bounds = alarmButtonBounds3;

			// アラーム4
			boundsY += 47;
			FindElement(mAlarmInfoView4).Bounds = new Rectangle(0, boundsY, parentWidth, 46);
			mAlarmInfoView4.LayoutContent(parentWidth, 46);
			Rectangle alarmButtonBounds4 = alarmButtonBounds3.Offset(0, 47);
			FindElement(mAlarmButton4).Bounds = alarmButtonBounds4;

			// アラーム5
			boundsY += 47;
			FindElement(mAlarmInfoView5).Bounds = new Rectangle(0, boundsY, parentWidth, 46);
			mAlarmInfoView5.LayoutContent(parentWidth, 46);
			Rectangle alarmButtonBounds5 = alarmButtonBounds4.Offset(0, 47);
			FindElement(mAlarmButton5).Bounds = alarmButtonBounds5;

			// Signal
			boundsY += 47;
			FindElement(mTimeSignalInfoView).Bounds = new Rectangle(0, boundsY, parentWidth, 46);
			mTimeSignalInfoView.LayoutContent(parentWidth, 46);
			Rectangle popToneButtonBounds = alarmButtonBounds5.Offset(0, 47);
			FindElement(mTimeSignalButton).Bounds = popToneButtonBounds;

			// Timer
			boundsY += 52;
			FindElement(mTimerInfoView).Bounds = new Rectangle(0, boundsY, parentWidth, 46);
			mTimerInfoView.LayoutContent(parentWidth, 46);
			// The timer row steps by 52 instead of 47. This leaves a 6-unit gap that sets the
			// timer apart from the alarm and signal rows, and its button follows the same step.
			Rectangle timerButtonBounds = popToneButtonBounds.Offset(0, 52);
			FindElement(mTimerButton).Bounds = timerButtonBounds;
		}

		public override void OnAppearingStarted(bool isPageTransition = false)
		{
			base.OnAppearingStarted(isPageTransition);
			// The watch menu mode is switched here only when the card appears through a page
			// transition.
			if (isPageTransition)
				CardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_UtilityTop);

			// ウォッチとの通信実装 Start
			IWatch watch = mWatchProvider.GetWatch();
			// The handler is attached before the read is sent, so it is already in place when the
			// response arrives. It is removed only in the response handler, after a successful
			// timer response or a successful response with an unexpected target.
			if (watch is ConnectingWatch)
			{
				mAlarmButton1.IsEnabled = true;
				mAlarmButton2.IsEnabled = true;
				mAlarmButton3.IsEnabled = true;
				mAlarmButton4.IsEnabled = true;
				mAlarmButton5.IsEnabled = true;
				mTimeSignalButton.IsEnabled = true;
				mTimerButton.IsEnabled = true;

				SetDataRetrievalState(DataRetrievalState.NoData);
				ConnectingWatch connectingWatch = (ConnectingWatch)watch;
				connectingWatch.OnUpdatedResponse += ConnectingWatch_OnUpdatedResponse;
				connectingWatch.ReadCharacteristic(WatchConstants.GattTarget.AlarmSetting);
			}
			else
			{
				// With no connecting watch there is nothing to read. The rows go straight to
				// no-data and the buttons are disabled.
				mAlarmInfoView1.IsNoData = true;
				mAlarmInfoView2.IsNoData = true;
				mAlarmInfoView3.IsNoData = true;
				mAlarmInfoView4.IsNoData = true;
				mAlarmInfoView5.IsNoData = true;
				mTimeSignalInfoView.IsNoData = true;
				mTimerInfoView.IsNoData = true;
				// 数値を取得できないためボタンは非活性にする
				mAlarmButton1.IsEnabled = false;
				mAlarmButton2.IsEnabled = false;
				mAlarmButton3.IsEnabled = false;
                mAlarmButton4.IsEnabled = false;
                mAlarmButton5.IsEnabled = false;
                mTimeSignalButton.IsEnabled = false;
				mTimerButton.IsEnabled = false;
			}
			// ウォッチとの通信実装 End

		}
		private void SetDataRetrievalState(DataRetrievalState state)
		{
			// DisposeItem sets these views to null, so a response that arrives after disposal
			// leaves this method without recording the state.
			if (mAlarmInfoView1 == null || mAlarmInfoView2 == null || mAlarmInfoView3 == null || mAlarmInfoView4 == null || mAlarmInfoView5 == null || mTimeSignalInfoView == null || mTimerInfoView == null)
			{
				Log.Debug("", "HomeUtilityCardQXVN8.SetDataRetrievalState() : null exists");
				return;
			}

			mDataRetrievalState = state;
			switch (mDataRetrievalState)
			{
				case DataRetrievalState.NoData:
					mAlarmInfoView1.IsNoData = true;
					mAlarmInfoView2.IsNoData = true;
					mAlarmInfoView3.IsNoData = true;
					mAlarmInfoView4.IsNoData = true;
					mAlarmInfoView5.IsNoData = true;
					mTimeSignalInfoView.IsNoData = true;
					mTimerInfoView.IsNoData = true;
					break;
				// TimerRead is the only state that shows the values. It is reached only after the
				// alarm read, so the five alarm slots are set when UpdateAlarmDescription uses
				// them.
				case DataRetrievalState.TimerRead:
					mAlarmInfoView1.IsNoData = false;
					mAlarmInfoView2.IsNoData = false;
					mAlarmInfoView3.IsNoData = false;
					mAlarmInfoView4.IsNoData = false;
					mAlarmInfoView5.IsNoData = false;
					mTimeSignalInfoView.IsNoData = false;
					mTimerInfoView.IsNoData = false;
					UpdateAlarmDescription();
					UpdateTimerDescription();
					break;
				// AlarmRead changes no views. The rows keep the no-data look from the earlier
				// NoData reset until the timer read finishes.
				case DataRetrievalState.AlarmRead:
					break;
				// Error, and any other value, hides all values the same way NoData does.
				default:
					mAlarmInfoView1.IsNoData = true;
					mAlarmInfoView2.IsNoData = true;
					mAlarmInfoView3.IsNoData = true;
					mAlarmInfoView4.IsNoData = true;
					mAlarmInfoView5.IsNoData = true;
					mTimeSignalInfoView.IsNoData = true;
					mTimerInfoView.IsNoData = true;
					break;
			}
		}

		// ウォッチとの通信実装 Start
		private void ConnectingWatch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
		{
			// The watch is fetched again from the provider instead of being taken from sender. The
			// result is null if the provider no longer returns a ConnectingWatch.
			ConnectingWatch watch = mWatchProvider.GetWatch() as ConnectingWatch;
			// Responses that are not Success are ignored. The state and the subscription stay as
			// they are.
			if (e.Result == WatchConstants.GattResult.Success)
			{
				if (e.Target == WatchConstants.GattTarget.AlarmSetting)
				{
					// The alarm slots are cached here so that the TimerRead step can render them
					// later.
					mALMData = new WatchSettingForALMData(e.Value);
					mAlarmInfo1 = mALMData.GetAlarmInfo(1u);
					mAlarmInfo2 = mALMData.GetAlarmInfo(2u);
					mAlarmInfo3 = mALMData.GetAlarmInfo(3u);
					mAlarmInfo4 = mALMData.GetAlarmInfo(4u);
					mAlarmInfo5 = mALMData.GetAlarmInfo(5u);

					// The timer read is chained only while the watch is still connected. Otherwise
					// the state becomes Error, and the handler stays attached because there is no
					// watch to detach it from.
					if (watch != null)
					{
						watch.ReadCharacteristic(WatchConstants.GattTarget.TimerSetting);
						SetDataRetrievalState(DataRetrievalState.AlarmRead);
					}
					else
					{
						SetDataRetrievalState(DataRetrievalState.Error);
					}
				}
				else if (e.Target == WatchConstants.GattTarget.TimerSetting)
				{
					// The state is set to TimerRead before unsubscribing, so the rows are filled
					// even though no more responses are handled.
					mTMRData = new WatchSettingForTMRData(e.Value);
					SetDataRetrievalState(DataRetrievalState.TimerRead);
					if (watch != null)
						watch.OnUpdatedResponse -= ConnectingWatch_OnUpdatedResponse;
				}
				else
				{
					// A successful response for any other target is treated as an error and ends
					// the read sequence.
					SetDataRetrievalState(DataRetrievalState.Error);
					if (watch != null)
						watch.OnUpdatedResponse -= ConnectingWatch_OnUpdatedResponse;
				}
			}
		}
		// ウォッチとの通信実装 End

		// 画面から戻るコールバック
		internal void AlarmResultCallback(WatchSettingForALMData alarmData)
		{
			// Called by the editing pages. It replaces the shared data and derives the five slots
			// again, but does not rewrite the row texts.
			mALMData = alarmData;

			mAlarmInfo1 = mALMData.GetAlarmInfo(1u);
			mAlarmInfo2 = mALMData.GetAlarmInfo(2u);
			mAlarmInfo3 = mALMData.GetAlarmInfo(3u);
			mAlarmInfo4 = mALMData.GetAlarmInfo(4u);
			mAlarmInfo5 = mALMData.GetAlarmInfo(5u);
		}

		// UIの更新処理（アラーム）
		private void UpdateAlarmDescription()
		{
			// An alarm set to Off shows the localized off text. Otherwise it shows hour and
			// minute, for example hour 7, minute 5 gives "7:05".
			mAlarmInfoView1.ValueText = mAlarmInfo1.AlarmCondition == AlarmCondition.Off ? MELBEVAN.Resx.AppResources.off_a : CreateTimeString(mAlarmInfo1.Hour, mAlarmInfo1.Minute);
			// The layout is done again after each text change, because the description's x
			// position depends on the measured text width.
			mAlarmInfoView1.LayoutDescription(mAlarmInfoView1.Width, mAlarmInfoView1.Height);
			mAlarmInfoView2.ValueText = mAlarmInfo2.AlarmCondition == AlarmCondition.Off ? MELBEVAN.Resx.AppResources.off_a : CreateTimeString(mAlarmInfo2.Hour, mAlarmInfo2.Minute);
			mAlarmInfoView2.LayoutDescription(mAlarmInfoView2.Width, mAlarmInfoView2.Height);
			mAlarmInfoView3.ValueText = mAlarmInfo3.AlarmCondition == AlarmCondition.Off ? MELBEVAN.Resx.AppResources.off_a : CreateTimeString(mAlarmInfo3.Hour, mAlarmInfo3.Minute);
			mAlarmInfoView3.LayoutDescription(mAlarmInfoView3.Width, mAlarmInfoView3.Height);
			mAlarmInfoView4.ValueText = mAlarmInfo4.AlarmCondition == AlarmCondition.Off ? MELBEVAN.Resx.AppResources.off_a : CreateTimeString(mAlarmInfo4.Hour, mAlarmInfo4.Minute);
			mAlarmInfoView4.LayoutDescription(mAlarmInfoView4.Width, mAlarmInfoView4.Height);
			mAlarmInfoView5.ValueText = mAlarmInfo5.AlarmCondition == AlarmCondition.Off ? MELBEVAN.Resx.AppResources.off_a : CreateTimeString(mAlarmInfo5.Hour, mAlarmInfo5.Minute);
			mAlarmInfoView5.LayoutDescription(mAlarmInfoView5.Width, mAlarmInfoView5.Height);
			// The time-signal row uses the Signal flag of alarm slot 1 and shows on or off.
			mTimeSignalInfoView.ValueText = mAlarmInfo1.Signal ? MELBEVAN.Resx.AppResources.on_a : MELBEVAN.Resx.AppResources.off_a;
			mTimeSignalInfoView.LayoutDescription(mTimeSignalInfoView.Width, mTimeSignalInfoView.Height);
		}

		// 画面から戻るコールバック（タイマー）
		internal void TimerResultCallback(WatchSettingForTMRData timerData)
		{
			mTMRData = timerData;
		}

		// UIの更新処理(タイマー)

		private void UpdateTimerDescription()
		{
			// When there is no timer data, the timer text is left as it was.
			if (mTMRData != null)
			{
				mTimerInfoView.ValueText = CreateTimeString(mTMRData.Hour, mTMRData.Minute);
				mTimerInfoView.LayoutDescription(mTimerInfoView.Width, mTimerInfoView.Height);
			}
		}

		// 時刻に時分の文字列を作成
		private string CreateTimeString(uint aHour, uint aMin)
		{
			// "#0" prints the hour without padding and "00" pads the minute. For example, (7, 5)
			// gives "7:05" and (12, 30) gives "12:30".
			return string.Format(CULTUREINFO_US, "{0:#0}:{1:00}", aHour, aMin);
		}

		/// <summary>
		/// The click handlers are removed before the buttons are set to null, because the -= needs
		/// the button references. Setting the info views to null makes any later
		/// SetDataRetrievalState call return early.
		/// </summary>
		protected override void DisposeItem()
		{
			mAlarmInfoView1 = null;
			mAlarmInfoView2 = null;
			mAlarmInfoView3 = null;
			mAlarmInfoView4 = null;
            mAlarmInfoView5 = null;
            mTimeSignalInfoView = null;
			mTimerInfoView = null;
			mAlarmButton1.Clicked -= MAlarmInfoView_Clicked1;
			mAlarmButton2.Clicked -= MAlarmInfoView_Clicked2;
			mAlarmButton3.Clicked -= MAlarmInfoView_Clicked3;
			mAlarmButton4.Clicked -= MAlarmInfoView_Clicked4;
			mAlarmButton5.Clicked -= MAlarmInfoView_Clicked5;
			mTimeSignalButton.Clicked -= MTimeSignalView_Clicked;
			mTimerButton.Clicked -= MTimerInfoView_Clicked;
			mAlarmButton1 = null;
			mAlarmButton2 = null;
			mAlarmButton3 = null;
			mAlarmButton4 = null;
			mAlarmButton5 = null;
			mTimeSignalButton = null;
			mTimerButton = null;
			base.DisposeItem();
		}

		/// <summary>
		/// ページ遷移アニメーションの共通の初期化を行う
		/// </summary>
		/// <param name="willAppear">移動先の画面か</param>
		/// <param name="aAnimate">アニメーションを有効にするか</param>
		public override void InitTransitionAnimations(bool willAppear, bool aAnimate)
		{
			// The same seven rows are handled in a fixed array, so the fade runs over them as a
			// group.
			base.InitTransitionAnimations(willAppear, aAnimate);

			//InfoViewの配列を作成
			InfoView[] infoViews =
			{
				mAlarmInfoView1,
				mAlarmInfoView2,
				mAlarmInfoView3,
				mAlarmInfoView4,
				mAlarmInfoView5,
				mTimeSignalInfoView,
				mTimerInfoView
			};
			// WatchViewの取得
			WatchView watchView = CardNavigation.WatchView;

			if (willAppear)
			{
				// On appearing, the watch is hidden. Each row is set fully opaque, but its
				// children start at fade position 0, so the animation can reveal them.
				watchView.Opacity = 0;

				foreach (InfoView infoView in infoViews)
				{
					infoView.SetFadeAnimationPosition(0);
					infoView.Opacity = 1;
				}

				// The second argument is 400.0 / PageShowAnimDuration, which is about 1.33 with
				// the 300 set in the constructor. The watch-mode animation below uses 1. The
				// callback applies one position to the watch opacity and to every row.
				CardAnimation transitionAnimation1 = new CardAnimation(0, 400.0 / PageShowAnimDuration, (aPosition) =>
				{
					watchView.Opacity = aPosition;

					foreach (InfoView infoView in infoViews)
					{
						infoView.SetFadeAnimationPosition(aPosition);
					}
				}, 0f, 1f);

				AddPageCardAnimation(transitionAnimation1);

				// The watch is prepared for the target mode before the animation that fades into
				// that mode is added.
				watchView.Prepare4Transition(WatchView.WatchMode.DordarioMenu_UtilityTop);
				CardAnimation transitionAnimation2 = new CardAnimation(0, 1, (aPosition) =>
					watchView.FadeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_UtilityTop, aPosition), 0f, 1f);

				AddPageCardAnimation(transitionAnimation2);
			}
			else
			{
				// When the card is the page being left, the watch and rows are hidden at once and
				// no animation is added.
				watchView.Opacity = 0;

				foreach (InfoView infoView in infoViews)
				{
					infoView.Opacity = 0;
				}
			}
		}

		/// <summary>
		/// ページ遷移アニメーション終了時の共通の処理を行う
		/// </summary>
		/// <param name="willAppear">移動先の画面か</param>
		public override void OnTransitionAnimationFinished(bool willAppear)
		{
			base.OnTransitionAnimationFinished(willAppear);
			if (willAppear)
			{
				// The final visible state is forced after the animation, whatever position it
				// stopped at. Rows still in no-data mode keep their caption at half opacity
				// through SetFadeAnimationPosition.
				InfoView[] infoViews =
				{
				mAlarmInfoView1,
				mAlarmInfoView2,
				mAlarmInfoView3,
				mAlarmInfoView4,
				mAlarmInfoView5,
				mTimeSignalInfoView,
				mTimerInfoView
			};

				foreach (InfoView infoView in infoViews)
				{
					infoView.Opacity = 1;
					infoView.SetFadeAnimationPosition(1);
				}

				WatchView watchView = CardNavigation.WatchView;
				watchView.Opacity = 1;
				// The watch ends in the utility menu mode that the fade was moving toward.
				watchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_UtilityTop);
			}
		}

		/// <summary>
		/// InfoView
		/// </summary>
		private class InfoView : AbsoluteLayout
		{
			/// <summary>
			/// A row layout holding a caption, a disclosure arrow, a value label and a no-data dash
			/// icon. The public setters write straight into the child labels, which the constructor
			/// has already created before any object initializer runs.
			/// </summary>
			private DordarioLabel Caption
			{
				get; set;
			}

			private DordarioImage DisclosureIcon
			{
				get; set;
			}

			private DordarioLabel Description
			{
				get; set;
			}

			private DordarioImage NoDataIcon
			{
				get; set;
			}

			internal string CaptionAutomationId
			{
				set
				{
					Caption.AutomationId = value;
				}
			}

			internal string CaptionText
			{
				set
				{
					Caption.Text = value;
				}
			}

			internal string ValueAutomationId
			{
				set
				{
					Description.AutomationId = value;
				}
			}

			internal string ValueText
			{
				set
				{
					Description.Text = value;
				}
			}

			private readonly string mKanjiFont;
			private readonly string mAlphabetFont;
			private readonly IDependencyUtils mUtil = DependencyService.Get<IDependencyUtils>();

			private bool mIsSignal;
			/// <summary>
			/// Rows start in no-data mode. This matches the card's state before any read has
			/// finished.
			/// </summary>
			private bool mIsNoData = true;

			/// <summary>
			/// Signal captions use the kanji font at size 14, and other captions use the alphabet
			/// font at size 15. The flag also changes how LayoutContent centers the caption
			/// vertically.
			/// </summary>
			internal bool IsSignal
			{
				set
				{
					mIsSignal = value;
					if (Caption != null)
					{
						if (mIsSignal)
						{
							//Signal文字
							Caption.DesignFont = mKanjiFont;
							Caption.FontSize = 14;
						}
						else
						{
							//アルファベット文字
							Caption.DesignFont = mAlphabetFont;
							Caption.FontSize = 15;
						}
					}
				}
			}

			/// <summary>
			/// Setting this applies the new mode at once, at full fade position 1.
			/// </summary>
			internal bool IsNoData
			{
				set
				{
					mIsNoData = value;
					SetFadeAnimationPosition(1);
				}
			}

			public InfoView()
			{
				var theme = App.Model.AppTheme();

                // キャプションタイトル用フォント
                mKanjiFont = theme.GetDesignFont(AppTheme.FONT_HIRA_W6);
				mAlphabetFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_BOLD);

                // Input transparency lets taps pass through to the card's button elements placed
                // over the row.
                InputTransparent = true;
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_UTILITY_PANEL_BASE);

                Caption = new DordarioLabel
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    // キャプションゴシック用
                    TextColor = theme.GetTextColor(AppTheme.COLOR_UTILITY_CAPTION_TEXT)
                };
                Children.Add(Caption);

                // These requested sizes match the 9 × 15 bounds that LayoutContent gives the
                // arrow.
                DisclosureIcon = new DordarioImage { Source = "cmn_button_green_arrow" };
                DisclosureIcon.WidthRequest = 9;
                DisclosureIcon.HeightRequest = 15;
                Children.Add(DisclosureIcon);

                Description = new DordarioLabel
                {
                    HorizontalTextAlignment = TextAlignment.End,
					
					//Description用のフォントに変更
					DesignFont = DordarioLabel.OSWALD_MEDIUM,
					FontSize = 18,

					TextColor = theme.GetTextColor(AppTheme.COLOR_UTILITY_VALUE_TEXT),
                };
                Children.Add(Description);

                // The 20 × 3 size matches the bounds given to the no-data icon in LayoutContent.
                NoDataIcon = new DordarioImage { Source = "cmn_icon_utility_nodata_blk" };
                NoDataIcon.WidthRequest = 20;
                NoDataIcon.HeightRequest = 3;
                Children.Add(NoDataIcon);
			}

			public void LayoutContent(double width, double height)
			{
				// Disclosureアイコン
				double iconValue = width - 80 + 9;

				AbsoluteLayout.SetLayoutFlags(DisclosureIcon, AbsoluteLayoutFlags.YProportional);
				// The arrow sits at x = width − 71, centered vertically through the proportional Y
				// of 0.5. For a width of 375 it sits at 304.
				AbsoluteLayout.SetLayoutBounds(DisclosureIcon, new Rectangle(iconValue, 0.5, 9, 15));

				// Captionラベル
				double measureTextWidth = mUtil.GetMeasureText(Caption);
				double textHeight = mUtil.GetHeight2(Caption, -1);
				double textDescent = mUtil.GetFontMetricsDescent(Caption.DesignFont, Caption.FontSize);
				// The caption is right-aligned to end 5 units left of the arrow. For a width of
				// 375 and a text width of 60, it starts at 239.
				double textvalue = iconValue - 5 - measureTextWidth;
				// Non-signal captions subtract the font descent before centering. For a height of
				// 46, a text height of 20 and a descent of 4, the top is 15, where a signal
				// caption would get 13.
				double measureTextHeight = mIsSignal
					? (height - textHeight) / 2
					: (height - (textHeight - textDescent)) / 2;

				AbsoluteLayout.SetLayoutFlags(Caption, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(Caption, new Rectangle(textvalue, measureTextHeight, AutoSize, AutoSize));

				// NoDataアイコン
				double iconHeight = width - 15 - 20;

				AbsoluteLayout.SetLayoutFlags(NoDataIcon, AbsoluteLayoutFlags.YProportional);
				// The no-data dash sits at x = width − 35, so its right edge lines up with the
				// description's right edge at width − 15.
				AbsoluteLayout.SetLayoutBounds(NoDataIcon, new Rectangle(iconHeight, 0.5, 20, 3));

				LayoutDescription(width, height);
			}

			public void LayoutDescription(double width, double height)
			{
				// Descriptionラベル
				double measureTextDesWidth = mUtil.GetMeasureText(Description);
				// The value is right-aligned to end 15 units from the row's right edge, using its
				// measured width.
				double textDesValue = width - 15 - measureTextDesWidth;

				AbsoluteLayout.SetLayoutFlags(Description, AbsoluteLayoutFlags.YProportional);
				AbsoluteLayout.SetLayoutBounds(Description, new Rectangle(textDesValue, 0.5, AutoSize, AutoSize));
			}

			/// <summary>
			/// The position runs from 0 to 1 and scales only the parts shown in the current mode.
			/// In no-data mode the caption reaches half opacity, the dash is shown, and the arrow
			/// and value stay hidden.
			/// </summary>
			public void SetFadeAnimationPosition(double opacity)
			{
				if (mIsNoData)
				{
					Caption.Opacity = 0.5 * opacity;
					DisclosureIcon.Opacity = 0;
					Description.Opacity = 0;
					NoDataIcon.Opacity = opacity;
				}
				else
				{
					Caption.Opacity = opacity;
					Description.Opacity = opacity;
					DisclosureIcon.Opacity = opacity;
					NoDataIcon.Opacity = 0;
				}
			}
		}
	}
}
