/*
 * Defines a home page that builds its card list and keeps references to the fish log and step
 * tracker cards so appearing logic can reach them; the cards get this page as both owner and watch
 * provider. On appearing it sets the status bar, can reset the card index, refreshes the view,
 * forwards the event to the card navigation and shows a fixed top bar. A pending appearing
 * animation locks user interaction and stops the clock updater until it finishes or is aborted,
 * and each end path restores the watch view to the current card's bounds. Disappearing records
 * whether a Bluetooth-off popup was showing so the next appearance can show it once.
 */
using System;
using SyraZo;
using Xamarin.Forms;
using PT_EXTRA_Lib;
using System.Collections.Generic;
using System.Globalization;
using BraroVex;


namespace MELBEVAN
{
    class HomePageQXVN9 : HomePage
    {
        public HomeFishLogCardQXVN9 FishLogCard { get; set; }
        public HomeStepTrackerCardQXVN9 StepTrackerCard { get; set; }

        /// <summary>
        /// Set when the page starts to disappear; together with mIsFirstTime it lets the next
        /// appearance call ShowBluetoothOffPopupIfNeed once.
        /// </summary>
        private bool mIsShowBtOffOverlay = false;

        protected override string ScreenNameForAnalytics
        {
            get { return Resx.ScreenNameResources.sr_melbevan_home; }
        }

        protected override string BackgroundSourceName
        {
            get { return "qx_vn8_bg"; }
        }

        protected override string TitleLogoSourceName
        {
            get { return ""; }
        }

        protected override List<CardItem> CreateCardItems()
        {
            var _cardItems = new List<CardItem>();
            _cardItems.Add(new HomeGuideCardQXVN9(this, this));
            FishLogCard = new HomeFishLogCardQXVN9(this, this);
            _cardItems.Add(FishLogCard);
            StepTrackerCard = new HomeStepTrackerCardQXVN9(this, this);
            _cardItems.Add(StepTrackerCard);

            _cardItems.Add(new HomeWorldtimeCardQXVN9(this, this));
            _cardItems.Add(new HomeUtilityCardQXVN9(this));

            return _cardItems;
        }

        protected override CardNavigationControl CreateNavigationControl(GarrezoAppPage owner, IWatchProvider watchProvider, string backgroundImage, IList<CardItem> cardItems, uint defaultItemIndex = 0)
        {
            // Uses BackgroundSourceName in place of the backgroundImage argument, with a fixed 640
            // by 568 size.
            return new CardNavigationControlQXVN9(owner, watchProvider, this.BackgroundSourceName, new Size(640, 568), cardItems, defaultItemIndex);
        }

        private HomeTopBarBase mHomeTopBar;

        /// <summary>
        /// Reset to true on each disappearing and cleared on the first appearance that shows the
        /// popup.
        /// </summary>
        private Boolean mIsFirstTime = true;

        public HomePageQXVN9(IWatch watch, bool isNewWatch) : base(watch, isNewWatch)
        {
            EnableBatteryIndicator = false;
            IsUseNavigationBar = false;

            CasioTheme theme = App.Model.AppTheme();
            // The top bar is built and set up once here, then handed to ChangeHomeTopBar on every
            // appearing.
            mHomeTopBar = new HomeTopConnectedBar();
            mHomeTopBar.InitContent(theme);
        }

        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            if (Device.RuntimePlatform == Device.Android)
            {
                Navigation.StatusBarBackgroundColor = Color.FromHex("#05261e");
                StatusBarBackgroundVisible = true;
            }
            else
            {
                StatusBarBackgroundVisible = false;
            }

            App.Model.NotifyThemeChanged();    // メニュー内改装UI

            // 前に戻ったときは、DefaultCardIndexを表示する
            if (Navigation.PageAt(Navigation.CountPages - 1) is ConnectingPage)
            {
                CardNavigation.SetCardIndex(this.DefaultCardIndex, false);
            }

            // The connection result is used only when the current card is the fish log card.
            var lastIsConnected = InnerUpdateView();

            CardNavigation.OnAppearingStarted();

            // タブ切り替えの場合は何もせずに出す
            if (CardNavigation.CurrentCard is HomeFishLogCardQXVN9)
            {
                if (lastIsConnected)
                {
                    // Any appearing animation still running is aborted and its name cleared;
                    // interaction stays locked until OnAppearingFinished or
                    // OnAppearingAnimationAborted enables it again.
                    if (mAppearingAnimName != null)
                    {
                        AbortAnimation(mAppearingAnimName);
                        mAppearingAnimName = null;
                    }
                    Navigation.IsUserInteractionEnable = false;

                    PrepareConnectedAnimation();
                }
            }
            
