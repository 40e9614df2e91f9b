/*
 * Runs a horizontal card navigator with a row of text tabs at the bottom, a white border line and
 * a white focus bar under the selected tab, and a background image that pans in steps as the
 * selected card changes. CreateTabs builds one label per card and records its measured size, and
 * InitializeLayout then places the background and calls InitializeTabLayout, which centres the
 * selected tab and spreads the others outward. InitCardIndexAnimated registers swipe animations
 * for the background, tab row, tab colours and focus bar, plus a hide animation for the outgoing
 * card, while SetCardIndexImplNoAnim runs the show animation for the incoming card. Only one card
 * animation is tracked at a time through mCardAnimationName, and it is aborted before a new one
 * starts. The width and height cached by InitializeLayout are reused by the later re-layouts, and
 * they stay 0 until InitializeLayout has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;

using SyraZo;
using BraroVex;

namespace MELBEVAN
{
    /// <summary>
    /// QXV用カード列Control
    /// </summary>
    internal class CardNavigationControlQXVN9 : CardNavigationControl
    {
        /// <summary>
        /// The background image's logical size, used only for its aspect ratio. As the constructor
        /// note says, it is not the real image size.
        /// </summary>
        public Size BackgroundViewSize { get; private set; } = Size.Zero;

        /// <summary>
        /// Property initializers run before the base constructor, so any base code that runs during
        /// construction sees BackgroundViewSize as Size.Zero. Only after the base call returns is
        /// the real logical size stored.
        /// </summary>
        public CardNavigationControlQXVN9(
            GarrezoAppPage owner,
            IWatchProvider watchProvider,
            string backgroundImage, Size backgroundImageSize, // 被写界深度背景サイズは実サイズではない
            IList<CardItem> cardItems, uint defaultItemIndex = 0)
            : base(owner, watchProvider, backgroundImage, cardItems, defaultItemIndex)
        {
            this.BackgroundViewSize = backgroundImageSize;
        }

        /// <summary>
        /// The horizontal shift of the whole tab row for the current switch, set in
        /// InitCardIndexAnimated and used as the end value of the tab translation animation.
        /// </summary>
        private double mTabDx;

        /// <summary>
        /// The last width and height passed to InitializeLayout, cached so SetCardIndexImplNoAnim
        /// can lay the tabs and cards out again without being given a size.
        /// </summary>
        private double mWidth;
        private double mHeight;

        /// <summary>
        /// Holds one label per card in CardItems order, so Tabs[i] is the tab of card i. Layout,
        /// FindTab, ChangeTabOpacity and the animations all rely on that matching order.
        /// </summary>
        private readonly IList<View> Tabs = new List<View>();

        /// <summary>
        /// Adds the border line and the focus bar to Children before any tab label, so the labels
        /// come later in Children. An empty title throws partway through, after the border, the
        /// focus bar and the earlier labels have already been added.
        /// </summary>
        protected override void CreateTabs()
        {
            TabBorder = new BoxView()
            {
                BackgroundColor = Color.White,
                InputTransparent = true,
            };
            this.Children.Add(TabBorder);

            TabFocus = new BoxView()
            {
                BackgroundColor = Color.White,
                InputTransparent = true,
            };
            this.Children.Add(TabFocus);

            // The counter only feeds the AutomationId, so the first label gets ATLabel_Tab0, the
            // second ATLabel_Tab1 and so on.
            int index = 0;
            foreach (CardItem item in CardItems)
            {
                if (string.IsNullOrEmpty(item.TabTitle))
                {
                    // Every card needs a tab title, because the label width measured from it
                    // drives the tab layout.
                    throw new ArgumentException("Tab title must not be empty");
                }

                
                var v = new DordarioLabel
                {
                    AutomationId = $"ATLabel_Tab{index}",
                    BackgroundColor = Color.Transparent,
                    Text = item.TabTitle,
                    DesignFont = DordarioLabel.CO2_REGULAR,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontSize = 12
                };
                index++;
                
                // The width is measured once, here, and stored on the card. InitializeTabLayout
                // then reads it on every layout instead of measuring again.
                item.TabTitleWidth = MeasureLabelWidth(v);
                // The font size stands in for the label's height. InitializeTabLayout adds 20 to
                // it as padding.
                item.TabTitleHeight = v.FontSize;
                this.Children.Add(v);
                Tabs.Add(v);
            }
        }

        /// <summary>
        /// Prepares a switch from aPrevCardIndex to aCardIndex. Each of the four swipe animations
        /// is built with the range 0 to 400.0 / SwipeAnimDuration, so with a SwipeAnimDuration of
        /// 800 that end value is 0.5. The outgoing card's hide animation is started here only when
        /// aNotAnimate is false.
        /// </summary>
        protected override void InitCardIndexAnimated(uint aCardIndex, uint aPrevCardIndex, bool aNotAnimate)
        {
            base.InitCardIndexAnimated(aCardIndex, aPrevCardIndex, aNotAnimate);

            // Both indexes are cast to int and used directly, so both must be valid positions in
            // CardItems and in Tabs.
            var prevCard = this.CardItems[(int)aPrevCardIndex];
            var nextCard = this.CardItems[(int)aCardIndex];

            // Any card switch animation still running is aborted before the next one is built, and
            // the next card starts hidden.
            if(!aNotAnimate)
            {
                if (mCardAnimationName != null)
                {
                    Log.Debug("", "***** CardNavigationControlQXVN9.InitCardIndexAnimated: AbortAnimation - 1");
                    Owner.AbortAnimation(mCardAnimationName);
                    mCardAnimationName = null;
                }
                nextCard.SetElementVisibilities(false, false);
            }

            // The outgoing card is told it is disappearing and the clocks are refreshed. Both
            // cards are then disabled so neither takes input while the transition runs.
            prevCard.OnDisappearingStarted(false);
            Log.Debug("", "***** prevCard.OnDisappearingStarted(false):" + aPrevCardIndex);
            ClockUpdater.UpdateClocks();

            nextCard.SetElementEnabled(false);
            prevCard.SetElementEnabled(false);

            var currentTab = Tabs[(int)aPrevCardIndex];
            var nextTab = Tabs[(int)aCardIndex];

            var currentBounds = currentTab.Bounds;
            var bounds = nextTab.Bounds;
            // The tab strip shifts by the distance between the centres of the two tabs, so the new
            // tab ends up where the old one was centred. For example, centres at 200 and 120 give
            // a shift of -80.
            this.mTabDx = -(bounds.Center.X - currentBounds.Center.X);
            // This is where the incoming tab lands after the shift. The focus bar target is 10
            // wider on each side, so a tab 60 wide gives a bar 80 wide and 4 high.
            var tabBounds = nextTab.Bounds.Offset(this.mTabDx, 0);
            var tabTitleBounds = new Rectangle(tabBounds.X + 10, tabBounds.Y + 10, tabBounds.Width - 20, tabBounds.Height - 20);
            var offsetTabFocus = 10.0;
            var tabFocusBounds = new Rectangle(tabBounds.X - offsetTabFocus, this.TabFocus.Y + .5, tabBounds.Width + offsetTabFocus * 2, 4);

            // The override of this method in this class has an empty body, so the call does
            // nothing here.
            this.StartWatchMoveAnimationTimer();
            // Scales 15 in proportion to a 320-wide reference layout. A 640-wide area gives 30.
            var offsetX = 15d * (Owner.Navigation.ContentsArea.Width / 320);

            // This is the image width when the image is scaled to the full contents-area height
            // with its aspect ratio kept. For example, a logical size of 1200 by 800 and an area
            // 600 high give 900.
            var backgroundImageViewAspectRatio = this.BackgroundViewSize.Width / this.BackgroundViewSize.Height;
            var backgroundImageViewWidth = Owner.Navigation.ContentsArea.Height * backgroundImageViewAspectRatio;
            double backgroundImagePos;
            // The background pans across its overflow in equal steps per card. For example, an
            // image 900 wide, an area 300 wide and 4 cards give steps of -200, so card 2 sits at
            // -400. With a single card the image is centred instead.
            if (CardItems.Count > 1)
            {
                backgroundImagePos = -(backgroundImageViewWidth - Owner.Navigation.ContentsArea.Width) / (CardItems.Count - 1) * (double)CardIndex;
            }
            else
            {
                backgroundImagePos = (Owner.Navigation.ContentsArea.Width - backgroundImageViewWidth) / 2;
            }
            // The background is animated by a translation relative to its current layout X.
            // InitializeLayout later resets it with TranslationX = 0.
            var backgroundDiffX = backgroundImagePos - this.BackgroundView.X;

            // The background moves from translation 0 to backgroundDiffX with CubicOut easing.
            var backgroundAnimation = new CardAnimation(
                0, 400.0 / SwipeAnimDuration,
                x =>
                {
                    this.BackgroundView.TranslationX = x;
                },
                0, backgroundDiffX,
                Easing.CubicOut);
            this.AddSwipeCardAnimation(backgroundAnimation);

            // Every tab gets the same TranslationX, so the whole row slides as one and the gaps
            // between tabs stay the same.
            var tabAnimation = new CardAnimation(
                0, 400.0 / SwipeAnimDuration,
                x =>
                {
                    foreach (var tab in Tabs)
                    {
                        tab.TranslationX = x;
                    }
                },
                0, mTabDx,
                Easing.CubicInOut);
            this.AddSwipeCardAnimation(tabAnimation);

            // Each tick recolours every label from the progress p, which runs from 0 to 1.
            var tabColorAnimation = new CardAnimation(
                0, 400.0 / SwipeAnimDuration,
                (p) =>
                {
                    for (int i = 0; i < Tabs.Count; ++i)
                    {
                        var label = Tabs[i] as DordarioLabel;
                        if (label != null)
                        {
                            Color colorFrom;
                            Color colorTo;
                            // Only the incoming and outgoing tabs blend between focus colours. All
                            // other tabs stay unfocused.
                            if (i == aCardIndex)
                            {
                                colorFrom = UNFOCUS_COLOR;
                                colorTo = FOCUS_COLOR;
                            }
                            else if (i == aPrevCardIndex)
                            {
                                colorFrom = FOCUS_COLOR;
                                colorTo = UNFOCUS_COLOR;
                            }
                            else
                            {
                                colorFrom = UNFOCUS_COLOR;
                                colorTo = UNFOCUS_COLOR;
                            }

                            // When both ends are the same colour, it is used as is and no blending
                            // is done.
                            var color = colorTo;
                            if (colorFrom != colorTo)
                            {
                                var colorDiffR = colorTo.R - colorFrom.R;
                                var colorDiffG = colorTo.G - colorFrom.G;
                                var colorDiffB = colorTo.B - colorFrom.B;
                                var colorDiffA = colorTo.A - colorFrom.A;
                                // The colour components are interpolated linearly per channel,
                                // including alpha. For example, at p = 0.5 the result is halfway
                                // between the two colours.
                                var r = colorFrom.R + (colorDiffR * p);
                                var g = colorFrom.G + (colorDiffG * p);
                                var b = colorFrom.B + (colorDiffB * p);
                                var a = colorFrom.A + (colorDiffA * p);
                                color = Color.FromRgba(r, g, b, a);
                            }
                            label.TextColor = color;
                        }
                    }
                },
                0, 1,
                easing: Easing.Linear,
                repeat: true);
            this.AddSwipeCardAnimation(tabColorAnimation);

            // The starting width and the width change are captured once, when the animation is
            // built. Each tick then computes its width from those two values and p, not from the
            // bar's width at that moment.
            var diffTabFocusWidth = tabFocusBounds.Width - this.TabFocus.Width;
            var prevTabFocusWidth = this.TabFocus.Width;

            var tabFocusSizeAnimation = new CardAnimation(
                0, 400.0 / SwipeAnimDuration,
                (p) =>
                {
                    var width = prevTabFocusWidth + diffTabFocusWidth * p;
                    // The focus bar stays horizontally centred while its width interpolates from
                    // the old width to the new one.
                    var layoutBounds = new Rectangle((this.Width - width) / 2, this.TabFocus.Y, width, this.TabFocus.Height);
                    AbsoluteLayout.SetLayoutBounds(this.TabFocus, layoutBounds);
                },
                0, 1,
                easing: Easing.Linear,
                repeat: true);
            this.AddSwipeCardAnimation(tabFocusSizeAnimation);

            // カードオープンアニメーション
            if (!aNotAnimate)
            {
                // The hide duration is taken from the outgoing card, so it can differ from the
                // incoming card's PageShowAnimDuration used in SetCardIndexImplNoAnim.
                nextCard.SetElementEnabled(false);
                prevCard.SetElementEnabled(false);
                // The previous card's hide animation uses that card's own PageHideAnimDuration.
                var duration = prevCard.PageHideAnimDuration;
                var animation = new Animation();

                // The completion callback finishes the outgoing card, hides it and notifies that
                // it has disappeared. It then clears mCardAnimationName so that later calls do not
                // try to abort an animation that has already ended.
                animation.Add(0, 1, new Animation((p) => {
                    prevCard.AnimatePageCard(p);
                }, 0, 1, Easing.Linear, () => {
                    prevCard.OnTransitionAnimationFinished(false);
                    Log.Debug("", "***** CardNavigationControlQXVN9.InitCardIndexAnimated prevCard.OnTransitionAnimationFinished(false) " + aPrevCardIndex);

                    prevCard.SetElementVisibilities(false, false);
                    prevCard.OnDisappearingFinished();
                    Log.Debug("", "***** CardNavigationControlQXVN9.InitCardIndexAnimated prevCard.OnDisappearingFinished():" + aPrevCardIndex);

                    mCardAnimationName = null;
                }));

                // The name is kept so OnAnimationAborted and later switches can recognise this
                // animation and abort it.
                mCardAnimationName = Owner.StartAnimation(animation, duration, Easing.Linear, null, 16);
            }
            else
            {
                // Without animation, the incoming card is shown at once, but only if
                // IsVisibleCardContent is true.
                nextCard.SetElementVisibilities(IsVisibleCardContent, false);
            }
        }

        /// <summary>
        /// The watch movement timer and watch position methods are all overridden with empty
        /// bodies. The calls to them from InitCardIndexAnimated and InitializeLayout therefore have
        /// no effect in this class.
        /// </summary>
        public override void StartWatchMoveAnimationTimer()
        {
        }

        public override void StopWatchMoveAnimationTimer()
        {
        }

        public override void UpdateWatchPosition()
        {
        }

        /// <summary>
        /// The current card is reached through CardIndex, not through the index that was current
        /// when the animation started. This method does not clear mCardAnimationName itself, but
        /// the two places in this class that abort the animation set it to null right after the
        /// abort.
        /// </summary>
        public override void OnAnimationAborted(string name)
        {
            // When the card switch animation is aborted, the current card is still told that its
            // appear transition has finished.
            if (name == mCardAnimationName)
            {
                var card = CardItems[(int)CardIndex];
                card.OnTransitionAnimationFinished(true);
            }
            else
            {
                base.OnAnimationAborted(name);
            }
        }

        /// <summary>
        /// Switches to the card at index with one of three paths. When force is true, the switch
        /// runs synchronously with a full layout. When the index is unchanged, the current card is
        /// shown again and PrevCardIndex is hidden. Otherwise the card at the old index is hidden.
        /// Both non-forced paths run the incoming card's show animation and lay out again when it
        /// completes.
        /// </summary>
        protected override void SetCardIndexImplNoAnim(uint index, bool force = false)
        {
            // Any running card animation is aborted first, so its completion callback cannot act
            // on cards after the index has changed.
            if (mCardAnimationName != null)
            {
                Log.Debug("", "***** CardNavigationControlQXVN9.SetCardIndexImplNoAnim: AbortAnimation - 2");
                Owner.AbortAnimation(mCardAnimationName);
                mCardAnimationName = null;
            }

            // The clamped index is computed, but the raw index is still what gets used below.
            var correctedIndex = Math.Max(0, Math.Min(index, (uint)CardItems.Count - 1));
            var oldCardIndex = CardIndex;
            // The raw index is cast to int and used to index CardItems, so it must be a valid card
            // position. The watch view is placed at that card's bounds and its translation is
            // cleared.
            var bounds = CardItems[(int)index].WatchBounds;
            AbsoluteLayout.SetLayoutBounds(this.WatchView, bounds);
            this.WatchView.TranslationX = 0;
            this.WatchView.TranslationY = 0;
            // CardIndex is updated before any layout call, because InitializeLayout and
            // InitializeTabLayout both read CardIndex to choose the centred tab and the background
            // step.
            CardIndex = index;
            if (force)
            {
                var nextCard = CardItems[(int)CardIndex];
                var currentCard = CardItems[(int)oldCardIndex];
                // The old card gets the disappearing notifications only when the index actually
                // changes. Forcing the same index just runs the appearing steps again.
                if (CardIndex != oldCardIndex)
                {
                    currentCard.OnDisappearingStarted(false);
                    currentCard.OnDisappearingFinished();
                }
                nextCard.SetElementEnabled(true);
                nextCard.OnAppearingStarted(force);
                Log.Debug("", "***** nextCard.OnAppearingStarted():" + CardIndex);
                // A forced switch lays out all cards at once, with no show animation.
                this.InitializeLayout(this.mWidth, this.mHeight, true);
                nextCard.OnAppearingFinished();
                // The clock updater is started only if it is not already running, and UpdateClocks
                // runs once first so the clocks are current before it starts.
                if (!ClockUpdater.IsRunning)
                {
                    ClockUpdater.UpdateClocks();
                    ClockUpdater.Start();
                }
            }
            else
            {
                // The same index means the current card is being shown again. PrevCardIndex then
                // acts as the card to hide.
                if (CardIndex == oldCardIndex)
                {
                    var nextCard = CardItems[(int)CardIndex];
                    var currentCard = CardItems[(int)PrevCardIndex];

                    nextCard.SetElementEnabled(true);
                    nextCard.OnAppearingStarted(force);
                    Log.Debug("", "***** nextCard.OnAppearingStarted():" + CardIndex);
                    InitTransitionAnimations(CardIndex, PrevCardIndex, true);
                    nextCard.AnimatePageCard(0);

                    // Only the tabs are laid out here, with init set to false, so the selected tab
                    // is centred at once while the cards themselves are not laid out again.
                    InitializeTabLayout(this.mWidth, this.mHeight, false);
                    nextCard.SetElementVisibilities(IsVisibleCardContent, false);
                    currentCard.SetElementVisibilities(false, false);

                    // The show animation lasts for the incoming card's PageShowAnimDuration, and
                    // AnimatePageCard receives p from 0 to 1. It was reset to 0 just above so the
                    // animation starts from its beginning.
                    var duration = nextCard.PageShowAnimDuration;
                    ClockUpdater.UpdateClocks();
                    var animation = new Animation();

                    animation.Add(0, 1, new Animation((p) =>
                    {
                        nextCard.AnimatePageCard(p);
                    }, 0, 1, Easing.Linear, () =>
                    {
                        // When the animation completes, the background and tabs are laid out again
                        // and the background translation is reset. The card is then told its
                        // transition and appearing have finished, the name is cleared and the
                        // clocks are started if needed.
                        InitializeLayout(this.mWidth, this.mHeight, false);

                        Log.Debug("", "***** CardNavigationControlQXVN9.SetCardIndexImplNoAnim OnTransitionAnimationFinished(true):" + CardIndex);
                        nextCard.OnTransitionAnimationFinished(true);

                        Log.Debug("", "***** CardNavigationControlQXVN9.SetCardIndexImplNoAnim OnAppearingFinished():" + CardIndex);
                        nextCard.OnAppearingFinished();

                        mCardAnimationName = null;

                        if (!ClockUpdater.IsRunning)
                        {
                            ClockUpdater.UpdateClocks();
                            ClockUpdater.Start();
                        }
                    }));

                    mCardAnimationName = Owner.StartAnimation(animation, duration, Easing.Linear, null, 16);
                }
                else
                {
                    // This branch matches the same-index branch step for step, except that the
                    // card hidden and passed to InitTransitionAnimations is the one at
                    // oldCardIndex rather than at PrevCardIndex.
                    var nextCard = this.CardItems[(int)CardIndex];
                    var nextPrevCard = this.CardItems[(int)oldCardIndex];

                    nextCard.SetElementEnabled(true);
                    nextCard.OnAppearingStarted(force);
                    Log.Debug("", "***** nextCard.OnAppearingStarted() :" + CardIndex);
                    InitTransitionAnimations(CardIndex, oldCardIndex, true);
                    nextCard.AnimatePageCard(0);

                    InitializeTabLayout(this.mWidth, this.mHeight, false);
                    nextCard.SetElementVisibilities(IsVisibleCardContent, false);
                    nextPrevCard.SetElementVisibilities(false, false);

                    var duration = nextCard.PageShowAnimDuration;
                    ClockUpdater.UpdateClocks();
                    var animation = new Animation();

                    animation.Add(0, 1, new Animation((p) =>
                    {
                        nextCard.AnimatePageCard(p);
                    }, 0, 1, Easing.Linear, () =>
                    {
                        InitializeLayout(this.mWidth, this.mHeight, false);

                        Log.Debug("", "***** CardNavigationControlQXVN9.SetCardIndexImplNoAnim OnTransitionAnimationFinished(true):" + CardIndex);
                        nextCard.OnTransitionAnimationFinished(true);

                        Log.Debug("", "***** CardNavigationControlQXVN9.SetCardIndexImplNoAnim OnAppearingFinished():" + CardIndex);
                        nextCard.OnAppearingFinished();

                        mCardAnimationName = null;

                        if (!ClockUpdater.IsRunning)
                        {
                            ClockUpdater.UpdateClocks();
                            ClockUpdater.Start();
                        }
                    }));

                    mCardAnimationName = Owner.StartAnimation(animation, duration, Easing.Linear, null, 16);
                }
            }
        }

        /// <summary>
        /// The lock on this object keeps concurrent calls from interleaving. A non-animated call
        /// places the watch view and then always takes the forced, synchronous path of
        /// SetCardIndexImplNoAnim.
        /// </summary>
        public override void SetCardIndex(uint index, bool animate = true)
        {
            lock (this)
            {
                if (animate)
                {
                    // Animated switching is ignored here. Only the non-animated path does any
                    // work.
                    return;
                }
                else
                {
                    var bounds = CardItems[(int)index].WatchBounds;
                    AbsoluteLayout.SetLayoutBounds(this.WatchView, bounds);
                    SetCardIndexImplNoAnim(index, true);
                }
            }
        }

        /// <summary>
        /// Returns the index of the first tab whose Bounds contains the point, or -1 when none
        /// does. Bounds is the layout rectangle, which in Xamarin.Forms does not include
        /// TranslationX, so tab rows in mid-slide are hit-tested at their laid-out positions.
        /// </summary>
        protected override int FindTab(Point point)
        {
            var hit = -1;
            for (var i = 0; i < Tabs.Count; ++i)
            {
                var tab = Tabs[i];
                if (tab.Bounds.Contains(point))
                {
                    hit = i;
                    break;
                }
            }
            return hit;
        }

        /// <summary>
        /// For example, aOpacity 1 gives the selected tab 1 and the others 0.4, while aOpacity 0.2
        /// gives every tab 0.2.
        /// </summary>
        public override void ChangeTabOpacity(double aOpacity)
        {
            for (var i = 0; i < Tabs.Count; ++i)
            {
                var tab = Tabs[i];
                if (i == CardIndex)
                {
                    tab.Opacity = aOpacity;
                }
                else
                {
                    // Tabs that are not selected never exceed 0.4 opacity, even while all tabs
                    // fade in.
                    tab.Opacity = Math.Min(0.4f, aOpacity);
                }
            }
        }

        /// <summary>
        /// Caches the size for later re-layouts, places the background for the current CardIndex
        /// and lays out the tabs. When init is true, it also lays out every card's contents and
        /// places the watch view.
        /// </summary>
        public override void InitializeLayout(double width, double height, bool init)
        {
            this.mWidth = width;
            this.mHeight = height;

            // A swipe counts as a flick after half the width. For example, a 360 width gives 180.
            FlickThreshold = (float)width / 2;

            var backgroundImageViewAspectRatio = this.BackgroundViewSize.Width / this.BackgroundViewSize.Height;
            var backgroundImageViewWidth = height * backgroundImageViewAspectRatio;
            double backgroundImagePos;
            if (CardItems.Count > 1)
            {
                // Card 0 sits at 0, with the image's left edge at the area's left edge. The last
                // card sits at width minus the image width, with the image's right edge at the
                // area's right edge. The cards in between are spaced evenly.
                backgroundImagePos = -(backgroundImageViewWidth - width) / (CardItems.Count - 1) * (double)CardIndex;
            }
            else
            {
                backgroundImagePos = (width - backgroundImageViewWidth) / 2;
            }

            var bounds = new Rectangle(backgroundImagePos, 0, backgroundImageViewWidth, height);

            AbsoluteLayout.SetLayoutBounds(this.BackgroundView, bounds);
            // The swipe animation leaves an offset in TranslationX. It is cleared here because the
            // new position is now part of the layout bounds.
            this.BackgroundView.TranslationX = 0;

            InitializeTabLayout(width, height, init);

            // Every card is laid out, but only the card at CardIndex is made visible, and only
            // when IsVisibleCardContent is true.
            if (init)
            {
                for (int i = 0; i < CardItems.Count; ++i)
                {
                    var item = CardItems[i];
                    LayoutContents(item);
                    item.SetElementVisibilities(i == CardIndex && IsVisibleCardContent, false);
                }

                StopWatchMoveAnimationTimer();
                // The watch view takes the bounds stored on the current card.
                var watchBounds = this.CardItems[(int)CardIndex].WatchBounds;
                AbsoluteLayout.SetLayoutBounds(this.WatchView, watchBounds);
                UpdateWatchPosition();
            }
        }

        /// <summary>
        /// Centres the selected tab horizontally, then places the tabs to its left from right to
        /// left and the tabs to its right from left to right, each a fixed gap from the one before.
        /// All tabs share the vertical position taken from the selected tab's height, so tabs of
        /// other heights line up at their top edges. It also places the border line and the focus
        /// bar.
        /// </summary>
        private void InitializeTabLayout(double width, double height, bool init)
        {
            var dependencyUtils = DependencyService.Get<IDependencyUtils>();
            
            // tab
            const double TABY = 10;
            var tabAreaY = 0.0;
            var tabBounds = Rectangle.Zero;

            var item = this.CardItems[(int)this.CardIndex];
            // The 20 added to each dimension is a 10-unit pad on each side, the same inset that
            // InitCardIndexAnimated takes off again when it computes the title bounds.
            var tabW = item.TabTitleWidth + 20;
            var tabH = item.TabTitleHeight + 20;
            // 頂点余り
            tabAreaY = height - 39;
            // The tab sits vertically centred in the 39-high band under the border line, and is
            // then raised by TABY. For example, with height 600 and tabH 32, tabAreaY is 561 + 1.5
            // - 10 = 552.5.
            tabAreaY += (39 - tabH + 20 - 4) / 2;
            tabAreaY -= TABY;

            // The selected tab is centred horizontally. For example, a width of 320 and a tabW of
            // 60 put it at x 130.
            tabBounds = new Rectangle((width - tabW) / 2, tabAreaY, tabW, tabH);
            var baseTabBounds = tabBounds;

            // The offset scales with the width against 320, so a 320 width gives 15 and a 360
            // width gives 16.875.
            var tabOffset = 15d * (width / 320);

            // The gap between the padded tabs is tabPitch - 20. For example, a 320 width gives a
            // pitch of 44 and a gap of 24.
            var tabPitch = tabOffset * 2 + 14;

            // 選択中タブ
            var centerItem = this.CardItems[(int)this.CardIndex];
            var centerLabel = this.Tabs[(int)this.CardIndex] as DordarioLabel;
            // The selected tab gets the focus colour and full opacity. Every other tab gets the
            // unfocus colour at 0.4, the same cap that ChangeTabOpacity keeps.
            centerLabel.TextColor = FOCUS_COLOR;
            centerLabel.Opacity = 1;
            AbsoluteLayout.SetLayoutBounds(centerLabel, tabBounds);
            centerLabel.TranslationX = 0;

            // 左側のタブ
            for (var i = (int)this.CardIndex - 1; i >= 0; --i)
            {
                var item0 = this.CardItems[i];
                var label = this.Tabs[i] as DordarioLabel;
                label.TextColor = UNFOCUS_COLOR;
                label.Opacity = 0.4f;
                var tabW0 = item0.TabTitleWidth + 20;
                var tabH0 = item0.TabTitleHeight + 20;
                // Each left tab ends one gap before the left edge of the tab to its right. For
                // example, a left edge of 130, a gap of 24 and a tabW0 of 50 give x = 130 - 24 -
                // 50 = 56.
                var tabX0 = tabBounds.Left - (tabPitch - 20) - tabW0; //設計回路図記載の値を参照
                tabBounds = new Rectangle(tabX0, tabAreaY, tabW0, tabH0);
                AbsoluteLayout.SetLayoutBounds(label, tabBounds);
                label.TranslationX = 0;
            }
            // The layout restarts from the centre tab so that the right-hand tabs are laid out
            // outward from it.
            tabBounds = baseTabBounds;

            // 右側のタブ
            for (var i = (int)this.CardIndex + 1; i < CardItems.Count; ++i)
            {
                var item0 = this.CardItems[i];
                var label = this.Tabs[i] as DordarioLabel;
                label.TextColor = UNFOCUS_COLOR;
                label.Opacity = 0.4f;
                var tabW0 = item0.TabTitleWidth + 20;
                var tabH0 = item0.TabTitleHeight + 20;
                // Each right tab starts one gap after the right edge of the tab to its left. For
                // example, a right edge of 190 and a gap of 24 give 214.
                var tabX0 = tabBounds.Right + (tabPitch - 20); //設計回路図記載の値を参照
                tabBounds = new Rectangle(tabX0, tabAreaY, tabW0, tabH0);
                AbsoluteLayout.SetLayoutBounds(label, tabBounds);
                label.TranslationX = 0;
            }

            // タブ境界線
            var tabBorder = new Rectangle(0, height - 39, width, 0.5);
            AbsoluteLayout.SetLayoutBounds(this.TabBorder, tabBorder);
            // タブフォーカス線
            var tabOffset1 = 10.0;
            // The focus bar is 4 high, sits just below the border line and reaches 10 beyond the
            // centred tab on each side. For example, a tab at x 130 and 60 wide gives a bar from x
            // 120 that is 80 wide.
            var tabFocus = new Rectangle(baseTabBounds.X - tabOffset1, tabBorder.Y + .5, baseTabBounds.Width + tabOffset1 * 2, 4);
            AbsoluteLayout.SetLayoutBounds(this.TabFocus, tabFocus);
        }
    }
}
