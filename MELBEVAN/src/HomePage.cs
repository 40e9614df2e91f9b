/*
 * Builds a watch-centred home screen and keeps it in step with the Bluetooth connection. The
 * constructor puts a card navigation control (built from card items the subclass supplies), the
 * cards' own element views and a title image into one AbsoluteLayout. UpdateView works out which
 * watch the page shows from BLEManager and spots changes in the connection state. It then resets
 * the card index, raises OnConnectionStateChanged, toggles the location overlay and rebuilds the
 * bar buttons. Those buttons live either in the shared NavigationBar or, after ChangeHomeTopBar,
 * in a nested HomeTopBarBase, and IsUseNavigationBar chooses which. The lifecycle overrides start
 * and stop the clock updater, animations and overlays, and dispose the card navigation once the
 * page has left the navigation stack.
 */
using System;
using System.Collections.Generic;
using SyraZo;
using Xamarin.Forms;

using SyraZo.Native;
using BraroVex;

namespace MELBEVAN
{
    /// <summary>
    /// Abstract home page: subclasses supply the card items, the navigation control and optional
    /// image names, and Create picks the subclass from the watch model. The page also serves as the
    /// IWatchProvider handed to its own card navigation.
    /// </summary>
    abstract class HomePage : GarrezoAppPage , IWatchProvider
    {
        /// <summary>
        /// Receives the new state, true for connected, each time InnerUpdateView sees the
        /// connection state differ from the previous update.
        /// </summary>
        public delegate void OnConnectionStateChangedHandler(bool isConnected);

        /// <summary>
        /// Set by the constructor and replaced by InnerUpdateView on each refresh, so it can end up
        /// null when BLEManager knows no matching or last connected watch.
        /// </summary>
        public IWatch Watch { get; protected set; }
        protected CardNavigationControl CardNavigation { get { return this.mCardNavigation; } }
        internal View TitleImage
        {
            get
            {
                return this.mTitleImage;
            }
        }
        /// <summary>
        /// When false, battery animation start and stop are skipped and UpdateNavigationBar neither
        /// creates nor updates a battery indicator; in top-bar mode it clears the left button
        /// instead.
        /// </summary>
        protected bool EnableBatteryIndicator { get; set; } = true;
        /// <summary>
        /// True selects the shared NavigationBar for the left and right buttons; ChangeHomeTopBar
        /// switches it to false so the nested top bar is used instead.
        /// </summary>
        protected bool IsUseNavigationBar { get; set; } = true;
        protected bool IsNewWatch { set { this.isNewWatch = value; } }
        /// <summary>
        /// Connection state seen by the previous InnerUpdateView; it starts false, so the first
        /// update that finds a ConnectingWatch counts as a change.
        /// </summary>
        protected bool IsConnectedLast { get; set; }
        /// <summary>
        /// Starts with an empty handler so InnerUpdateView can raise the event without a null
        /// check, even when nobody has subscribed.
        /// </summary>
        public event OnConnectionStateChangedHandler OnConnectionStateChanged = a => { };

        public HomeTopBarBase CurrentHomeTopBar
        {
            get
            {
                return this.mCurrentHomeTopBar;
            }
        }

        /// <summary>
        /// Shows or hides the card content, the right bar button and whichever left control exists.
        /// UpdateNavigationBar keeps at most one of the battery indicator and the exchange button,
        /// so each is null-checked.
        /// </summary>
        public override bool IsVisiblePageContent
        {
            set
            {
                this.mCardNavigation.IsVisibleCardContent = value;
                this.NavigationBar.RightButton.IsVisible = value;
                if (this.mBatteryIndicator != null)
                {
                    this.mBatteryIndicator.IsVisible = value;
                }
                if (this.mExchangeButton != null)
                {
                    this.mExchangeButton.IsVisible = value;
                }
            }
        }

        BatteryIndicatorView.OnBatteryAnimationHandler OnBatteryAnimation;

        protected AbsoluteLayout mLayout;

        CardNavigationControl mCardNavigation;

        /// <summary>
        /// Singleton used only to read the device's country code when deciding whether to show the
        /// location overlay.
        /// </summary>
        readonly LocationManager mLocationManager = LocationManager.Instance;

        /// <summary>
        /// Battery indicator and exchange button take the same left slot: UpdateNavigationBar
        /// builds the battery while connected and the exchange button while disconnected, dropping
        /// the other.
        /// </summary>
        BatteryIndicatorView mBatteryIndicator;
        protected DordarioImageButton mExchangeButton;

        /// <summary>
        /// Watch picker overlay, created anew on each exchange tap and hidden again when a watch is
        /// chosen or the page starts disappearing.
        /// </summary>
        BtOnOverlay mBtOnOverlay;
        DordarioImage mTitleImage;
        bool isNewWatch;

