/*
 * Lays out and animates a row of tab labels, a background image and the card pages for a card
 * navigation control. CreateTabs builds one label per card. InitializeLayout and
 * InitializeTabLayout place the background, the tabs, a border line and a focus bar for the
 * current CardIndex. InitCardIndexAnimated adds swipe animations that slide the tabs, pan the
 * background, fade the tab colors and resize the focus bar. SetCardIndexImplNoAnim switches cards
 * directly and runs a page-show animation; its name is kept in mCardAnimationName so a later
 * switch or OnAnimationAborted can end it. mWidth and mHeight keep the last layout size for
 * switches made outside a layout pass.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using BraroVex;
using SyraZo;

namespace MELBEVAN {
    class CardNavigationControlQXVN8 : CardNavigationControl {

        /// <summary>
        /// Pixel size of the background image. Its width-to-height ratio sets how wide the
        /// background is drawn, and a zero height makes that ratio NaN or infinite.
        /// </summary>
        public Size BackgroundViewSize { get; private set; } = Size.Zero;
        /// <summary>
        /// One label per card, in CardItems order, so Tabs[i] belongs to CardItems[i]. The
        /// index-based lookups elsewhere rely on this.
        /// </summary>
        readonly IList<View> Tabs = new List<View>();
        /// <summary>
        /// Horizontal shift applied to every tab during a swipe; computed in InitCardIndexAnimated.
        /// </summary>
        double mTabDx;
        /// <summary>
        /// Last width and height passed to InitializeLayout, reused by SetCardIndexImplNoAnim. Both
        /// stay 0 until the first layout.
        /// </summary>
        double mWidth;
        double mHeight;

        public CardNavigationControlQXVN8(
            GarrezoAppPage owner,
            IWatchProvider watchProvider,
            string backgroundImage,
            Size backgroundImageSize,
            IList<CardItem> cardItems,
            uint defaultItemIndex = 0) : base(owner, watchProvider, backgroundImage, cardItems, defaultItemIndex) {

            // The image size is not passed to the base. It is kept here for the background sizing
            // in InitializeLayout and InitCardIndexAnimated.
            BackgroundViewSize = backgroundImageSize;
        }

        protected override void CreateTabs() {
            // Horizontal line that InitializeTabLayout places at height − 39.
            TabBorder = new BoxView {
                BackgroundColor = Color.White,
                InputTransparent = true
            };
            Children.Add(TabBorder);

            // Bar that marks the current tab. Both boxes ignore touches, so taps reach the tab
            // labels.
            TabFocus = new BoxView {
                BackgroundColor = Color.White,
                InputTransparent = true
            };
            Children.Add(TabFocus);

            int index = 0;
            foreach (var item in CardItems) {
                // An empty title aborts with ArgumentException, so no card is left without a tab
                // and the Tabs and CardItems indexes stay aligned.
                if (String.IsNullOrEmpty(item.TabTitle)) {
                    throw new ArgumentException("Tab title must not be empty");
                }

                // AutomationId is ATLabel_Tab0, ATLabel_Tab1 and so on, following card order.
                var label = new DordarioLabel {
                    AutomationId = String.Format("ATLabel_Tab{0}", index),
                    BackgroundColor = Color.Transparent,
                    Text = item.TabTitle,
                    DesignFont = DordarioLabel.CO2_REGULAR,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontSize = 12,
                };
                ++index;
                // Width is measured from the label, but height is taken as the font size (12).
                // InitializeTabLayout adds 20 to each to get the tab box size.
                item.TabTitleWidth = MeasureLabelWidth(label);
                item.TabTitleHeight = label.FontSize;
                Children.Add(label);
                Tabs.Add(label);
            }
        }

        protected override void InitCardIndexAnimated(uint aCardIndex, uint aPrevCardIndex, bool aNotAnimate) {
            // Base setup runs first. The code below reads CardItems and Tabs at both indexes, so
            // both must be valid card indexes.
            base.InitCardIndexAnimated(aCardIndex, aPrevCardIndex, aNotAnimate);

            var prevCard = CardItems[(int)aPrevCardIndex];
            var nextCard = CardItems[(int)aCardIndex];

            if (!aNotAnimate) {
                // A page animation still running from an earlier switch is stopped before a new
                // one starts, and the next card is hidden until its animation shows it.
                if (mCardAnimationName != null) {
                    //QXVN8のみ
                    Log.Debug("", "***** CardNavigationControlQXVN8.InitCardIndexAnimated: AbortAnimation - 1");
                    Owner.AbortAnimation(mCardAnimationName);
                    mCardAnimationName = null;

                }
                nextCard.SetElementVisibilities(false, false);
            }
            prevCard.OnDisappearingStarted(false);
            Log.Debug("", "***** prevCard.OnDisappearingStarted(false):" + aPrevCardIndex);
            ClockUpdater.UpdateClocks();

            nextCard.SetElementEnabled(false);
            prevCard.SetElementEnabled(false);

            var prevTab = Tabs[(int)aPrevCardIndex];
            var nextTab = Tabs[(int)aCardIndex];
            var prevTabBounds = prevTab.Bounds;
            var nextTabBounds = nextTab.Bounds;
            // Shift that moves the next tab's centre onto the spot where the previous tab's centre
            // is now. For example, a previous centre of 160 and a next centre of 240 give −80,
            // sliding every tab 80 to the left.
            mTabDx = -(nextTabBounds.Center.X - prevTabBounds.Center.X);

            // Target focus bar: the next tab's box after the shift, widened by dt on each side and
            // 4 high. For example, a 60-wide tab gives an 80-wide bar; only its width is used
            // later.
            var nextTabBoundsOfNext = nextTab.Bounds.Offset(mTabDx, 0);
            var dt = 10.0;
            var nextTabBoundsOfNext3 = new Rectangle(
                nextTabBoundsOfNext.X - dt, TabFocus.Y + 0.5, nextTabBoundsOfNext.Width + dt * 2, 4);

            // StartWatchMoveAnimationTimer is overridden below with an empty body, so this call
            // does nothing here.
            StartWatchMoveAnimationTimer();

            // The background is scaled to the contents-area height, and its overflow beyond the
            // area width is split evenly across card steps, so the last card shows the image's
            // right edge. For example, a 1000×500 image in a 320×480 area is 960 wide; with 3
            // cards each step is 320, so card 2 sits at −640. With one card the image is centred:
            // (320 − 960)/2 = −320.
            var imageRatio = BackgroundViewSize.Width / BackgroundViewSize.Height;
            var backgroundWidth = Owner.Navigation.ContentsArea.Height * imageRatio;
            var backgroundLeft = (CardItems.Count > 1) ? -((backgroundWidth - Owner.Navigation.ContentsArea.Width) / (CardItems.Count - 1)) * CardIndex : (Owner.Navigation.ContentsArea.Width - backgroundWidth) / 2;
            // Distance from the current X to the target. The animation drives TranslationX from 0
            // to this value, and InitializeLayout resets TranslationX to 0 when it applies the new
            // X.
            var backgroundMoveDistance = backgroundLeft - BackgroundView.X;
            var backgroundAnimation = new CardAnimation(
                0.0, 400.0 / SwipeAnimDuration,
                (x) => {
                    BackgroundView.TranslationX = x;
                },
                start: 0.0,
                end: backgroundMoveDistance,
                easing: Easing.CubicOut);
            AddSwipeCardAnimation(backgroundAnimation);

            // All tabs move together by mTabDx, so their spacing is kept.
            var clockTabMoveAnimation = new CardAnimation(
                0.0, 400.0 / SwipeAnimDuration,
                (x) => {
                    foreach (var i in Tabs) {
                        i.TranslationX = x;
                    }
                },
                start: 0.0,
                end: mTabDx,
                easing: Easing.CubicInOut);
            AddSwipeCardAnimation(clockTabMoveAnimation);

            // Over progress p from 0 to 1, the new tab fades from the unfocused to the focused
            // color and the old tab does the reverse. All other tabs stay unfocused.
            var clockTabColorAnimation = new CardAnimation(
                0.0, 400.0 / SwipeAnimDuration,
                (p) => {
                    for (int i = 0; i < Tabs.Count; ++i) {
                        var label = Tabs[i] as DordarioLabel;
                        if (label != null) {
                            Color beginColor;
                            Color endColor;

                            if (i == aCardIndex) {
                                beginColor = CardNavigationControl.UNFOCUS_COLOR;
                                endColor = CardNavigationControl.FOCUS_COLOR;

                            } else if (i == aPrevCardIndex) {
                                beginColor = CardNavigationControl.FOCUS_COLOR;
                                endColor = CardNavigationControl.UNFOCUS_COLOR;
                            } else {
                                beginColor = CardNavigationControl.UNFOCUS_COLOR;
                                endColor = CardNavigationControl.UNFOCUS_COLOR;
                            }

                            var color = endColor;
                            // Each RGBA channel is interpolated linearly; for example, at p = 0.5
                            // every channel is halfway between the two colors. When both colors
                            // are equal, the color is set directly.
                            if (beginColor != endColor) {
                                var r = beginColor.R + (endColor.R - beginColor.R) * p;
                                var g = beginColor.G + (endColor.G - beginColor.G) * p;
                                var b = beginColor.B + (endColor.B - beginColor.B) * p;
                                var a = beginColor.A + (endColor.A - beginColor.A) * p;
                                color = Color.FromRgba(r, g, b, a);
                            }

                            label.TextColor = color;
                        }
                    }
                },
                0.0, 1.0, Easing.Linear, null, null, true);
            AddSwipeCardAnimation(clockTabColorAnimation);

            // The focus bar width goes linearly from its current width to the target width and is
            // re-centred in the control on each step. This matches the tabs because the current
            // tab is laid out centred and the slide moves the next tab onto that centre.
            var diffTabFocusWidth = nextTabBoundsOfNext3.Width - TabFocus.Width;
            var prevTabFocusWidth = TabFocus.Width;
            var clockTabFocusSizeAnimation = new CardAnimation(
                0.0, 400.0 / SwipeAnimDuration,
                (p) => {
                    var width = prevTabFocusWidth + diffTabFocusWidth * p;
                    var bounds = new Rectangle(
                        (this.Width - width) / 2, TabFocus.Y, width, TabFocus.Height);
                    AbsoluteLayout.SetLayoutBounds(TabFocus, bounds);
                },
                0.0, 1.0, Easing.Linear, null, null, true);
            AddSwipeCardAnimation(clockTabFocusSizeAnimation);

            // The previous card's hide animation runs for its PageHideAnimDuration in 16 ms
            // frames. Its name is stored so a later switch can abort it. On completion, the card
            // is hidden, told its disappearance is done, and the name is cleared.
            if (!aNotAnimate) {
                nextCard.SetElementEnabled(false);
                prevCard.SetElementEnabled(false);

                var duration1 = prevCard.PageHideAnimDuration;

                var anim = new Animation();
                anim.Add(0.0, 1.0,
                    new Animation(
                        (p) => {
                            prevCard.AnimatePageCard(p);
                        },
                        0.0, 1.0, Easing.Linear,
                        () => {
                            prevCard.OnTransitionAnimationFinished(false);
                            Log.Debug("", "***** CardNavigationControlQXVN8.InitCardIndexAnimated prevCard.OnTransitionAnimationFinished(false) " + aPrevCardIndex);
                            prevCard.SetElementVisibilities(false, false);
                            prevCard.OnDisappearingFinished();
                            Log.Debug("", "***** CardNavigationControlQXVN8.InitCardIndexAnimated prevCard.OnDisappearingFinished():" + aPrevCardIndex);
                            mCardAnimationName = null;
                        }));
                mCardAnimationName = Owner.StartAnimation(anim, duration1, length: 16);
            } else {//最初
                // When there is no animation, the next card's content is shown at once, subject to
                // IsVisibleCardContent.
                nextCard.SetElementVisibilities(IsVisibleCardContent, false);
            }
        }
        /// <summary>
        /// These three overrides are empty, so the watch-movement timer and position updates called
        /// from this class do nothing for this layout.
        /// </summary>
        public override void StartWatchMoveAnimationTimer() {
        }
        public override void StopWatchMoveAnimationTimer() {
        }
        public override void UpdateWatchPosition() {
        }

        /// <summary>
        /// When the stored page animation is aborted, the card now at CardIndex is told its
        /// transition has finished. Any other name is handled by the base.
        /// </summary>
        public override void OnAnimationAborted(string name) {
            if (name == mCardAnimationName) {
                //QXVN8のみ
                var nextCard = CardItems[(int)CardIndex];
                nextCard.OnTransitionAnimationFinished(true);
            } else {
                base.OnAnimationAborted(name);
            }
        }
        protected override void SetCardIndexImplNoAnim(uint index, bool force = false) {
            // Any page animation still running is aborted and its name cleared before the watch is
            // moved.
            if (mCardAnimationName != null) {
                //QXVN8のみ
                Log.Debug("", "***** CardNavigationControlQXVN8.SetCardIndexImplNoAnim: AbortAnimation - 2");
                Owner.AbortAnimation(mCardAnimationName);
                mCardAnimationName = null;
            }

            var oldCardIndex = CardIndex;
            // The watch view snaps to the target card's WatchBounds and drops any leftover
            // translation.
            var bounds = CardItems[(int)index].WatchBounds;
            AbsoluteLayout.SetLayoutBounds(WatchView, bounds);
            this.WatchView.TranslationX = 0.0;
            this.WatchView.TranslationY = 0.0;
            CardIndex = index;

            // With force, the switch happens at once with no page animation. It runs the disappear
            // and appear callbacks and a full layout with init true, then starts the clock updater
            // if it is stopped. The old card's disappear callbacks run only when the index
            // actually changed.
            if (force) {
                var prevCard = CardItems[(int)oldCardIndex];
                var nextCard = CardItems[(int)CardIndex];
                if (CardIndex != oldCardIndex) {
                    prevCard.OnDisappearingStarted(false);
                    prevCard.OnDisappearingFinished();
                }
                nextCard.SetElementEnabled(true);
                nextCard.OnAppearingStarted(force);
                Log.Debug("", "***** nextCard.OnAppearingStarted():" + CardIndex);
                InitializeLayout(mWidth, mHeight, true);
                nextCard.OnAppearingFinished();
                if (!ClockUpdater.IsRunning) {
                    ClockUpdater.UpdateClocks();
                    ClockUpdater.Start();
                }
            } else if (CardIndex == oldCardIndex) {
                var nextCard = CardItems[(int)CardIndex];
                var prevCard = CardItems[(int)PrevCardIndex];
                nextCard.SetElementEnabled(true);
                nextCard.OnAppearingStarted(force);
                Log.Debug("", "***** nextCard.OnAppearingStarted():" + CardIndex);
                InitTransitionAnimations(CardIndex, PrevCardIndex, true);

                // The card is set to progress 0 before the tabs are laid out and the content is
                // shown, so it appears in its initial animation state.
                nextCard.AnimatePageCard(0.0);
                InitializeTabLayout(mWidth, mHeight, false);
                nextCard.SetElementVisibilities(IsVisibleCardContent, false);
                prevCard.SetElementVisibilities(false, false);

                // The show animation runs over PageShowAnimDuration in 16 ms frames. On
                // completion, the layout is redone without init, the card gets its finish
                // callbacks, the name is cleared, and the clock updater is started if it is not
                // running.
                var duration = nextCard.PageShowAnimDuration;


                ClockUpdater.UpdateClocks();


                var anim = new Animation();
                anim.Add(0.0, 1.0,
                    new Animation(
                        (p) => {
                            nextCard.AnimatePageCard(p);
                        },
                        0.0, 1.0, Easing.Linear,
                        () => {
                            InitializeLayout(mWidth, mHeight, false);
                            Log.Debug("", "***** CardNavigationControlQXVN8.SetCardIndexImplNoAnim OnTransitionAnimationFinished(true):" + CardIndex);
                            nextCard.OnTransitionAnimationFinished(true);
                            Log.Debug("", "***** CardNavigationControlQXVN8.SetCardIndexImplNoAnim OnAppearingFinished():" + CardIndex);
                            nextCard.OnAppearingFinished();
                            mCardAnimationName = null;
                            if (!ClockUpdater.IsRunning) {
                                ClockUpdater.UpdateClocks();
                                ClockUpdater.Start();
                            }
                        }));
                mCardAnimationName = Owner.StartAnimation(anim, duration, length: 16);
            } else {
                // Different index without force: the same steps as the branch above, but the card
                // at oldCardIndex is hidden.
                var nextCard = CardItems[(int)CardIndex];
                var prevCard = CardItems[(int)oldCardIndex];
                nextCard.SetElementEnabled(true);
                nextCard.OnAppearingStarted(false);
                Log.Debug("", "***** nextCard.OnAppearingStarted() :" + CardIndex);
                InitTransitionAnimations(CardIndex, oldCardIndex, true);

                nextCard.AnimatePageCard(0.0);
                InitializeTabLayout(mWidth, mHeight, false);
                nextCard.SetElementVisibilities(IsVisibleCardContent, false);
                prevCard.SetElementVisibilities(false, false);

                var duration = nextCard.PageShowAnimDuration;

                ClockUpdater.UpdateClocks();
                var anim = new Animation();
                anim.Add(0.0, 1.0,
                    new Animation(
                        (p) => {
                            nextCard.AnimatePageCard(p);
                        },
                        0.0, 1.0, Easing.Linear,
                        () => {
                            InitializeLayout(mWidth, mHeight, false);
                            Log.Debug("", "***** CardNavigationControlQXVN8.SetCardIndexImplNoAnim OnTransitionAnimationFinished(true):" + CardIndex);
                            nextCard.OnTransitionAnimationFinished(true);
                            Log.Debug("", "***** CardNavigationControlQXVN8.SetCardIndexImplNoAnim OnAppearingFinished():" + CardIndex);
                            nextCard.OnAppearingFinished();
                            mCardAnimationName = null;
                            if (!ClockUpdater.IsRunning) {
                                ClockUpdater.UpdateClocks();
                                ClockUpdater.Start();
                            }
                        }));
                mCardAnimationName = Owner.StartAnimation(anim, duration, length: 16);
            }
        }

        public override void SetCardIndex(uint index, bool animate = true) {
            // The lock keeps concurrent calls from interleaving. Only animate == false does
            // anything here; with animate true the call returns without change.
            lock (this) {
                if (!animate) {
                    var bounds = CardItems[(int)index].WatchBounds;
                    AbsoluteLayout.SetLayoutBounds(WatchView, bounds);
                    SetCardIndexImplNoAnim(index, true);
                }
            }
        }

        protected override int FindTab(Point point) {
            // Returns the index of the first tab whose bounds contain the point, or −1 when no tab
            // does.
            var index = -1;
            for (int i = 0; i < Tabs.Count; ++i) {
                if (Tabs[i].Bounds.Contains(point)) {
                    index = i;
                    break;
                }
            }
            return index;
        }

        public override void ChangeTabOpacity(double aOpacity) {
            for (int i = 0; i < Tabs.Count; ++i) {
                View view = Tabs[i];
                // The current tab gets aOpacity, and every other tab gets the smaller of aOpacity
                // and UNFOCUS_TAB_OPCITY. Dimming therefore lowers every tab, but raising never
                // lifts unfocused tabs above their cap.
                if (i == CardIndex) {
                    view.Opacity = aOpacity;
                }
                else {
                    view.Opacity = Math.Min(UNFOCUS_TAB_OPCITY, aOpacity);
                }
            }
        }

        public override void InitializeLayout(double width, double height, bool init) {
            
            mWidth = width;
            mHeight = height;
            // A flick must cover half the width; for example, 160 for a 320-wide control.
            FlickThreshold = (float)(width / 2.0);

            var imageRatio = BackgroundViewSize.Width / BackgroundViewSize.Height;
            var backgroundWidth = height * imageRatio;
            // Same background placement as in InitCardIndexAnimated, but using the given size
            // instead of the contents area.
            var backgroundLeft = (CardItems.Count > 1) ? -((backgroundWidth - width) / (CardItems.Count - 1)) * CardIndex : (width - backgroundWidth) / 2 ;
            var backgroundBounds = new Rectangle(backgroundLeft, 0.0, backgroundWidth, height);
            AbsoluteLayout.SetLayoutBounds(BackgroundView, backgroundBounds);
            this.BackgroundView.TranslationX = 0.0;

            InitializeTabLayout(width, height, init);

            // With init, every card's contents are laid out and only the current card is shown, if
            // IsVisibleCardContent allows it. The watch view is then placed at the current card's
            // WatchBounds.
            if (init) {
                for (int i = 0; i < CardItems.Count; ++i) {
                    var item = CardItems[i];
                    LayoutContents(item);
                    item.SetElementVisibilities(i == CardIndex && IsVisibleCardContent, false);
                }
                StopWatchMoveAnimationTimer();
                var watchBounds = CardItems[(int)CardIndex].WatchBounds;
                AbsoluteLayout.SetLayoutBounds(WatchView, watchBounds);
                this.UpdateWatchPosition();
            }
        }

        void InitializeTabLayout(double width, double height, bool init) {
            var scaler = DependencyService.Get<IDependencyUtils>();
            double tabY = 0.0;
            Rectangle clockTabBounds = Rectangle.Zero;
            var item = CardItems[(int)CardIndex];
            var itemWidth = item.TabTitleWidth + 20;
            var itemHeight = item.TabTitleHeight + 20;

            // Top of the tab row. For example, height 480 and a 12-point title (itemHeight 32)
            // give 441 + (39 − 32 + 20 − 4)/2 − 10 = 442.5.
            tabY = height - 39.0 + (39.0 - itemHeight + 20 - 4.0) / 2 - 10.0;

            // The current tab is centred horizontally.
            clockTabBounds = new Rectangle((width - itemWidth) / 2, tabY, itemWidth, itemHeight);
            var clockTabBoundsOfCurrent = clockTabBounds;
            // Spacing scales with width relative to 320, and the gap between tab boxes is textTab
            // − 20. For example, width 320 gives moveDt 15, textTab 44 and a gap of 24.
            var moveDt = 15.0 * (width / 320.0);
            var textTab = moveDt * 2 + 14;

            {
                // current tab 
                var label = Tabs[(int)CardIndex] as DordarioLabel;
                label.TextColor = CardNavigationControl.FOCUS_COLOR;
                label.Opacity = 1;
                AbsoluteLayout.SetLayoutBounds(label, clockTabBounds);
                label.TranslationX = 0.0;
            }

            // Earlier tabs are placed right to left, each ending one gap before the tab to its
            // right. Later tabs, placed after the current bounds are restored, go left to right
            // from the current tab. Every non-current tab gets the unfocused color and opacity,
            // and every tab gets zero translation, which clears any swipe offset.
            for (int i = (int)CardIndex - 1; i >= 0; --i) {
                // previous tabs
                var item2 = CardItems[i];
                {
                    var label = Tabs[i] as DordarioLabel;
                    label.TextColor = CardNavigationControl.UNFOCUS_COLOR;
                    label.Opacity = UNFOCUS_TAB_OPCITY;
                    var itemWidth2 = item2.TabTitleWidth + 20;
                    var itemHeight2 = item2.TabTitleHeight + 20;

                    var left = clockTabBounds.Left - (textTab - 20) - itemWidth2;
                    clockTabBounds = new Rectangle(left, tabY, itemWidth2, itemHeight2);

                    AbsoluteLayout.SetLayoutBounds(label, clockTabBounds);
                    label.TranslationX = 0.0;
                }
            }
            clockTabBounds = clockTabBoundsOfCurrent;

            for (int i = (int)CardIndex + 1; i < CardItems.Count; ++i) {
                // next tabs
                var item2 = CardItems[i];
                {
                    var label = Tabs[i] as DordarioLabel;
                    label.TextColor = CardNavigationControl.UNFOCUS_COLOR;
                    label.Opacity = UNFOCUS_TAB_OPCITY;
                    var itemWidth2 = item2.TabTitleWidth + 20;
                    var itemHeight2 = item2.TabTitleHeight + 20;
                    clockTabBounds = new Rectangle(clockTabBounds.Right + (textTab - 20), tabY, itemWidth2, itemHeight2);
                    AbsoluteLayout.SetLayoutBounds(label, clockTabBounds);
                    label.TranslationX = 0.0;
                }
            }

            // The border is a 0.5-high line across the full width at height − 39.
            var bounds = new Rectangle(
                0,
                height - 39.0,
                width,
                0.5);
            AbsoluteLayout.SetLayoutBounds(TabBorder, bounds);

            // tab focus
            var bounds2 = new Rectangle(
                clockTabBoundsOfCurrent.X - 10,
                bounds.Y + 0.5,
                clockTabBoundsOfCurrent.Width + 20,
                4);

            // The focus bar sits just under the border, 4 high and 10 wider than the current tab
            // on each side. This matches the target width computed in InitCardIndexAnimated.
            AbsoluteLayout.SetLayoutBounds(TabFocus, bounds2);
        }
    }
}