            if (mIsShowBtOffOverlay && mIsFirstTime)
            {
                mIsFirstTime = false;
                App.Model.ShowBluetoothOffPopupIfNeed();
            }

            ChangeHomeTopBar(mHomeTopBar);
        }

        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();

            UpdateNavigationBar();

            CardNavigation.OnAppearingFinished();

            // With a pending animation, interaction is locked and the clock updater stopped for
            // its length; the completion clears both fields, puts the watch view back at the
            // current card's WatchBounds with no offset, restarts the clock and unlocks
            // interaction.
            if (mAppearingAnimation != null)
            {
                Navigation.IsUserInteractionEnable = false;
                CardNavigation.StopClockUpdater();

                mAppearingAnimName = StartAnimation(mAppearingAnimation, mAppearingAnimDuration, null, () => {
                    mAppearingAnimName = null;
                    mAppearingAnimation = null;
                    var watchView = CardNavigation.WatchView;
                    AbsoluteLayout.SetLayoutBounds(watchView, CardNavigation.CurrentCard.WatchBounds);
                    watchView.TranslationX = 0;
                    CardNavigation.StartClockUpdater();

                    Navigation.IsUserInteractionEnable = true;
                }, 30);
            }
            else
            {
                // Without a pending animation the fish log card is told its connected animation
                // was aborted, then the clock and interaction are restored at once.
                if (CardNavigation.CurrentCard is HomeFishLogCardQXVN9)
                {
                    FishLogCard.OnConnectedAnimationAborted();
                }

                CardNavigation.StartClockUpdater();
                Navigation.IsUserInteractionEnable = true;
            }
        }

        protected override void OnAppearingAnimationAborted()
        {
            // Acts only while an animation is pending: the watch view is put back in place and
            // fully opaque, interaction is unlocked and a current fish log card is notified.
            if (mAppearingAnimation != null)
            {
                mAppearingAnimation = null;
                var watchView = CardNavigation.WatchView;
                AbsoluteLayout.SetLayoutBounds(watchView, CardNavigation.CurrentCard.WatchBounds);
                watchView.TranslationX = 0;
                watchView.Opacity = 1;

                Navigation.IsUserInteractionEnable = true;

                if (CardNavigation.CurrentCard is HomeFishLogCardQXVN9)
                {
                    var card = CardNavigation.CurrentCard as HomeFishLogCardQXVN9;
                    card.OnWatchAnimationAborted();
                }
            }
        }

        protected override void OnDisappearingStarted()
        {
            Log.Debug("", "HomePageQXVN9.OnDisappearingStarted()");

            App.Model.NotifyThemeChanged();

            // Recorded here because the popup state is checked again on the next appearance.
            mIsShowBtOffOverlay = this.IsBtOffPopup();
            mIsFirstTime = true;
            base.OnDisappearingStarted();
        }

        protected override void PrepareConnectedAnimation()
        {
        }
        
        private static readonly CultureInfo CULTUREINFO_US = new CultureInfo("en-US");
        
        internal class HomeTopConnectedBar : HomeTopBarBase
        {
            /// <summary>
            /// Also used to centre the label vertically within the bar.
            /// </summary>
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
                    Margin = new Thickness(0),
                };
                Children.Add(mLabelConnected);
                var dependency = DependencyService.Get<IDependencyUtils>();
                var rectHeightCas = dependency.GetHeight2(mLabelConnected, -1);
                // An X proportion of 0.5 with auto size centres the label horizontally; its top is
                // TopMargin plus half the space left beside the measured height, for example a
                // height of 13 gives TopMargin + 14.
                AbsoluteLayout.SetLayoutFlags(mLabelConnected, AbsoluteLayoutFlags.XProportional);
                AbsoluteLayout.SetLayoutBounds(mLabelConnected, new Rectangle(0.5,
                    this.TopMargin + (BarHeight - rectHeightCas) / 2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }

            public override void UpdateConnected(bool aIsConnected)
            {
                base.UpdateConnected(aIsConnected);

                // While connected the label shows over a tinted background; otherwise the label
                // hides and the background is transparent.
                mLabelConnected.IsVisible = aIsConnected;
                BackgroundColor = aIsConnected ? Color.FromHex("#A6989c9e") : Color.Transparent;
            }
        }
    }
}