        protected Animation mAppearingAnimation;
        protected string mAppearingAnimName;

        protected uint mAppearingAnimDuration;

        protected IDordarioTheme mHomePageTheme;

        /// <summary>
        /// CreateCardItems, CreateNavigationControl and the image-name properties are virtual calls
        /// made from this base constructor, so a subclass override runs before the subclass
        /// constructor body and can rely only on its field initializers. The card navigation is
        /// added to the layout first, so views added after it, such as non-behind-watch card
        /// elements and then the title image, draw over it.
        /// </summary>
        protected HomePage(IWatch watch, bool isNewWatch)
        {
            this.Watch = watch;
            this.IsNewWatch = isNewWatch;

            // Theme captured once here and used later for the exchange button image in
            // UpdateNavigationBar.
            this.mHomePageTheme = App.Model.AppTheme();

            this.NavigationBar.BackgroundColor = Color.Transparent;
            // Clears the bar's left slot so UpdateNavigationBar can push the battery indicator or
            // the exchange button into it.
            this.NavigationBar.PopLeftView();
            this.ExpandContentToNavigationBar = true;
            this.mLayout = new AbsoluteLayout();
            // SizeProportional with bounds (0, 0, 1, 1) makes the layout fill its parent; the card
            // navigation below uses the same pair.
            AbsoluteLayout.SetLayoutFlags(this.mLayout, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(this.mLayout, new Rectangle(0, 0, 1, 1));

            var cardItems = this.CreateCardItems();

            mCardNavigation = this.CreateNavigationControl(this, this, this.BackgroundSourceName, cardItems, this.DefaultCardIndex);
            AbsoluteLayout.SetLayoutFlags(mCardNavigation, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(mCardNavigation, new Rectangle(0, 0, 1, 1));
            this.mLayout.Children.Add(mCardNavigation);

            // Each card gets a reference back to the navigation control. Element views that are
            // null are skipped; the rest go either behind the watch inside the card navigation or
            // on top in the page layout.
            foreach (CardItem cardItem in cardItems)
            {
                cardItem.CardNavigation = mCardNavigation;

                foreach (CardItemElement cardElement in cardItem.Elements)
                {
                    if (cardElement.View != null)
                    {
                        if (cardElement.IsBehindWatch)
                        {
                            mCardNavigation.AddViewBehindWatch(cardElement.View);
                        }
                        else
                        {
                            this.mLayout.Children.Add(cardElement.View);
                        }
                    }
                }
            }

            mTitleImage = new DordarioImage {
                Source = this.TitleLogoSourceName,
            };
            this.mLayout.Children.Add(this.mTitleImage);

            this.Content = this.mLayout;
        }

        /// <summary>
        /// Only QXVN9 gets its own page; QXVN8 and every other model fall through to HomePageQXVN8,
        /// so an unrecognised model still opens a page.
        /// </summary>
        public static HomePage Create(IWatch watch, bool isNewWatch = false)
        {
            switch (watch.WatchModel)
            {
                case WatchConstants.WatchModel.QXVN8:
                    return new HomePageQXVN8(watch, isNewWatch);
                case WatchConstants.WatchModel.QXVN9:
                    return new HomePageQXVN9(watch, isNewWatch);
                default:
                    return new HomePageQXVN8(watch, isNewWatch);
            }
        }

        /// <summary>
        /// Card shown first and restored on every connection change or ShowDefaultCard call; the
        /// default of 1 selects the second card.
        /// </summary>
        virtual protected uint DefaultCardIndex { get { return 1; } }

        abstract protected List<CardItem> CreateCardItems();

        /// <summary>
        /// defaultItemIndex defaults to 0 here, but the constructor always passes DefaultCardIndex.
        /// </summary>
        abstract protected CardNavigationControl CreateNavigationControl(GarrezoAppPage owner, IWatchProvider watchProvider, string backgroundImage, IList<CardItem> cardItems, uint defaultItemIndex=0);

        /// <summary>
        /// Animations are aborted even when the page has disappeared; in that case it returns at
        /// once, leaving battery animation, clock updater and navigation interaction alone.
        /// Otherwise the battery animation is stopped before the refresh and restarted after it, so
        /// it runs against the newly read battery level.
        /// </summary>
        public void UpdateView()
        {
            AbortAllAnimations();

            if (State == PageState.Disappeared)
            {
                return;
            }
            StopBatteryIndicatorAnimation();

            InnerUpdateView();
            StartBatteryIndicatorAnimation();

            this.mCardNavigation.StartClockUpdater();

            // #8949
            this.Navigation.IsUserInteractionEnable = true;
        }

        /// <summary>
        /// Both image names default to an empty string; subclasses override them to supply real
        /// background and title images.
        /// </summary>
        virtual protected string BackgroundSourceName { get { return string.Empty; } }
        virtual protected string TitleLogoSourceName { get { return string.Empty; } }

        /// <summary>
        /// Does nothing when the indicator is disabled or has not been created yet, which is the
        /// case while disconnected.
        /// </summary>
        protected void StartBatteryIndicatorAnimation()
        {
            if (EnableBatteryIndicator && mBatteryIndicator != null)
            {
                mBatteryIndicator.StartAnimationIfNecessary(this.OnBatteryAnimation);
            }
        }

        protected void StopBatteryIndicatorAnimation()
        {
            if (EnableBatteryIndicator && mBatteryIndicator != null)
            {
                mBatteryIndicator.StopAnimation();
            }
        }

        /// <summary>
        /// Resolves the page's watch, then compares its connection state with the previous call.
        /// Example: IsConnectedLast false and BLEManager now reports a ConnectingWatch with the
        /// same identifier, so isConnected is true, changed is true, the watch view is marked
        /// connected, the default card is restored and subscribers are told. Returns whether the
        /// state changed so callers can react once per transition.
        /// </summary>
        protected bool InnerUpdateView()
        {
            var connectingWatch = BLEManager.Instance.ConnectingWatch;

            if (connectingWatch != null)
            {
                // The watch currently over BLE replaces this page's watch only when it is the same
                // device or the page has none; another device leaves the page's watch untouched.
                if(Watch == null || connectingWatch.Identifier == Watch.Identifier)
                {
                    this.Watch = connectingWatch;
                }
                else
                {
                    Log.Warn(string.Empty, "unexpected watch (if AutoTimeConnect, no problem.)");
                }
            }
            else
            {
                // With no live connection, the page looks for the registered record of its own
                // watch. If Watch is null the predicate matches nothing, List.Find returns null
                // and the last connected watch is used instead, which may itself be null.
                IWatch candidate = BLEManager.Instance.RegisteredWatches.Find((RegisteredWatch obj) => this.Watch != null && obj.Identifier == this.Watch.Identifier);

                if (candidate == null)
                {
                    candidate = BLEManager.Instance.LastConnectedWatch;
                }
                this.Watch = candidate;
            }
            // Connection is judged by the runtime type of the resolved watch, not by
            // App.Model.IsConnected.
            bool isConnected = this.GetWatch() is ConnectingWatch;
            bool isConnectionStateChanged = (isConnected != IsConnectedLast);
            this.IsConnectedLast = isConnected;

            // Subclass hook runs after IsConnectedLast is updated but before the card reset, event
            // and overlay handling for a state change.
            InnerUpdateViewImpl(isConnectionStateChanged);

            if (isConnectionStateChanged)
            {
                this.CardNavigation.WatchView.IsConnected = isConnected;
                this.CardNavigation.SetCardIndex(DefaultCardIndex, false);
                this.OnConnectionStateChanged(isConnected);
                if(isConnected && BLEManager.Instance.KindOfConnection == KindOfConnection.LocationIndicator)
                {
                    ShowLocationIndicatorOverlayIfNeeded();
                }
                else
                {
                    HideLocationIndicatorOverlay();
                }
            }

            // Without the shared bar, its content is hidden and moved up by 200 so it neither
            // shows nor takes touches above the nested top bar.
            if (IsUseNavigationBar)
            {
                this.UpdateNavigationBar();
            }
            else
            {
                ((View)this.NavigationBar.Content).IsVisible = false;
                ((View)this.NavigationBar.Content).TranslationY = -200;
            }

            return isConnectionStateChanged;
        }

        /// <summary>
        /// Base hook refreshes the header and bar buttons only in top-bar mode; InnerUpdateView
        /// covers the navigation-bar mode, so each refresh rebuilds the buttons once in either
        /// mode, provided an override calls this base.
        /// </summary>
        virtual protected void InnerUpdateViewImpl(bool isConnectionStateChanged)
        {
            if (IsUseNavigationBar == false)
            {
                this.UpdateHomeTopHeader();
                this.UpdateNavigationBar();
            }
        }

        public void ShowDefaultCard()
        {
            this.CardNavigation.SetCardIndex(DefaultCardIndex, false);
        }

        /// <summary>
        /// Resets card animations and re-places the watch view each time the page begins to appear,
        /// so a page shown again does not start from a stale animation state.
        /// </summary>
        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            this.NavigationBar.SeparatorColor = Color.Transparent;
            this.mCardNavigation.ResetAnimation();
            this.mCardNavigation.UpdateWatchPosition();
        }

        /// <summary>
        /// The title image is 210 wide, 10 high and centred horizontally; for a content width of
        /// 390 its x is (390 - 210) / 2 = 90. Its y sits at the middle of the bar content, below
        /// the status bar and raised by 5.
        /// </summary>
        public override void OnSizeChanged()
        {
            base.OnSizeChanged();
            double viewHight = DordarioViewConstants.STATUS_BAR_HEIGHT + this.NavigationBar.Content.Bounds.Size.Height / 2 - 5;

            AbsoluteLayout.SetLayoutBounds(this.mTitleImage, new Rectangle((Navigation.ContentsArea.Width - 210) / 2, viewHight, 210, 10));

            if (mCardNavigation != null)
            {
                mCardNavigation.InitializeLayout(this.Navigation.ContentsArea.Width, this.Navigation.ContentsArea.Height);
            }
        }

        /// <summary>
        /// In top-bar mode the header and buttons are refreshed once the page is fully shown. The
        /// location overlay is only considered for a LocationIndicator connection, and the location
        /// permission check is skipped in demo mode.
        /// </summary>
        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();

            if (IsUseNavigationBar == false)
            {
                this.UpdateHomeTopHeader();
                this.UpdateNavigationBar();
            }

            if (App.Model.IsConnected && BLEManager.Instance.KindOfConnection == KindOfConnection.LocationIndicator)
            {
                HideLocationPermission();
                ShowLocationIndicatorOverlayIfNeeded();
            }
            if (!App.Model.IsDemoMode)
            {
                CheckLocationPermission();
            }
        }

