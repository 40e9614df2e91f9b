/*
 * Shows a row of cards over a background view and a watch face, and lets the user move between
 * cards by dragging, flicking or tapping the tab strip along the bottom edge. The touch handlers
 * share one drag state. InitDirection picks the next card and sets CardIndex and PrevCardIndex,
 * OnMove turns finger travel into a transition position from 0 to 1, and StartAnimation runs that
 * position on to 1 (commit) or back to 0 (revert) before SetCardIndexImplNoAnim settles the final
 * card. Page lifecycle calls are passed on to the current card, and OnAppearingStarted loads the
 * watch's connection state, cities and battery into the watch view and hands it to the clock
 * updater, which is stopped whenever a card transition starts.
 */
using System;
using System.Collections.Generic;
using BraroVex;

namespace MELBEVAN
{
    public partial class CardNavigationControl : Xamarin.Forms.AbsoluteLayout, IDisposable
    {
        #region Card
        /// <summary>
        /// Page that hosts this control; its animation calls run the card transitions, and its
        /// State decides whether StartClockUpdater may start the clocks.
        /// </summary>
        public readonly GarrezoAppPage Owner;
        public readonly IList<CardItem> CardItems;
        /// <summary>
        /// Default card index, clamped in the constructor to the last valid card.
        /// </summary>
        public readonly uint DefaultCardIndex;
        /// <summary>
        /// Card currently shown. While a transition is running it already holds the target card,
        /// and PrevCardIndex holds the card the transition started from.
        /// </summary>
        public uint CardIndex { get; protected set; }
        public uint PrevCardIndex { get; protected set; }
        /// <summary>
        /// Returns null rather than throwing when CardIndex is out of range, for example after
        /// Dispose has emptied CardItems.
        /// </summary>
        public CardItem CurrentCard
        {
            get
            {
                if (CardIndex < CardItems.Count)
                {
                    return CardItems[(int)CardIndex];
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion

        #region Watch
        /// <summary>
        /// Copied from the watch view's body size in the constructor.
        /// </summary>
        public double WATCH_WIDTH;
        public double WATCH_HEIGHT;
        public Xamarin.Forms.View TabBorder { get; protected set; }
        public Xamarin.Forms.View TabFocus { get; protected set; }
        /// <summary>
        /// Theme created fresh in the constructor; the owner does not supply it.
        /// </summary>
        public AppTheme mTheme;

        internal WatchView WatchView
        {
            get { return mWatchView; }
        }

        internal Xamarin.Forms.View BackgroundView { get; private set; }
        #endregion

        /// <summary>
        /// Convenience overload that wraps the image source in an image view and passes it on as
        /// the background view.
        /// </summary>
        public CardNavigationControl(GarrezoAppPage owner, IWatchProvider watchProvider, string backgroundImage, IList<CardItem> cardItems, uint defaultItemIndex = 0)
                    : this(owner, watchProvider, new DordarioImage() { Source = backgroundImage }, cardItems, defaultItemIndex)
        {
        }
        public CardNavigationControl(GarrezoAppPage owner, IWatchProvider watchProvider, Xamarin.Forms.View backgroundView, IList<CardItem> cardItems, uint defaultItemIndex = 0)
        {
            // A control with no cards is refused up front, so the index arithmetic below (Count -
            // 1) can never go negative.
            if (cardItems.Count <= 0)
            {
                throw new ArgumentException("no items");
            }
            Owner = owner;
            mTheme = new AppTheme();
            mWatchProvider = watchProvider;
            CardItems = cardItems;
            // Clamps the requested index to the last card. With 3 cards and defaultItemIndex 5,
            // Min(5, 2) gives 2; the outer Max with 0 leaves an unsigned value unchanged.
            DefaultCardIndex = Math.Max(0u, Math.Min(defaultItemIndex, (uint)(CardItems.Count - 1)));
            // Home-time and world-time providers are both built from the same watch provider and
            // fed to one clock updater.
            HometimeProvider htProvider = new HometimeProvider(watchProvider);
            WorldtimeProvider wtProvider = new WorldtimeProvider(watchProvider);
            ClockUpdater = new DordarioClockUpdater(htProvider, wtProvider);

            BackgroundView = backgroundView;
            // The background is added first, so it is the bottom child; SetBackgroundOnly later
            // tells it apart from the rest by its Id.
            Children.Add(BackgroundView);

            // Reads the connected or registered watch's model so the watch view matches that
            // watch.
            var watchModel = watchProvider.GetWatch().WatchModel;
            mWatchView = WatchView.Create(watchModel, WatchView.WatchMode.DordarioMenu);

            WatchView.AutomationId = "ATWatch";

            WATCH_WIDTH = WatchView.BODY_WIDTH;
            WATCH_HEIGHT = WatchView.BODY_HEIGHT;

            // Added after the background so the watch draws above it; AddViewBehindWatch inserts
            // views at this child's position to keep them underneath.
            Children.Add(mWatchView);

            //-----------------------------
            // Touch tabs
            //-----------------------------
            CreateTabs();
            //-----------------------------
            // Init
            //-----------------------------
            mAnimator = new CasioViewAnimator(Owner);
            // Start with no transition pending: the current and previous card are the same.
            CardIndex = DefaultCardIndex;
            PrevCardIndex = CardIndex;
        }

        /// <summary>
        /// Disposes the clock updater and every card, then empties the card list and children.
        /// After this, the lifecycle methods that check CardItems.Count do nothing.
        /// </summary>
        public void Dispose()
        {
            ClockUpdater.Dispose();
            foreach (var item in CardItems)
            {
                item.Dispose();
            }
            CardItems.Clear();
            Children.Clear();
            mWatchProvider = null;
        }



        #region CorePosition Animation
        /// <summary>
        /// Registers an extra animation run by AnimateSwipeCard. The list is cleared by every
        /// InitTransitionAnimations call, so an animation added before a transition is set up is
        /// dropped.
        /// </summary>
        protected void AddSwipeCardAnimation(CardAnimation aCardAnimation)
        {
            mSwipeCardAnimation.Add(aCardAnimation);
        }
        #endregion


        #region ClockUpdater
        public DordarioClockUpdater ClockUpdater { get; set; }

        /// <summary>
        /// Setting this shows or hides everything but the background; see SetBackgroundOnly.
        /// </summary>
        public bool IsVisibleCardContent
        {
            get { return mIsVisibleCardContent; }
            set
            {
                mIsVisibleCardContent = value;

                SetBackgroundOnly(mIsVisibleCardContent);
            }
        }

        /// <summary>
        /// Hides or shows every child except the background view. Among the cards, only the card at
        /// CardIndex may show its elements, and only when content is visible.
        /// </summary>
        protected virtual void SetBackgroundOnly(bool isVisibleCardContent)
        {
            foreach (var item in Children)
            {
                if (item.Id != BackgroundView.Id)
                {
                    item.IsVisible = isVisibleCardContent;
                }
            }
            // Call SetElementVisibilities explicitly because it's not called with visible = false on iOS
            for (int index = 0; index < CardItems.Count; index++)
            {
                CardItem card = CardItems[(int)index];
                card.SetElementVisibilities(isVisibleCardContent && (index == CardIndex), false);
            }
        }
        #endregion


        #region GarrezoAppPage LifeCycle
        /// <summary>
        /// Stops the clocks, lays out and shows the current card, and, on a HomePage owner, loads
        /// the watch view's state and registers it with the clock updater. The clocks are not
        /// restarted here.
        /// </summary>
        public void OnAppearingStarted()
        {
            SyraZo.Log.Debug("", "CardNavigationControl.OnAppearingStarted()");
            //------------------------------
            // stop clock update
            //------------------------------
            ClockUpdater.Stop();

            if (CardItems.Count > 0)
            {
                CardItem card = CurrentCard;
                card.SetElementVisibilities(IsVisibleCardContent, true);
                card.OnAppearingStarted(true);
                // Bounds computed while the card was hidden are pushed into the AbsoluteLayout
                // now, together with the card's placement of the shared watch view; the flag is
                // then cleared so this runs once per change.
                if (card.IsLayoutChanged)
                {
                    foreach (var item in card.Elements)
                    {
                        var view = item.View;
                        if (view != null)
                        {
                            Xamarin.Forms.AbsoluteLayout.SetLayoutBounds(view, item.Bounds);
                        }
                    }
                    Xamarin.Forms.AbsoluteLayout.SetLayoutBounds(WatchView, card.WatchBounds);

                    card.IsLayoutChanged = false;
                }
            }
            //------------------------------
            // Set CLOCK beat
            //------------------------------
            var homepage = Owner as HomePage;
            // Clock setup only happens on a HomePage; other owners keep whatever state the watch
            // view already has.
            if (homepage != null)
            {
                var connected = false;
                // Auto-light is always reported as off from here.
                var autoLight = false;
                var is24Hour = false;

                SyraZo.City htCity = null;
                SyraZo.City wtCity = null;
                // Stays at the default battery level unless the watch is a connected watch.
                SyraZo.WatchConstants.BatteryLevel batteryLevel = default(SyraZo.WatchConstants.BatteryLevel);
                // A connected watch supplies cities and battery level. Otherwise the watch is
                // treated as registered only, and the cities are read only if it is a
                // RegisteredWatch.
                if (mWatchProvider.GetWatch() is SyraZo.ConnectingWatch)
                {
                    var ConnectedWatch = mWatchProvider.GetWatch() as SyraZo.ConnectingWatch;
                    connected = true;
                    is24Hour = AppSettings.Instance.GetIsSet24H(ConnectedWatch.Identifier);
                    htCity = ConnectedWatch.HTCity;
                    wtCity = ConnectedWatch.WTCity;
                    batteryLevel = ConnectedWatch.BatteryLevel;
                }
                else
                {
                    var registeredWatch = mWatchProvider.GetWatch();
                    connected = false;
                    is24Hour = AppSettings.Instance.GetIsSet24H(registeredWatch.Identifier);
                    var rw = registeredWatch as SyraZo.RegisteredWatch;
                    if (rw != null)
                    {
                        htCity = rw.HTCity;
                        wtCity = rw.WTCity;
                    }
                }
                WatchView.IsConnected = connected;
                WatchView.IsAutoLight = autoLight;
                WatchView.Is24HourClock = is24Hour;
                WatchView.AdjustHomeCity(htCity);
                WatchView.AdjustWorldCity(wtCity);
                WatchView.AdjustBatteryLevel(batteryLevel);

                // The watch view is registered and then updated once, so it shows the current time
                // even while the updater is stopped.
                ClockUpdater.RegisterWatch(WatchView);
                ClockUpdater.UpdateClocks();
            }
        }

        /// <summary>
        /// The next few handlers forward page lifecycle events to the current card only; other
        /// cards receive nothing.
        /// </summary>
        public void OnAppearingFinished()
        {
            if (CardItems.Count > 0)
            {
                CardItem card = CardItems[(int)CardIndex];
                card.OnAppearingFinished();
            }
        }

        public void OnDisappearingStarted()
        {
            if (CardItems.Count > 0)
            {
                CardItem card = CardItems[(int)CardIndex];
                card.OnDisappearingStarted(true);
            }
        }

        public void OnDisappearingFinished()
        {
            if (CardItems.Count > 0)
            {
                CardItem card = CardItems[(int)CardIndex];
                card.OnDisappearingFinished();
                // After the page is gone the card's elements are hidden, matching the explicit
                // visibility handling in SetBackgroundOnly.
                card.SetElementVisibilities(false, false);
            }
        }

        /// <summary>
        /// Returns the current card's answer, or false when there are no cards, so the page falls
        /// back to its default back behaviour.
        /// </summary>
        public bool OnBackButtonPressed()
        {
            bool result = false;
            if (CardItems.Count > 0)
            {
                CardItem card = CardItems[(int)CardIndex];
                result = card.OnBackButtonPressed();
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Clears any earlier registration of this clock first, then binds it to a time provider
        /// for the given city.
        /// </summary>
        public void RegisterClock(IDordarioClockView clock, SyraZo.City city)
        {
            ClockUpdater.UnregisterClock(clock);
            TimeProvoder timeProvider = new TimeProvoder(city);
            ClockUpdater.RegisterClock(clock, timeProvider);
        }

        public void UnregisterClock(IDordarioClockView clock)
        {
            ClockUpdater.UnregisterClock(clock);
        }

        public bool IsClockUpdaterRunning { get { return ClockUpdater.IsRunning; } }

        public void StopClockUpdater()
        {
            ClockUpdater.Stop();
        }

        /// <summary>
        /// Starts the clocks only while the owner page is Loaded or Appearing; in any other state
        /// the call does nothing.
        /// </summary>
        public void StartClockUpdater()
        {
            if (Owner.State == DordarioContentPage.PageState.Loaded || Owner.State == DordarioContentPage.PageState.Appearing)
            {
                ClockUpdater.Start();
            }
        }

        /// <summary>
        /// Children added later draw on top in an AbsoluteLayout, so inserting at the watch's index
        /// places the new view directly under the watch and above everything before it.
        /// </summary>
        public void AddViewBehindWatch(Xamarin.Forms.View view)
        {
            int watchViewIndex = Children.IndexOf(WatchView);
            // If WatchView is not contained, zero will be gotten.
            int index = Math.Max(0, watchViewIndex);
            // It must be called before the view has been added to AbsoluteLayout.
            Children.Insert(index, view);
        }


        #region Animation

        /// <summary>
        /// Extra animations driven with each card swipe; both lists are emptied when a new
        /// transition is set up.
        /// </summary>
        readonly List<CardAnimation> mSwipeCardAnimation = new List<CardAnimation>();
        readonly List<CardAnimation> mPageCardAnimation = new List<CardAnimation>();

        /// <summary>
        /// Drives one frame of a card transition at position time (0 = start, 1 = done): first the
        /// registered extra animations, then the incoming and outgoing cards.
        /// </summary>
        protected void AnimateSwipeCard(uint aCardIndex, uint aPrevCardIndex, double time)
        {
            foreach (var animation in mSwipeCardAnimation)
            {
                animation.Animate(time);
            }

            CardItem prevCardItem = CardItems[(int)aPrevCardIndex];
            CardItem cardItem = CardItems[(int)aCardIndex];
            cardItem.AnimateSwipeCard(time);
            prevCardItem.AnimateSwipeCard(time);
        }


        #endregion

        #region Tabs
        internal static readonly Xamarin.Forms.Color FOCUS_COLOR = Xamarin.Forms.Color.White;
        internal static readonly Xamarin.Forms.Color UNFOCUS_COLOR = Xamarin.Forms.Color.White;
        #endregion

        #region SetCardIndex
        /// <summary>
        /// If a transition is in progress, snaps straight to CardIndex (the transition's target),
        /// with content hidden, and clears the direction so the next touch starts a new transition.
        /// </summary>
        public void ResetAnimation ()
        {
            if (mFlickDirection != FlickDirection.None)
            {
                SetCardIndexImplNoAnim(CardIndex, false);
                mFlickDirection = CardNavigationControl.FlickDirection.None;
            }
        }
        #endregion

        #region LayoutContents
        /// <summary>
        /// Has the card compute its element bounds for the current contents-area size, then applies
        /// those bounds to the element views in this layout and clears the card's layout-changed
        /// flag.
        /// </summary>
        internal void LayoutContents(CardItem item)
        {
            double pageWidth = Owner.Navigation.ContentsArea.Width;
            double pageHeight = Owner.Navigation.ContentsArea.Height;
            var index = CardItems.IndexOf(item);
            var tx = pageWidth * (index - (int)(CardIndex));
            item.LayoutContents(pageWidth, pageHeight);
            foreach (var element in item.Elements)
            {
                if (element.View != null)
                {
                    var layoutRect = element.Bounds;

                    Xamarin.Forms.AbsoluteLayout.SetLayoutBounds(element.View, layoutRect);
                }
            }
            item.IsLayoutChanged = false;
        }
        #endregion

        #region Flick Control
        /// <summary>
        /// Remembers where the touch began and whether it landed in the tab strip; OnFlick reads
        /// both later.
        /// </summary>
        public void OnDown(Xamarin.Forms.Point downPoint)
        {
            if (IsFlickEnable == false)
                return;

            SyraZo.Log.Debug("CardNavigationControl", "***** OnDown");
            mDownPoint = downPoint;
            mTouchTab = IsTabRegion(downPoint);
        }
        /// <summary>
        /// On release, a drag settles by distance travelled, while a touch that began in the tab
        /// strip jumps toward the tab under the down point.
        /// </summary>
        public void OnUp(Xamarin.Forms.Point downPoint, Xamarin.Forms.Point upPoint)
        {
            if (IsFlickEnable == false)
                return;

            // Resetting to -1 makes the next OnMove treat its down point as new and rebase the
            // drag on the current position.
            mDownPointX = -1;

            // A running transition is cancelled first. mFlickAbort is true during the abort so
            // that OnAnimationAborted, if it gets this name, does not commit the card itself.
            if (mCardTransitionAnimationName != null)
            {
                mFlickAbort = true;
                Owner.AbortAnimation(mCardTransitionAnimationName);
                mCardTransitionAnimationName = null;
                mFlickAbort = false;
            }

            if (mTouchTab == false)
            {
                SyraZo.Log.Debug("CardNavigationControl", "***** OnUp");
                // Past the halfway point the transition completes, otherwise it reverts. With
                // width 400 in a Left transition, mPosX 250 gives Left, which matches and finishes
                // the move; mPosX 100 gives Right, which runs back. In a Right transition mPosX
                // counts down from 400, so 100 completes and 300 reverts.
                var direction = (mPosX > App.Model.Navigation.ContentsArea.Width / 2) ? CardNavigationControl.FlickDirection.Left : CardNavigationControl.FlickDirection.Right;
                StartAnimation(direction, SwipeAnimDuration);
            }
            else
            {
                // The tab index is compared with the card the user started from: CardIndex when
                // idle, PrevCardIndex when a transition has already moved CardIndex to its target.
                uint tempIndex = (mFlickDirection == CardNavigationControl.FlickDirection.None) ? CardIndex : PrevCardIndex;
                int nextTabIndex = FindTab(downPoint);
                if ((nextTabIndex != -1) && (nextTabIndex != tempIndex))
                {
                    SyraZo.Log.Debug("CardNavigationControl", "***** OnClick");
                    double pageWidth = App.Model.Navigation.ContentsArea.Width;
                    double pageCenter = pageWidth / 2;
                    CardNavigationControl.FlickDirection tempDirection = CardNavigationControl.FlickDirection.None;
                    // A tab left of the starting card means a Right transition toward lower
                    // indexes, and a tab to its right means a Left one.
                    if (tempIndex > nextTabIndex)
                    {
                        tempDirection = CardNavigationControl.FlickDirection.Right;
                    }
                    else if (tempIndex < nextTabIndex)
                    {
                        tempDirection = CardNavigationControl.FlickDirection.Left;
                    }
                    // When idle, InitDirection sets up a one-card step in that direction;
                    // StartAnimation then sees a matching direction and runs it to completion.
                    if (mFlickDirection == CardNavigationControl.FlickDirection.None)
                    {
                        InitDirection(tempDirection);
                    }
                    StartAnimation(tempDirection, SwipeAnimDuration);
                }
            }
        }
        /// <summary>
        /// Handles a flick in the direction the gesture gives, using the down point stored by
        /// OnDown to decide whether the touch was in the tab strip.
        /// </summary>
        public void OnFlick(CardNavigationControl.FlickDirection direction)
        {
            if (IsFlickEnable == false)
                return;

            mTouchTab = IsTabRegion(mDownPoint);
            // A tab touch is ignored while a transition is running, so a tab change cannot start
            // over a drag in progress.
            if (mTouchTab && (mFlickDirection != CardNavigationControl.FlickDirection.None))
            {
                return;
            }

            mDownPointX = -1;

            if (mCardTransitionAnimationName != null)
            {
                mFlickAbort = true;
                Owner.AbortAnimation(mCardTransitionAnimationName);
                mCardTransitionAnimationName = null;
                mFlickAbort = false;
            }
            if (mTouchTab == false)
            {
                SyraZo.Log.Debug("CardNavigationControl", "***** OnClick(Flick)");
                StartAnimation(direction, SwipeAnimDuration);
            }
            else
            {
                uint tempIndex = (mFlickDirection == CardNavigationControl.FlickDirection.None) ? CardIndex : PrevCardIndex;
                int nextTabIndex = FindTab(mDownPoint);
                if ((nextTabIndex != -1) && (nextTabIndex != tempIndex))
                {
                    SyraZo.Log.Debug("CardNavigationControl", "***** OnFlick");
                    double pageWidth = App.Model.Navigation.ContentsArea.Width;
                    double pageCenter = pageWidth / 2;
                    CardNavigationControl.FlickDirection tempDirection = CardNavigationControl.FlickDirection.None;
                    if (tempIndex > nextTabIndex)
                    {
                        tempDirection = CardNavigationControl.FlickDirection.Right;
                    }
                    else if (tempIndex < nextTabIndex)
                    {
                        tempDirection = CardNavigationControl.FlickDirection.Left;
                    }
                    if (mFlickDirection == CardNavigationControl.FlickDirection.None)
                    {
                        InitDirection(tempDirection);
                    }

                    StartAnimation(tempDirection, SwipeAnimDuration);
                }
            }
        }

        /// <summary>
        /// Handles a tap. Unlike OnUp, the tab is found at the release point, and any tap that does
        /// not select a different tab settles the current transition by the halfway rule.
        /// </summary>
        public void OnClick(Xamarin.Forms.Point downPoint, Xamarin.Forms.Point upPoint)
        {
            if (IsFlickEnable == false)
                return;

            mTouchTab = IsTabRegion(downPoint);
            if (mTouchTab && (mFlickDirection != CardNavigationControl.FlickDirection.None))
            {
                return;
            }

            mDownPointX = -1;

            if (mCardTransitionAnimationName != null)
            {
                mFlickAbort = true;
                Owner.AbortAnimation(mCardTransitionAnimationName);
                mCardTransitionAnimationName = null;
                mFlickAbort = false;
            }
            uint tempIndex = (mFlickDirection == CardNavigationControl.FlickDirection.None) ? CardIndex : PrevCardIndex;
            int nextTabIndex = FindTab(upPoint);
            // Requires the touch to have begun in the tab strip and to end on a tab other than the
            // starting card.
            if (mTouchTab && (nextTabIndex != -1) && (nextTabIndex != tempIndex))
            {
                SyraZo.Log.Debug("CardNavigationControl", "***** OnClick");
                double pageWidth = App.Model.Navigation.ContentsArea.Width;
                double pageCenter = pageWidth / 2;
                CardNavigationControl.FlickDirection tempDirection = CardNavigationControl.FlickDirection.None;
                if (tempIndex > nextTabIndex)
                {
                    tempDirection = CardNavigationControl.FlickDirection.Right;
                }
                else if (tempIndex < nextTabIndex)
                {
                    tempDirection = CardNavigationControl.FlickDirection.Left;
                }
                if (mFlickDirection == CardNavigationControl.FlickDirection.None)
                {
                    InitDirection(tempDirection);
                }

                StartAnimation(tempDirection, SwipeAnimDuration);
            }
            else
            {
                SyraZo.Log.Debug("CardNavigationControl", "***** OnClick(OnUp)");
                var direction = (mPosX > App.Model.Navigation.ContentsArea.Width / 2) ? CardNavigationControl.FlickDirection.Left : CardNavigationControl.FlickDirection.Right;
                StartAnimation(direction, SwipeAnimDuration);
            }
        }

        /// <summary>
        /// Follows the finger during a drag: it sets up a transition on the first horizontal
        /// movement, then turns finger travel into a transition position and redraws the cards at
        /// it. Touches that began in the tab strip are ignored.
        /// </summary>
        public void OnMove(Xamarin.Forms.Point downPoint, Xamarin.Forms.Point upPoint)
        {
            if (IsFlickEnable == false)
                return;

            if (mTouchTab == true)
                return;

            // Grabbing the screen during a running animation cancels it, so the finger takes over
            // from the current position.
            if (mCardTransitionAnimationName != null)
            {
                mFlickAbort = true;
                Owner.AbortAnimation(mCardTransitionAnimationName);
                mCardTransitionAnimationName = null;
                mFlickAbort = false;
            }

            if (mMovePointer == null)
            {
                mMovePointer = new MovePointer(downPoint);
            }

            var movePoint = mMovePointer.Move(upPoint);

            if (mFlickDirection == CardNavigationControl.FlickDirection.None)
            {
                SyraZo.Log.Debug("CardNavigationControl", "***** InitPosition");

                // A finger moving left (down X greater than current X) starts a Left transition to
                // the next card. InitDirection leaves the direction None at the first or last
                // card, and then nothing below runs.
                if (downPoint.X != upPoint.X)
                {
                    var direction = (downPoint.X > movePoint.X) ? CardNavigationControl.FlickDirection.Left : CardNavigationControl.FlickDirection.Right;

                    InitDirection(direction);
                }
            }

            if (mFlickDirection != CardNavigationControl.FlickDirection.None)
            {
                // A down point different from the stored one marks a new drag segment: the tracker
                // is restarted and the baseline becomes the current mPosX, so the cards do not
                // jump.
                if (mDownPointX != downPoint.X)
                {
                    mMovePointer = new MovePointer(downPoint);
                    mMovePointer.Move(upPoint);

                    mScreenWidth = mPosX;
                    mDownPointX = downPoint.X;
                }

                double distX = movePoint.X - downPoint.X;

                // The position moves opposite to the finger. With a Left transition (baseline 0),
                // dragging 100 left gives distX -100 and mPosX 100; with a Right transition
                // (baseline 400), dragging 100 right gives mPosX 300.
                mPosX = mScreenWidth - distX;

                // Below 0 a Right transition has reached its end and commits CardIndex, while a
                // Left transition has been dragged back past its start and returns to
                // PrevCardIndex. Content is shown unless the resulting card is the first.
                if (mPosX < 0)
                {
                    mPosX = 0;
                    SyraZo.Log.Debug("CardNavigationControl", "***** pos < 0 ");
                    if (mFlickDirection == CardNavigationControl.FlickDirection.Right)
                    {
                        var showContent = CardIndex != 0;
                        SetCardIndexImplNoAnim(CardIndex, showContent);
                        mFlickDirection = CardNavigationControl.FlickDirection.None;
                    }
                    else if (mFlickDirection == CardNavigationControl.FlickDirection.Left)
                    {
                        var showContent = PrevCardIndex != 0;
                        SetCardIndexImplNoAnim(PrevCardIndex, showContent);
                        mFlickDirection = CardNavigationControl.FlickDirection.None;
                    }
                }
                else if (mPosX > App.Model.Navigation.ContentsArea.Width)
                {
                    mPosX = App.Model.Navigation.ContentsArea.Width;
                    SyraZo.Log.Debug("CardNavigationControl", "***** pos > screen ");
                    if (mFlickDirection == CardNavigationControl.FlickDirection.Left)
                    {
                        var showContent = CardIndex < CardItems.Count - 1;
                        SetCardIndexImplNoAnim(CardIndex, showContent);
                        mFlickDirection = CardNavigationControl.FlickDirection.None;
                    }
                    else if (mFlickDirection == CardNavigationControl.FlickDirection.Right)
                    {
                        var showContent = PrevCardIndex < CardItems.Count - 1;
                        SetCardIndexImplNoAnim(PrevCardIndex, showContent);
                        mFlickDirection = CardNavigationControl.FlickDirection.None;
                    }
                }
                else
                {
                    // Maps mPosX to a 0 to 1 progress measured from the starting card. With width
                    // 400 and mPosX 100, a Left transition gives 0.25 and a Right transition gives
                    // 1 - 0.25 = 0.75.
                    TransitionAnimPosition = (mFlickDirection == CardNavigationControl.FlickDirection.Right) ? (1 - (mPosX / App.Model.Navigation.ContentsArea.Width)) : (mPosX / App.Model.Navigation.ContentsArea.Width);

                    SyraZo.Log.Debug("CardNavigationControl", "***** time, mPosX, dis, screen, downPoint.X , movePoint.X = " + TransitionAnimPosition.ToString() + "," + mPosX.ToString() + "," + distX.ToString() + "," + mScreenWidth.ToString() + "," + downPoint.X.ToString() + "," + movePoint.X.ToString());
                    AnimateSwipeCard(CardIndex, PrevCardIndex, TransitionAnimPosition);
                }
            }
        }


        /// <summary>
        /// This class's version returns 0 for every point, meaning the first tab; a return of -1 is
        /// treated by callers as no tab.
        /// </summary>
        protected virtual int FindTab(Xamarin.Forms.Point point)
        {
            var result = 0;
            return result;
        }

        /// <summary>
        /// Steps CardIndex by one card in the flick's direction, saving the old value in
        /// PrevCardIndex, and sets the start position: 0 for Left, the full width for Right. At the
        /// last card (Left) or the first card (Right) no step is taken and the direction stays
        /// None.
        /// </summary>
        internal void InitDirection(CardNavigationControl.FlickDirection flickDirection)
        {
            if (flickDirection == FlickDirection.Left)
            {
                SyraZo.Log.Debug("CardNavigationControl", "***** INIT LEFT");

                if (CardIndex < CardItems.Count - 1)
                {
                    mScreenWidth = 0;
                    mPosX = 0;

                    PrevCardIndex = CardIndex;
                    CardIndex++;

                    InitCardIndexAnimated(CardIndex, PrevCardIndex, false);
                    mFlickDirection = flickDirection;

                    SyraZo.Log.Debug("CardNavigationControl", "***** INIT Card Index = " + CardIndex.ToString() + ", " + PrevCardIndex.ToString());
                }
                else
                {
                    mFlickDirection = CardNavigationControl.FlickDirection.None;
                }
            }
            else
            {
                SyraZo.Log.Debug("CardNavigationControl", "***** INIT RIGHT");

                if (CardIndex > 0)
                {
                    mScreenWidth = App.Model.Navigation.ContentsArea.Width;
                    mPosX = App.Model.Navigation.ContentsArea.Width;

                    PrevCardIndex = CardIndex;
                    CardIndex--;
                    InitCardIndexAnimated(CardIndex, PrevCardIndex, false);
                    mFlickDirection = flickDirection;
                    SyraZo.Log.Debug("CardNavigationControl", "***** INIT Card Index = " + CardIndex.ToString() + ", " + PrevCardIndex.ToString());
                }
                else
                {
                    mFlickDirection = CardNavigationControl.FlickDirection.None;
                }
            }
        }

        /// <summary>
        /// Runs the transition from its current progress either on to 1, when the requested
        /// direction matches the active one, or back to 0. The duration is scaled by the distance
        /// left. Nothing happens when no transition is active.
        /// </summary>
        protected void StartAnimation(CardNavigationControl.FlickDirection aMoveDirection, uint aDuration)
        {
            if (mFlickDirection != CardNavigationControl.FlickDirection.None)
            {
                // Same progress mapping as OnMove. With width 400, a Left transition at mPosX 100
                // gives 0.25, so completing takes 0.75 of aDuration and reverting takes 0.25.
                double time = (mFlickDirection == FlickDirection.Right) ? 1 - (mPosX / App.Model.Navigation.ContentsArea.Width) : (mPosX / App.Model.Navigation.ContentsArea.Width);

                Xamarin.Forms.Animation a = new Xamarin.Forms.Animation();

                uint duration = 0;

                if (aMoveDirection == mFlickDirection)
                {
                    duration = (uint)((1 - time) * aDuration);
                    // Each frame writes progress p back into mPosX, so a later drag or release
                    // continues from where the animation left off.
                    a.Add(0, 1, new Xamarin.Forms.Animation((p) =>
                    {
                        TransitionAnimPosition = p;
                        mPosX = (mFlickDirection == CardNavigationControl.FlickDirection.Right) ? (1 - p) * App.Model.Navigation.ContentsArea.Width : p * App.Model.Navigation.ContentsArea.Width;

                        AnimateSwipeCard(CardIndex, PrevCardIndex, TransitionAnimPosition);
                    }, time, 1, Xamarin.Forms.Easing.Linear, () =>
                    {
                        // On completion the target card is committed and the transition state
                        // cleared.
                        SetCardIndexImplNoAnim(CardIndex);
                        mFlickDirection = CardNavigationControl.FlickDirection.None;
                    }));
                }
                else
                {
                    duration = (uint)(time * aDuration);
                    a.Add(0, 1, new Xamarin.Forms.Animation((p) =>
                    {
                        TransitionAnimPosition = p;
                        mPosX = (mFlickDirection == CardNavigationControl.FlickDirection.Right) ? (1 - p) * App.Model.Navigation.ContentsArea.Width : p * App.Model.Navigation.ContentsArea.Width;

                        AnimateSwipeCard(CardIndex, PrevCardIndex, TransitionAnimPosition);
                    }, time, 0, Xamarin.Forms.Easing.Linear, () =>
                    {
                        // On reversal the starting card is restored.
                        SetCardIndexImplNoAnim(PrevCardIndex);
                        mFlickDirection = CardNavigationControl.FlickDirection.None;
                    }));
                }

                // The clocks stop before the animation starts.
                ClockUpdater.Stop();

                // The returned name is kept so that later touches can abort this animation and
                // OnAnimationAborted can recognise it.
                mCardTransitionAnimationName = Owner.StartAnimation(a, duration, Xamarin.Forms.Easing.Linear, null, 16);
            }
        }

        /// <summary>
        /// True when the point lies in the bottom 39 units of the contents area. With height 600,
        /// any Y above 561 counts as a tab touch.
        /// </summary>
        private bool IsTabRegion(Xamarin.Forms.Point aPoint)
        {
            bool result = false;
            if (aPoint.Y > Owner.Navigation.ContentsArea.Height - 39)
            {
                result = true;
            }
            return result;
        }
        #endregion Flick Control

        #region Tab Control
        /// <summary>
        /// Overridable entry point for setting up a transition; this version sets up the per-card
        /// transition animations.
        /// </summary>
        protected virtual void InitCardIndexAnimated (uint aCardIndex, uint aPrevCardIndex, bool aNotAnimate)
        {
            InitTransitionAnimations (aCardIndex, aPrevCardIndex, aNotAnimate);
        }

        /// <summary>
        /// Clears the animations from the last transition. The swipe duration comes from the target
        /// card (aCardIndex), which is initialised as incoming (true) and the source card as
        /// outgoing (false).
        /// </summary>
        protected void InitTransitionAnimations (uint aCardIndex, uint aPrevCardIndex, bool aAnimate)
        {
            mSwipeCardAnimation.Clear ();
            mPageCardAnimation.Clear ();
            CardItem prevCardItem = CardItems[(int)aPrevCardIndex];
            CardItem cardItem = CardItems[(int)aCardIndex];
            var animDuration = cardItem.SwipeAnimDuration;
            var prevAnimDuration = prevCardItem.SwipeAnimDuration;
            SwipeAnimDuration = animDuration;

            cardItem.InitTransitionAnimations (true, aAnimate);
            prevCardItem.InitTransitionAnimations (false, aAnimate);
        }
        #endregion

        #region Animation
        /// <summary>
        /// Last progress value given to AnimateSwipeCard, from 0 at the starting card to 1 at the
        /// target.
        /// </summary>
        protected double TransitionAnimPosition { get; set; }

        protected uint SwipeAnimDuration { get; set; }

        /// <summary>
        /// When the card transition is aborted by something other than a touch handler, it finishes
        /// at the target card with content shown and tells the card its transition is done. Any
        /// other animation name is passed to every card.
        /// </summary>
        public virtual void OnAnimationAborted (string name)
        {
            if (name == mCardTransitionAnimationName) {
                if (mFlickAbort == false) {
                    SetCardIndexImplNoAnim (CardIndex, true);
                    CardItem card = CardItems [(int)CardIndex];
                    card.OnTransitionAnimationFinished (true);
                    mFlickDirection = CardNavigationControl.FlickDirection.None;
                }
            } else {
                foreach(var card in CardItems) {
                    card.OnAnimationAborted (name);
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// When false, every touch handler returns at once.
        /// </summary>
        public bool IsFlickEnable { get; set; } = true;
        #endregion

        #region Text
        /// <summary>
        /// Left moves to the next card (higher index) and Right to the previous one; None means no
        /// transition is active.
        /// </summary>
        public enum FlickDirection
        {
            None,
            Left,
            Right,
        }

        /// <summary>
        /// Measures the label's text width through the platform's dependency-service
        /// implementation.
        /// </summary>
        public float MeasureLabelWidth(DordarioLabel label)
        {
            var result = (float)(Xamarin.Forms.DependencyService.Get<IDependencyUtils>().GetMeasureText(label));
            return result;
        }

        public delegate float OnMeasureTextWidthHandler(string str, string fontName, float textSize);
        public event OnMeasureTextWidthHandler OnMeasureTextWidth;
        #endregion

        /// <summary>
        /// Bindable float, one-way binding, defaulting to float.MaxValue.
        /// </summary>
        public static Xamarin.Forms.BindableProperty FlickThresholdProperty = Xamarin.Forms.BindableProperty.Create(nameof(FlickThreshold), typeof(float), typeof(CardNavigationControl), float.MaxValue, Xamarin.Forms.BindingMode.OneWay);

        public float FlickThreshold
        {
            get { return (float)GetValue(FlickThresholdProperty); }
            set { SetValue(FlickThresholdProperty, value); }
        }

        #region internal members
        CasioViewAnimator mAnimator;
        /// <summary>
        /// Drag baseline: the value of mPosX at the start of the current drag segment.
        /// </summary>
        double mScreenWidth;
        /// <summary>
        /// Transition position in contents-area units, kept between 0 and the width by OnMove.
        /// </summary>
        double mPosX;
        CardNavigationControl.FlickDirection mFlickDirection;
        MovePointer mMovePointer;
        public string mCardTransitionAnimationName;
        public string mCardAnimationName;
        bool mFlickAbort;
        bool mTouchTab;
        WatchView mWatchView;
        IWatchProvider mWatchProvider;
        /// <summary>
        /// -1 is a sentinel that makes the next OnMove rebase the drag; the touch handlers reset
        /// it.
        /// </summary>
        double mDownPointX = -1;
        Xamarin.Forms.Point mDownPoint = new Xamarin.Forms.Point(0, 0);
        /// <summary>
        /// Starts true, so card content is visible until IsVisibleCardContent is set.
        /// </summary>
        bool mIsVisibleCardContent = true;
        #endregion

    }
}
