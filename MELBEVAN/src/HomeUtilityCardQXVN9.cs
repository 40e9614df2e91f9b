/*
 * Builds a home card that lists the watch's fish alarm, five alarms, the time signal and the timer
 * as rows beside a watch image. Each row pairs a non-interactive InfoView with a transparent
 * button that opens the matching settings page. When the card appears with a connected watch,
 * OnAppearingStarted subscribes to the watch's response event and starts a chained read: the alarm
 * setting reply triggers the timer read, the timer reply triggers the fish read, and the fish
 * reply unsubscribes. Each reply is parsed into the data fields, and SetDataRetrievalState turns
 * those fields into row text and switches rows between their no-data and value looks. Settings
 * pages hand edited data back through AlarmResultCallback and TimerResultCallback.
 */
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace MELBEVAN
{
    /// <summary>
    /// Rows are kept as named field pairs rather than a collection, so adding a row means touching
    /// the constructor, LayoutContents, both branches of OnAppearingStarted, SetDataRetrievalState,
    /// UpdateAlarmDescription, DisposeItem and both transition methods.
    /// </summary>
    internal class HomeUtilityCardQXVN9 : CardItem
    {
        /// <summary>
        /// Source of the current watch; it is queried on each appearance and again on each read
        /// response, so no watch reference is kept between calls.
        /// </summary>
        readonly IWatchProvider mWatchProvider;
        /// <summary>
        /// Last state passed to SetDataRetrievalState; it is only written, since the switch there
        /// acts on the value just stored.
        /// </summary>
        DataRetrievalState mDataRetrievalState;
        /// <summary>
        /// Parsed fish setting reply; only its EnabledFishALM flag is used, copied into
        /// mAlarmFishInfo.Signal.
        /// </summary>
        WatchSettingForFishData mWatchData;
        /// <summary>
        /// Only its Signal member is ever written, from the fish reply, and UpdateAlarmDescription
        /// reads it to show on or off.
        /// </summary>
        AlarmInfo mAlarmFishInfo;// タッチソーラーフィッシング

        /// <summary>
        /// Parsed alarm setting block shared by the five alarm pages and the time signal page;
        /// replaced either by a fresh watch read or by AlarmResultCallback.
        /// </summary>
        WatchSettingForALMData mALMData;
        /// <summary>
        /// Per-slot views of mALMData, refreshed together whenever mALMData is replaced; slot 1
        /// also supplies the time signal flag.
        /// </summary>
        AlarmInfo mAlarmInfo1;
        AlarmInfo mAlarmInfo2;
        AlarmInfo mAlarmInfo3;
        AlarmInfo mAlarmInfo4;
        AlarmInfo mAlarmInfo5;
        /// <summary>
        /// Parsed timer setting; stays null until the timer reply or the timer page callback
        /// supplies it, which UpdateTimerDescription checks.
        /// </summary>
        WatchSettingForTMRData mTMRData;

        /// <summary>
        /// Fixed culture so time strings use the same digits and separators whatever the device
        /// locale is.
        /// </summary>
        static readonly CultureInfo CULTUREINFO_US = new CultureInfo("en-US");

        /// <summary>
        /// Each InfoView draws one row and the DordarioCompoundControl declared after it is the
        /// transparent tap target laid over that row's right part.
        /// </summary>
        InfoView mAlarmInfoViewFish;
        DordarioCompoundControl mAlarmButtonFish;

        InfoView mAlarmInfoView1;
        DordarioCompoundControl mAlarmButton1;

        InfoView mAlarmInfoView2;
        DordarioCompoundControl mAlarmButton2;

        InfoView mAlarmInfoView3;
        DordarioCompoundControl mAlarmButton3;

        InfoView mAlarmInfoView4;
        DordarioCompoundControl mAlarmButton4;

        InfoView mAlarmInfoView5;
        DordarioCompoundControl mAlarmButton5;

        InfoView mTimeSignalInfoView;
        DordarioCompoundControl mTimeSignalButton;

        InfoView mTimerInfoView;
        DordarioCompoundControl mTimerButton;

        /// <summary>
        /// Each row is added as two elements in this order: the InfoView marked IsBehindWatch, then
        /// its button, so the button comes later in Elements than the row it covers. Every button
        /// is hooked to its own click handler here and unhooked in DisposeItem.
        /// </summary>
        public HomeUtilityCardQXVN9(IWatchProvider watchProvider)
        {
            mWatchProvider = watchProvider;
            TabTitle = AppResources.utility_a;

            // PageShowAnimDuration is also the divisor for the first fade's finishAt in
            // InitTransitionAnimations, so changing it changes that animation's span.
            SwipeAnimDuration = 400;
            PageShowAnimDuration = 300;
            PageHideAnimDuration = 0;

            //Alarm Fish
            mAlarmInfoViewFish = new InfoView()
            {
                CaptionAutomationId = "ATLabel_AlarmFish",
                ValueAutomationId = "ATLabel_AlarmDescriptionFish",
                CaptionText = AppResources.fish_alarm_en,
                IsSignal = false
            };
            Elements.Add(new CardItemElement() { View = mAlarmInfoViewFish, IsBehindWatch = true});

            mAlarmButtonFish = new DordarioCompoundControl()
            {
                AutomationId = "ATButton_AlarmFish",
                BackgroundColor = Color.Transparent
            };
            mAlarmButtonFish.Clicked += MAlarmInfoView_ClickedFish;
            Elements.Add(new CardItemElement() { View = mAlarmButtonFish});

            //Alarm 1
            mAlarmInfoView1 = new InfoView()
            {
                CaptionAutomationId = "ATLabel_Alarm1",
                ValueAutomationId = "ATLabel_AlarmDescription1",
                CaptionText = AppResources.alarm_1,
                IsSignal = false
            };
            Elements.Add(new CardItemElement() { View = mAlarmInfoView1, IsBehindWatch = true });

            mAlarmButton1 = new DordarioCompoundControl()
            {
                AutomationId = "ATButton_Alarm1",
                BackgroundColor = Color.Transparent
            };
            mAlarmButton1.Clicked += MAlarmInfoView_Clicked1;
            Elements.Add(new CardItemElement() { View = mAlarmButton1 });

            //Alarm 2
            mAlarmInfoView2 = new InfoView()
            {
                CaptionAutomationId = "ATLabel_Alarm2",
                ValueAutomationId = "ATLabel_AlarmDescription2",
                CaptionText = AppResources.alarm_2,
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

            //Alarm 3
            mAlarmInfoView3 = new InfoView()
            {
                CaptionAutomationId = "ATLabel_Alarm3",
                ValueAutomationId = "ATLabel_AlarmDescription3",
                CaptionText = AppResources.alarm_3,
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

            //Alarm 4
            mAlarmInfoView4 = new InfoView()
            {
                CaptionAutomationId = "ATLabel_Alarm4",
                ValueAutomationId = "ATLabel_AlarmDescription4",
                CaptionText = AppResources.alarm_4,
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

            //Alarm 5
            mAlarmInfoView5 = new InfoView()
            {
                CaptionAutomationId = "ATLabel_Alarm5",
                ValueAutomationId = "ATLabel_AlarmDescription5",
                CaptionText = AppResources.alarm_5,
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

            // Time Signal
            mTimeSignalInfoView = new InfoView()
            {
                CaptionAutomationId = "ATLabel_TimeSignal",
                ValueAutomationId = "ATLabel_TimeSignalDescription",
                CaptionText = AppResources.signal,
                IsSignal = true
            };
            // Only the time signal row sets IsSignal, which picks the other caption font and
            // centres the caption on its full height.
            Elements.Add(new CardItemElement() { View = mTimeSignalInfoView, IsBehindWatch = true});

            mTimeSignalButton = new DordarioCompoundControl()
            {
                AutomationId = "ATButton_TimeSignal",
                BackgroundColor = Color.Transparent
            };
            mTimeSignalButton.Clicked += MTimeSignalView_Clicked;
            Elements.Add(new CardItemElement() { View = mTimeSignalButton, IsBehindWatch = false });

            // Timer
            mTimerInfoView = new InfoView()
            {
                CaptionAutomationId = "ATLabel_Timer",
                ValueAutomationId = "ATLabel_TimerDescription",
                CaptionText = AppResources.timer_b,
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

        /// <summary>
        /// Opens the fish settings page with no data or callback, so nothing read by this card is
        /// handed over.
        /// </summary>
        void MAlarmInfoView_ClickedFish(object sender, EventArgs e)
        {
            var page = new SettingsFishPageQXVN9();
            CardNavigation.Owner.Navigation.Push(page);
        }

        /// <summary>
        /// Passes the shared alarm block, the slot number 1 and AlarmResultCallback so the page can
        /// return the edited block; handlers 2 to 5 differ only in slot number and title.
        /// </summary>
        void MAlarmInfoView_Clicked1(object sender, EventArgs e)
        {
            var page = new UtilityAlarmPageQXVN9(mALMData, 1, new Action<WatchSettingForALMData>(AlarmResultCallback), AppResources.alarm_1);
            CardNavigation.Owner.Navigation.Push(page);
        }

        void MAlarmInfoView_Clicked2(object sender, EventArgs e)
        {
            var page = new UtilityAlarmPageQXVN9(mALMData, 2, new Action<WatchSettingForALMData>(AlarmResultCallback), AppResources.alarm_2);
            CardNavigation.Owner.Navigation.Push(page);
        }

        void MAlarmInfoView_Clicked3(object sender, EventArgs e)
        {
            var page = new UtilityAlarmPageQXVN9(mALMData, 3, new Action<WatchSettingForALMData>(AlarmResultCallback), AppResources.alarm_3);
            CardNavigation.Owner.Navigation.Push(page);
        }

        void MAlarmInfoView_Clicked4(object sender, EventArgs e)
        {
            var page = new UtilityAlarmPageQXVN9(mALMData, 4, new Action<WatchSettingForALMData>(AlarmResultCallback), AppResources.alarm_4);
            CardNavigation.Owner.Navigation.Push(page);
        }

        void MAlarmInfoView_Clicked5(object sender, EventArgs e)
        {
            var page = new UtilityAlarmPageQXVN9(mALMData, 5, new Action<WatchSettingForALMData>(AlarmResultCallback), AppResources.alarm_5);
            CardNavigation.Owner.Navigation.Push(page);
        }

        void MTimeSignalView_Clicked(object sender, EventArgs e)
        {
            // The time signal page edits the same alarm block as the alarm pages, so it reports
            // back through AlarmResultCallback too.
            var page = new UtilityTimeSignalPage(mALMData, new Action<WatchSettingForALMData>(AlarmResultCallback), null);
            CardNavigation.Owner.Navigation.Push(page);
        }

        void MTimerInfoView_Clicked(object sender, EventArgs e)
        {
            // The timer page returns its result through TimerResultCallback, which only stores the
            // data.
            var page = new UtilityTimerHMPage(mTMRData, new Action<WatchSettingForTMRData>(TimerResultCallback));
            CardNavigation.Owner.Navigation.Push(page);
        }

        /// <summary>
        /// Places the watch image first, because every button rectangle below starts at
        /// WatchBounds.Right, then stacks the eight rows so the list's vertical span is roughly
        /// centred on the watch's centre line.
        /// </summary>
        public override void LayoutContents(double parentWidth, double parentHeight)
        {
            base.LayoutContents(parentWidth, parentHeight);

            // startY and addHeight bound the usable vertical area below the status bar with fixed
            // top (18 + 23) and bottom (18 + 21) insets.
            double startY = DordarioViewConstants.STATUS_BAR_HEIGHT + (18 + 23);
            double addHeight = App.Model.Navigation.ContentsArea.Height - startY - (18 + 21);

            // Watch Position
            double lw = CardNavigation.WatchView.BODY_WIDTH;
            double lh = CardNavigation.WatchView.BODY_HEIGHT;
            // The watch is centred at 11% of the width and at the middle of the usable area; with
            // parentWidth 375 its centre x is 41.25.
            double lx = parentWidth * 0.11;
            double ly = startY + (addHeight / 2);
            WatchBounds = new Rectangle(lx - lw / 2, ly - lh / 2, lw, lh);

            // List Pos
            double y = ly - 52 - 142;

            //Alarm Fish
            FindElement(mAlarmInfoViewFish).Bounds = new Rectangle(0, y, parentWidth, 46);
            // Rows are 46 high; the first sits at ly - 194, alarm 1 follows after 52, alarms 2 to
            // 5 and the signal row after 47 each, and the timer after 52, so the rows span ly -
            // 194 to ly + 191, nearly centred on the watch.
            mAlarmInfoViewFish.LayoutContent(parentWidth, 46);
            // Buttons start at the watch's right edge so they do not cover the watch image, while
            // the row view behind them spans the full width.
            var rcFish = new Rectangle(WatchBounds.Right, y, parentWidth - WatchBounds.Right, 46);
            FindElement(mAlarmButtonFish).Bounds = rcFish;

            //Alarm 1
            y += 52;
            FindElement(mAlarmInfoView1).Bounds = new Rectangle(0, y, parentWidth, 46);
            mAlarmInfoView1.LayoutContent(parentWidth, 46);
            // rc1 is the base rectangle; later buttons are derived by Offset with the same steps
            // as y, so changing one step means changing both the y increment and the matching
            // Offset.
            var rc1 = new Rectangle(WatchBounds.Right, y, parentWidth - WatchBounds.Right, 46);
            FindElement(mAlarmButton1).Bounds = rc1;

            //Alarm 2
            y += 47;
            FindElement(mAlarmInfoView2).Bounds = new Rectangle(0, y, parentWidth, 46);
            mAlarmInfoView2.LayoutContent(parentWidth, 46);
            var rc2 = rc1.Offset(0, 47);
            FindElement(mAlarmButton2).Bounds = rc2;

            //Alarm 3
            y += 47;
            FindElement(mAlarmInfoView3).Bounds = new Rectangle(0, y, parentWidth, 46);
            mAlarmInfoView3.LayoutContent(parentWidth, 46);
            var rc3 = rc2.Offset(0, 47);
            FindElement(mAlarmButton3).Bounds = rc3;

            //Alarm 4
            y += 47;
            FindElement(mAlarmInfoView4).Bounds = new Rectangle(0, y, parentWidth, 46);
            mAlarmInfoView4.LayoutContent(parentWidth, 46);
            var rc4 = rc3.Offset(0, 47);
            FindElement(mAlarmButton4).Bounds = rc4;

            //Alarm 5
            y += 47;
            FindElement(mAlarmInfoView5).Bounds = new Rectangle(0, y, parentWidth, 46);
            mAlarmInfoView5.LayoutContent(parentWidth, 46);
            var rc5 = rc4.Offset(0, 47);
            FindElement(mAlarmButton5).Bounds = rc5;

            //signal
            y += 47;
            FindElement(mTimeSignalInfoView).Bounds = new Rectangle(0, y, parentWidth, 46);
            mTimeSignalInfoView.LayoutContent(parentWidth, 46);
            var rc6 = rc5.Offset(0, 47);
            FindElement(mTimeSignalButton).Bounds = rc6;

            //Timer
            y += 52;
            FindElement(mTimerInfoView).Bounds = new Rectangle(0, y, parentWidth, 46);
            mTimerInfoView.LayoutContent(parentWidth, 46);
            // The 52 step before the timer matches the one after the fish row, leaving 6-unit gaps
            // that set those rows apart from the 1-unit gaps between alarm rows.
            var rc7 = rc6.Offset(0, 52);
            FindElement(mTimerButton).Bounds = rc7;
        }

        /// <summary>
        /// Runs every time the card appears. Only a ConnectingWatch enables the buttons and starts
        /// reading; any other watch object leaves every row in the no-data look with its button
        /// disabled.
        /// </summary>
        public override void OnAppearingStarted(bool isPageTransition = false)
        {
            base.OnAppearingStarted(isPageTransition);

            if (isPageTransition)
            {
                CardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_UtilityTop);
            }

            var watch = mWatchProvider.GetWatch();
            if (watch is ConnectingWatch)
            {
                mAlarmButtonFish.IsEnabled = true;
                mAlarmButton1.IsEnabled = true;
                mAlarmButton2.IsEnabled = true;
                mAlarmButton3.IsEnabled = true;
                mAlarmButton4.IsEnabled = true;
                mAlarmButton5.IsEnabled = true;
                mTimeSignalButton.IsEnabled = true;
                mTimerButton.IsEnabled = true;

                // Rows start in the no-data look and only leave it as replies arrive through the
                // handler.
                SetDataRetrievalState(DataRetrievalState.NoData);

                var w = watch as ConnectingWatch;
                // Subscribing before the read means the handler is already attached when the alarm
                // reply is raised; the handler then drives the remaining reads and detaches
                // itself.
                w.OnUpdatedResponse += ConnectingWatch_OnUpdatedResponse;
                // Only the alarm setting is requested here; the timer and fish reads are issued
                // from the handler, in that order.
                w.ReadCharacteristic(WatchConstants.GattTarget.AlarmSetting, -1);
            }
            else
            {
                mAlarmInfoViewFish.IsNoData = true;
                mAlarmInfoView1.IsNoData = true;
                mAlarmInfoView2.IsNoData = true;
                mAlarmInfoView3.IsNoData = true;
                mAlarmInfoView4.IsNoData = true;
                mAlarmInfoView5.IsNoData = true;
                mTimeSignalInfoView.IsNoData = true;
                mTimerInfoView.IsNoData = true;

                mAlarmButtonFish.IsEnabled = false;
                mAlarmButton1.IsEnabled = false;
                mAlarmButton2.IsEnabled = false;
                mAlarmButton3.IsEnabled = false;
                mAlarmButton4.IsEnabled = false;
                mAlarmButton5.IsEnabled = false;
                mTimeSignalButton.IsEnabled = false;
                mTimerButton.IsEnabled = false;
            }
        }

        /// <summary>
        /// Maps a retrieval stage to row visibility and text. AlarmRead clears the no-data look
        /// only on the fish row while refreshing all alarm texts; TimerRead clears it on all eight
        /// rows and also writes the timer text; NoData and Error, through default, put every row
        /// back in the no-data look.
        /// </summary>
        void SetDataRetrievalState(DataRetrievalState state)
        {
            // The views are nulled in DisposeItem, so a reply that lands after disposal stops here
            // with only a debug log and leaves mDataRetrievalState unchanged.
            if (mAlarmInfoViewFish is null || mAlarmInfoView1 is null ||mAlarmInfoView2 is null ||
                mAlarmInfoView3 is null || mAlarmInfoView4 is null || mAlarmInfoView5 is null ||
                mTimeSignalInfoView is null || mTimerInfoView is null)
            {
                Log.Debug("", "HomeUtilityCardQXVN9.SetDataRetrievalState() : null exists");
                return;
            }

            mDataRetrievalState = state;
            switch (mDataRetrievalState)
            {
                case DataRetrievalState.NoData:
                    mAlarmInfoViewFish.IsNoData = true;
                    mAlarmInfoView1.IsNoData = true;
                    mAlarmInfoView2.IsNoData = true;
                    mAlarmInfoView3.IsNoData = true;
                    mAlarmInfoView4.IsNoData = true;
                    mAlarmInfoView5.IsNoData = true;
                    mTimeSignalInfoView.IsNoData = true;
                    mTimerInfoView.IsNoData = true;
                    break;

                // After the first reply the five alarm rows and the signal row get their text here
                // but keep the no-data look until TimerRead clears it; after the fish reply this
                // state just rewrites the texts.
                case DataRetrievalState.AlarmRead:
                    mAlarmInfoViewFish.IsNoData = false;
                    UpdateAlarmDescription();
                    break;

                // Reached after the timer reply, the second of the three; it is the only state
                // that clears the no-data look on every row.
                case DataRetrievalState.TimerRead:
                    //Alarm Fish
                    mAlarmInfoViewFish.IsNoData = false;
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

                default:
                    mAlarmInfoViewFish.IsNoData = true;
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

        /// <summary>
        /// Drives the three-step read. For each successful reply it parses the payload, stores it,
        /// and either requests the next characteristic or ends the chain; replies with any other
        /// result match no branch, so nothing changes and the handler stays subscribed. The watch
        /// is fetched again from the provider rather than taken from sender, and a null watch
        /// switches to Error.
        /// </summary>
        void ConnectingWatch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
        {
            var watch = mWatchProvider.GetWatch() as ConnectingWatch;
            if ( e.Result == WatchConstants.GattResult.Success)
            {
                if (e.Target == WatchConstants.GattTarget.AlarmSetting)
                {
                    // The five slots are re-extracted together so they always come from the same
                    // alarm block.
                    mALMData = new WatchSettingForALMData(e.Value);
                    mAlarmInfo1 = mALMData.GetAlarmInfo(1);
                    mAlarmInfo2 = mALMData.GetAlarmInfo(2);
                    mAlarmInfo3 = mALMData.GetAlarmInfo(3);
                    mAlarmInfo4 = mALMData.GetAlarmInfo(4);
                    mAlarmInfo5 = mALMData.GetAlarmInfo(5);

                    if (watch != null)
                    {
                        // Requests the timer setting before updating the rows; its reply arrives
                        // through this same handler.
                        watch.ReadCharacteristic(WatchConstants.GattTarget.TimerSetting, -1);
                        SetDataRetrievalState(DataRetrievalState.AlarmRead);
                    }
                    else
                    {
                        SetDataRetrievalState(DataRetrievalState.Error);
                    }
                }
                else if (e.Target == WatchConstants.GattTarget.TimerSetting)
                {
                    mTMRData = new WatchSettingForTMRData(e.Value);
                    // The state is set before the fish read is issued, so when the watch is gone
                    // it stays TimerRead with no further read and no Error.
                    SetDataRetrievalState(DataRetrievalState.TimerRead);
                    if (watch != null)
                    {
                        watch.ReadCharacteristic(WatchConstants.GattTarget.FishSetting, -1);
                    }
                }
                else if (e.Target == WatchConstants.GattTarget.FishSetting)
                {
                    mWatchData = new WatchSettingForFishData(e.Value);
                    // Only the fish alarm's enabled flag is carried over; the rest of the parsed
                    // fish data stays in mWatchData.
                    mAlarmFishInfo.Signal = mWatchData.EnabledFishALM;
                    if (watch != null)
                    {
                        // Going back to AlarmRead only rewrites the alarm texts, now including the
                        // fish on/off value; the rows already left the no-data look at TimerRead.
                        SetDataRetrievalState(DataRetrievalState.AlarmRead);
                        // Last read of the chain, so the handler is removed here; the next
                        // appearance subscribes again.
                        watch.OnUpdatedResponse -= ConnectingWatch_OnUpdatedResponse;
                    }
                    else
                    {
                        SetDataRetrievalState(DataRetrievalState.Error);
                    }
                }
                else
                {
                    // A successful reply for any other target ends the chain in Error and detaches
                    // the handler.
                    SetDataRetrievalState(DataRetrievalState.Error);
                    if (watch != null)
                    {
                        watch.OnUpdatedResponse -= ConnectingWatch_OnUpdatedResponse;
                    }
                }
            }
        }

        /// <summary>
        /// Called by the alarm and time signal pages with the edited block. It replaces mALMData
        /// and the five slot infos but does not touch the views; the new values appear the next
        /// time UpdateAlarmDescription runs.
        /// </summary>
        internal void AlarmResultCallback(WatchSettingForALMData alarmData)
        {
            mALMData = alarmData;
            mAlarmInfo1 = mALMData.GetAlarmInfo(1);
            mAlarmInfo2 = mALMData.GetAlarmInfo(2);
            mAlarmInfo3 = mALMData.GetAlarmInfo(3);
            mAlarmInfo4 = mALMData.GetAlarmInfo(4);
            mAlarmInfo5 = mALMData.GetAlarmInfo(5);
        }

        /// <summary>
        /// Writes the fish row, the five alarm rows and the signal row, then re-lays each value
        /// because its x depends on the measured text width. An alarm row shows Off when its
        /// condition is Off and otherwise the hour and minute, so 6 and 30 become 6:30.
        /// </summary>
        void UpdateAlarmDescription()
        {
            mAlarmInfoViewFish.ValueText = (mAlarmFishInfo.Signal) ? AppResources.on_a : AppResources.off_a;
            mAlarmInfoViewFish.LayoutDescription(mAlarmInfoViewFish.Width, mAlarmInfoViewFish.Height);

            mAlarmInfoView1.ValueText = (mAlarmInfo1.AlarmCondition == AlarmCondition.Off) ? AppResources.off_a : CreateTimeString(mAlarmInfo1.Hour, mAlarmInfo1.Minute);
            mAlarmInfoView1.LayoutDescription(mAlarmInfoView1.Width, mAlarmInfoView1.Height);

            mAlarmInfoView2.ValueText = (mAlarmInfo2.AlarmCondition == AlarmCondition.Off) ? AppResources.off_a : CreateTimeString(mAlarmInfo2.Hour, mAlarmInfo2.Minute);
            mAlarmInfoView2.LayoutDescription(mAlarmInfoView2.Width, mAlarmInfoView2.Height);

            mAlarmInfoView3.ValueText = (mAlarmInfo3.AlarmCondition == AlarmCondition.Off) ? AppResources.off_a : CreateTimeString(mAlarmInfo3.Hour, mAlarmInfo3.Minute);
            mAlarmInfoView3.LayoutDescription(mAlarmInfoView3.Width, mAlarmInfoView3.Height);

            mAlarmInfoView4.ValueText = (mAlarmInfo4.AlarmCondition == AlarmCondition.Off) ? AppResources.off_a : CreateTimeString(mAlarmInfo4.Hour, mAlarmInfo4.Minute);
            mAlarmInfoView4.LayoutDescription(mAlarmInfoView4.Width, mAlarmInfoView4.Height);

            mAlarmInfoView5.ValueText = (mAlarmInfo5.AlarmCondition == AlarmCondition.Off) ? AppResources.off_a : CreateTimeString(mAlarmInfo5.Hour, mAlarmInfo5.Minute);
            mAlarmInfoView5.LayoutDescription(mAlarmInfoView5.Width, mAlarmInfoView5.Height);

            // The time signal state comes from alarm slot 1's Signal flag, not from a separate
            // field.
            mTimeSignalInfoView.ValueText = (mAlarmInfo1.Signal) ? AppResources.on_a : AppResources.off_a;
            mTimeSignalInfoView.LayoutDescription(mTimeSignalInfoView.Width, mTimeSignalInfoView.Height);
        }

        /// <summary>
        /// Only stores the timer data; the timer row text is rewritten by UpdateTimerDescription,
        /// which runs from the TimerRead state.
        /// </summary>
        internal void TimerResultCallback(WatchSettingForTMRData timerData)
        {
            mTMRData = timerData;
        }

        /// <summary>
        /// Skips the update while no timer data has been supplied, leaving the row's previous text.
        /// </summary>
        void UpdateTimerDescription()
        {
            if (mTMRData != null)
            {
                // Shows only the hours and minutes of the timer setting.
                mTimerInfoView.ValueText = CreateTimeString(mTMRData.Hour, mTMRData.Minute);
                mTimerInfoView.LayoutDescription(mTimerInfoView.Width, mTimerInfoView.Height);
            }
        }

        /// <summary>
        /// Hour without padding, minute padded to two digits: 0 and 5 give 0:05, 12 and 0 give
        /// 12:00. The uint arguments rule out minus signs.
        /// </summary>
        string CreateTimeString(uint aHour, uint aMin)
        {
            return string.Format(CULTUREINFO_US, "{0:#0}:{1:00}", aHour, aMin);
        }

        /// <summary>
        /// Views are nulled first, which makes SetDataRetrievalState return early for any late
        /// reply; buttons are unhooked before being nulled, and the base cleanup runs last.
        /// </summary>
        protected override void DisposeItem()
        {
            mAlarmInfoViewFish = null;
            mAlarmInfoView1 = null;
            mAlarmInfoView2 = null;
            mAlarmInfoView3 = null;
            mAlarmInfoView4 = null;
            mAlarmInfoView5 = null;
            mTimeSignalInfoView = null;
            mTimerInfoView = null;

            mAlarmButtonFish.Clicked -= MAlarmInfoView_ClickedFish;
            mAlarmButton1.Clicked -= MAlarmInfoView_Clicked1;
            mAlarmButton2.Clicked -= MAlarmInfoView_Clicked2;
            mAlarmButton3.Clicked -= MAlarmInfoView_Clicked3;
            mAlarmButton4.Clicked -= MAlarmInfoView_Clicked4;
            mAlarmButton5.Clicked -= MAlarmInfoView_Clicked5;
            mTimeSignalButton.Clicked -= MTimeSignalView_Clicked;
            mTimerButton.Clicked -= MTimerInfoView_Clicked;
            mAlarmButtonFish = null;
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
        /// Prepares the appear or disappear fade. On appear, the watch and the listed rows start
        /// invisible and two card animations are queued: one fades the watch and rows in together,
        /// the other blends the watch image into the utility menu mode. On disappear, the watch and
        /// listed rows are hidden at once. The list here holds seven rows; the fish row is not part
        /// of these fades.
        /// </summary>
        public override void InitTransitionAnimations(bool willAppear, bool aAnimate)
        {
            base.InitTransitionAnimations(willAppear, aAnimate);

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
            var watchView = CardNavigation.WatchView;

            if (willAppear)
            {
                watchView.Opacity = 0.0;

                foreach (InfoView infoView in infoViews)
                {
                    infoView.SetFadeAnimationPosition(0.0);
                    // The row's own Opacity stays 1 so the fade goes only through
                    // SetFadeAnimationPosition, which keeps no-data rows at their dimmed ratios.
                    infoView.Opacity = 1.0;
                }

                // フェードアニメーションの前半、
                // カードの移動先 (Factor = 0.0 の時) にある素材をアルファアントで下から表示する。
                var fadeInAnimation1 = new CardAnimation(beginAt: 0.0,
                                                         finishAt: 400.0 / PageShowAnimDuration,
                                                         callback: (double f) =>
                                                         {
                                                             // One factor f drives the watch opacity and every
                                                             // listed row, so they reach full visibility
                                                             // together; finishAt is 400 divided by
                                                             // PageShowAnimDuration, about 1.33 with the 300 set
                                                             // in the constructor.
                                                             watchView.Opacity = f;
                                                             foreach (InfoView infoView in infoViews)
                                                             {
                                                                 infoView.SetFadeAnimationPosition(f);
                                                             }
                                                         },
                                                         start: 0.0,
                                                         end: 1.0,
                                                         easing: Easing.Linear);
                AddPageCardAnimation(fadeInAnimation1);

                // 素地

                watchView.Prepare4Transition(WatchView.WatchMode.DordarioMenu_UtilityTop);

                // フェードアニメーションの後半、
                // カードの移動元 (Factor = 1.0 の時) の画面を、上に重ねてアルファアントで消す。
                var fadeinAnimation2 = new CardAnimation(beginAt: 0.0,
                                                         finishAt: 1.0,
                                                         callback: (double f) => watchView.FadeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_UtilityTop, f)
                                                                                               ,
                                                         start: 0.0,
                                                         end: 1.0,
                                                         easing: Easing.Linear);
                // This second animation runs over the full 0 to 1 span and hands f to
                // FadeDordarioMenuMode after Prepare4Transition has set the target mode.
                AddPageCardAnimation(fadeinAnimation2);
            }
            else
            {
                watchView.Opacity = 0.0;

                foreach (InfoView infoView in infoViews)
                {
                    // Only Opacity is zeroed here; the children's fade ratios are left as they
                    // were.
                    infoView.Opacity = 0.0;
                }
            }
        }

        /// <summary>
        /// Puts the end state in place whether or not the animations reached it: all eight rows,
        /// including the fish row, get full opacity and fade position 1, and the watch is switched
        /// to the utility mode at full opacity. Nothing is done after a disappear.
        /// </summary>
        public override void OnTransitionAnimationFinished(bool willAppear)
        {
            base.OnTransitionAnimationFinished(willAppear);

            if (willAppear)
            {
                InfoView[] infoViews =
                {
                    mAlarmInfoViewFish,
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
                    infoView.Opacity = 1.0;
                    infoView.SetFadeAnimationPosition(1.0);
                }

                var watchView = CardNavigation.WatchView;
                watchView.Opacity = 1.0;
                watchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_UtilityTop);
            }
        }

        /// <summary>
        /// A row that draws a gradient backdrop, a right-aligned caption, a disclosure arrow, a
        /// right-aligned value and a no-data dash; at full fade it shows either the value with
        /// arrow or the dash, as chosen by mIsNoData.
        /// </summary>
        class InfoView : AbsoluteLayout
        {
            readonly string mKanjiFont;
            readonly string mAlphabetFont;

            /// <summary>
            /// Measuring service used to size the caption and value text for right alignment.
            /// </summary>
            readonly IDependencyUtils mUtil = DependencyService.Get<IDependencyUtils>();
            /// <summary>
            /// Starts true so a new row shows the no-data look until told otherwise.
            /// </summary>
            bool mIsNoData = true;
            bool mIsSignal;// 時報だったらチェック

            DordarioGradientView BgView { get; set; }

            DordarioLabel Caption { get; set; }

            DordarioImage DisclosureIcon { get; set; }

            DordarioLabel Description { get; set; }

            DordarioImage NoDataIcon { get; set; }

            /// <summary>
            /// Write-only setters that forward to the inner labels; the labels are created in the
            /// constructor, which runs before any object initializer sets these.
            /// </summary>
            internal string CaptionAutomationId
            {
                set => Caption.AutomationId = value;
            }

            internal string CaptionText
            {
                set => Caption.Text = value;
            }

            internal string ValueAutomationId
            {
                set => Description.AutomationId = value;
            }

            internal string ValueText
            {
                set => Description.Text = value;
            }

            /// <summary>
            /// Picks the caption font and size; the null check matters only if this is set before
            /// Caption exists. LayoutContent also reads mIsSignal to choose how the caption is
            /// centred.
            /// </summary>
            internal bool IsSignal
            {
                set
                {
                    mIsSignal = value;
                    if (Caption is null)
                    {
                        return;
                    }
                    if (mIsSignal)
                    {
                        Caption.DesignFont = mKanjiFont;
                        Caption.FontSize = 14d;
                        return;
                    }
                    Caption.DesignFont = mAlphabetFont;
                    Caption.FontSize = 15d;
                }
            }

            /// <summary>
            /// Setting this applies the fully visible look for the new mode at once, so it also
            /// overrides any partial fade in progress.
            /// </summary>
            internal bool IsNoData
            {
                set
                {
                    mIsNoData = value;
                    SetFadeAnimationPosition(1.0);
                }
            }

            /// <summary>
            /// Both candidate caption fonts are looked up once so IsSignal can switch between them
            /// without going back to the theme.
            /// </summary>
            public InfoView()
            {
                CasioTheme dordarioTheme = App.Model.AppTheme();

                mKanjiFont = dordarioTheme.GetDesignFont(AppTheme.FONT_HIRA_W6);
                mAlphabetFont = dordarioTheme.GetDesignFont(AppTheme.FONT_ALPHA_BOLD);

                // Input-transparent so that taps reach the DordarioCompoundControl laid over the
                // row.
                InputTransparent = true;

                // Horizontal white gradient: transparent up to 20% of the width, 0.4 alpha at 36%
                // and 0.8 at the right edge, so the backdrop is strongest under the right-aligned
                // text.
                BgView = new DordarioGradientView()
                {
                    GradientDirection = DordarioGradientView.Direction.Horizontal,
                    GradientMultiColorMode = true,
                    GradientPoints = new double[] { 0.00, 0.20, 0.36, 1.00 },
                    GradientColors = new Color[]
                    { Color.FromRgba(1.00, 1.00, 1.00, 0.0),
                      Color.FromRgba(1.00, 1.00, 1.00, 0.0),
                      Color.FromRgba(1.00, 1.00, 1.00, 0.4),
                      Color.FromRgba(1.00, 1.00, 1.00, 0.8)
                    }
                };
                Children.Add(BgView);

                Caption = new DordarioLabel
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    TextColor = dordarioTheme.GetTextColor(AppTheme.COLOR_UTILITY_CAPTION_TEXT)
                };
                Children.Add(Caption);

                DisclosureIcon = new DordarioImage()
                {
                    Source = "cmn_button_green_arrow",
                    WidthRequest = 9,
                    HeightRequest = 15,
                };
                Children.Add(DisclosureIcon);

                Description = new DordarioLabel
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    DesignFont = DordarioLabel.OSWALD_MEDIUM,
                    FontSize = 18,
                    TextColor = dordarioTheme.GetTextColor(AppTheme.COLOR_UTILITY_VALUE_TEXT)
                };
                Children.Add(Description);

                NoDataIcon = new DordarioImage
                {
                    Source = "cmn_icon_utility_nodata_blk",
                    WidthRequest = 20,
                    HeightRequest = 3,
                };
                Children.Add(NoDataIcon);
            }

            /// <summary>
            /// Must run after the caption text and IsSignal are set, since the caption is measured
            /// here; it ends by laying out the value.
            /// </summary>
            public void LayoutContent(double width, double height)
            {
                // 背景
                AbsoluteLayout.SetLayoutFlags(BgView, AbsoluteLayoutFlags.YProportional);
                AbsoluteLayout.SetLayoutBounds(BgView, new Rectangle(0, 0, width, height));

                // ディスクロージャ
                double discloserWidth = 9;
                double discloserHorzMargin = 80;
                double discloserX = width - discloserHorzMargin + discloserWidth;// 画像が小さいので微妙に右に寄せた

                AbsoluteLayout.SetLayoutFlags(DisclosureIcon, AbsoluteLayoutFlags.YProportional);
                // discloserX works out to width - 71, so with width 375 the arrow sits at x 304,
                // centred vertically by the proportional Y of 0.5.
                AbsoluteLayout.SetLayoutBounds(DisclosureIcon, new Rectangle(discloserX, 0.5, 9, 15));

                // タイトル
                double captionWidth = mUtil.GetMeasureText(Caption);
                double captionHeight = mUtil.GetHeight2(Caption, -1);
                double captionDescent = mUtil.GetFontMetricsDescent(Caption.DesignFont, Caption.FontSize);
                double captionRight = 5;
                double captionAreaWidth = discloserX - captionRight;
                // The caption's right edge sits 5 left of the arrow: with width 375 and a 60-wide
                // caption, captionX is 304 - 5 - 60 = 239.
                double captionX = captionAreaWidth - captionWidth;
                // Non-signal captions are centred on their height minus descent, ignoring the part
                // below the baseline; signal captions are centred on full height. For height 46,
                // text height 20 and descent 4 that gives 15 versus 13.
                double captionY = (mIsSignal==false) ? ((height - (captionHeight - captionDescent)) / 2) :
                                                       ((height - captionHeight) / 2);

                AbsoluteLayout.SetLayoutFlags(Caption, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(Caption, new Rectangle(captionX, captionY, AutoSize, AutoSize));

                // データなしアイコン
                double noDataIconWidth = 20;
                double noDataIconHorzMargin = 15;
                // The dash ends 15 from the right edge, the same margin as the value, so it takes
                // the value's place; with width 375 it starts at 340.
                double noDataIconX = width - noDataIconHorzMargin - noDataIconWidth;

                AbsoluteLayout.SetLayoutFlags(NoDataIcon, AbsoluteLayoutFlags.YProportional);
                AbsoluteLayout.SetLayoutBounds(NoDataIcon, new Rectangle(noDataIconX, 0.5, 20, 3));

                // 値
                LayoutDescription(width, height);
            }

            /// <summary>
            /// Called on its own whenever the value text changes, because the x position depends on
            /// the measured text width; Y 0.5 with the proportional flag centres the value
            /// vertically.
            /// </summary>
            public void LayoutDescription(double width, double height)
            {
                // 値
                double descWidth = mUtil.GetMeasureText(Description);
                double descHorzMargin = 15;
                // Right-aligns the value 15 from the edge: width 375 and a 40-wide text give x
                // 320.
                double descX = width - descHorzMargin - descWidth;

                AbsoluteLayout.SetLayoutFlags(Description, AbsoluteLayoutFlags.YProportional);
                AbsoluteLayout.SetLayoutBounds(Description, new Rectangle(descX, 0.5, AutoSize, AutoSize));
            }

            /// <summary>
            /// Takes a fade factor from 0 to 1. No-data rows show the caption at half the factor
            /// and only the dash; rows with data show caption, value and arrow at the factor and
            /// hide the dash.
            /// </summary>
            public void SetFadeAnimationPosition(double opacity)
            {
                if (mIsNoData)
                {
                    Caption.Opacity = 0.5 * opacity;
                    DisclosureIcon.Opacity = 0.0;
                    Description.Opacity = 0.0;
                    NoDataIcon.Opacity = opacity;
                }
                else
                {
                    Caption.Opacity = opacity;
                    Description.Opacity = opacity;
                    DisclosureIcon.Opacity = opacity;
                    NoDataIcon.Opacity = 0.0;
                }
            }
        }

        /// <summary>
        /// Stages of the chained read; Error is set when the watch is gone or a reply has an
        /// unexpected target, and is handled by the default branch of SetDataRetrievalState.
        /// </summary>
        enum DataRetrievalState
        {
            NoData,
            AlarmRead,
            TimerRead,
            Error,
        }
    }
}