        /// <summary>
        /// Stops the card navigation's timers and the clock updater, hides the watch picker and the
        /// permission prompt, stops the battery animation and aborts the named connected animation,
        /// so no timer keeps running for a page that is leaving.
        /// </summary>
        protected override void OnDisappearingStarted()
        {
            base.OnDisappearingStarted();

            this.mCardNavigation.StopWatchMoveAnimationTimer();
            this.mCardNavigation.StopClockUpdater();
            this.mCardNavigation.OnDisappearingStarted();

            if (this.mBtOnOverlay != null)
            {
                this.Navigation.HideOverlay(this.mBtOnOverlay);
            }

            if (EnableBatteryIndicator)
            {
                if (mBatteryIndicator != null)
                {
                    mBatteryIndicator.StopAnimation();
                }
            }
            this.AbortAnimation("home_connected_animation");
            HideLocationPermission();
        }

        /// <summary>
        /// A negative PageIndex means the page has been removed from the navigation stack, so the
        /// card navigation is disposed; a page still in the stack keeps it for when it is shown
        /// again. A pending appearing animation is treated as aborted.
        /// </summary>
        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();
            HideLocationIndicatorOverlay();
            this.mCardNavigation.OnDisappearingFinished();

            if (this.Navigation.PageIndex(this) < 0)
            {
                this.mCardNavigation.Dispose();
            }
            if (mAppearingAnimation != null)
            {
                this.OnAppearingAnimationAborted();
            }
        }

