/*
 * Shows a home-time city and a world-time city side by side under the watch face and animates
 * swapping the two on a connected watch. InitContent builds the views once, LayoutContents places
 * them, and RefreshCityInfo loads the cities from the current watch and registers both info views
 * with the navigation's clock updater. A swap runs in stages: the swap button plays a long
 * preview, then Send writes the swap to the watch and a successful write response plays the finish
 * animation, while Cancel crossfades back from a screen capture. The three view lists, the two
 * saved cities and mWatchTransYBeforeSwap are the state one swap shares across these methods.
 * RevertViewsAfterSwapAnimation resets all of it when a swap animation is aborted, or when the
 * card appears or disappears mid-swap.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using SyraZo;
using BraroVex;

namespace MELBEVAN
{
    class HomeWorldtimeCardQXVN8 : CardItem
    {
        /// <summary>
        /// Every connection check calls GetWatch again, so the card follows whichever watch object
        /// the provider returns at that moment.
        /// </summary>
        private readonly IWatchProvider mWatchProvider;

        /// <summary>
        /// Both info views are given the full swapRect bounds. The home-time one is
        /// input-transparent, so taps over the panel reach the world-time view and the buttons
        /// instead.
        /// </summary>
        private HomeWorldtimeCityInfoView mWtInfoView;
        private HomeWorldtimeCityInfoView mHtInfoView;
        /// <summary>
        /// Separators 1 and 2 are the short lines above and below the swap button and show only
        /// when connected. Separator 3 is the tall line shown when not connected.
        /// </summary>
        private BoxView mWtHtSeparator1;
        private BoxView mWtHtSeparator2;
        private BoxView mWtHtSeparator3;
        private BoxView mWtHtInfoViewBg;
        /// <summary>
        /// Transparent button over the left column of the info panel. It opens the world time page
        /// only while connected and not mid-swap.
        /// </summary>
        private DordarioImageButton mSwapButton;
        private DordarioButton mWorldtimeButton;

        /// <summary>
        /// Send, Cancel and the guide label appear only during a swap preview. Their visibility is
        /// switched on in ExecuteSwapHtWtAnimation and off again by the finish, cancel and revert
        /// paths.
        /// </summary>
        private DordarioButton mSendButton;
        private DordarioButton mCancelButton;
        private DordarioLabel mMessageLabel;

        /// <summary>
        /// Laid out one card height below the card and pulled up over it by TranslationY while a
        /// swap is shown.
        /// </summary>
        private BoxView mMaskView;
        /// <summary>
        /// Holds the screen capture taken on cancel. It covers the whole card so the real views can
        /// be restored beneath it before it fades out.
        /// </summary>
        private DordarioImage mCancelView;
        /// <summary>
        /// Non-null only between tapping Send and the write response, or until the card starts
        /// disappearing.
        /// </summary>
        private LoadingOverlay mOverlay;

        /// <summary>
        /// City values taken at swap start. The finish path puts the home-time one into the
        /// world-time view and the other way round.
        /// </summary>
        private City mWtCityForSwap;
        private City mHtCityForSwap;

        /// <summary>
        /// Names returned by StartAnimation. OnAnimationAborted compares against them to know a
        /// swap animation was cut short, and each completion callback clears its own name.
        /// </summary>
        private string mSwapAnimName;
        private string mSwapFinishAnimName;
        /// <summary>
        /// Filled when a swap starts, and cleared by the finish, cancel and revert paths. Faded-out
        /// views are the normal card chrome hidden during the preview, and faded-in views are the
        /// mask, Cancel and guide label.
        /// </summary>
        private List<View> mFadedOutViews = new List<View>();
        private List<View> mFadedInViews = new List<View>();
        private List<View> mTranslatedViews = new List<View>();
        /// <summary>
        /// True from the start of a swap preview until one of the finish, cancel or revert paths
        /// clears mFadedInViews. Guards navigation, back handling and restarting a swap.
        /// </summary>
        private bool IsInSwapCity => mFadedInViews.Count > 0;

        /// <summary>
        /// Watch translation saved at swap start, so every exit path can move the watch back to
        /// where it was.
        /// </summary>
        double mWatchTransYBeforeSwap;

        private CardNavigationControl mCardNavigation;
        /// <summary>
        /// Both info views received whatever mCardNavigation held when InitContent built them, so
        /// the setter passes each new value on to them. The setter dereferences the info views, so
        /// it must not run before InitContent.
        /// </summary>
        public override CardNavigationControl CardNavigation
        {
            get { return mCardNavigation; }
            set
            {
                mCardNavigation = value;
                mHtInfoView.CardNavigation = mCardNavigation;
                mWtInfoView.CardNavigation = mCardNavigation;
            }
        }

        /// <summary>
        /// Null when there is no provider, or when the provider returns no watch.
        /// </summary>
        internal IWatch Watch => mWatchProvider?.GetWatch();

        /// <summary>
        /// Content height left after the status bar and the two fixed bands of 41 and 39. For
        /// example, with a content height of 700 and a status bar of 20, this gives 700 - 20 - 41 -
        /// 39 = 600.
        /// </summary>
        private double SCREEN_HEIGHT => App.Model.Navigation.ContentsArea.Height - DordarioViewConstants.STATUS_BAR_HEIGHT - 41 - 39; // Status_bar에서 세팅 목록(1개) 버튼 높이

        public HomeWorldtimeCardQXVN8(IWatchProvider watchProvider, GarrezoAppPage owner)
        {
            mWatchProvider = watchProvider;
            TabTitle = Resx.AppResources.world_time_big;
            SwipeAnimDuration = 400;
            PageShowAnimDuration = 300;
            PageHideAnimDuration = 0;

            // Views are only built here. Their positions come from LayoutContents, and their
            // cities from RefreshCityInfo when the card appears.
            InitContent();
        }

        /// <summary>
        /// Wraps every view in a CardItemElement, so LayoutContents can find each one again with
        /// FindElement to set its bounds. The mask is the only element flagged as behind the watch.
        /// </summary>
        private void InitContent()
        {
            Log.Debug("", "HomeWorldtimeCardQXVN8.InitContent()");

            var theme = App.Model.AppTheme();

            // The mask is input-transparent, so while it covers the card during a swap, taps still
            // reach Cancel and Send.
            mMaskView = new BoxView { BackgroundColor = Color.FromHex("#f4f4f4"), InputTransparent = true };
            Elements.Add(new CardItemElement { View = mMaskView, IsBehindWatch = true });

            mWtHtInfoViewBg = new BoxView { BackgroundColor = Color.FromHex("#B3FFFFFF"), InputTransparent = true };
            Elements.Add(new CardItemElement { View = mWtHtInfoViewBg });
            mWtHtSeparator1 = new BoxView { BackgroundColor = Color.FromHex("#666666"), InputTransparent = true };
            Elements.Add(new CardItemElement { View = mWtHtSeparator1 });
            mWtHtSeparator2 = new BoxView { BackgroundColor = Color.FromHex("#666666"), InputTransparent = true };
            Elements.Add(new CardItemElement { View = mWtHtSeparator2 });
            mWtHtSeparator3 = new BoxView { BackgroundColor = Color.FromHex("#80666666"), InputTransparent = true };
            Elements.Add(new CardItemElement { View = mWtHtSeparator3 });

            // mCardNavigation may still be unset here, which is why the CardNavigation setter
            // forwards later values.
            mHtInfoView = new HomeWorldtimeCityInfoView(mCardNavigation, true);
            mHtInfoView.InputTransparent = true;
            Elements.Add(new CardItemElement { View = mHtInfoView });

            mWtInfoView = new HomeWorldtimeCityInfoView(mCardNavigation, false);
            // The world-time view stays hit-testable, unlike the home-time view above it.
            Elements.Add(new CardItemElement { View = mWtInfoView });

            mWorldtimeButton = new DordarioButton
            {
                AutomationId = "ATImage_Disclosure",
                BackgroundColor = Color.Transparent,
            };
            mWorldtimeButton.Clicked += MWorldtimeButton_Clicked;
            Elements.Add(new CardItemElement { View = mWorldtimeButton });

            mSendButton = new DordarioButton
            {
                AutomationId = "ATButton_Send",
                Style = SettingsStyle.SettingButtonStyle(),
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
                FontSize = 14,
                TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
                Source = theme.GetImageString(AppTheme.IMAGE_SEND_WATCH_ANALOG),
                Text = Resx.AppResources.send_setting_to_watch
            };
            // Starts the write of the swapped cities to the watch. The result arrives in
            // Watch_OnWriteResponse.
            mSendButton.Clicked += MSendButton_Clicked;
            Elements.Add(new CardItemElement { View = mSendButton });
            mCancelButton = new DordarioButton
            {
                AutomationId = "ATButton_Cancel",
                BackgroundColor = Color.Transparent,
                Text = Resx.AppResources.cancel,
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                FontSize = 13,
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalTextAlignment = TextAlignment.Start,
                HeightRequest = 65,
                Spacing = 0
            };
            // The back button calls the same handler while a swap is shown.
            mCancelButton.Clicked += MCancelButton_Clicked;
            Elements.Add(new CardItemElement { View = mCancelButton });

            // Input-transparent so the label never blocks taps on the views beneath it.
            mMessageLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_Guide",
                Text = Resx.AppResources.switch_between_main_time_and_world_time,
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Start,
                InputTransparent = true
            };

            Elements.Add(new CardItemElement { View = mMessageLabel });
            // The 22 by 22 image plus 11 of padding on each side gives a 44 by 44 target, the size
            // LayoutContents gives this button.
            mSwapButton = new DordarioImageButton
            {
                AutomationId = "ATButton_Swap",
                Source = "cmn_button_exchange_time",
                WidthRequest = 22,
                HeightRequest = 22,
                Padding = new Thickness(11, 11)
            };
            mSwapButton.Clicked += MSwapButton_Clicked;
            Elements.Add(new CardItemElement { View = mSwapButton });

            // Hidden and fully transparent until a cancel capture is shown.
            mCancelView = new DordarioImage { Opacity = 0, IsVisible = false };
            Elements.Add(new CardItemElement { View = mCancelView });
        }

        /// <summary>
        /// Places the watch in the upper part of the screen and the two-column info panel near the
        /// bottom, with the swap button in the gap between the columns. Send and the mask are
        /// placed just below the card, so the swap animations can slide them in with TranslationY.
        /// </summary>
        public override void LayoutContents(double parentWidth, double parentHeight)
        {
            Log.Debug("", "HomeWorldtimeCardQXVN8.LayoutContents({0}, {1})", parentWidth, parentHeight);

            base.LayoutContents(parentWidth, parentHeight);

            var w = CardNavigation.WatchView.BODY_WIDTH;
            var h = CardNavigation.WatchView.BODY_HEIGHT;
            // Centres the watch at 30% of SCREEN_HEIGHT below the status bar and the 41 band. For
            // example, with a status bar of 20 and SCREEN_HEIGHT of 600, the centre is at 20 + 41
            // + 180 = 241.
            WatchBounds = new Rectangle((parentWidth - w) / 2, DordarioViewConstants.STATUS_BAR_HEIGHT + 41 + 0.3 * SCREEN_HEIGHT - h / 2, w, h);

            var centerX = parentWidth / 2;
            double iw = 152;  // information view width
            double ih = 155;
            // Two 152-wide columns centred in the width. For example, a width of 375 gives startX
            // = (375 - 304) / 2 = 35.5.
            var startX = (parentWidth - iw * 2) / 2;
            // The panel's bottom edge sits at 94% of SCREEN_HEIGHT. With the same numbers, ioy =
            // 20 + 41 + 564 - 155 = 470.
            var ioy = DordarioViewConstants.STATUS_BAR_HEIGHT + 41 + SCREEN_HEIGHT * 0.94 - ih;

            // The info views get both columns plus 8, which is wider than the 304-wide background
            // behind them.
            var swapRect = new Rectangle(startX, ioy, iw * 2 + 8, ih);
            FindElement(mWtInfoView).Bounds = swapRect;
            var wtRect = new Rectangle(startX, ioy, iw, ih);

            var wtHtInfoViewBgRect = new Rectangle(startX, ioy, iw * 2, ih);
            FindElement(mWtHtInfoViewBg).Bounds = wtHtInfoViewBgRect;

            // Separator 1 spans 18 to 56 below the top of the panel, and separator 2 spans 99 to
            // 137. Separator 3 is 120 tall and centred, starting at (155 - 120) / 2 = 17.5.
            var sepRect1 = new Rectangle(centerX - 1, ioy + 18, 2, 38);
            FindElement(mWtHtSeparator1).Bounds = sepRect1;
            var sepRect2 = new Rectangle(centerX - 1, ioy + ih - 18 - 38, 2, 38);
            FindElement(mWtHtSeparator2).Bounds = sepRect2;
            var sepRect3 = new Rectangle(centerX - 1, ioy + ((ih - 120) / 2), 2, 120);
            FindElement(mWtHtSeparator3).Bounds = sepRect3;

            // The world time button covers only the left column.
            FindElement(mWorldtimeButton).Bounds = wtRect;
            // Sets the separator opacities for the current connection state, since layout can run
            // before RefreshCityInfo.
            ChangeConnectedLayout();

            // The 44 button is centred vertically at ih / 2, spanning 55.5 to 99.5 within the
            // panel. That fills the gap between separators 1 and 2.
            var swapButtonSize = 44;
            var swapButtonRect = new Rectangle((parentWidth - swapButtonSize) / 2, ioy + (ih / 2) - (swapButtonSize / 2),
                swapButtonSize, swapButtonSize);
            FindElement(mSwapButton).Bounds = swapButtonRect;

            FindElement(mHtInfoView).Bounds = swapRect;
            // Lays out the inner content of both info views for the shared width.
            mHtInfoView.LayoutContents(swapRect.Width);
            mWtInfoView.LayoutContents(swapRect.Width);

            // Starts just below the card. The swap animation raises it by its own height to show
            // it.
            FindElement(mSendButton).Bounds = new Rectangle(0, parentHeight, parentWidth, 65);

            var y = (0 + DordarioViewConstants.STATUS_BAR_HEIGHT);
            // Cancel sits in the top-left corner, just under the status bar, and sizes itself.
            FindElement(mCancelButton).Bounds = new Rectangle(15, y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);

            var messageLabelY = 80 + DordarioViewConstants.STATUS_BAR_HEIGHT;

            // On 4:3 screens the guide label is moved 30 higher.
            if (App.ScreenType == App.AppScreenType.ScreenType4_3)
                messageLabelY -= 30;

            FindElement(mMessageLabel).Bounds = new Rectangle(15, messageLabelY, parentWidth - 30,
                AbsoluteLayout.AutoSize);
            // The mask is as tall as the card and starts directly below it.
            // ExecuteSwapHtWtAnimation lifts it by its height to cover the card.
            FindElement(mMaskView).Bounds = new Rectangle(0, parentHeight, parentWidth, parentHeight);
            // The capture view covers the whole card, so a screen capture shown in it hides the
            // views behind it.
            FindElement(mCancelView).Bounds = new Rectangle(0, 0, parentWidth, parentHeight);
        }

        /// <summary>
        /// Clears any swap left from an earlier visit, reloads the cities, and hides the swap
        /// chrome before the card becomes visible.
        /// </summary>
        public override void OnAppearingStarted(bool isPageTransition = false)
        {
            Log.Debug("", "HomeWorldtimeCardQXVN8.OnAppearingStarted({0})", isPageTransition);

            base.OnAppearingStarted(isPageTransition);

            // A swap still in progress is undone first, so RefreshCityInfo starts from the normal
            // layout.
            if (IsInSwapCity)
            {
                RevertViewsAfterSwapAnimation();
            }

            RefreshCityInfo();

            // Opacity is zeroed here, while IsVisible is turned off later in OnAppearingFinished.
            mCancelButton.Opacity = 0;
            mMaskView.Opacity = 0;
            mMessageLabel.Opacity = 0;
            mCancelView.IsVisible = false;
            // The menu mode is set directly only for page transitions. Other appearances get it
            // through the transition animation.
            if (isPageTransition)
            {
                CardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_WorldTimeTop);
            }

            // The battery level is adjusted only when the watch is not a ConnectingWatch.
            var watch = mWatchProvider.GetWatch();
            if (!(watch is ConnectingWatch))
            {
                CardNavigation.WatchView.AdjustBatteryLevel(WatchConstants.BatteryLevel.Level2);
            }
        }

        /// <summary>
        /// With the card fully shown, hides the swap-only views and shows the swap button only for
        /// a ConnectingWatch.
        /// </summary>
        public override void OnAppearingFinished()
        {
            Log.Debug("", "HomeWorldtimeCardQXVN8.OnAppearingFinished()");

            base.OnAppearingFinished();

            mCancelButton.IsVisible = false;
            mMessageLabel.IsVisible = false;
            mMaskView.IsVisible = false;

            var isConnected = Watch is ConnectingWatch;
            mSwapButton.IsVisible = isConnected;
        }

        /// <summary>
        /// Detaches the write-response handler and removes any loading overlay, so a response
        /// arriving after the card has left does not start the finish animation.
        /// </summary>
        public override void OnDisappearingStarted(bool isPageTransition = false)
        {
            Log.Debug("", "HomeWorldtimeCardQXVN8.OnDisappearingStarted()");

            base.OnDisappearingStarted(isPageTransition);

            if (Watch is ConnectingWatch cw)
            {
                cw.OnWriteResponse -= Watch_OnWriteResponse;
            }
            // Hiding the overlay here and nulling it means a late response skips the overlay
            // branch in Watch_OnWriteResponse.
            if (mOverlay != null)
            {
                CardNavigation.Owner.Navigation.HideOverlay(mOverlay);
                mOverlay = null;
            }
        }

        /// <summary>
        /// Restores the normal layout if the card disappeared mid-swap.
        /// </summary>
        public override void OnDisappearingFinished()
        {
            Log.Debug("", "HomeWorldtimeCardQXVN8.OnDisappearingFinished()");

            base.OnDisappearingFinished();

            if (IsInSwapCity)
            {
                RevertViewsAfterSwapAnimation();
            }
        }

        /// <summary>
        /// While this card shows a swap preview, back acts as Cancel and is consumed. Otherwise the
        /// base handling decides.
        /// </summary>
        public override bool OnBackButtonPressed()
        {
            bool ret = false;

            if (CardNavigation.CurrentCard == this && IsInSwapCity)
            {
                MCancelButton_Clicked(null, null);
                ret = true;
            }
            if (!ret)
            {
                ret = base.OnBackButtonPressed();
            }

            return ret;
        }

        /// <summary>
        /// Prepares the fade of the info panel and watch when the card is shown, or zeroes them
        /// when it is hidden. The connection state is read once, so both the tick and the final
        /// callback use the same branch.
        /// </summary>
        public override void InitTransitionAnimations(bool willAppear, bool aAnimate)
        {
            Log.Debug("", "HomeWorldtimeCardQXVN8.InitTransitionAnimations({0})", willAppear);

            base.InitTransitionAnimations(willAppear, aAnimate);

            var isConnected = mWatchProvider.GetWatch() is ConnectingWatch;
            if (willAppear)
            {
                // Everything starts invisible, so the animation fades it in from 0.
                mWtInfoView.Opacity = 0;
                mHtInfoView.Opacity = 0;
                mWtHtInfoViewBg.Opacity = 0;
                mWtHtSeparator1.Opacity = 0;
                mWtHtSeparator2.Opacity = 0;
                mWtHtSeparator3.Opacity = 0;
                mSwapButton.Opacity = 0;
                mCardNavigation.WatchView.Opacity = 0;
                CardNavigation.WatchView.Prepare4Transition(WatchView.WatchMode.DordarioMenu_WorldTimeTop);

                // The tick receives o rising from 0 to 1. Connected cards fade in the short
                // separators and the swap button, while others fade in separator 3 and keep the
                // swap button hidden.
                var anim = new CardAnimation(0, 1, new Action<double>((o) =>
                {
                    if (isConnected)
                    {
                        mWtInfoView.Opacity = o;
                        mHtInfoView.Opacity = o;
                        mWtHtInfoViewBg.Opacity = o;
                        mWtHtSeparator1.Opacity = o;
                        mWtHtSeparator2.Opacity = o;
                        mWtHtSeparator3.Opacity = 0;
                        mSwapButton.Opacity = o;
                    }
                    else
                    {
                        // Without a connection, the info views rise only to half opacity. For
                        // example, o = 0.6 gives 0.3.
                        var easing = 0.5 * o;
                        mWtInfoView.Opacity = easing;
                        mHtInfoView.Opacity = easing;
                        mWtHtInfoViewBg.Opacity = o;
                        mWtHtSeparator1.Opacity = 0;
                        mWtHtSeparator2.Opacity = 0;
                        mWtHtSeparator3.Opacity = o;
                        mSwapButton.Opacity = 0;
                    }

                    mCardNavigation.WatchView.Opacity = o;
                    mCardNavigation.WatchView.FadeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_WorldTimeTop, o);
                }), 0, 1, Easing.Linear, null, new Action(() =>
                {
                    // Sets the values the tick reaches at o = 1, and switches the watch from the
                    // faded menu mode to the settled one.
                    if (isConnected)
                    {
                        mWtInfoView.Opacity = 1;
                        mHtInfoView.Opacity = 1;
                        mWtHtInfoViewBg.Opacity = 1;
                        mWtHtSeparator1.Opacity = 1;
                        mWtHtSeparator2.Opacity = 1;
                        mWtHtSeparator3.Opacity = 0;
                        mSwapButton.Opacity = 1;
                    }
                    else
                    {
                        var easing = 0.5;
                        mWtInfoView.Opacity = easing;
                        mHtInfoView.Opacity = easing;
                        mWtHtInfoViewBg.Opacity = 1;
                        mWtHtSeparator1.Opacity = 0;
                        mWtHtSeparator2.Opacity = 0;
                        mWtHtSeparator3.Opacity = 1;
                        mSwapButton.Opacity = 0;
                    }

                    mCardNavigation.WatchView.Opacity = 1;
                    mCardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_WorldTimeTop);
                }), false);
                // Registered with the card's page transition rather than started here.
                AddPageCardAnimation(anim);
            }
            else
            {
                // On hide, the panel, swap button and watch go straight to 0 with no animation.
                mWtInfoView.Opacity = 0;
                mHtInfoView.Opacity = 0;
                mWtHtInfoViewBg.Opacity = 0;
                mWtHtSeparator1.Opacity = 0;
                mWtHtSeparator2.Opacity = 0;
                mWtHtSeparator3.Opacity = 0;
                mSwapButton.Opacity = 0;

                mCardNavigation.WatchView.Opacity = 0;
            }
        }

        /// <summary>
        /// Applies the final appearing state again once the transition ends, using the connection
        /// state current at this moment. It also hides any leftover cancel capture.
        /// </summary>
        public override void OnTransitionAnimationFinished(bool willAppear)
        {
            base.OnTransitionAnimationFinished(willAppear);

            if (willAppear)
            {
                CardNavigation.WatchView.Opacity = 1;

                var isConnected = mWatchProvider.GetWatch() is ConnectingWatch;
                if (isConnected)
                {
                    mWtInfoView.Opacity = 1;
                    mHtInfoView.Opacity = 1;
                    mWtHtInfoViewBg.Opacity = 1;
                    mWtHtSeparator1.Opacity = 1;
                    mWtHtSeparator2.Opacity = 1;
                    mWtHtSeparator3.Opacity = 0;
                    mSwapButton.Opacity = 1;
                }
                else
                {
                    var easing = 0.5;
                    mWtInfoView.Opacity = easing;
                    mHtInfoView.Opacity = easing;
                    mWtHtInfoViewBg.Opacity = 1;
                    mWtHtSeparator1.Opacity = 0;
                    mWtHtSeparator2.Opacity = 0;
                    mWtHtSeparator3.Opacity = 1;
                }
                mCardNavigation.WatchView.Opacity = 1;

                CardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_WorldTimeTop);
                mCancelView.IsVisible = false;
            }
        }

        /// <summary>
        /// Shows the short separators when connected and the tall one otherwise. Exactly one style
        /// is ever opaque.
        /// </summary>
        private void ChangeConnectedLayout()
        {
            var isConnected = (mWatchProvider.GetWatch() is ConnectingWatch);
            mWtHtSeparator1.Opacity = (isConnected ? 1 : 0);
            mWtHtSeparator2.Opacity = (isConnected ? 1 : 0);
            mWtHtSeparator3.Opacity = (isConnected ? 0 : 1);
        }

        /// <summary>
        /// Reads both cities from the current watch and binds them to the info views and to the
        /// clock updater. Connection state decides the panel's look and whether the world time
        /// button takes taps.
        /// </summary>
        private void RefreshCityInfo()
        {
            City htCity = null;
            City wtCity = null;
            var isConnected = false;

            // A ConnectingWatch counts as connected. A RegisteredWatch only supplies its cities,
            // and any other watch leaves both cities null.
            if (Watch != null)
            {
                if (Watch is ConnectingWatch)
                {
                    isConnected = true;
                    var cwatch = Watch as ConnectingWatch;
                    htCity = cwatch.HTCity;
                    wtCity = cwatch.WTCity;
                }else if (Watch is RegisteredWatch)
                {
                    var rWatch = Watch as RegisteredWatch;
                    htCity = rWatch.HTCity;
                    wtCity = rWatch.WTCity;
                }
            }

            // The updater is stopped and both clocks are unregistered before the cities change, so
            // no tick runs against the old pair. It restarts only if it was running before.
            var needRestart = CardNavigation.IsClockUpdaterRunning;
            CardNavigation.StopClockUpdater();
            CardNavigation.UnregisterClock(mHtInfoView);
            CardNavigation.UnregisterClock(mWtInfoView);

            // Both cities must be present. If either is missing, the fixed fallback pair from
            // CityData is shown.
            if (htCity != null && wtCity != null)
            {
                mHtInfoView.SetCity(htCity);
                mWtInfoView.SetCity(wtCity);

                CardNavigation.RegisterClock(mHtInfoView, htCity);
                CardNavigation.RegisterClock(mWtInfoView, wtCity);
            }
            else
            {
                // Fallback cities are looked up by fixed ids in CityData.
                var seoulCity = CityData.Instance.GetCity(281);
                var washingtonCity = CityData.Instance.GetCity(202);
                mHtInfoView.SetCity(seoulCity);
                mWtInfoView.SetCity(washingtonCity);
                CardNavigation.RegisterClock(mHtInfoView, seoulCity);
                CardNavigation.RegisterClock(mWtInfoView, washingtonCity);
            }

            // Passes the connection state to both info views.
            mHtInfoView.SetIsConnected(isConnected);
            mWtInfoView.SetIsConnected(isConnected);

            mSwapButton.Opacity = isConnected ? 1 : 0;
            ChangeConnectedLayout();

            // Hidden and input-transparent when not connected, so the left column then ignores
            // taps.
            mWorldtimeButton.IsVisible = isConnected;
            mWorldtimeButton.InputTransparent = !isConnected;

            mSwapButton.Opacity = isConnected ? 1 : 0;
            // Restarts only what was running before this call.
            if (needRestart)
            {
                CardNavigation.StartClockUpdater();
            }
        }

        /// <summary>
        /// Opens the world time page only when connected and no swap is in progress, so taps during
        /// a preview do nothing.
        /// </summary>
        private void MWorldtimeButton_Clicked(object sender, EventArgs e)
        {
            if (!IsInSwapCity && Watch is ConnectingWatch)
            {
                var worldtimePage = new WorldtimePage();
                CardNavigation.Owner.Navigation.Push(worldtimePage);
            }
        }

        /// <summary>
        /// Only a ConnectingWatch can swap. A watch that reports swapping as disabled gets an alert
        /// instead. A second tap during a preview is ignored because of the IsInSwapCity check.
        /// </summary>
        private async void MSwapButton_Clicked(object sender, EventArgs e)
        {
            if (mWatchProvider.GetWatch() is ConnectingWatch cw)
            {
                if (!cw.EnabledSwapHTWTCity)
                {
                    await CardNavigation.Owner.DisplayAlert("",
                        Resx.AppResources.city_swapping_is_not,
                        Resx.AppResources.ok);
                }
                else if (!IsInSwapCity)
                {
                ExecuteSwapHtWtAnimation();
                }
            }
        }

        /// <summary>
        /// Shows a loading overlay and writes the swapped cities to the watch. The overlay stays
        /// until Watch_OnWriteResponse or OnDisappearingStarted removes it.
        /// </summary>
        private void MSendButton_Clicked(object sender, EventArgs e)
        {
            if (Watch is ConnectingWatch cw)
            {
                mOverlay = new LoadingOverlay();
                CardNavigation.Owner.Navigation.ShowOverlay(mOverlay);
                // Subscribing before WriteSwapHTWTCity means the response is handled even if the
                // write raises it during the call.
                cw.OnWriteResponse += Watch_OnWriteResponse;
                cw.WriteSwapHTWTCity();
            }
        }

        /// <summary>
        /// Reacts only to the swap write and detaches itself on the first such response, so each
        /// Send handles one result.
        /// </summary>
        private void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
        {
            // Responses for other write targets are ignored, and the handler stays attached.
            if (e.Target == WatchConstants.GattTarget.SwapHTWTCity)
            {
                if (Watch is ConnectingWatch cw)
                {
                    cw.OnWriteResponse -= Watch_OnWriteResponse;
                }

                if (mOverlay != null)
                {
                    // The overlay is told whether the write succeeded. The finish animation runs
                    // only on success, after the overlay has hidden; after a failure the preview
                    // stays, with Send and Cancel.
                    bool isSuccess = e.Result == WatchConstants.GattResult.Success;
                    mOverlay.RequestHide(new Action(() =>
                    {
                        CardNavigation.Owner.Navigation.HideOverlay(mOverlay);
                        mOverlay = null;

                        if (isSuccess)
                            ExecuteSwapHtWtFinishAnimation();
                    }), isSuccess);
                }
            }
        }

        /// <summary>
        /// Ignored unless a swap preview is shown.
        /// </summary>
        private void MCancelButton_Clicked(object sender, EventArgs e)
        {
            if (IsInSwapCity)
            {
                ExecuteSwapHtWtCancelAnimation();
            }
        }

        /// <summary>
        /// An aborted swap or finish animation leaves views half-moved, so the full revert runs.
        /// </summary>
        public override void OnAnimationAborted(string name)
        {
            Log.Debug("", "HomeWorldtimeCardQXVN8.OnAnimationAborted({0})", name);

            base.OnAnimationAborted(name);

            // The cancel animation is stored under mSwapFinishAnimName too, so aborting it also
            // reverts.
            if (name == mSwapAnimName || name == mSwapFinishAnimName)
            {
                RevertViewsAfterSwapAnimation();
            }
        }

        /// <summary>
        /// Commits a successful swap on screen. It shows the swapped cities, slides Send away,
        /// fades the normal chrome back and returns the watch, then rebinds the clocks to the
        /// watch's new cities.
        /// </summary>
        private void ExecuteSwapHtWtFinishAnimation()
        {
            // Off-card there is nothing to animate, so the views are reset directly.
            if (CardNavigation.CurrentCard != this)
            {
                RevertViewsAfterSwapAnimation();
                return;
            }

            // User input stays blocked until the completion callback re-enables it.
            CardNavigation.Owner.IsUserInteractionEnable = false;

            // The labels and time views slid in the preview are snapped back to 0 with their
            // normal colours. Each view then gets the other city, which gives the same picture the
            // slide ended on.
            mWtInfoView.CityNameLabel.TranslationX = 0;
            mWtInfoView.CityNameLabel.TextColor = HomeWorldtimeCityInfoView.WT_CITY_NAME_COLOR;
            mWtInfoView.DateView.TranslationX = 0;
            mWtInfoView.ClockView.TranslationX = 0;
            mWtInfoView.SetCity(mHtCityForSwap);

            mHtInfoView.CityNameLabel.TranslationX = 0;
            mHtInfoView.CityNameLabel.TextColor = HomeWorldtimeCityInfoView.HT_CITY_NAME_COLOR;
            mHtInfoView.DateView.TranslationX = 0;
            mHtInfoView.ClockView.TranslationX = 0;
            mHtInfoView.SetCity(mWtCityForSwap);

            var homePage = CardNavigation.Owner as HomePage;

            Animation anim = new Animation();
            // Every segment spans 0 to 700 / 700, so all parts run over the whole 700.
            uint totalDuration = 700;

            // Send goes from its raised offset, -Height, back to 0, which hides it below the card
            // again.
            anim.Add(0, 700f / totalDuration,
                new Animation(new Action<double>((y) => { mSendButton.TranslationY = y; }),
                    mSendButton.TranslationY,
                    0,
                    Easing.CubicOut));

            // The top bar was moved up by its height during the preview. It is put back before its
            // fade-in so it appears in place.
            homePage.CurrentHomeTopBar.TranslationY = 0;

            // The tick receives o rising from 0 to 1. The faded-out chrome rises to full opacity,
            // while the mask, Cancel and guide label fade to 0.
            anim.Add(0, 700f / totalDuration,
                new Animation(new Action<double>(o =>
                    {
                        foreach (var v in mFadedOutViews)
                        {
                            // Max keeps any view that is already more opaque than o from dimming.
                            // For example, a view at 0.8 stays at 0.8 until o passes it.
                            v.Opacity = System.Math.Max(v.Opacity, o);
                        }

                        // Runs the preview's menu fade in reverse, from 1 down to 0.
                        CardNavigation.WatchView.FadeDordarioMenuMode4Swapping(1 - o);

                        homePage.CurrentHomeTopBar.Opacity = o;
                        foreach (var v in mFadedInViews)
                        {
                            v.Opacity = 1 - o;
                        }

                        CardNavigation.ChangeTabOpacity(o);
                    }),
                    0, 1));

            // The caption moves from its centred offset back to 0.
            anim.Add(0, 700f / totalDuration,
                new Animation(new Action<double>(x => { mWtInfoView.Caption.TranslationX = x; }),
                    mWtInfoView.Caption.TranslationX,
                    0,
                    Easing.CubicOut));

            var watchView = CardNavigation.WatchView;
            // The watch returns from the swap position to its saved translation.
            anim.Add(0, 700f / totalDuration,
                new Animation(new Action<double>(y => { watchView.TranslationY = y; }),
                    watchView.TranslationY,
                    mWatchTransYBeforeSwap,
                    Easing.CubicOut));

            // The returned name lets OnAnimationAborted recognise this animation.
            mSwapFinishAnimName = CardNavigation.Owner.StartAnimation(anim, totalDuration, null,
                () =>
                {
                    mSwapFinishAnimName = null;

                    // Clearing the lists ends IsInSwapCity.
                    mFadedInViews.Clear();
                    mFadedOutViews.Clear();
                    mTranslatedViews.Clear();

                    // If the watch has disconnected by now, the full revert runs instead of the
                    // commit.
                    var watch = mWatchProvider.GetWatch() as ConnectingWatch;
                    if (watch != null)
                    {
                        // The watch's own cities are expected to be swapped after the successful
                        // write, so they are used here rather than the saved pair.
                        CardNavigation.WatchView.AdjustHomeCity(watch.HTCity);
                        CardNavigation.WatchView.AdjustWorldCity(watch.WTCity);

                        CardNavigation.RegisterClock(mHtInfoView, watch.HTCity);
                        CardNavigation.RegisterClock(mWtInfoView, watch.WTCity);
                        CardNavigation.StartClockUpdater();

                        mHtCityForSwap = null;
                        mWtCityForSwap = null;

                        mMaskView.IsVisible = false;
                        mCancelButton.IsVisible = false;
                        mMessageLabel.IsVisible = false;

                        mMaskView.TranslationY = 0;

                        ChangeConnectedLayout();

                        CardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_WorldTimeTop);

                        // Input and flicking were blocked since the preview and are re-enabled
                        // here.
                        homePage.IsUserInteractionEnable = true;
                        CardNavigation.IsFlickEnable = true;
                    }
                    else
                    {
                        RevertViewsAfterSwapAnimation();
                        homePage.IsUserInteractionEnable = true;
                    }

                    // The watch-move timer stopped at swap start is restarted on both branches.
                    CardNavigation.StartWatchMoveAnimationTimer();
                }, 30);
        }

        /// <summary>
        /// Captures the screen, shows the capture over the card, restores every view beneath it in
        /// one step, then fades the capture out. The capture wait counts against the animation, so
        /// the whole cancel keeps roughly the same length.
        /// </summary>
        private void ExecuteSwapHtWtCancelAnimation()
        {
            if (CardNavigation.CurrentCard != this)
            {
                RevertViewsAfterSwapAnimation();
                return;
            }

            CardNavigation.Owner.IsUserInteractionEnable = false;

            // The capture starts on the calling thread. The background task only waits for it and
            // measures how long that takes.
            var task = DependencyService.Get<IDependencyUtils>().CaptureScreen("worldtime_cencel.png");

            System.Threading.Tasks.Task.Run(async () =>
            {
                var stopwatch = new System.Diagnostics.Stopwatch();
                stopwatch.Start();
                await task;

                // Views and animations are touched only on the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    // A null uri means the capture failed. No animation runs then, and the views
                    // are restored at once.
                    var uri = task.Result;
                    if (uri != null)
                    {
                        stopwatch.Stop();
                        // The measured wait is capped at 700, so remainMS below is at least 1000
                        // and the unsigned subtraction cannot wrap.
                        var totalMS = Math.Min((uint)stopwatch.ElapsedMilliseconds, 700u);
                        // For example, a capture that took 250 gives remainMS = 1700 - 250 = 1450
                        // for the animation that follows.
                        uint remainMS = 1700 - totalMS;

                        var homePage = CardNavigation.Owner as HomePage;

                        Animation anim = new Animation();

                        // The capture is fully opaque over the card before any view beneath it
                        // changes.
                        mCancelView.Opacity = 1;
                        mCancelView.Source = uri;
                        mCancelView.IsVisible = true;

                        // The restore block runs once, on the first tick. Later ticks do nothing.
                        bool first = true;
                        AnimUtils.AddAnimation(anim,
                            new Action<double>((v) =>
                            {
                                if (first)
                                {
                                    first = false;

                                    var watch = mWatchProvider.GetWatch() as ConnectingWatch;

                                    // With no ConnectingWatch the block ends here, and the rest of
                                    // the restore is skipped.
                                    if (watch == null)
                                        return;
                                    mWtInfoView.CityNameLabel.TranslationX = 0;
                                    mWtInfoView.CityNameLabel.TextColor = HomeWorldtimeCityInfoView.WT_CITY_NAME_COLOR;
                                    mWtInfoView.DateView.TranslationX = 0;
                                    mWtInfoView.ClockView.TranslationX = 0;
                                    mHtInfoView.CityNameLabel.TranslationX = 0;
                                    mHtInfoView.CityNameLabel.TextColor = HomeWorldtimeCityInfoView.HT_CITY_NAME_COLOR;
                                    mHtInfoView.DateView.TranslationX = 0;
                                    mHtInfoView.ClockView.TranslationX = 0;

                                    mSendButton.TranslationY = 0;
                                    // The top bar and title image are left out here because the
                                    // second animation fades them in.
                                    foreach (var view in mFadedOutViews)
                                    {
                                        if (view != homePage.CurrentHomeTopBar && 
                                            view != homePage.TitleImage)
                                        {
                                            view.Opacity = 1;
                                        }
                                    }

                                    foreach (var view in mFadedInViews)
                                    {
                                        view.Opacity = 0;
                                    }

                                    CardNavigation.ChangeTabOpacity(1);

                                    mWtInfoView.Caption.TranslationX = 0;

                                    // The watch face is set back to the watch's cities, undoing
                                    // the swapped preview.
                                    CardNavigation.WatchView.AdjustHomeCity(watch.HTCity);
                                    CardNavigation.WatchView.AdjustWorldCity(watch.WTCity);

                                    CardNavigation.WatchView.TranslationY = mWatchTransYBeforeSwap;
                                    CardNavigation.WatchView
                                        .ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_WorldTimeTop);

                                    mFadedInViews.Clear();
                                    mFadedOutViews.Clear();
                                    mTranslatedViews.Clear();

                                    ChangeConnectedLayout();

                                    // The clock updater resumes driving both info views with the
                                    // watch's cities.
                                    CardNavigation.RegisterClock(mHtInfoView, watch.HTCity);
                                    CardNavigation.RegisterClock(mWtInfoView, watch.WTCity);
                                    CardNavigation.StartClockUpdater();

                                    mHtCityForSwap = null;
                                    mWtCityForSwap = null;

                                    mMaskView.IsVisible = false;
                                    mCancelButton.IsVisible = false;
                                    mMaskView.TranslationY = 0;
                                }
                            }), remainMS, 200, 100, 0, 1,
                            Easing.Linear);
                        // The top bar is put back in place before it fades in behind the capture.
                        homePage.CurrentHomeTopBar.TranslationY = 0;

                        // adjust home top bar
                        AnimUtils.AddAnimation(anim, new Action<double>((v) =>
                            {
                                // v falls from 1 to 0, so the top bar and title rise from 0 to 1
                                // while the capture fades out. The offset 1000 - totalMS shrinks
                                // by the capture time already spent; with 250 it is 750.
                                homePage.CurrentHomeTopBar.Opacity = 1 - v;
                                homePage.TitleImage.Opacity = 1 - v;
                                mCancelView.Opacity = v;
                            }), remainMS, 1000 - totalMS, 700, 1, 0,
                            Easing.Linear);

                        // Stored under the finish name, so an abort of the cancel also triggers
                        // the revert.
                        mSwapFinishAnimName = CardNavigation.Owner.StartAnimation(anim, remainMS, null,
                            () =>
                            {
                                mSwapFinishAnimName = null;
                                mCancelView.Source = null;
                                CardNavigation.Owner.IsUserInteractionEnable = true;
                                mCancelView.IsVisible = false;

                                CardNavigation.IsFlickEnable = true;

                                CardNavigation.StartWatchMoveAnimationTimer();
                            }, 20);
                    }
                    else
                    {
                        // A null capture result skips the crossfade and resets the views at once.
                        RevertViewsAfterSwapAnimation();
                        CardNavigation.Owner.IsUserInteractionEnable = true;
                    }
                });
            });
        }

        /// <summary>
        /// Plays the 6500 swap preview. Live time runs until 3500, then the chrome fades, the watch
        /// moves up, the two city labels and clocks slide past each other, the hands spin to the
        /// swapped times, the face flashes, and Send rises. When it ends the card stays in preview,
        /// waiting for Send or Cancel.
        /// </summary>
        private void ExecuteSwapHtWtAnimation()
        {
            var watchView = CardNavigation.WatchView;
            // The watch-move timer and the clock updater are stopped, so only this animation moves
            // the hands and the watch.
            CardNavigation.StopWatchMoveAnimationTimer();

            CardNavigation.Owner.IsUserInteractionEnable = false;
            mMaskView.IsVisible = true;
            mCancelButton.IsVisible = true;
            mMessageLabel.IsVisible = true;
            // Lifts the mask by its own height, from below the card to cover it. It starts
            // transparent and fades in through the chrome fade below.
            mMaskView.TranslationY = (-mMaskView.Height);

            CardNavigation.StopClockUpdater();
            CardNavigation.UnregisterClock(mHtInfoView);
            CardNavigation.UnregisterClock(mWtInfoView);

            var homePage = CardNavigation.Owner as HomePage;

            mFadedOutViews.Clear();
            // The chrome hidden during the preview. Every exit path brings these views back to
            // full opacity.
            mFadedOutViews.Add(homePage.CurrentHomeTopBar);
            mFadedOutViews.Add(mSwapButton);
            mFadedOutViews.Add(mWtInfoView.DisclosureIcon);
            mFadedOutViews.Add(CardNavigation.TabBorder);
            mFadedOutViews.Add(CardNavigation.TabFocus);
            mFadedOutViews.Add(mWtHtInfoViewBg);
            mFadedOutViews.Add(mWtHtSeparator1);
            mFadedOutViews.Add(mWtHtSeparator2);
            mFadedOutViews.Add(mWtHtSeparator3);
            mFadedOutViews.Add(homePage.TitleImage);
            mFadedOutViews.Add(mHtInfoView.BackgroundView);
            mFadedOutViews.Add(mWtInfoView.BackgroundView);

            mFadedInViews.Clear();
            // The views shown only during the preview. A non-empty list is what IsInSwapCity
            // checks.
            mFadedInViews.Add(mMaskView);
            mFadedInViews.Add(mCancelButton);
            mFadedInViews.Add(mMessageLabel);

            mTranslatedViews.Clear();
            mTranslatedViews.Add(CardNavigation.WatchView);
            mTranslatedViews.Add(mHtInfoView.CityNameLabel);
            mTranslatedViews.Add(mHtInfoView.DateView);
            mTranslatedViews.Add(mHtInfoView.ClockView);
            mTranslatedViews.Add(mWtInfoView.CityNameLabel);
            mTranslatedViews.Add(mWtInfoView.DateView);
            mTranslatedViews.Add(mWtInfoView.ClockView);
            mTranslatedViews.Add(mWtInfoView.Caption);
            mTranslatedViews.Add(mSendButton);

            Animation anim = new Animation();

            const uint totalDuration = 6500;

            // The cast assumes a ConnectingWatch, which MSwapButton_Clicked checks before calling.
            var watch = mWatchProvider.GetWatch() as ConnectingWatch;
            // The values taken here are what the finish path swaps into the info views and what
            // the spin is aimed at.
            mWtCityForSwap = watch.WTCity.Clone;
            mHtCityForSwap = watch.HTCity.Clone;
            double speedUpTime = 3500;
            int sec = -1;
            // For the first 3500 the info views and hands follow live time. sec starts at -1, so
            // the first tick always refreshes, and later ticks refresh only when the home-time
            // second changes.
            anim.Add((0)/(float)totalDuration, speedUpTime / totalDuration,
                new Animation(new Action<double>((v) =>
                    {
                        int bySec = watch.HTCityTimeInfo.DateTime.Second;
                        if (sec != bySec)
                        {
                            mHtInfoView.Update(watch.HTCityTimeInfo.DateTime);
                            mWtInfoView.Update(watch.WTCityTimeInfo.DateTime);
                            sec = bySec;
                            // Home-time hands take degrees, 6 per second. World-time hands take
                            // plain minute, hour and second values.
                            watchView.AdjustHand(HandType.HomeTimeSecond, sec * 6);

                            var wt = watch.WTCityTimeInfo.DateTime;
                            watchView.AdjustHand(HandType.WorldTimeMinute, wt.Minute);

                            var handType = watchView.Is24HourClock ? HandType.WorldTimeHour24 : HandType.WorldTimeHour12;
                            watchView.AdjustHand(handType, wt.Hour);

                            watchView.AdjustHand(HandType.WorldTimeSecond, wt.Second);
                            watchView.AdjustWorldCity(watch.WTCity);
                        }
                    }),
                    0,
                    1));

            var isConnected = mWatchProvider.GetWatch() is ConnectingWatch;
            // Runs from 200 to 800 with values going from 1 to 0, fading out the chrome while the
            // mask rises to full opacity as 1 - o.
            anim.Add(200f/totalDuration, 800f/totalDuration,
                new Animation(new Action<double>(o =>
                    {
                        homePage.CurrentHomeTopBar.Opacity = o;
                        homePage.TitleImage.Opacity = o;
                        mSwapButton.Opacity = o;
						mWtHtInfoViewBg.Opacity = o;
                        if (isConnected)
						{
							mWtHtSeparator1.Opacity = o;
							mWtHtSeparator2.Opacity = o;
							mWtHtSeparator3.Opacity = 0;
						}
                        else
                        {
							mWtHtSeparator1.Opacity = 0;
							mWtHtSeparator2.Opacity = 0;
							mWtHtSeparator3.Opacity = o;
                        }
                        mHtInfoView.BackgroundView.Opacity = o;
                        mWtInfoView.BackgroundView.Opacity = o;
                        mMaskView.Opacity = 1 - o;
                        CardNavigation.TabBorder.Opacity = o;
                        CardNavigation.TabFocus.Opacity = o;
                        CardNavigation.ChangeTabOpacity(o);
                    }),
                    1,
                    0,
                    null,
                    new Action(() =>
                    {
                        // Once faded, the top bar is moved up by its own height, out of the card.
                        homePage.CurrentHomeTopBar.TranslationY = -homePage.CurrentHomeTopBar.BarHeight;
                    })));

            // Over the same span, the watch's menu fade runs from 0 to 1. The finish path runs it
            // back.
            anim.Add(200f/totalDuration, 800f/totalDuration,
                new Animation(new Action<double>(o =>
                    {
                        watchView.FadeDordarioMenuMode4Swapping(o);
                    }),
                    0,
                    1));

            // Saved before moving, so finish, cancel and revert return to this translation.
            mWatchTransYBeforeSwap = watchView.TranslationY;
            // The target centres the watch at 42% of the navigation height, and transY is measured
            // from the laid-out top. For example, a height of 800 and WATCH_HEIGHT of 300 give y =
            // 336 - 150 = 186; with WatchBounds.Y = 100, the watch moves down 86.
            var y = CardNavigation.Height * 0.42f - CardNavigation.WATCH_HEIGHT / 2;
            var transY = y - WatchBounds.Y;
            anim.Add(500f/totalDuration, 1500f/totalDuration,
                new Animation(new Action<double>(tY =>
                    {
                        watchView.TranslationY = mWatchTransYBeforeSwap + tY;
                    }),
                    0,
                    transY,
                    Easing.CubicOut));

            const int sourceWidth = 152;
            // Centres the caption within a 152-wide column. For example, a caption 60 wide at X =
            // 10 gives toX = 46 and a move of 36.
            var toX = (sourceWidth - mWtInfoView.Caption.Width) / 2;
            var transX = toX - mWtInfoView.Caption.X;
            anim.Add(500f/totalDuration, 1500f/totalDuration,
                new Animation(new Action<double>(x => { mWtInfoView.Caption.TranslationX = x; }),
                    0,
                    transX,
                    Easing.CubicOut));

            // Cancel and the guide label fade in as the world-time disclosure icon fades out.
            anim.Add(500f/totalDuration, 1500f/totalDuration,
                new Animation(new Action<double>(o =>
                    {
                        mCancelButton.Opacity = o;
                        mMessageLabel.Opacity = o;

                        mWtInfoView.DisclosureIcon.Opacity = 1 - o;
                    }),
                    0,
                    1));

            // 152 is one column width, so each label moves exactly into the other column.
            double destX = sourceWidth;

            // The world-time name slides right and the home-time name slides left by the same
            // amount, so the two trade places.
            anim.Add(1800f/totalDuration, 2500f/totalDuration,
                new Animation(new Action<double>(x =>
                    {
                        mWtInfoView.CityNameLabel.TranslationX = x;
                        mHtInfoView.CityNameLabel.TranslationX = -x;
                    }),
                    0,
                    destX, Easing.CubicOut));

            // The world-time name fades from (16, 92, 30) to black, while the home-time name goes
            // from black to (16, 92, 30). At v = 0.5 both are (8, 46, 15).
            anim.Add(1800f/totalDuration, 2500f/totalDuration,
                new Animation(new Action<double>(v =>
                    {
                        var r1 = Math.Min(255, 16 + (int)(-16 * v));
                        var g1 = Math.Min(255, 92 + (int)(-92 * v));
                        var b1 = Math.Min(255, 30 + (int)(-30 * v));

                        var r2 = Math.Min(255, (int)(16 * v));
                        var g2 = Math.Min(255, (int)(92 * v));
                        var b2 = Math.Min(255, (int)(30 * v));
                        
                        mWtInfoView.CityNameLabel.TextColor = Color.FromRgb(r1, g1, b1);
                        mHtInfoView.CityNameLabel.TextColor = Color.FromRgb(r2, g2, b2);
                    }),
                    0, 1, Easing.CubicOut));

            // The dates and clocks follow the names 200 later, over the same distance.
            anim.Add(2000f/totalDuration, 2700f/totalDuration,
                new Animation(new Action<double>(x =>
                    {
                        mWtInfoView.DateView.TranslationX = x;
                        mWtInfoView.ClockView.TranslationX = x;
                        mHtInfoView.DateView.TranslationX = -x;
                        mHtInfoView.ClockView.TranslationX = -x;
                    }),
                    0,
                    destX, Easing.CubicOut));

            // Both saved times are pushed forward 3500, to the moment the spin starts, and
            // converted to seconds of the day.
            var htTime = mHtCityForSwap.CityTimeInfo.DateTime;
            var wtTime = mWtCityForSwap.CityTimeInfo.DateTime;
            var htMilliSec = htTime.AddMilliseconds(speedUpTime);
            var wtMilliSec = wtTime.AddMilliseconds(speedUpTime);
            // The same 6 is added to both totals, so the gaps computed from them do not depend on
            // it.
            var htSeconds = htMilliSec.Hour * 60 * 60 + htMilliSec.Minute * 60 + htMilliSec.Second + 6;
            var wtSeconds = wtMilliSec.Hour * 60 * 60 + wtMilliSec.Minute * 60 + wtMilliSec.Second + 6;

            // Forward distance from home time to world time, wrapped into one day. For example,
            // home 10:00:00 and world 01:00:00 give 3606 - 36006 = -32400, then +86400 = 54000.
            int htMovingSeconds = wtSeconds - htSeconds;
            if (htMovingSeconds < 0)
            {
                htMovingSeconds += 60 * 60 * 24;
            }

            // The second hand spins at most 180 seconds' worth, plus the leftover seconds. For a
            // 54000 gap this is 180 + 0, three full turns.
            double htSecondHandMoving = Math.Min(3*60, htMovingSeconds) + htMovingSeconds % 60;
            // Forward distance the other way. With the same example it is 32400, so world time
            // moves 9 hours.
            int wtMovingSeconds = htSeconds - wtSeconds;
            if (wtMovingSeconds < 0)
            {
                wtMovingSeconds += 60 * 60 * 24;
            }

            // From 3500 to 4500, with CubicInOut easing, the hands sweep from each city's time to
            // the other's as v goes from 0 to 1.
            anim.Add(3500f / totalDuration, 4500f / totalDuration,
                new Animation(new Action<double>(v =>
                {
                    // The home-time total advances by the gap times v and wraps at one day.
                    var _totalSeconds = htSeconds + htMovingSeconds * v;
                    var totalSeconds = _totalSeconds % (60 * 60 * 24);
                    // The second hand uses its own shorter sweep. Minute and hour follow
                    // totalSeconds with fractions kept, so they move smoothly: 6 degrees a minute
                    // and 30 an hour.
                    var secAngle = (((htSeconds + htSecondHandMoving * v) % 60) * 6);
                    var minute = ((totalSeconds / 60) % 60) * 6;
                    var hour = ((totalSeconds / 60 / 60 % 12) * 30);

                    watchView.AdjustHand(HandType.HomeTimeSecond, secAngle);
                    watchView.AdjustHand(HandType.HomeTimeMinute, minute);
                    watchView.AdjustHand(HandType.HomeTimeHour12, hour);

                    // World-time hands get floored minute and hour values. The hour runs 0 to 23
                    // and is given to the 24-hour or 12-hour hand as the watch uses.
                    var _totalWtSeconds = wtSeconds + wtMovingSeconds * v;
                    var totalWtSeconds = _totalWtSeconds % (60 * 60 * 24);
                    var wtMinute = Math.Floor((totalWtSeconds / 60) % 60);
                    var wtHour = Math.Floor((totalWtSeconds / 60 / 60));

                    watchView.AdjustHand(HandType.WorldTimeMinute, wtMinute);
                    var handType = watchView.Is24HourClock ? HandType.WorldTimeHour24 : HandType.WorldTimeHour12;
                    watchView.AdjustHand(handType, wtHour);
                    watchView.AdjustHand(HandType.WorldTimeSecond, totalWtSeconds % 60);
                }),
                    0,
                    1,
                    Easing.CubicInOut,
                    new Action(() =>
                    {
                        // After the spin the face labels show the swapped cities, and the info
                        // views show the times at the spin start.
                        watchView.AdjustHomeCity(mWtCityForSwap);
                        watchView.AdjustWorldCity(mHtCityForSwap);

                        mHtInfoView.Update(htMilliSec);
                        mWtInfoView.Update(wtMilliSec);
                    })));

            // From 4800 to 5400, the hands and face flash once.
            anim.Add(4800f /totalDuration, 5400f / totalDuration,
                new Animation(new Action<double>(t =>
                    {
                        // (1 - cos 2πt) / 2 rises from 0 to 1 at t = 0.5 and falls back to 0. For
                        // example, t = 0.25 gives 0.5.
                        var value = (1 - Math.Cos(2 * Math.PI * t)) / 2;
                        watchView.FlashHands(value);
                        watchView.FlashFace(value);
                    }),
                    0,
                    1,
                    null,
                    new Action(() =>
                    {
                        // Forces the flash off, so the face never stays highlighted.
                        watchView.FlashHands(0);
                        watchView.FlashFace(0);
                    })));

            // Send rises by its own height from below the card, becoming visible.
            anim.Add(5800f / totalDuration, 6500f / totalDuration,
                new Animation(new Action<double>(y => { mSendButton.TranslationY = y; }),
                    0,
                    -mSendButton.Height,
                    Easing.CubicOut));

            // The returned name lets OnAnimationAborted detect an abort.
            mSwapAnimName = CardNavigation.Owner.StartAnimation(anim, totalDuration, null,
                () =>
                {
                    mSwapAnimName = null;
                    // Input returns, but flicking stays off, so the user must choose Send or
                    // Cancel on this card.
                    CardNavigation.Owner.IsUserInteractionEnable = true;
                    CardNavigation.IsFlickEnable = false;
                }, 30);
        }

        /// <summary>
        /// Puts every view back to its normal state after an aborted or abandoned swap, and rebinds
        /// the watch face and clocks to the watch's current cities. Safe to call in any swap stage,
        /// because it sets absolute values and clears the swap state.
        /// </summary>
        private void RevertViewsAfterSwapAnimation()
        {
            mWtInfoView.CityNameLabel.TranslationX = 0;
            mWtInfoView.CityNameLabel.TextColor = HomeWorldtimeCityInfoView.WT_CITY_NAME_COLOR;
            mWtInfoView.DateView.TranslationX = 0;
            mWtInfoView.ClockView.TranslationX = 0;
            mWtInfoView.SetCity(mHtCityForSwap);

            mHtInfoView.CityNameLabel.TranslationX = 0;
            mHtInfoView.CityNameLabel.TextColor = HomeWorldtimeCityInfoView.HT_CITY_NAME_COLOR;
            mHtInfoView.DateView.TranslationX = 0;
            mHtInfoView.ClockView.TranslationX = 0;
            mHtInfoView.SetCity(mWtCityForSwap);

            mSendButton.TranslationY = 0;
            // Only the views recorded at swap start are restored. After a completed swap the lists
            // are empty, so this loop does nothing.
            foreach (var v in mFadedOutViews)
            {
                v.Opacity = 1;
            }

            var homePage = CardNavigation.Owner as HomePage;
            homePage.CurrentHomeTopBar.TranslationY = 0;
            homePage.CurrentHomeTopBar.Opacity = 1;

            // The mask, Cancel and guide label go back to 0 opacity.
            foreach (var v in mFadedInViews)
            {
                v.Opacity = 0;
            }

            var watchView = CardNavigation.WatchView;
            watchView.FlashHands(0);
            watchView.FlashFace(0);
            watchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_WorldTimeTop);

            CardNavigation.ChangeTabOpacity(1);

            mWtInfoView.Caption.TranslationX = 0;

            // Depends on mWatchTransYBeforeSwap having been saved by a swap start.
            watchView.TranslationY = mWatchTransYBeforeSwap;

            mFadedInViews.Clear();
            mFadedOutViews.Clear();
            mTranslatedViews.Clear();

            // Only a ConnectingWatch gets its clocks re-registered and the updater restarted. A
            // RegisteredWatch only has its cities put back on the watch face.
            var watch = mWatchProvider.GetWatch() as ConnectingWatch;
            if (watch != null)
            {
                watchView.AdjustHomeCity(watch.HTCity);
                watchView.AdjustWorldCity(watch.WTCity);

                CardNavigation.RegisterClock(mHtInfoView, watch.HTCity);
                CardNavigation.RegisterClock(mWtInfoView, watch.WTCity);
                CardNavigation.StartClockUpdater();
            }
            else
            {
                var rwatch = mWatchProvider.GetWatch() as RegisteredWatch;
                if (rwatch != null)
                {
                    watchView.AdjustHomeCity(rwatch.HTCity);
                    watchView.AdjustWorldCity(rwatch.WTCity);
                }
            }

            ChangeConnectedLayout();

            mHtCityForSwap = null;
            mWtCityForSwap = null;

            mMaskView.IsVisible = false;
            mCancelButton.IsVisible = false;
            mMessageLabel.IsVisible = false;
            mMaskView.TranslationY = 0;

            // Clears the finish name, so a later abort with the old name does not revert again.
            mSwapFinishAnimName = null;

            mCancelView.Source = null;
            mCancelView.IsVisible = false;
            // Flicking and the watch-move timer, both stopped for the swap, resume.
            CardNavigation.IsFlickEnable = true;
            CardNavigation.StartWatchMoveAnimationTimer();
        }
    }
}
