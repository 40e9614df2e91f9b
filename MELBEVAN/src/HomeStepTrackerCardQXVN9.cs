/*
 * Shows a home-screen step-tracker card with four kinds of content: today's progress toward the
 * step goal, seven weekly progress bars, animated step and kcal totals, and the last-update time.
 * It also has two buttons, one opening today's detail and one opening a calendar. When the card
 * starts appearing, it marks itself as reading and asks the shared step library for logs. The
 * reply arrives through the OnFindStepTrackerLog event in OnUpdateData, which unsubscribes, copies
 * the data into mStepTrackerDisplayData on the UI thread and redraws. LayoutContents positions
 * every element and resets the card to an empty display. The page animation fades views in and
 * counts the totals up, and OnFinishPageAnimation fixes the final values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

using SyraZo;
using BraroVex;
using PT_EXTRA_Lib.MelbeVan.Native;

namespace MELBEVAN
{
    /// <summary>
    /// 直近7日分のデータと合計値を表示する。
    /// </summary>
    class HomeStepTrackerCardQXVN9 : CardItemVN9
    {
        // === ユーティリティ定義 ============================

        private class StepTrackerControlState : CardUIControlState
        {
            // 中国フラグ
            public bool IsChina = false;

            // === コンストラクタ・デストラクタ ===

            public StepTrackerControlState(View aControl)
                : base(aControl)
            {
            }

            /// <summary>
            /// Reports disabled whenever IsChina is set, whatever the base IsEnabled says. Both
            /// click handlers check this before they navigate.
            /// </summary>
            public override bool IsEnabledState
            {
                get { return !IsChina && IsEnabled; }
            }
        }

        /// <summary>
        /// 歩数計計装データ
        /// </summary>
        private class StepTrackerData
        {
            /// <summary>
            /// A freshly built instance means "no data": zero counts, a zero goal (the display
            /// divides by Math.Max(1, goal)) and an unset LastUpdate.
            /// </summary>
            public long Steps = 0;
            public int KCal = 0;
            public long GoalSteps = 0;
            /// <summary>
            /// DateTime.MinValue works as the "never updated" marker; OnUpdateDisplayData shows
            /// "---" for it instead of formatting a time.
            /// </summary>
            public DateTime LastUpdate = DateTime.MinValue;
            /// <summary>
            /// The seven slots start as null. OnUpdateData fills at most seven, and the display
            /// code skips any slot that stays null.
            /// </summary>
            public WeeklyCalenderData[] WeeklyData = new WeeklyCalenderData[7];
        }

        /// <summary>
        /// 歩数計週間カレンダーのデータ
        /// </summary>
        private class WeeklyCalenderData
        {
            /// <summary>
            /// KCal is stored as a whole number that OnUpdateData rounds from the library's calorie
            /// value.
            /// </summary>
            public DateTime Date = new DateTime();
            public long Steps = 0;
            public long KCal = 0;
        }

        /// <summary>
        /// Fixed en-US culture for digit strings, automation ids and the last-update format, so
        /// month and weekday names stay English on any device locale.
        /// </summary>
        static readonly System.Globalization.CultureInfo CULTUREINFO_US = new System.Globalization.CultureInfo("en-US");

        // === 初期化 ========

        /// <summary>
        /// カード内のUI要素を生成する
        /// </summary>
        private void InitContent()
        {
            Log.Debug("", "HomeStepTrackerQXVN9.InitContent()");

            var appTheme = App.Model.AppTheme();
            // Bar maximum from the goal ratio. For example, a ratio of 0.8 gives 125, so a bar can
            // run past the goal mark, which sits at 100 percent.
            int maxValue = (int)(100d / StepProgressViewQXVN9.ProgressTypeAParams.GoalXRatio);

            // 今日のプログレスバー
            mTodayProgress = new StepProgressViewQXVN9(StepProgressViewQXVN9.ProgressType.ProgressTypeA)
            {
                AutomationId = "ATView_TodayProgress",
                MaxValue = maxValue,
            };
            // Starts with no animation progress; OnInitPageAnimation and OnFinishPageAnimation
            // drive Animate from 0 to 1 later.
            mTodayProgress.AnimationPosition = 0;
            Elements.Add(new CardItemElement { View = mTodayProgress });
            // Each view gets its own control state, which FindControlState later looks up by view
            // in the click handlers.
            AddControlState(new StepTrackerControlState(mTodayProgress));

            // 目標設定用画像
            mGoalImage = new CasioAnimatableImage(69, 30)
            {
                Source = "qx_vn8_goal",
            };
            Elements.Add(new CardItemElement { View = mGoalImage });
            AddControlState(new StepTrackerControlState(mGoalImage));

            // 週間プログレスバー
            mWeekProgress = new StepProgressViewQXVN9[7];
            for (int i = 0; i < mWeekProgress.Length; i++)
            {
                // Automation ids run from 1 to 7 in array order, which is also the top-to-bottom
                // order LayoutContents uses.
                mWeekProgress[i] = new StepProgressViewQXVN9(StepProgressViewQXVN9.ProgressType.ProgressTypeB)
                {
                    AutomationId = "ATView_OneDayProgress" + (i + 1).ToString(CULTUREINFO_US),
                };
            }
            foreach (var view in mWeekProgress)
            {
                // The weekly bars share today's maximum, so a day's bar and today's bar show the
                // same percent of goal at the same length.
                view.MaxValue = maxValue;
                view.AnimationPosition = 0;
                Elements.Add(new CardItemElement { View = view });
                AddControlState(new StepTrackerControlState(view));
            }

            // 今日のボタン
            var todayButton = new SimpleButton(MELBEVAN.Resx.AppResources.today_b, "Today");
            todayButton.Caption.TextColor = Color.FromHex("#105c1e");
            todayButton.ArrowImage.Source = "cmn_button_green_arrow";
            mTodayButton = todayButton;
            // Detached again in DisposeItem before the button reference is dropped.
            mTodayButton.Clicked += MTodayButton_Clicked;
            // The buttons and text views are marked as not behind the watch, unlike the progress
            // bars and goal image.
            Elements.Add(new CardItemElement { View = mTodayButton, IsBehindWatch = false });
            AddControlState(new StepTrackerControlState(mTodayButton));

            // 今日の合計歩数
            mTotalStepView = new STTotalView(MELBEVAN.Resx.AppResources.steps);
            Elements.Add(new CardItemElement { View = mTotalStepView, IsBehindWatch = false });
            AddControlState(new StepTrackerControlState(mTotalStepView));

            // 今日の消費kcal
            mTotalKcalView = new STTotalView(MELBEVAN.Resx.AppResources.kcal);
            Elements.Add(new CardItemElement { View = mTotalKcalView, IsBehindWatch = false });
            AddControlState(new StepTrackerControlState(mTotalKcalView));

            // 最終更新日
            mLastUpdateView = new LastUpdateView();
            Elements.Add(new CardItemElement { View = mLastUpdateView, IsBehindWatch = false });
            AddControlState(new StepTrackerControlState(mLastUpdateView));

            // カレンダーボタン
            var calendarButton = new SimpleButton(MELBEVAN.Resx.AppResources.calendar_en, "Calendar");
            calendarButton.Caption.TextColor = Color.White;
            calendarButton.ArrowImage.Source = "cmn_arrow_white";
            mCalendarButton = calendarButton;
            mCalendarButton.Clicked += MCalendarButton_Clicked;
            Elements.Add(new CardItemElement { View = mCalendarButton, IsBehindWatch = false });
            AddControlState(new StepTrackerControlState(mCalendarButton));
        }

        /// <summary>
        /// 今日のボタン押下
        /// </summary>
        private void MTodayButton_Clicked(object sender, EventArgs e)
        {
            CardUIControlState state = FindControlState(mTodayButton);
            // Navigates only when the control state allows it, so a card whose states report
            // IsChina ignores taps.
            if (state.IsEnabledState)
            {
                // Cleared before opening the detail screen, the same way as for the calendar
                // button.
                App.Model.IsShouldReturnHomeFromTF = false;
                ShowStepTrackerTodayDetailQXVN9(mWatchProvider.GetWatch().Identifier);
            }
        }

        /// <summary>
        /// カレンダーボタン押下
        /// </summary>
        private void MCalendarButton_Clicked(object sender, EventArgs e)
        {
            CardUIControlState state = FindControlState(mCalendarButton);
            if (state.IsEnabledState)
            {
                App.Model.IsShouldReturnHomeFromTF = false;
                // Opens the calendar at the current UTC time; OnUpdateDisplayData, by contrast,
                // shifts dates by the city offset.
                ShowStepTrackerCalendarAtDateQXVN9(mWatchProvider.GetWatch().Identifier, DateTime.UtcNow);
            }
        }

        // === データ取得 ========

        /// <summary>
        /// 指定日の歩数データ取得を開始する
        /// </summary>
        private void FindStepTrackerLogAtDate(DateTime aDate, string watchIdentifier)
        {
            // Sends the home page's city time information before asking for logs.
            mHomePage.SendAppDate(mHomePage.HTCityTimeInfo());
            // The subscription is removed by OnUpdateData when the reply arrives, or by
            // OnDisappearingFinished, so each request is paired with one handled reply.
            mExtMDLibrary.OnFindStepTrackerLog += OnUpdateData;
            DateTime date = aDate;
            EXTMelbeVanStepTrackerTopObserver observer = null;
            // The request is keyed by the current watch's identifier, and no observer object is
            // passed. The result comes back only through the OnFindStepTrackerLog event.
            mExtMDLibrary.FindStepTrackerLogAtDate(Watch.Identifier, observer, date);
        }

        /// <summary>
        /// 万歩計データを更新する
        /// </summary>
        public void OnUpdateData(object aSender, OnFindStepTrackerLogEventArgs aArg)
        {
            if (mExtMDLibrary != null)
            {
                // Unsubscribes first, so a later event for another request does not run this
                // handler again until FindStepTrackerLogAtDate subscribes anew.
                mExtMDLibrary.OnFindStepTrackerLog -= OnUpdateData;
            }
            // GUIスレッドで実行
            Device.BeginInvokeOnMainThread(() =>
            {
                StepTrackerDailyData dailyData = aArg.DailyData;
                List<StepTrackerWeekData> weekData = aArg.WeekDataList;

                // Replaces the display data wholesale, so weekly slots from an earlier reply never
                // carry over.
                mStepTrackerDisplayData = new StepTrackerData();

                // 曜日データ
                int i = 0;
                // Keeps the library's order. The first seven entries fill the slots; any further
                // entries are built but dropped, and fewer than seven leave null slots.
                foreach (var data in weekData)
                {
                    var tmpWeek = new WeeklyCalenderData();
                    tmpWeek.Date = data.Day;
                    tmpWeek.Steps = data.StepCount;
                    // Rounds half up for non-negative values: 123.5 kcal gives 124, and 123.4
                    // gives 123.
                    tmpWeek.KCal = (int)(data.Calorie + 0.5);
                    if (i < 7)
                        mStepTrackerDisplayData.WeeklyData[i++] = tmpWeek;
                }

                // 当日データ
                mStepTrackerDisplayData.Steps = dailyData.StepCount;
                // The goal may be zero; the ratio math later divides by Math.Max(1, GoalSteps) to
                // avoid a division by zero.
                mStepTrackerDisplayData.GoalSteps = aArg.GoalStep;
                mStepTrackerDisplayData.KCal = (int)(dailyData.Calorie + 0.5);
                mStepTrackerDisplayData.LastUpdate = aArg.LastUpdate;

                // These totals drive the count-up animation and the final score values in
                // OnFinishPageAnimation.
                TotalSteps = mStepTrackerDisplayData.Steps;
                TotalKcal = mStepTrackerDisplayData.KCal;
                // Marks the data as read before redrawing, so IsNoData is false and the buttons
                // get full opacity at the end of the animation.
                SetDataRetrievalState(DataRetrievalState.DataRead);

                // 表示を更新する
                UpdateDisplayData();
                return;
            });
        }

        // === CardItemVN9 クラスのオーバーライド・実装 ========

        /// <summary>
        /// アニメーション中断のための一定期間待Taskを開始する。
        /// </summary>
        private void DelayUpdataLayout()
        {
            // Waits 100 ms off the UI thread, then refreshes the totals on the UI thread. This
            // gives the animation time to settle before the score text and layout are recomputed.
            Task.Run(async () =>
            {
                await Task.Delay(100);
                // GUIスレッドで実行
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Skips the refresh if the user has already moved to another card during the
                    // delay.
                    if (CardNavigation.CurrentCard == this)
                    {
                        // Only visible totals are refreshed; a fully transparent view is left
                        // until it is shown.
                        if (mTotalStepView.Opacity > 0)
                            mTotalStepView.UpdateScore();
                        if (mTotalKcalView.Opacity > 0)
                            mTotalKcalView.UpdateScore();
                    }
                    return;
                });
                return;
            });
        }

        /// <summary>
        /// ページ画面へ遷移
        /// </summary>
        public override void OnAppearingStarted(bool isPageTransition = false)
        {
            DebugOut("OnAppearingStarted start:" + CardUIDataState.ToString());
            Log.Debug("", "HomeStepTrackerQXVN9.OnAppearingStarted({0})", isPageTransition);

            // 画面遷移の場合、基本情報の取得を行う。
            base.OnAppearingStarted(isPageTransition);

            // Does not start a second request while one is pending. A second request would add a
            // second event subscription for the same reply.
            if (CardUIDataState != DataRetrievalState.DataReading)
            {
                // 歩数データ取得中に切り替える
                SetDataRetrievalState(DataRetrievalState.DataReading);

                // 歩数データ取得開始
                FindStepTrackerLogAtDate(System.DateTime.UtcNow, Watch.Identifier);
            }
            DebugOut("OnAppearingStarted end");
        }

        /// <summary>
        /// ページ画面表示完了
        /// </summary>
        public override void OnAppearingFinished()
        {
            DebugOut("OnAppearingFinished start");
            Log.Debug("", "HomeStepTrackerQXVN9.OnAppearingFinished()");

            base.OnAppearingFinished();

            DebugOut("OnAppearingFinished end");
        }

        /// <summary>
        /// ページ画面からの遷移
        /// </summary>
        public override void OnDisappearingStarted(bool isPageTransition = false)
        {
            DebugOut("OnDisappearingStarted start");

            base.OnDisappearingStarted(isPageTransition);

            // Going back to NoData means the next appearance requests fresh logs. Until a reply
            // comes, IsNoData also dims the buttons to half opacity.
            SetDataRetrievalState(DataRetrievalState.NoData);

            DebugOut("OnDisappearingStarted end");
        }

        /// <summary>
        /// ページ画面から遷移完了
        /// </summary>
        public override void OnDisappearingFinished()
        {
            if (mExtMDLibrary != null)
            {
                // Drops the subscription, so a reply that arrives after the card has left does not
                // redraw it.
                mExtMDLibrary.OnFindStepTrackerLog -= OnUpdateData;
            }

            base.OnDisappearingFinished();
        }

        /// <summary>
        /// 現在アクティブカード要素をレイアウトする
        /// </summary>
        public override void LayoutContents(double parentWidth, double parentHeight)
        {
            Log.Debug("", "HomeStepTrackerQXVN9.LayoutContents({0}, {1})", parentWidth, parentHeight);

            base.LayoutContents(parentWidth, parentHeight);

            // The content band starts 41 below the status bar and stops 39 above the bottom of the
            // navigation's contents area.
            double contentTop = BraroVex.DordarioViewConstants.STATUS_BAR_HEIGHT + 41;
            var areaBounds = CardNavigation.Owner.Navigation.ContentsArea;
            double contentHeight = areaBounds.Height - contentTop - 39;

            // The watch is centred horizontally, then shifted left by a full parentWidth, which
            // puts it one screen width to the left. Vertically, its centre sits at 44% of the
            // parent height.
            WatchBounds = new Rectangle((parentWidth - CardNavigation.WATCH_WIDTH) / 2 - parentWidth, parentHeight * 0.44f - CardNavigation.WATCH_HEIGHT / 2, CardNavigation.WATCH_WIDTH, CardNavigation.WATCH_HEIGHT);
            
            // Content spans from 10% to 96% of the band, measured from contentTop.
            double top = contentHeight * 0.10 + contentTop;
            double bottom = contentHeight * 0.96 + contentTop;

            // 今日のボタン
            double y = top;
            double width = mTodayButton.ContentWidth;
            double baseLine = mTodayButton.Baseline;
            // Lays out the caption and arrow at the measured width before the bounds are set; a
            // height of -1 is passed because the height is automatic.
            mTodayButton.LayoutContent(width, -1);
            Rectangle buttonBounds = new Rectangle(15, y, width, AbsoluteLayout.AutoSize);
            FindElement(mTodayButton).Bounds = buttonBounds;

            // 今日の合計プログレス
            Size progress1Size = StepProgressViewQXVN9.ProgressTypeAParams.DesiredSize;
            // Rise of a 20-degree line across the card width; for a width of 375 this is about
            // 136.5.
            double linkLine1TanThetaHeight = Math.Tan(20 * (Math.PI / 180)) * parentWidth;
            double linkLine1VerticalAdjustedValue = progress1Size.Height - linkLine1TanThetaHeight - 21 - 13 - 21;
            double linkLine1HorizonAdjustedValue = 0;
            y = top + baseLine - linkLine1VerticalAdjustedValue;
            double x = 0 + linkLine1HorizonAdjustedValue;

            Rectangle todayProgressBounds = new Rectangle(x, y, progress1Size.Width, progress1Size.Height);
            FindElement(mTodayProgress).Bounds = todayProgressBounds;

            // 今日の歩数
            double left = 15;
            // The step total sits directly under the today bar at x = 15, and the kcal total is
            // placed relative to it.
            y = todayProgressBounds.Bottom;
            Rectangle bounds1 = new Rectangle(left, y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
            FindElement(mTotalStepView).Bounds = bounds1;

            // 今日のKcal
            Rectangle bounds2 = bounds1.Offset(0, mTotalStepView.LayoutHeight - mTotalStepView.LayoutDescent + 18);
            FindElement(mTotalKcalView).Bounds = bounds2;

            // LastUpdate
            y = bottom - 40;
            // A fixed 180 × 40 box whose bottom is level with the content bottom. Its inner
            // separator is re-laid out for the current texts.
            Rectangle lastUpdateBounds = new Rectangle(15, y, 180, 40);
            FindElement(mLastUpdateView).Bounds = lastUpdateBounds;
            mLastUpdateView.LayoutContent(lastUpdateBounds.Width, lastUpdateBounds.Height);

            // カレンダーボタン
            y = bottom - 32;
            double width2 = mCalendarButton.ContentWidth;
            // Right-aligned with a 15 margin, using the width measured from the current caption
            // text; it sits 8 lower than the last-update box.
            Rectangle calendarButtonBounds = new Rectangle(parentWidth - 15 - width2, y, width2, AbsoluteLayout.AutoSize);
            mCalendarButton.LayoutContent(width2, -1);
            FindElement(mCalendarButton).Bounds = calendarButtonBounds;

            // 今日のプログレス内目標数
            Size goalSize = new Size(69, 30);
            Point goalCoord = mTodayProgress.GoalCoord;
            // Places the 69 × 30 goal image so that its bottom-right corner lands on the today
            // bar's goal coordinate, nudged by 2 and 1.
            Rectangle goalArea = new Rectangle(todayProgressBounds.X + goalCoord.X - goalSize.Width + 2, todayProgressBounds.Y + goalCoord.Y - goalSize.Height + 1, goalSize.Width, goalSize.Height);
            FindElement(mGoalImage).Bounds = goalArea;

            // 週間プログレスバー
            Size progressSize = StepProgressViewQXVN9.ProgressTypeBParams.DesiredSize;
            double yy = todayProgressBounds.Y + linkLine1VerticalAdjustedValue; // issue161 対応：針の軸高さに合わせる
            // All weekly bars are right-aligned to the card edge.
            Rectangle rectangle = new Rectangle(parentWidth - progressSize.Width, yy, progressSize.Width, progressSize.Height);
            foreach (var view in mWeekProgress)
            {
                // Constructは左から右へ
                FindElement(view).Bounds = rectangle;
                // Each following bar sits 34 lower, so seven bars span 6 × 34 = 204 plus one bar
                // height.
                rectangle = rectangle.Offset(0, 34); // issue161 対応：34pxずつ間隔開ける
            }

            // Every layout pass resets the card to the empty display; real values appear again
            // only after OnUpdateData runs.
            ClearData();
            UpdateDataForNoLog();
        }

        /// <summary>
        /// リソースの解放処理
        /// </summary>
        protected override void DisposeItem()
        {
            // Detaches the click handlers so the buttons no longer call into this card once its
            // references are dropped.
            mTodayButton.Clicked -= MTodayButton_Clicked;
            mTodayButton = null;
            mTotalStepView = null;
            mTotalKcalView = null;
            mLastUpdateView = null;
            mCalendarButton.Clicked -= MCalendarButton_Clicked;
            mCalendarButton = null;
            mTodayProgress = null;
            mGoalImage = null;
            mWeekProgress = null;

            base.DisposeItem();
        }

        /// <summary>
        /// 現在のデータ取得状態を表示して欲しい状態へ変更する
        /// </summary>
        protected override void UpdateDataRetrievalState(DataRetrievalState state)
        {
            switch (CardUIDataState)
            {
                case DataRetrievalState.NoData:
                    break;
                case DataRetrievalState.DataReading:
                    break;
                case DataRetrievalState.DataRead:
                    break;
                case DataRetrievalState.Error:
                    break;
            }
        }

        protected override void ClearData()
        {
            // A fresh empty instance, so IsNoData-independent code such as OnUpdateDisplayData
            // still finds seven (null) weekly slots.
            mStepTrackerDisplayData = new StepTrackerData();
        }

        /// <summary>
        /// ログ無しの表示更新処理
        /// </summary>
        private void UpdateDataForNoLog()
        {
            // Labels the bars from yesterday backwards. With mTime fixed at construction to the
            // local date, the seven bars get mTime−1 through mTime−7.
            DateTime time = this.mTime.AddDays(-1);
            mTodayProgress.CurrentValue = 0;
            foreach (var view in mWeekProgress)
            {
                view.CurrentValue = 0;
                view.Date = time;
                time = time.AddDays(-1);
            }
            mTotalStepView.Score = 0;
            mTotalStepView.UpdateScore();
            mTotalKcalView.Score = 0;
            mTotalKcalView.UpdateScore();
            // Shows the same placeholder that OnUpdateDisplayData uses for a missing LastUpdate;
            // the separator width is then recomputed from this short text.
            mLastUpdateView.DateTimeText = "---";
            mLastUpdateView.LayoutContent(mLastUpdateView.Width, mLastUpdateView.Height);
        }

        /// <summary>
        /// カードの表示更新処理を取得した歩数データを基に処理する
        /// </summary>
        /// <param name="aIsDelayAnimation">初回アニメーション場面用</param>
        protected override void OnUpdateDisplayData(bool aIsDelayAnimation)
        {
            // 歩数データ有り
            long goal = Math.Max(1, mStepTrackerDisplayData.GoalSteps);
            // Percent of goal, truncated: 6000 steps with an 8000 goal give 75, and 10000 steps
            // give 125, which fits the maximum computed in InitContent.
            mTodayProgress.CurrentValue = (int)(mStepTrackerDisplayData.Steps * 100 / goal);
            var cityInfo = mHomePage.HTCityTimeInfo();
            // Offset in minutes from the home city, or 0 when no city information exists. It
            // shifts both the weekly dates and the last-update time.
            int tzOffset = (cityInfo == null ? 0 : cityInfo.TimeZone);
            int i = 0;
            foreach (var pg in mWeekProgress)
            {
                WeeklyCalenderData cData = mStepTrackerDisplayData.WeeklyData[i];
                // Null slots keep whatever value and date the bar already had, which after layout
                // is the empty state from UpdateDataForNoLog.
                if (cData != null)
                {
                    pg.CurrentValue = (int)(cData.Steps * 100 / goal);
                    var date = cData.Date;
                    pg.Date = date.AddMinutes(tzOffset);
                }
                i++;
            }
            // During the first animation the totals are left for the count-up to fill in;
            // otherwise they jump straight to the new values.
            if (!aIsDelayAnimation)
            {
                mTotalStepView.Score = (int)mStepTrackerDisplayData.Steps;
                mTotalStepView.UpdateScore();
                mTotalKcalView.Score = mStepTrackerDisplayData.KCal;
                mTotalKcalView.UpdateScore();
            }
            if (mStepTrackerDisplayData.LastUpdate != DateTime.MinValue)
            {
                // 最終手動更新日時を変換
                DateTime lastUpdate;
                try
                {
                    lastUpdate = mStepTrackerDisplayData.LastUpdate;
                    // Shifting by the offset can leave the DateTime range and throw. In that case
                    // the time is first moved forward one day, which lets a negative offset near
                    // DateTime.MinValue succeed.
                    lastUpdate = lastUpdate.AddMinutes(tzOffset);
                }
                catch (Exception)
                {
                    lastUpdate = mStepTrackerDisplayData.LastUpdate;
                    lastUpdate = lastUpdate.AddDays(1);
                    lastUpdate = lastUpdate.AddMinutes(tzOffset);
                }
                // Format: abbreviated English month, a dot, a two-digit day, a comma, the year,
                // the weekday abbreviation in parentheses, then a 24-hour time.
                mLastUpdateView.DateTimeText = lastUpdate.ToString("MMM.dd,yyyy (ddd) HH:mm", CULTUREINFO_US);
            }
            else
            {
                mLastUpdateView.DateTimeText = "---";
            }

            // Re-runs layout so the separator width follows the new date text.
            mLastUpdateView.LayoutContent(mLastUpdateView.Width, mLastUpdateView.Height);
        }

        /// <summary>
        /// ページ表示アニメーションを生成する
        /// </summary>
        protected override Animation OnInitPageAnimation()
        {
            // Puts every animated view in its starting state: invisible, zero score and zero bar
            // progress.
            mTodayProgress.Opacity = 0;
            foreach (var view in mWeekProgress)
            {
                view.Opacity = 0;
            }
            mTotalStepView.Opacity = 0;
            mTotalStepView.Score = 0;
            mTotalStepView.UpdateScore();
            mTotalKcalView.Opacity = 0;
            mTotalKcalView.Score = 0;
            mTotalKcalView.UpdateScore();
            mGoalImage.Opacity = 0;
            mTodayButton.Opacity = 0;
            mCalendarButton.Opacity = 0;
            mLastUpdateView.Opacity = 0;
            mTodayProgress.Animate = 0;
            foreach (var view in mWeekProgress)
            {
                view.Animate = 0;
            }
            // Starts as an almost empty clip at the image's right edge; the goal-image animation
            // widens it leftward.
            mGoalImage.ClippingRect = new Rectangle(mGoalImage.Width, 0, 0.1, 0.1);

            var animation = new Animation();
            // Sub-animation windows below are given in milliseconds divided by this 1000 ms total,
            // giving fractions from 0 to 1.
            double duration = PageAnimDuration;

            // プログレスバーのフェードイン
            animation.Add(0, 300 / duration, new Animation(o =>
            {
                mTodayProgress.Opacity = o;
                foreach (var view in mWeekProgress)
                {
                    view.Opacity = o;
                }
            }, 0, 1, Easing.Linear, () =>
            {
                mTodayProgress.Opacity = 1;
                foreach (var view in mWeekProgress)
                {
                    view.Opacity = 1;
                }
            }));

            // 今日のプログレスバー
            animation.Add(100 / duration, 600 / duration, new Animation(p =>
            {
                mTodayProgress.Animate = p;
            }, 0, 1, Easing.CubicOut, () =>
            {
                mTodayProgress.Animate = 1;
            }));

            // 週間プログレスバー
            animation.Add(200 / duration, 700 / duration, new Animation(p =>
            {
                foreach (var view in mWeekProgress)
                {
                    view.Animate = p;
                }
            }, 0, 1, Easing.CubicOut, () =>
            {
                foreach (var view in mWeekProgress)
                {
                    view.Animate = 1;
                }
            }));

            // 目標画像
            animation.Add(300 / duration, 600 / duration, new Animation(p =>
            {
                mGoalImage.Opacity = p;
                double clipWidth = mGoalImage.Width * p;
                // Reveals the image from right to left: at p = 0.5 the clip covers the right half,
                // starting at Width/2.
                mGoalImage.ClippingRect = new Rectangle(mGoalImage.Width - clipWidth, 0, clipWidth, mGoalImage.Height);
            }, 0, 1, Easing.CubicOut, () =>
            {
                mGoalImage.ClippingRect = new Rectangle(0, 0, mGoalImage.Width, mGoalImage.Height);
            }));

            // ボタン・最終更新日
            animation.Add(300 / duration, 500 / duration, new Animation(o =>
            {
                mTodayButton.Opacity = o;
                mCalendarButton.Opacity = o;
                mLastUpdateView.Opacity = o;
            }, 0, 1, null, () =>
            {
                mTodayButton.Opacity = 1;
                mCalendarButton.Opacity = 1;
                mLastUpdateView.Opacity = 1;
            }));

            // 数値を一度リセットする
            bool isReverted = false;
            // The isReverted flag makes the zeroing happen on the first tick only, so repeated
            // callbacks do not reset the count-up.
            animation.Add(0, 0.1, new Animation(p =>
            {
                if (!isReverted)
                {
                    isReverted = true;
                    mTotalStepView.Score = 0;
                    mTotalStepView.UpdateScore();
                    mTotalKcalView.Score = 0;
                    mTotalKcalView.UpdateScore();
                }
            }, 0, 1, null, null));

            // カウントアップ用の表示数値を作成する
            var random = new Random();
            long score = 0;
            mStepAnimScores.Clear();
            mStepAnimScores.Add(0);
            // Builds a rising list ending exactly at TotalSteps. Each step adds 500 to 3499, so
            // 4000 steps might give 0, 1200, 3100, 4000. With zero steps, the list is just [0].
            while (score < TotalSteps)
            {
                long increment = 500 + (int)(3000 * random.NextDouble());
                score = Math.Min(TotalSteps, score + increment);
                mStepAnimScores.Add((int)score);
            }
            score = 0;
            mKcalAnimScores.Clear();
            mKcalAnimScores.Add(0);
            while (score < TotalKcal)
            {
                // Calorie steps add 300 to 799, so small kcal totals usually reach their end in
                // one or two entries.
                long increment = 300 + (int)(500 * random.NextDouble());
                score = Math.Min(TotalKcal, score + increment);
                mKcalAnimScores.Add((int)score);
            }

            // Allows 30 ms per entry of the longer list. Four entries end at (600 + 120)/1000 =
            // 0.72; more than 13 entries are clipped to end at 1.
            int count = Math.Max(mStepAnimScores.Count, mKcalAnimScores.Count);
            int countDuration = 30 * count;
            double countEnd = Math.Min((600 + countDuration) / duration, 1);
            animation.Add(600 / duration, countEnd, new Animation(p =>
            {
                // Maps progress to a list index. At p = 1 the index equals count, and both lists
                // are clamped to their last entry, so the shorter list simply holds its final
                // value.
                int index = (int)(p * count);
                int stepIndex = Math.Min(index, mStepAnimScores.Count - 1);
                mTotalStepView.Score = mStepAnimScores[stepIndex];
                mTotalStepView.Opacity = 1;
                int kcalIndex = Math.Min(index, mKcalAnimScores.Count - 1);
                mTotalKcalView.Score = mKcalAnimScores[kcalIndex];
                mTotalKcalView.Opacity = 1;
            }, 0, 1, Easing.Linear, () =>
            {
                // The finish callback sets the exact totals, whatever index the last tick reached.
                mTotalStepView.Opacity = 1;
                mTotalKcalView.Opacity = 1;
                mTotalStepView.Score = (int)TotalSteps;
                mTotalStepView.UpdateScore();
                mTotalKcalView.Score = (int)TotalKcal;
                mTotalKcalView.UpdateScore();
            }));

            return animation;
        }

        /// <summary>
        /// ページ表示アニメーション終了時の表示を確定する
        /// </summary>
        protected override void OnFinishPageAnimation(bool aAnimationAborted)
        {
            // The watch view is hidden once this card's page animation ends.
            mCardNavigation.WatchView.Opacity = 0;
            // Buttons and last update stay at half opacity while there is no data, as after
            // OnDisappearingStarted or before any reply.
            double buttonOpacity = IsNoData ? 0.5 : 1;

            mTodayProgress.Opacity = 1;
            foreach (var view in mWeekProgress)
            {
                view.Opacity = 1;
            }
            mTotalStepView.Opacity = 1;
            mTotalStepView.Score = (int)TotalSteps;
            mTotalKcalView.Opacity = 1;
            mTotalKcalView.Score = (int)TotalKcal;
            mGoalImage.Opacity = 1;
            mTodayButton.Opacity = buttonOpacity;
            mCalendarButton.Opacity = buttonOpacity;
            mLastUpdateView.Opacity = buttonOpacity;

            // With no data, the bars are shown empty but fully animated, so a later reply only
            // needs to set values.
            if (IsNoData)
            {
                mTodayProgress.CurrentValue = 0;
                mTodayProgress.Animate = 1;
                foreach (var view in mWeekProgress)
                {
                    view.CurrentValue = 0;
                    view.Animate = 1;
                }
                mGoalImage.ClippingRect = new Rectangle(0, 0, mGoalImage.Width, mGoalImage.Height);
            }
            else
            {
                // Same percent-of-goal math as OnUpdateDisplayData, so an aborted animation still
                // ends on the correct bar lengths.
                long goal = Math.Max(1, mStepTrackerDisplayData.GoalSteps);
                mTodayProgress.CurrentValue = (int)(mStepTrackerDisplayData.Steps * 100 / goal);
                mTodayProgress.Animate = 1;
                int i = 0;
                foreach (var view in mWeekProgress)
                {
                    WeeklyCalenderData cData = mStepTrackerDisplayData.WeeklyData[i];
                    if (cData != null)
                    {
                        view.CurrentValue = (int)(cData.Steps * 100 / goal);
                    }
                    view.Animate = 1;
                    i++;
                }
                mGoalImage.ClippingRect = new Rectangle(0, 0, mGoalImage.Width, mGoalImage.Height);
            }
            // Schedules the 100 ms score refresh, since Score was set above without UpdateScore.
            DelayUpdataLayout();
        }

        // === 当日の合計数値データ ======================

        /// <summary>
        /// 当日の合計歩数表示データ
        /// </summary>
        private class STTotalView : AbsoluteLayout
        {
            // アニメーション用utilインスタンス
            private readonly IDependencyUtils mUtil = DependencyService.Get<IDependencyUtils>();
            private AbsoluteLayout mNumberLayout = null;
            private DordarioLabel mNumberLabel = null;
            private DordarioLabel mUnitLabel = null;
            private string mUnit = "";
            /// <summary>
            /// Starts at -1, so the first assignment of 0 counts as a change and triggers
            /// UpdateScore.
            /// </summary>
            private int mScore = -1;

            public STTotalView(string aUnit)
            {
                mUnit = aUnit;
                UpdateLayout();
            }

            /// <summary>
            /// アニメーション表示用のスコアを表示数字型へセットする
            /// </summary>
            public int Score
            {
                get { return mScore; }
                set
                {
                    int temp = value;
                    // Negative values are clamped to 0, so the digit math only ever sees
                    // non-negative scores through this setter.
                    if (temp <= 0)
                        temp = 0;
                    if (mScore != temp)
                    {
                        // スコアが更新された
                        mScore = temp;
                        UpdateScore();
                    }
                }
            }

            /// <summary>
            /// アニメーション表示用のスコアサイズ更新処理
            /// </summary>
            public void UpdateScore()
            {
                // Builds the text with thousands separators; for example, 1234 becomes "1,234".
                int digit = GetDigit(mScore);
                string[] list = CreateNumberList(mScore, digit);
                StringBuilder buf = new StringBuilder();
                for (int i = 0; i < list.Length; i++)
                    buf.Append(list[i]);
                mNumberLabel.Text = buf.ToString();
                LayoutContent();
            }

            /// <summary>
            /// 数字表示部のサイズを取得する
            /// </summary>
            public double LayoutWidth
            {
                get
                {
                    if (mNumberLabel == null)
                        return 0;
                    // Measures the current number text, so the unit label's position follows the
                    // score's width.
                    double width = mUtil.GetMeasureText(mNumberLabel);
                    return width;
                }
            }

            /// <summary>
            /// 数字表示部のサイズを取得する
            /// </summary>
            public double LayoutHeight
            {
                get
                {
                    if (mNumberLabel == null)
                        return 0;
                    // Uses the font size (47) as the line height instead of a measured height.
                    return mNumberLabel.FontSize;
                }
            }

            /// <summary>
            /// 行送りのボトムサイズ補正値を取得する
            /// </summary>
            public double LayoutDescent
            {
                get { return 0; }
            }

            /// <summary>
            /// UI構成を一度削除して生成し直す
            /// </summary>
            private void UpdateLayout()
            {
                // Rebuilds both children from scratch. mNumberLabel is recreated inside
                // CreateScore, so UpdateScore must not run before this.
                Children.Clear();

                mNumberLayout = CreateScore();
                Children.Add(mNumberLayout);
                this.mUnitLabel = new DordarioLabel
                {
                    AutomationId = "ATLabel_" + mUnit,
                    Text = mUnit,
                    FontSize = 13,
                    TextColor = Color.White,
                    DesignFont = DordarioLabel.OSWALD_MEDIUM,
                };
                Children.Add(this.mUnitLabel);

                LayoutContent();
            }

            /// <summary>
            /// スコア表示部のレイアウトを行う
            /// </summary>
            private void LayoutContent()
            {
                // スコア
                if (mNumberLayout != null)
                {
                    AbsoluteLayout.SetLayoutFlags(mNumberLayout, AbsoluteLayoutFlags.None);
                    AbsoluteLayout.SetLayoutBounds(mNumberLayout, new Rectangle(0, 0, AutoSize, AutoSize));
                }
                if (mUnitLabel != null)
                {
                    // ユニット
                    double unitHeight = mUtil.GetHeight2(mUnitLabel, -1);
                    // Aligns the unit's baseline with the number line. The unit is moved up by its
                    // font size minus its descent, from a line height of 47.
                    double lineHeight = LayoutHeight - LayoutDescent;
                    double lineOffset = mUnitLabel.FontSize - mUtil.GetFontMetricsDescent(mUnitLabel.DesignFont, mUnitLabel.FontSize);
                    AbsoluteLayout.SetLayoutFlags(mUnitLabel, AbsoluteLayoutFlags.None);
                    // The unit sits 10 to the right of the measured number text.
                    AbsoluteLayout.SetLayoutBounds(mUnitLabel, new Rectangle(LayoutWidth + 10, lineHeight - lineOffset, AutoSize, AutoSize));
                }
            }

            /// <summary>
            /// 指定された値の桁数を求める
            /// </summary>
            private int GetDigit(int aScore)
            {
                // Zero gets one character, because Log10(0) is undefined.
                if (aScore == 0)
                    return 1;

                // Counts characters including commas. 1234 has 4 digits and one comma, giving 5.
                // For 123456, 6 digits divide evenly by 3, so one comma is removed: 6 + 2 − 1 = 7,
                // giving "123,456".
                int digit = (int)(Math.Log10(aScore)) + 1;

                if (digit % 3 == 0)
                {
                    int num = digit / 3;
                    return digit + num - 1;
                }
                else
                {
                    int num = digit / 3;
                    return digit + num;
                }
            }

            /// <summary>
            /// 指定された値を文字列配列に変換する
            /// </summary>
            private string[] CreateNumberList(int aScore, int aDigit)
            {
                string[] list = new string[aDigit];
                int scoreTemp = aScore;
                int cnt = 0;

                // Fills from the right. Every fourth position from the right is a comma, and the
                // other positions take successive low digits: 1234 with 5 characters fills '4',
                // '3', '2', ',', '1'.
                for (int i = aDigit; i > 0; i--)
                {
                    cnt++;
                    if (cnt % 4 == 0)
                    {
                        list[i - 1] = ",";
                    }
                    else
                    {
                        list[i - 1] = (scoreTemp % 10).ToString(CULTUREINFO_US);
                        scoreTemp /= 10;
                    }
                }
                return list;
            }

            /// <summary>
            /// スコア表示Viewを生成する
            /// </summary>
            private AbsoluteLayout CreateScore()
            {
                AbsoluteLayout base1 = new AbsoluteLayout();

                this.mNumberLabel = new DordarioLabel
                {
                    AutomationId = "ATLabel_Number",
                    Text = "0",
                    FontSize = 47,
                    DesignFont = DordarioLabel.OSWALD_REGULAR,
                    TextColor = Color.White,
                };

                base1.Children.Add(this.mNumberLabel);

                return base1;
            }
        }

        // ウオッチ提供元
        private readonly IWatchProvider mWatchProvider;
        // 表示データ
        private StepTrackerData mStepTrackerDisplayData = null;
        // 揃えるための曜日設定
        private DateTime mTime = System.DateTime.Today;
        // Pageインスタンス
        private HomePage mHomePage = null;
        // 今日の歩数
        private long TotalSteps { get; set; }
        // 今日の消費kcal
        private long TotalKcal { get; set; }
        // ライブラリ取得
        private readonly PT_EXTRA_Lib.MelbeVan.MelbeVan mExtMDLibrary = PT_EXTRA_Lib.MelbeVan.MelbeVan.Instance;

        // === UI定義 ====================================

        // 今日のボタン(詳細へ遷移)
        private SimpleButton mTodayButton;
        // 今日の合計歩数表示
        private STTotalView mTotalStepView;
        // 今日の消費kcal表示
        private STTotalView mTotalKcalView;
        // 最終更新日表示
        private LastUpdateView mLastUpdateView;
        // カレンダー画面遷移ボタン(カレンダー画面へ遷移)
        private SimpleButton mCalendarButton;
        // 今日のプログレスバー
        private StepProgressViewQXVN9 mTodayProgress;
        // 目標設定用画像
        private CasioAnimatableImage mGoalImage;
        // 週間プログレスバー
        private StepProgressViewQXVN9[] mWeekProgress;
        // 歩数カウントアップ用の表示数値
        private List<int> mStepAnimScores = new List<int>();
        // kcalカウントアップ用の表示数値
        private List<int> mKcalAnimScores = new List<int>();
        // データ無し判定
        private bool IsNoData
        {
            // The card counts as empty only in the NoData state; DataReading and Error are not
            // treated as empty here.
            get { return CardUIDataState == DataRetrievalState.NoData; }
        }
        // ウオッチインスタンス取得
        internal IWatch Watch
        {
            get
            {
                if (mWatchProvider != null)
                {
                    // Returns null when no provider was given; the click handlers and the log
                    // request call the watch without this check.
                    return mWatchProvider.GetWatch();
                }
                return null;
            }
        }
        /// <summary>HomeCardのナビゲーションオブジェクト</summary>
        private CardNavigationControl mCardNavigation;
        public override CardNavigationControl CardNavigation
        {
            get { return mCardNavigation; }
            set { mCardNavigation = value; }
        }

        /// <summary>ページアニメーション処理の全体時間を取得する</summary>
        protected override uint PageAnimDuration
        {
            // The page animation's windows are fractions of this 1000 ms total.
            get { return 1000; }
        }

        /// <summary>
        /// コンストラクタ・デストラクタ
        /// </summary>
        /// <param name="homePage">HomePageクラスのインスタンス</param>
        public HomeStepTrackerCardQXVN9(IWatchProvider watchProvider, HomePage homePage)
        {
            mWatchProvider = watchProvider;
            this.mHomePage = homePage;
            // Swipe animation is 400 ms, separate from the 1000 ms page animation.
            this.SwipeAnimDuration = 400;
            this.TabTitle = MELBEVAN.Resx.AppResources.step_tracker_en;
            // All child views are built once here; LayoutContents only positions them and resets
            // their values.
            InitContent();
        }

        /// <summary>
        /// 今日の詳細画面へ遷移する
        /// </summary>
        /// <param name="watchIdentifier">ウオッチ識別子</param>
        public void ShowStepTrackerTodayDetailQXVN9(string watchIdentifier)
        {
            var dependencyUtil = DependencyService.Get<IDependencyUtils>();
            dependencyUtil.ShowStepTrackerTodayDetailQXVN9(watchIdentifier);
        }

        /// <summary>
        /// カレンダー画面へ遷移する
        /// </summary>
        /// <param name="watchIdentifier">ウオッチ識別子</param>
        /// <param name="date">当日の時間</param>
        public void ShowStepTrackerCalendarAtDateQXVN9(string watchIdentifier, DateTime date)
        {
            var dependencyUtil = DependencyService.Get<IDependencyUtils>();
            dependencyUtil.ShowStepTrackerCalendarAtDateQXVN9(watchIdentifier, date);
        }

        /// <summary>
        /// A transparent caption-plus-arrow button. Each owner sets its own colours and arrow
        /// image, then calls LayoutContent with ContentWidth before placing it.
        /// </summary>
        private sealed class SimpleButton : DordarioCompoundControl
        {
            public SimpleButton(string aText, string aAutoID)
            {
                var appTheme = App.Model.AppTheme();
                BackgroundColor = Color.Transparent;
                AutomationId = "ATButton_" + aAutoID;
                this.Caption = new DordarioLabel
                {
                    AutomationId = "ATLabel_" + aAutoID,
                    DesignFont = DordarioLabel.BEBAS_NEUE_REGULAR,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 34,
                    LineSpacingExtra = 4,
                    Text = aText,
                };
                Children.Add(this.Caption);

                this.ArrowImage = new DordarioImage();
                Children.Add(ArrowImage);
            }

            public DordarioLabel Caption;
            public DordarioImage ArrowImage;

            /// <summary>
            /// ボタンの名称と矢印アイコンを配置する
            /// </summary>
            public void LayoutContent(double width, double height)
            {
                IDependencyUtils depUtil = DependencyService.Get<IDependencyUtils>();

                //タイトルテキスト
                AbsoluteLayout.SetLayoutFlags(Caption, AbsoluteLayoutFlags.YProportional);
                // Centres the caption vertically in proportional Y and keeps it at the left edge.
                AbsoluteLayout.SetLayoutBounds(Caption, new Rectangle(0, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

                // 矢印アイコンとテキストの位置取得
                double titleWidth = depUtil.GetMeasureText(Caption);
                double titleHeight = depUtil.GetHeight2(Caption, -1);
                double titleOffset = titleHeight - depUtil.GetFontMetricsDescent(Caption.DesignFont, Caption.FontSize);
                // The arrow starts 10 past the measured text. Its 15-high box is centred on the
                // text above the descent: (offset − 14)/2.
                double xOffset = titleWidth + 10;
                AbsoluteLayout.SetLayoutFlags(ArrowImage, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(ArrowImage, new Rectangle(xOffset, (titleOffset - 14) / 2, 9, 15));
            }

            /// <summary>
            /// ボタンサイズ（OnLayoutContents)で必要な座標取得
            /// </summary>
            public double ContentWidth
            {
                get
                {
                    double textWidth = 0.0f;
                    if (this.Caption != null)
                    {
                        IDependencyUtils depUtil = DependencyService.Get<IDependencyUtils>();
                        double titleWidth = depUtil.GetMeasureText(Caption);
                        // Text width plus the 10 gap plus 8 for the arrow, matching the layout in
                        // LayoutContent.
                        textWidth = titleWidth + 10 + 8;
                    }
                    return textWidth;
                }
            }
            /// <summary>
            /// ベースラインに合わせるために必要な座標取得
            /// </summary>
            public double Baseline
            {
                get
                {
                    IDependencyUtils depUtil = DependencyService.Get<IDependencyUtils>();
                    double titleHeight = depUtil.GetHeight2(Caption, -1);
                    // Text height minus font descent, which LayoutContents uses to line the today
                    // bar and weekly bars up with this caption's baseline.
                    double titleOffset = titleHeight - depUtil.GetFontMetricsDescent(Caption.DesignFont, Caption.FontSize);
                    return titleOffset;
                }
            }
        }

        /// <summary>
        /// 今日の最終更新表示View
        /// </summary>
        private class LastUpdateView : AbsoluteLayout
        {
            private DordarioLabel mCaption = null;
            private DordarioSeparator mSeparator = null;
            private DordarioLabel mDateTime = null;
            private string mDateTimeText = null;

            public string DateTimeText
            {
                // Also updates the label's text directly; callers must then call LayoutContent to
                // resize the separator.
                set { mDateTimeText = value; mDateTime.Text = mDateTimeText; }
            }

            public LastUpdateView()
            {
                this.mCaption = new DordarioLabel
                {
                    AutomationId = "ATLabel_Caption",
                    Text = MELBEVAN.Resx.AppResources.last_update,
                    FontSize = 12,
                    DesignFont = DordarioLabel.ROBOTO_BOLD,
                    TextColor = Color.White,
                };
                Children.Add(this.mCaption);
                this.mSeparator = new DordarioSeparator
                {
                    Color = Color.White,
                };
                Children.Add(this.mSeparator);
                this.mDateTime = new DordarioLabel
                {
                    AutomationId = "ATLabel_UpdateDate",
                    Text = "",
                    FontSize = 11,
                    DesignFont = DordarioLabel.ROBOTO_REGULAR,
                    TextColor = Color.White,
                };
                Children.Add(this.mDateTime);

                int y = 0;
                // 描画エリア計算用に文字サイズを取得する
                IDependencyUtils util = DependencyService.Get<IDependencyUtils>();
                double width1 = util.GetMeasureText(this.mCaption) + 1;

                string text = mDateTime.Text;
                // Measures a wide placeholder of the date format to size the date label, then puts
                // the real text back.
                mDateTime.Text = "WWW.WW,WWWW(WWW) WW:WW";
                double width2 = util.GetMeasureText(this.mDateTime) + 1;
                mDateTime.Text = text;

                double width = Math.Max(width1, width2);

                // Stacks the caption at 0, the separator at 20 and the date at 29.
                AbsoluteLayout.SetLayoutBounds(mCaption, new Rectangle(0, y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
                y += 20;
                // The separator spans the wider of the caption and the placeholder date.
                AbsoluteLayout.SetLayoutBounds(mSeparator, new Rectangle(0, y, width, 0.5));
                y += 9;
                AbsoluteLayout.SetLayoutBounds(mDateTime, new Rectangle(0, y, width2, AbsoluteLayout.AutoSize));
            }

            public void LayoutContent(double width, double height)
            {
                int y = 0;
                // 描画エリア計算用に文字サイズを取得する
                IDependencyUtils util = DependencyService.Get<IDependencyUtils>();
                double width1 = util.GetMeasureText(this.mCaption) + 1;
                // Measures the current date text rather than the placeholder, so a short "---"
                // narrows the separator to the caption's width.
                double width2 = util.GetMeasureText(this.mDateTime) + 1;

                double width_max = Math.Max(width1, width2);

                y += 20;
                // Only the separator is moved; the caption and date keep the bounds set in the
                // constructor.
                AbsoluteLayout.SetLayoutBounds(mSeparator, new Rectangle(0, y, width_max, 0.5));
            }
        }
    }
}