        /// <summary>
        /// An abort whose name matches the appearing animation clears that name and, when an
        /// Animation object is still set, runs the abort hook; any other name is forwarded to the
        /// card navigation. A matching name with no Animation object reaches neither.
        /// </summary>
        protected override void OnAnimationAborted(string name)
        {
            base.OnAnimationAborted(name);
            if (name == mAppearingAnimName)
            {
                mAppearingAnimName = null;
                if (mAppearingAnimation != null)
                {
                    this.OnAppearingAnimationAborted();
                    return;
                }
            }
            else
            {
                // notify to child view
                this.mCardNavigation.OnAnimationAborted(name);
            }
        }

        /// <summary>
        /// Empty hook for subclasses to undo their appearing animation state.
        /// </summary>
        virtual protected void OnAppearingAnimationAborted()
        {

        }

        bool mSettingsNavigationEnabled;
        EventHandler mSettingsNavigationHandler;
        HomeTopBarBase mCurrentHomeTopBar;

        /// <summary>
        /// In top-bar mode the previous handler is detached before a new one is attached, so
        /// UpdateNavigationBar setting this to true on every refresh still leaves exactly one
        /// subscription; false also clears the gear image. Without a top bar the value goes to the
        /// base page.
        /// </summary>
        public override bool SettingsNavigationEnabled
        {
            set
            {
                if (mCurrentHomeTopBar != null)
                {
                    if (mSettingsNavigationHandler != null)
                    {
                        mCurrentHomeTopBar.RightButtonTapped -= mSettingsNavigationHandler;
                        mSettingsNavigationHandler = null;
                    }
                    if (value)
                    {
                        mCurrentHomeTopBar.RightImage = App.Model.AppTheme().GetImageString(AppTheme.IMAGE_BARBUTTON_SETTING);

                        mSettingsNavigationHandler = (object sender, EventArgs e) =>
                        {
                            this.OnSettingsNavigationClicked();
                        };
                        mCurrentHomeTopBar.RightButtonTapped += mSettingsNavigationHandler;
                    }
                    else
                    {
                        mCurrentHomeTopBar.RightImage = null;
                    }
                    mSettingsNavigationEnabled = value;

                }
                else
                {
                    base.SettingsNavigationEnabled = value;
                }
            }
        }

