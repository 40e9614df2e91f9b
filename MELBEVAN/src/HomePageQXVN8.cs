/*
 * Builds the home screen for this watch model: a fixed list of cards, the card navigation control
 * that shows them, and a top bar with a connected label. On appearing, it styles the status bar,
 * refreshes the view and, when the mission log card is current and the watch is registered, blocks
 * input and prepares the connected animation. OnAppearingFinished then plays any pending appearing
 * animation with the clock updater stopped, and afterwards restores the watch view, the clock and
 * input. Disappearing re-arms the one-time Bluetooth-off check for the next appearing.
 */
using BraroVex;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace MELBEVAN
{
    /// <summary>
    /// Home 画面。画面の管理とレイアウトの定義のみ。
    /// </summary>
    internal class HomePageQXVN8 : HomePage
    {
        /// <summary>
        /// Built once in the constructor and installed again through ChangeHomeTopBar on every
        /// appearing.
        /// </summary>
        private HomeTopBarBase mHomeTopBar;

        /// <summary>
        /// ミッションログカード
        /// </summary>
        public HomeMissionLogCardQXVN8 MissionLogCard { get; set; }

        /// <summary>
        /// ステップトラッカーカード
        /// </summary>
        public HomeStepTrackerCardQXVN8 StepTrackerCard { get; set; }

        protected override string ScreenNameForAnalytics
        {
            get
            {
                return Resx.ScreenNameResources.sr_melbevan_home;
            }
        }

        protected override string BackgroundSourceName => "qx_vn8_bg";

        protected override string TitleLogoSourceName => "";

        /// <summary>
        /// 通常のコンストラクタ
        /// </summary>
        /// <param name="watch">Bluetoothウォッチ</param>
        /// <param name="isNewWatch">登録直後の場合はtrue</param>
        public HomePageQXVN8(SyraZo.IWatch watch, bool isNewWatch) : base(watch, isNewWatch)
        {
            // The battery indicator and navigation bar are turned off, and the top bar is built
            // with the theme current at construction.
            EnableBatteryIndicator = false;
            IsUseNavigationBar = false;
            var theme = App.Model.AppTheme();

            mHomeTopBar = new HomeTopConnectedBar();
            mHomeTopBar.InitContent(theme);
        }

        protected override List<CardItem> CreateCardItems()
        {
            // The order of the adds is the order of the cards; the mission log and step tracker
            // cards are also kept in properties so this page can reach them later.
            List<CardItem> result = new List<CardItem>();
            result.Add(new HomeGuideCardQXVN8(this, this));
            MissionLogCard = new HomeMissionLogCardQXVN8(this, this);
            result.Add(MissionLogCard);
            StepTrackerCard = new HomeStepTrackerCardQXVN8(this, this);
            result.Add(StepTrackerCard);
            result.Add(new HomeWorldtimeCardQXVN8(this, this));
            result.Add(new HomeUtilityCardQXVN8(this));
            return result;
        }

        protected override CardNavigationControl CreateNavigationControl(GarrezoAppPage owner, IWatchProvider watchProvider, string backgroundImage, IList<CardItem> cardItems, uint defaultItemIndex = 0)
        {
            // The backgroundImage argument is not used here; the page's own background name and a
            // fixed 640x568 size are passed instead.
            return new CardNavigationControlQXVN8(owner, watchProvider, BackgroundSourceName, new Size(640, 568), cardItems, defaultItemIndex);
        }

        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            //ステータスバーの制御
            if (Device.RuntimePlatform == Device.Android)
            {
                Navigation.StatusBarBackgroundColor = Color.FromHex("#05261e");

                StatusBarBackgroundVisible = true;
            }
            else
            {
                StatusBarBackgroundVisible = false;
            }

            App.Model.NotifyThemeChanged();
            // When the topmost page on the stack (index CountPages - 1) is a ConnectingPage, the
            // card index is reset to the default before the view is refreshed.
            if (Navigation.PageAt(Navigation.CountPages - 1) is ConnectingPage)
            {
                CardNavigation.SetCardIndex(DefaultCardIndex, false);
            }

            // The result of InnerUpdateView decides below whether the connected animation is
            // prepared.
            bool isWatchRegistered = InnerUpdateView();
            CardNavigation.OnAppearingStarted();

            if (CardNavigation.CurrentCard is HomeMissionLogCardQXVN8)
            {
                if (isWatchRegistered)
                {
                    // A still-running appearing animation is aborted first so its completion
                    // callback cannot clear state for the new one.
                    if (mAppearingAnimName != null)
                    {
                        AbortAnimation(mAppearingAnimName);
                        mAppearingAnimName = null;
                    }
                    Navigation.IsUserInteractionEnable = false;
                    PrepareConnectedAnimation();
                }
            }

            // Both flags are needed: mIsShowBtOffOverlay is set when the page disappears, and
            // mIsFirstTime is cleared here so the popup check runs at most once per appearing.
            if(mIsShowBtOffOverlay && mIsFirstTime)
            {
                mIsFirstTime = false;
                App.Model.ShowBluetoothOffPopupIfNeed();
            }

            ChangeHomeTopBar(mHomeTopBar);
        }

        /// <summary>
        /// 前回と同期中の本製品と通信できないので、回避策として表示しない
        /// </summary>
        private bool IsBtOffPopup()
        {
            return false;
        }

        private bool mIsFirstTime = true;
        private bool mIsShowBtOffOverlay;

        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();

            UpdateNavigationBar();

            CardNavigation.OnAppearingFinished();

            // mAppearingAnimation is non-null only when an animation is pending; input stays
            // blocked and the clock is paused until the completion callback puts the watch view
            // back at the current card's bounds.
            if (mAppearingAnimation != null)
            {
                Navigation.IsUserInteractionEnable = false;
                CardNavigation.StopClockUpdater();
                mAppearingAnimName = StartAnimation(mAppearingAnimation, mAppearingAnimDuration, null, () =>
                {
                    mAppearingAnimName = null;
                    mAppearingAnimation = null;

                    WatchView watchView = CardNavigation.WatchView;
                    AbsoluteLayout.SetLayoutBounds(watchView, CardNavigation.CurrentCard.WatchBounds);
                    watchView.TranslationX = 0;

                    CardNavigation.StartClockUpdater();

                    Navigation.IsUserInteractionEnable = true;
                }, 30);
            }
            else
            {
                // With no animation to play, the mission log card is told the connected animation
                // was aborted, and the clock and input are resumed at once.
                if (CardNavigation.CurrentCard is HomeMissionLogCardQXVN8)
                {
                    MissionLogCard.OnConnectedAnimationAborted();
                }
                CardNavigation.StartClockUpdater();
                Navigation.IsUserInteractionEnable = true;
            }
        }

        private static readonly CultureInfo CULTUREINFO_US = new CultureInfo("en-US");

        /// <summary>
        /// Restores the same end state as the animation's completion callback, and also resets
        /// opacity, so an interrupted animation does not leave the watch view shifted, faded or
        /// locked.
        /// </summary>
        protected override void OnAppearingAnimationAborted()
        {
            if (mAppearingAnimation != null)
            {
                mAppearingAnimation = null;
                WatchView watchView = CardNavigation.WatchView;
                AbsoluteLayout.SetLayoutBounds(watchView, CardNavigation.CurrentCard.WatchBounds);
                watchView.TranslationX = 0;
                watchView.Opacity = 1;
                Navigation.IsUserInteractionEnable = true;
                if (CardNavigation.CurrentCard is HomeMissionLogCardQXVN8)
                {
                    HomeMissionLogCardQXVN8 card = CardNavigation.CurrentCard as HomeMissionLogCardQXVN8;
                    card.OnWatchAnimationAborted();
                }
            }
        }

        protected override void OnDisappearingStarted()
        {
            SyraZo.Log.Debug("", "HomePageQXVN8.OnDisappearingStarted()");
            App.Model.NotifyThemeChanged();
            // The flag is captured now and read on the next appearing.
            mIsShowBtOffOverlay = IsBtOffPopup();

            // Re-arms the one-time popup check for the next time the page appears.
            mIsFirstTime = true;
            base.OnDisappearingStarted();
        }

        protected override void PrepareConnectedAnimation()
        {
        }

        /// <summary>
        /// The top bar variant that shows a centered "connected" label and a tinted background
        /// while the watch is connected.
        /// </summary>
        internal class HomeTopConnectedBar : HomeTopBarBase
        {
            public override double BarHeight => 41;

            private DordarioLabel mLabelConnected;

            public HomeTopConnectedBar()
            {
            }

            public override void InitContent(IDordarioTheme aTheme)
            {
                base.InitContent(aTheme);

                mLabelConnected = new DordarioLabel
                {
                    AutomationId = "ATNavigationLabel_Connected",
                    Text = Resx.AppResources.connected,
                    FontSize = 11,
                    DesignFont = DordarioLabel.ROBOTO_MEDIUM,
                    TextColor = Color.White,
                    IsVisible = false,
                    Margin = new Thickness(0, 0, 0, 0),
                };
                Children.Add(mLabelConnected);

                var helper = DependencyService.Get<IDependencyUtils>();
                // The label's measured height is needed to center it vertically within the bar.
                double h = helper.GetHeight2(mLabelConnected, -1);

                AbsoluteLayout.SetLayoutFlags(mLabelConnected, AbsoluteLayoutFlags.XProportional);
                // XProportional makes x = 0.5 center the label horizontally, while y stays
                // absolute; for example, with TopMargin 20 and h 15, y = 20 + (41 - 15) / 2 = 33.
                AbsoluteLayout.SetLayoutBounds(mLabelConnected, new Rectangle(0.5, TopMargin + (BarHeight - h) / 2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }

            public override void UpdateConnected(bool aIsConnected)
            {
                base.UpdateConnected(aIsConnected);
                mLabelConnected.IsVisible = aIsConnected;
                // The tint is an ARGB value with alpha A6 (166 of 255); when disconnected, the bar
                // becomes transparent and the label is hidden.
                BackgroundColor = aIsConnected ? Color.FromHex("#A6989c9e") : Color.Transparent;
            }
        }
    }
}