        /// <summary>
        /// The theme is switched to the current watch's model before the settings page is built, so
        /// that page uses the watch's theme.
        /// </summary>
        override protected void OnSettingsNavigationClicked()
        {
            if(Watch != null)
            {
                App.Model.ChangeTheme(Watch.WatchModel);
            }
            SettingsPage settingsPage = new SettingsPage();
            Navigation.Push(settingsPage, AppModel.CreateBackgroundView(), true);
        }

        /// <summary>
        /// Back presses go first to the card navigation, then leave demo mode if active, and only
        /// reach the base page when neither handled them.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            bool isProcessed = mCardNavigation.OnBackButtonPressed();

            if (!isProcessed && App.Model.IsDemoMode)
            {
                App.Model.EscapeDemoMode();
                isProcessed = true;
            }

            if (!isProcessed)
            {
                isProcessed = base.OnBackButtonPressed();
            }

            return isProcessed;
        }

        /// <summary>
        /// Empty hook for subclasses that prepare the animation shown on connection.
        /// </summary>
        virtual protected void PrepareConnectedAnimation()
        {
            
        }

        /// <summary>
        /// Builds a watch picker sized to the content area, lists the registered watches and marks
        /// the current one; Watch must be non-null here because its Identifier is read.
        /// ItemSelected is subscribed on the new overlay instance, and the screen view is reported
        /// for tracking.
        /// </summary>
        protected void MExchangeButton_Clicked(object sender, EventArgs e)
        {
            var width = App.Model.Navigation.ContentsArea.Width;
            var height = App.Model.Navigation.ContentsArea.Height;

            this.mBtOnOverlay = new BtOnOverlay();
            this.mBtOnOverlay.ListRegisteredWatch = BLEManager.Instance.RegisteredWatches;
            this.mBtOnOverlay.BehindWatch = this.Watch.Identifier;
            this.mBtOnOverlay.LayoutContent(width, height);
            this.Navigation.ShowOverlay(this.mBtOnOverlay);
            mBtOnOverlay.ItemSelected += SelectItem;

            SendScreenTracker(MELBEVAN.Resx.ScreenNameResources.sr_bton_guide);
        }

        /// <summary>
        /// A chosen watch gets its theme and a new home page from Create, pushed with animation
        /// only on iOS and with RemoveAllBackgroundPages passed as the last argument. With no
        /// selection the theme falls back to QXVN8 and the model selection page opens instead. The
        /// overlay is hidden in both cases.
        /// </summary>
        void SelectItem(object sender, EventArgs e)
        {
            if (this.mBtOnOverlay.SelectWatch != null)
            {
                IWatch watch = this.mBtOnOverlay.SelectWatch;

                App.Model.ChangeTheme(watch.WatchModel);

                HomePage homePage = HomePage.Create(watch, false);

                this.Navigation.Push(homePage,
                                     AppModel.CreateBackgroundView(),
                                     Device.RuntimePlatform == Device.iOS,
                                     null,
                                     this.Navigation.RemoveAllBackgroundPages);
            }
            else
            {
                App.Model.ChangeTheme(WatchConstants.WatchModel.QXVN8);

                ModelSelectPage pageModelSelect = new ModelSelectPage(true);
                this.Navigation.Push(pageModelSelect, AppModel.CreateBackgroundView(), true);
            }

            this.Navigation.HideOverlay(this.mBtOnOverlay);
        }

        /// <summary>
        /// Rebuilds the bar buttons before the base shows the Bluetooth-off popup, so the left slot
        /// already matches the disconnected state.
        /// </summary>
        public override void ShowBtOffPopup()
        {
            UpdateNavigationBar();
            base.ShowBtOffPopup();
        }

        /// <summary>
        /// Four cases: navigation bar or top bar, each connected or not. Connected, the exchange
        /// button is dropped and a battery indicator is created once, then given the current level.
        /// Disconnected, the battery is dropped and an exchange button is created once and wired to
        /// the watch picker. Finally the settings button is enabled and the right button is
        /// disabled in VirtualWatchMode.
        /// </summary>
        protected void UpdateNavigationBar()
        {
            var theme = this.mHomePageTheme;

            if (App.Model != null && App.Model.IsConnected == true)
            {
                if (IsUseNavigationBar)
                {
                    if (mExchangeButton != null)
                    {
                        // The exchange button is the bar's left view at this point, so popping
                        // removes it before the battery indicator is pushed.
                        this.NavigationBar.PopLeftView();
                        this.mExchangeButton.Clicked -= this.MExchangeButton_Clicked;
                        mExchangeButton = null;
                    }

                    if (EnableBatteryIndicator)
                    {
                        if (mBatteryIndicator == null)
                        {
                            mBatteryIndicator = new BatteryIndicatorView(this);
                            this.NavigationBar.PushLeftView(mBatteryIndicator);
                        }

                        // The level comes from App.Model.ConnectingWatch, not from this page's
                        // Watch.
                        ConnectingWatch watch = App.Model.ConnectingWatch as ConnectingWatch;
                        mBatteryIndicator.BatteryLevel = watch.BatteryLevel;
                    }
                }
                else if (mCurrentHomeTopBar != null)
                {
                    if (mExchangeButton != null)
                    {
                        this.mExchangeButton.Clicked -= this.MExchangeButton_Clicked;
                        mExchangeButton = null;
                    }

                    if (EnableBatteryIndicator)
                    {
                        if (mBatteryIndicator == null)
                        {
                            // Top-bar buttons are laid out from WidthRequest and HeightRequest, so
                            // the indicator gets an explicit 40 by 40 here.
                            mBatteryIndicator = new BatteryIndicatorView(this)
                            {
                                WidthRequest = 40,
                                HeightRequest = 40,
                            };
                            mCurrentHomeTopBar.ChangeLeftButton(mBatteryIndicator);
                        }

                        ConnectingWatch watch = App.Model.ConnectingWatch as ConnectingWatch;
                        mBatteryIndicator.BatteryLevel = watch.BatteryLevel;
                    }
                    else
                    {
                        mCurrentHomeTopBar.ChangeLeftButton(null);
                    }
                }
            }
            else
            {
                if (IsUseNavigationBar)
                {
                    if (EnableBatteryIndicator)
                    {
                        if (mBatteryIndicator != null)
                        {
                            // The view is popped and its animation stopped only when an indicator
                            // exists, so repeated disconnected refreshes do not pop other left
                            // views.
                            this.NavigationBar.PopLeftView();
                            mBatteryIndicator.StopAnimation();
                            mBatteryIndicator = null;
                        }

                    }

                    if (mExchangeButton == null)
                    {
                        mExchangeButton = new DordarioImageButton
                        {
                            AutomationId = "ATButton_Exchange",
                            Margin = new Thickness(9, 0, 0, 0),
                            Source = theme.GetImageString(AppTheme.IMAGE_BARBUTTON_EXCHANGE),
                        };
                        mExchangeButton.Clicked += this.MExchangeButton_Clicked;

                        this.NavigationBar.PushLeftView(mExchangeButton);
                    }
                }
                else if (mCurrentHomeTopBar != null)
                {
                    // In top-bar mode the indicator reference is dropped without removing it from
                    // the bar; ChangeLeftButton below replaces it only when a new exchange button
                    // is created.
                    if (EnableBatteryIndicator)
                    {
                        if (mBatteryIndicator != null)
                        {
                            mBatteryIndicator.StopAnimation();
                            mBatteryIndicator = null;
                        }
                    }

                    if (mExchangeButton == null)
                    {
                        mExchangeButton = new DordarioImageButton
                        {
                            AutomationId = "ATButton_Exchange",
                            Margin = new Thickness(9, 0, 0, 0),
                            Source = theme.GetImageString(AppTheme.IMAGE_BARBUTTON_EXCHANGE),
                            WidthRequest = 40,
                            HeightRequest = 40,
                        };
                        mExchangeButton.Clicked += this.MExchangeButton_Clicked;
                        mCurrentHomeTopBar.ChangeLeftButton(mExchangeButton);
                    }
                }
            }
            // Reassigned on every refresh, and in top-bar mode this re-attaches the settings
            // handler to the current bar.
            this.SettingsNavigationEnabled = true; ;
            // In VirtualWatchMode the right (settings) button stays visible but disabled.
            bool isEnabled = Library.Instance.RunningMode != RunningMode.VirtualWatchMode;

            if (IsUseNavigationBar)
            {
                var rightButton = this.NavigationBar.RightButton;
                rightButton.IsEnabled = isEnabled;
            }
            else if (mCurrentHomeTopBar != null)
            {
                View button = mCurrentHomeTopBar.ButtonRight;
                if (button != null)
                {
                    if (button is DordarioNavigationBarButton navibutton)
                    {
                        navibutton.IsEnabled = isEnabled;
                    }
                    else
                    {
                        button.IsEnabled = isEnabled;
                    }
                    
                }
            }
        }

        public IWatch GetWatch()
        {
            return Watch;
        }

        /// <summary>
        /// Returns the city time info for either kind of watch and null when Watch is null or of
        /// another type.
        /// </summary>
        public CityTimeInfo HTCityTimeInfo()
        {
            var watch = this.GetWatch();
            if (watch is ConnectingWatch)
            {
                return ((ConnectingWatch)watch).HTCityTimeInfo;
            }
            else if (watch is RegisteredWatch)
            {
                return ((RegisteredWatch)watch).HTCityTimeInfo;
            }

            return null;
        }
        /// <summary>
        /// Passing the current bar does nothing; any other value, null included, switches the page
        /// to top-bar mode. The new bar spans the full content width and is TopMargin + BarHeight
        /// tall, so with the default BarHeight it is the status bar height plus 40. The page
        /// content must still be the AbsoluteLayout set by the constructor.
        /// </summary>
        public void ChangeHomeTopBar(HomeTopBarBase aHomeTopBar)
        {
            if (this.mCurrentHomeTopBar != aHomeTopBar)
            {
                this.IsUseNavigationBar = false;
                var absLayout = this.Content as AbsoluteLayout;

                if (this.mCurrentHomeTopBar != null)
                {
                    absLayout.Children.Remove(this.mCurrentHomeTopBar);
                    mCurrentHomeTopBar = null;
                }
                if (aHomeTopBar != null)
                {
                    absLayout.Children.Add(aHomeTopBar);

                    mCurrentHomeTopBar = aHomeTopBar;

                    double topHeaderMarginTop = mCurrentHomeTopBar.TopMargin + mCurrentHomeTopBar.BarHeight;
                    var topRectangle = new Rectangle(0, 0, App.Model.Navigation.ContentsArea.Width, topHeaderMarginTop);
                    AbsoluteLayout.SetLayoutBounds(this.mCurrentHomeTopBar, topRectangle);
                }

                this.UpdateHomeTopHeader();
            }
        }
        /// <summary>
        /// The header's connected look follows App.Model.IsConnected rather than the page's
        /// resolved watch.
        /// </summary>
        void UpdateHomeTopHeader()
        {
            if (mCurrentHomeTopBar != null)
            {
                bool isConnected = App.Model.IsConnected;

                mCurrentHomeTopBar.UpdateConnected(isConnected);
            }
        }


        #region 
        LocationIndicatorOverlay mLocationIndicatorOverlay;
        /// <summary>
        /// The overlay needs a non-China country code and a valid last location stored for this
        /// watch, so Watch must be non-null. It is created and shown only once; otherwise any shown
        /// overlay is hidden.
        /// </summary>
        void ShowLocationIndicatorOverlayIfNeeded()
        {
            bool isJapan = false; // the country check tells only CN, TW, KR and other countries apart
            bool isChina = mLocationManager.GetCountryCode() == CountryCode.CN;
            AppSettings.LocationPoint locationPoint = App.Model.LoadLastLocationPoint(Watch.Identifier);

            if (!isJapan && ! isChina && locationPoint.IsValid)
            {
                if (mLocationIndicatorOverlay == null)
                {
                    mLocationIndicatorOverlay = new LocationIndicatorOverlay();
                    Navigation.ShowOverlay(mLocationIndicatorOverlay);
                }
            }
            else
            {
                HideLocationIndicatorOverlay();
            }
        }

        /// <summary>
        /// Can be called repeatedly: the overlay is hidden and released only when one is shown.
        /// </summary>
        void HideLocationIndicatorOverlay()
        {
            if (mLocationIndicatorOverlay != null)
            {
                Navigation.HideOverlay(mLocationIndicatorOverlay);
                mLocationIndicatorOverlay = null;
            }
        }
        #endregion
        /// <summary>
        /// Nested top bar: InitContent adds a right button with an image slot and a left exchange
        /// button, and HomePage later swaps the left button for the battery indicator or exchange
        /// button. InitContent must run before RightImage is set, because it creates the image that
        /// setter writes to.
        /// </summary>
        internal class HomeTopBarBase :AbsoluteLayout
        {
            private DordarioImage mImgLeft;//THBTN_LEFT
            private DordarioImage mImgRight;//THBTN_RIGHT
            private EventHandler LeftButtonTapped;
            public event EventHandler RightButtonTapped;

            public View ButtonRight { get; set; }
            public View ButtonLeft { get; set; }

            public double TopMargin
            {
                get
                {
                    return DordarioViewConstants.STATUS_BAR_HEIGHT;
                }
            }

            /// <summary>
            /// With the 40-high buttons, layoutY = TopMargin + 20 - 20 = TopMargin, so a button
            /// fills the bar vertically just below the status bar.
            /// </summary>
            public virtual double VerticalLayoutCenter
            {
                get
                {
                    return 20;
                }
            }

            public virtual double BarHeight
            {
                get
                {
                    return 40;
                }
            }

            public HomeTopBarBase() :base()
            {
                
            }

            public virtual void InitContent(IDordarioTheme aTheme)
            {
                IDordarioTheme theme = aTheme;

                this.mImgRight = new DordarioImage
                {
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(8, 0, 8, 0)
                };
                AbsoluteLayout.SetLayoutFlags(this.mImgRight, AbsoluteLayoutFlags.PositionProportional);
                // PositionProportional (1, 0.5) pins the gear image to the button's right edge and
                // centres it vertically.
                AbsoluteLayout.SetLayoutBounds(this.mImgRight, new Rectangle(1, 0.5, AutoSize, AutoSize));

                var btnRight = new DordarioNavigationBarButton()
                {
                    AutomationId = "ATNavigationButton_Right",
                    HeightRequest = 40,
                    WidthRequest = 40,
                };
                btnRight.Children.Add(this.mImgRight);

                btnRight.Clicked += this.RightButton_Clicked;
                ChangeRightButton(btnRight);

                this.mImgLeft = new DordarioImage
                {
                    VerticalOptions = LayoutOptions.Center,
                    Source = theme.GetImageString(AppTheme.IMAGE_BARBUTTON_EXCHANGE),
                    Margin = new Thickness(8, 0, 8, 0),
                    WidthRequest = 29,
                    HeightRequest = 29,
                };
                AbsoluteLayout.SetLayoutFlags(this.mImgLeft, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(this.mImgLeft, new Rectangle(0, 0.5, AutoSize, AutoSize));

                var btnLeft = new DordarioNavigationBarButton()
                {
                    AutomationId = "ATButton_Exchange",
                    WidthRequest = 40,
                    HeightRequest = 40,
                };
                btnLeft.Children.Add(this.mImgLeft);

                btnLeft.Clicked += this.LeftButton_Clicked;
                // This default left button stays only until HomePage.UpdateNavigationBar replaces
                // it through ChangeLeftButton.
                ChangeLeftButton(btnLeft);
            }

            /// <summary>
            /// Removes the previous button from the bar before storing the new one; passing null
            /// just clears the slot. XProportional with x = 1 right-aligns the button, while y,
            /// width and height are absolute.
            /// </summary>
            public void ChangeRightButton(DordarioNavigationBarButton aButton)
            {
                if(ButtonRight != null)
                {
                    this.Children.Remove(ButtonRight);
                    this.ButtonRight = null;
                }
                this.ButtonRight = aButton;

                if(aButton != null)
                {

                    var layoutY = this.TopMargin + this.VerticalLayoutCenter - 20;
                    AbsoluteLayout.SetLayoutFlags(aButton, AbsoluteLayoutFlags.XProportional);
                    AbsoluteLayout.SetLayoutBounds(aButton, new Rectangle(1, layoutY, aButton.WidthRequest, aButton.HeightRequest));

                    this.Children.Add(aButton);
                }
            }

            /// <summary>
            /// Same as ChangeRightButton but with x = 0 to left-align; it accepts any View, which
            /// lets the battery indicator sit in this slot.
            /// </summary>
            public void ChangeLeftButton(View aButton)
            {
                if (ButtonLeft != null)
                {
                    this.Children.Remove(ButtonLeft);
                    this.ButtonLeft = null;
                }
                this.ButtonLeft = aButton;

                if (aButton != null)
                {
                    var layoutY = this.TopMargin + this.VerticalLayoutCenter - 20;
                    AbsoluteLayout.SetLayoutFlags(this.ButtonLeft, AbsoluteLayoutFlags.XProportional);
                    AbsoluteLayout.SetLayoutBounds(this.ButtonLeft, new Rectangle(0, layoutY, ButtonLeft.WidthRequest, ButtonLeft.HeightRequest));

                    this.Children.Add(this.ButtonLeft);
                }
            }

            /// <summary>
            /// Receives the theme's image string through its implicit conversion to ImageSource;
            /// null hides the image so the right button shows nothing.
            /// </summary>
            public ImageSource RightImage
            {
                set
                {
                    this.mImgRight.Source = value;
                    if (value != null)
                    {
                        this.mImgRight.IsVisible = true;
                    }
                    else
                    {
                        this.mImgRight.IsVisible = false;
                    }
                }
            }

            private void LeftButton_Clicked(object sender, EventArgs e)
            {
                if (LeftButtonTapped != null)
                {
                    this.LeftButtonTapped(sender, e);
                }
            }

            /// <summary>
            /// Forwards taps from the right button to RightButtonTapped, which HomePage subscribes
            /// through SettingsNavigationEnabled.
            /// </summary>
            private void RightButton_Clicked(object sender, EventArgs e)
            {
                if (RightButtonTapped != null)
                {
                    this.RightButtonTapped(sender, e);
                }
            }

            /// <summary>
            /// Empty hook that subclasses override to restyle the bar for the connected state;
            /// HomePage calls it through UpdateHomeTopHeader.
            /// </summary>
            virtual public void UpdateConnected(bool aIsConnected)
            {

            }
        }
    }
}
