/*
 * Shows a world-time city on a map above a six-button history grid, lets the user pick another
 * city from the map, the grid, a list page or a search page, and animates sending that city to the
 * connected watch. A private state enum drives the screen: every assignment to CurrentPageState
 * calls BindView2Model, which moves the map and then slides the city info view, grid and send
 * button in or out with one shared animator. The view tree is built once in OnAppearingStarted and
 * the map is started in OnAppearingFinished. OnDisappearingFinished releases everything when the
 * navigation index comes back as -1. A send runs ShowSendingView's timed tasks, and the model's
 * WorldtimeCitySent event then leads either to the Sent state or to an error alert and closing the
 * page.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;
using Xamarin.Forms;
using AppResources = MELBEVAN.Resx.AppResources;

namespace MELBEVAN
{
    /// <summary>
    /// Implements IWatchProvider through GetWatch. Passes itself to the home and world time
    /// providers and to the list and search pages it opens.
    /// </summary>
    internal class WorldtimePage : GarrezoAppPage, IWatchProvider
    {
        /// <summary>
        /// Page modes. None is the starting value of mPageState. Default shows the history grid.
        /// OriginalCitySelected and Changed show the city info view, with the send button only in
        /// Changed. OperatingMap is entered while the user drags or scales the map or a city loses
        /// focus. Sending and Sent cover the transfer to the watch.
        /// </summary>
        private enum WorldtimePageState
        {
            None,
            Default,
            OriginalCitySelected,
            OperatingMap,
            Changed,
            Sending,
            Sent
        }
        
        /// <summary>
        /// Holds the original and the chosen city, the history list and the send operation. Its
        /// WorldtimeCitySent event is subscribed in the constructor and removed both in Dispose and
        /// in the teardown in OnDisappearingFinished.
        /// </summary>
        private readonly WorldtimePageModel mModel = new WorldtimePageModel();

        private readonly LocationManager mLocationManager = LocationManager.Instance;
        
        /// <summary>
        /// Backing field for CurrentPageState. Write through the property so that the views follow
        /// the change.
        /// </summary>
        private WorldtimePageState mPageState;

        /// <summary>
        /// Shared by every slide in the page. Each user resets it and sets its Duration before
        /// adding its own translations.
        /// </summary>
        private readonly CasioViewAnimator mAnimator;
        
        private AbsoluteLayout mRootLayout;

        /// <summary>
        /// Height of one history row, used only in the map offset math: 50 on 4:3 screens and 60
        /// otherwise, so three rows come to 150 or 180 before the gap pixels are added.
        /// </summary>
        private double HistoryButtonHeight
        {
            get
            {
                return (App.ScreenType == App.AppScreenType.ScreenType4_3 ? 50 : 60);
            }
        }

        /// <summary>
        /// Ticks the clocks registered on it. It is created on first appearance and stopped and
        /// started around each panel animation. Teardown sets it to null, which is why Dispose uses
        /// a null-conditional call.
        /// </summary>
        private DordarioClockUpdater mClockTick;

        /// <summary>
        /// Six entries, each pairing a grid button with the history entry it currently shows.
        /// RefreshHistoryButtons fills HistoryEntry, and the click handlers look up a panel by its
        /// sender button.
        /// </summary>
        private List<HistoryPanel> mHistoryPanelList;

        private Layout<View> mDefaultLayout;

        private IWorldtimeMapView mMapView;

        private RelativeLayout mHistoryPanel;

        /// <summary>
        /// Transparent button laid over the info view's summer-time button.
        /// UpdateDstSettingDelegationButtonVisibility positions it and
        /// MDstSettingDelegationButton_Clicked forwards its taps.
        /// </summary>
        private DordarioButton mDstSettingDelegationButton;

        private WorldtimeCityInfoView mCityInfoView;

        private DordarioButton mSendButton;

        private WorldtimeSendingView mSendingView;

        /// <summary>
        /// Snapshot image of the map, shown during sending. It is inserted directly above the map
        /// view and removed by DisposeSendingView.
        /// </summary>
        private Image mMapCoverView;

        private BoxView mStatusBarCover;

        /// <summary>
        /// Black overlay shown when the page reappears while the model is still sending. While it
        /// is non-null, WorldtimeCitySent closes the page instead of advancing the sending states.
        /// </summary>
        private LoadingOverlay mLoadingForSendingInDefaultState;

        private Image mNavigationBarBackground;

        protected override string ScreenNameForAnalytics
        {
            get
            {
                return ScreenNameResources.sr_worldtime_current_city;
            }
        }

        /// <summary>
        /// Set from outside with a city to apply on the next appearance. OnAppearingStarted reads
        /// it once and clears it, so the city is applied a single time.
        /// </summary>
        public City SelectedCity
        {
            private get;
            set;
        }

        /// <summary>
        /// Evaluated on each access rather than cached, from the country code the location manager
        /// reports at that moment.
        /// </summary>
        private bool IsChina
        {
            get
            {
                return mLocationManager.GetCountryCode() == CountryCode.CN;
            }
        }
        
        /// <summary>
        /// Lets the page content extend under the navigation bar, which matches the bar background
        /// and status strip placed at y 0. Subscribes to the send result before any view exists.
        /// </summary>
        public WorldtimePage()
        {
            ExpandContentToNavigationBar = true;
            mAnimator = new CasioViewAnimator(this);
            
            mModel.WorldtimeCitySent += MModel_WorldtimeCitySent;
        }

        /// <summary>
        /// Releases the model, the clock updater and the map view. The null-conditional call and
        /// DisposeMapView's own null check let this run after OnDisappearingFinished has already
        /// released them.
        /// </summary>
        public override void Dispose()
        {
            mModel.WorldtimeCitySent -= MModel_WorldtimeCitySent;
            mModel.Dispose();

            mClockTick?.Dispose();
            DisposeMapView();
            
            base.Dispose();
        }

        /// <summary>
        /// Runs on every appearance. Theme colors are reapplied each time, and the view tree is
        /// built only while mRootLayout is null. The remaining code picks the next page state from
        /// SelectedCity and from any send still in progress.
        /// </summary>
        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();
            
            NavigationBar.BackgroundColor = Color.FromHex("#05261e");
            NavigationBar.SeparatorColor = Color.FromHex("#05261e");
            App.Model.IsReverseStatusBarTextColor = true;
            App.Model?.NotifyThemeChanged();

            if (mRootLayout == null)
            {
                var contentWidth = Navigation.ContentsArea.Width;
                var contentHeight = Navigation.ContentsArea.Height;
                var statusBarHeight = DordarioViewConstants.STATUS_BAR_HEIGHT;
                var navigationBarHeight = DordarioViewConstants.NAVIGATION_BAR_HEIGHT;
                
                // The clock updater gets one provider for home time and one for world time, both
                // bound to this page.
                var hometimeProvider = new HometimeProvider(this);
                var worldtimeProvider = new WorldtimeProvider(this);
                mClockTick = new DordarioClockUpdater(hometimeProvider, worldtimeProvider);

                // Strip over the status bar area, colored like the navigation bar. It slides away
                // with the bar during sending and is reset when the page returns to Default.
                mStatusBarCover = new BoxView
                {
                    BackgroundColor = NavigationBar.BackgroundColor
                };
                AbsoluteLayout.SetLayoutBounds(mStatusBarCover,
                    new Rectangle(0, 0, Navigation.ContentsArea.Width, statusBarHeight));
                
                // The search bar is only a tap target: it is visible but not editable, and
                // touching it opens the search page.
                NavigationBar.IsVisibleSearchBar = true;
                NavigationBar.EditableSearchBar = false;
                NavigationBar.Placeholder = AppResources.search_city;
                NavigationBar.RightImage = App.Model.AppTheme().GetImageString(AppTheme.IMAGE_BARBUTTON_LIST);
                NavigationBar.RightButtonTapped += NavigationBar_RightButtonTapped;
                NavigationBar.SearchBarTouched += NavigationBar_SearchBarTouched;
            
                // Optional themed background behind the status and navigation bars, spanning both
                // heights from the top. An empty or null image path means no view is created.
                var barBgPath = App.Model.AppTheme().GetImageString(AppTheme.IMAGE_NAVIGATION_BAR_BG);
                if (!string.IsNullOrEmpty(barBgPath))
                {
                    mNavigationBarBackground = new Image
                    {
                        Source = barBgPath, 
                        Aspect = Aspect.AspectFill, 
                    };
                    
                    var rect = new Rectangle(0, 0, Navigation.ContentsArea.Width,
                                             statusBarHeight + navigationBarHeight);
                    AbsoluteLayout.SetLayoutBounds(mNavigationBarBackground, rect);
                }

                var mapViewBounds = new Rectangle
                {
                    Width = contentWidth, 
                    Height = contentHeight
                };
                // Country code CN selects a separate map implementation that takes an API key from
                // the app model. Its logo is placed at y = navigation bar height + 30.
                if(IsChina)
                {
                    double logoOffsetY = DordarioViewConstants.NAVIGATION_BAR_HEIGHT + 30;
                    mMapView = new AlbWorldtimeMapView(mapViewBounds, App.Model.AMapApiKey)
                    {
                        LogoPosition = new Point(0, logoOffsetY)
                    };
                }
                else
                {
                    mMapView = new DordarioWorldtimeMapView(mapViewBounds);
                }
                // The map starts disabled and is enabled only by MMapView_MapStarted. Its
                // parameters are read, filled by InitMapViewParams and assigned back. The map
                // background takes the sea dot color chosen there.
                var mapView = (View)mMapView;
                mapView.IsEnabled = false;
                var mapViewParams = mMapView.MapViewParams;
                InitMapViewParams(mapViewParams);
                mapView.BackgroundColor = mapViewParams.BackgroundColor;
                mMapView.MapViewParams = mapViewParams;
                mMapView.CityClicked += MMapView_CityClicked;
                mMapView.MapDragged += MMapView_MapDragged;
                mMapView.MapScaled += MMapView_MapScaled;
                mMapView.CityFocusLost += MMapView_CityFocusLost;
                // Size-proportional bounds of 1 × 1 make the map fill the whole root layout.
                AbsoluteLayout.SetLayoutFlags(mapView, AbsoluteLayoutFlags.SizeProportional);
                AbsoluteLayout.SetLayoutBounds(mapView, new Rectangle(0, 0, 1, 1));
                
                // The history grid sits at the bottom edge: 182 high normally and 152 on 4:3
                // screens. Example: with a content height of 700 the grid starts at y 518, and the
                // info view sits directly above it at 518 minus its own height.
                mDefaultLayout = MakeDefaultView();
                if (App.ScreenType != App.AppScreenType.ScreenType4_3)
                {
                    mDefaultLayout.HeightRequest = 182;
                }
                else
                {
                    mDefaultLayout.HeightRequest = 152;
                }
                mDefaultLayout.IsVisible = true;
                var defaultLayoutY = (contentHeight - mDefaultLayout.HeightRequest);
                var defaultBounds = new Rectangle(0, defaultLayoutY, contentWidth, mDefaultLayout.HeightRequest);
                AbsoluteLayout.SetLayoutBounds(mDefaultLayout, defaultBounds);

                // The info view starts in Default mode on the model's current city and is
                // registered on the clock updater with its own time provider.
                // ReRegisterCityInfoToUpdator repeats this whenever the city changes.
                mCityInfoView = new WorldtimeCityInfoView(contentWidth, IsChina);
                mCityInfoView.ViewType = WorldtimeCityInfoView.InfoViewType.Default;
                mCityInfoView.City = mModel.WTCity;
                mCityInfoView.DstInfoView.DSTButtonClicked += DstInfoView_DSTButtonClicked;
                
                var infoViewY = contentHeight - mDefaultLayout.HeightRequest - mCityInfoView.HeightRequest;
                var infoViewBounds = new Rectangle(0, infoViewY, contentWidth, mCityInfoView.HeightRequest);
                AbsoluteLayout.SetLayoutBounds(mCityInfoView, infoViewBounds);
                // Registered clocks tick only once mClockTick.Start runs, which
                // OnAppearingFinished does.
                mClockTick.RegisterClock(mCityInfoView, new TimeProvoder(mModel.WTCity));

                mDstSettingDelegationButton = new DordarioButton
                {
                    BackgroundColor = Color.Transparent
                };
                mDstSettingDelegationButton.Clicked += MDstSettingDelegationButton_Clicked;
                
                // The send button's colors and image come from the theme and from the connecting
                // watch's model. Unknown is used when GetWatch returns null.
                var codictionary = App.Model.AppTheme();
                var watch = GetWatch();
                mSendButton = new DordarioButton()
                {
                    AutomationId = "ATButton_Send", 
                    Style = SettingsStyle.SettingButtonStyle(),
                    FontSize = 14, 
			        BackgroundColor = codictionary.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH), 
    				TextColor = codictionary.GetTextColor(AppTheme.COLOR_SEND_WATCH), 
    				Source = ImageOfSendWatch(codictionary, watch?.WatchModel ?? WatchConstants.WatchModel.Unknown), 
    				Text = AppResources.set_this_city_to_the_watch
                };
                mSendButton.Clicked += MSendButton_Clicked;
                // The button is 65 high at the bottom edge, at y = contentHeight − 65, and stays
                // hidden until a changed city is chosen.
                AbsoluteLayout.SetLayoutBounds(mSendButton, new Rectangle(0, contentHeight - 65, contentWidth, 65));
                mSendButton.IsVisible = false;
                
                // Child order sets drawing order, with later children on top: map, status strip,
                // info view, delegation button, send button, history grid.
                mRootLayout = new AbsoluteLayout
                {
                    Children = { 
                    	mapView, 
                    	mStatusBarCover, 
                    	mCityInfoView, 
                        mDstSettingDelegationButton,
                        mSendButton, 
                    	mDefaultLayout
                    }
                };

                if (mNavigationBarBackground != null)
                {
                    // Index 3 puts the bar background after the map, status strip and info view,
                    // and before the delegation button, send button and grid.
                    mRootLayout.Children.Insert(3, mNavigationBarBackground);
                }
                
                AbsoluteLayout.SetLayoutFlags(mRootLayout, AbsoluteLayoutFlags.All);
                AbsoluteLayout.SetLayoutBounds(mRootLayout, new Rectangle(0, 0, 1, 1));
                
                Content = mRootLayout;
                mCityInfoView.LayoutViews(true);
            }

            // State restoration runs only once the map has started. Before that the page always
            // goes to Default.
            var currentPageState = CurrentPageState;
            if (mMapView.IsMapStarted)
            {
                // A city handed in from outside replaces the chosen city. The state becomes
                // OriginalCitySelected when it equals the original city and Changed otherwise, and
                // BindView2Model turns that into the matching panel layout.
                if (SelectedCity != null)
                {
                    mModel.SetWTCityNo((int)SelectedCity.CityNo);
                    SelectedCity = null;
                    mCityInfoView.City = mModel.WTCity;
                    UpdateDstSettingDelegationButtonVisibility();
                    
                    currentPageState = mModel.WTCity.Equals(mModel.OriginalWTCity) ? WorldtimePageState.OriginalCitySelected : WorldtimePageState.Changed;
                }
                else if(currentPageState == WorldtimePageState.Sent || currentPageState == WorldtimePageState.Sending)
                {
                    // Coming back during or after a send resets the chosen city to the original.
                    // The map is made fully opaque again because ShowSendingView faded it to 0.
                    mModel.SetWTCityNo((int)mModel.OriginalWTCity.CityNo);
                    mCityInfoView.City = mModel.WTCity;
                    UpdateDstSettingDelegationButtonVisibility();
                    
                    var backgroundMap = (View)mMapView;
                    backgroundMap.Opacity = 1;

                    // If the model is still sending, the black overlay covers the page and the
                    // state is left as it was, so WorldtimeCitySent later closes the page. If an
                    // overlay already exists, navigation input is disabled and the state is also
                    // kept.
                    if (mModel.IsSending)
                    {
                        ShowLoadingForSendingInDefaultState();
                        return;
                    }
                    else if (mLoadingForSendingInDefaultState != null)
                    {
                        Navigation.IsUserInteractionEnable = false;
                        return;
                    }
                    else
                    {
                        currentPageState = WorldtimePageState.Default;
                    }
                }
            }
            else
            {
                currentPageState = WorldtimePageState.Default;
            }
            // Assigning the state runs BindView2Model even when the value is unchanged.
            CurrentPageState = currentPageState;
        }

        /// <summary>
        /// Creates and shows the overlay once over the root layout. Calls made while it exists do
        /// nothing.
        /// </summary>
        private void ShowLoadingForSendingInDefaultState()
        {
            if (mLoadingForSendingInDefaultState == null)
            {
                mLoadingForSendingInDefaultState = new LoadingOverlay
                {
                    BackgroundColor = Color.Black
                };
                ((IDordarioOverlay)mLoadingForSendingInDefaultState).Show(Navigation, mRootLayout);
            }
        }

        /// <summary>
        /// Cancels the overlay, removes it from the root layout and clears the field. The cleared
        /// field tells MModel_WorldtimeCitySent there is no overlay left to close.
        /// </summary>
        private void HideLoadingForSendingInDefaultState()
        {
            if (mLoadingForSendingInDefaultState != null)
            {
                ((IDordarioOverlay)mLoadingForSendingInDefaultState).OnCancel();
                mRootLayout.Children.Remove(mLoadingForSendingInDefaultState);
                mLoadingForSendingInDefaultState = null;
            }
        }

        /// <summary>
        /// Fills the map view parameters from the theme. The vertical center offset is derived from
        /// the content height below both bars and the bottom area of three rows plus the info view.
        /// Example: a content height of 600 and a bottom area of 300 give a map height of 300 and
        /// an offset of -(300 − 300 + 150) = -150.
        /// </summary>
        private void InitMapViewParams(DordarioWorldtimeMapView.ViewParams viewParams)
        {
            var statusBarHeight = DordarioViewConstants.STATUS_BAR_HEIGHT;
            var navigationBarHeight = DordarioViewConstants.NAVIGATION_BAR_HEIGHT;
            var contentHeight = Navigation.ContentsArea.Height - (statusBarHeight + navigationBarHeight);
            var myAreaAbsoluteHeight = HistoryButtonHeight * 3 + 3 + WorldtimeCityInfoView.GetViewHeight(WorldtimeCityInfoView.InfoViewType.Default) - 19;
            var mapViewHeight = contentHeight - myAreaAbsoluteHeight;
            var paddingOffsetY = -(contentHeight / 2 - myAreaAbsoluteHeight + mapViewHeight / 2);
            
            var codictionary = App.Model.AppTheme();
            viewParams.VerticalCenterOffset = (float)paddingOffsetY;
            viewParams.DotGroundColor = codictionary.GetTextColor(AppTheme.COLOR_WORLD_HOME_UNSELECT);
            viewParams.DotTzColor = codictionary.GetTextColor(AppTheme.COLOR_WORLD_HOME_UNSELECT);
            viewParams.DotSeaColor = codictionary.GetBackgroundColor(AppTheme.COLOR_WORLD_MAP_DOT_SEA);
            viewParams.BackgroundColor = viewParams.DotSeaColor;
            viewParams.MarkerImage = codictionary.GetImageString(AppTheme.IMAGE_WORLD_MARKER);
            viewParams.MarkerSize = 20;
            var typeface = codictionary.GetDesignFont(AppTheme.FONT_WORLD_CITY_NAME);
            // On iOS outside CN, a bold Roboto theme font is replaced by the regular weight for
            // unselected city names. The same swap is repeated below for selected names.
            if (Device.RuntimePlatform == Device.iOS && typeface == DordarioLabel.ROBOTO_BOLD && !IsChina)
            {
                typeface = DordarioLabel.ROBOTO_REGULAR;
            }
            viewParams.CityNameTypeface = typeface;
            viewParams.CityNameTextSize = (float)codictionary.GetSize(AppTheme.SIZE_WORLD_CITY_NAME);
            viewParams.CityNameMargin = 20;
            viewParams.CityNameColor = codictionary.GetTextColor(AppTheme.COLOR_WORLD_MAP_SELECTED_CITY);
            viewParams.SelectedCityNameBaseColor = codictionary.GetBackgroundColor(AppTheme.COLOR_WORLD_MAP_SELECTED_CITY_BASE);
            viewParams.SelectedCityNameBaseBorderColor = codictionary.GetBackgroundColor(AppTheme.COLOR_WORLD_MAP_SELECTED_CITY_BASE);
            viewParams.UnfocusedMarkerColor = codictionary.GetBackgroundColor(AppTheme.COLOR_WORLD_MAP_DOT_CITY);
            viewParams.UnfocusedCityNameColor = codictionary.GetTextColor(AppTheme.COLOR_WORLD_MAP_CITY);
            viewParams.UnfocusedCityNameBaseColor = codictionary.GetBackgroundColor(AppTheme.COLOR_WORLD_MAP_CITY_BASE);
            viewParams.UnfocusedCityNameBaseBorderColor = codictionary.GetBackgroundColor(AppTheme.COLOR_WORLD_MAP_SELECTED_CITY_BASE);
            viewParams.CityNameBaseType = DordarioWorldtimeMapView.CityNameBaseType.None;
            viewParams.SelectedMarkerImage = App.WorldtimeSelectedMarkerFilepath;
            viewParams.SelectedMarkerSize = 40;
            var selectedTypeface = codictionary.GetDesignFont(AppTheme.FONT_WORLD_CITY_NAME);
            if (Device.RuntimePlatform == Device.iOS && selectedTypeface == DordarioLabel.ROBOTO_BOLD && !IsChina)
            {
                selectedTypeface = DordarioLabel.ROBOTO_REGULAR;
            }
            viewParams.SelectedCityNameTypeface = selectedTypeface;
            viewParams.SelectedCityNameTextSize = (float)codictionary.GetSize(AppTheme.SIZE_WORLD_SELECTED_CITY_NAME);
            viewParams.SelectedCityNameMargin = 20;
            // CN overrides: black names and markers and transparent name bases. Outside CN both
            // name margins drop from 20 to 16.
            if (IsChina)
            {
                viewParams.CityNameColor = Color.Black;
                viewParams.UnfocusedMarkerColor = Color.Black;
                viewParams.UnfocusedCityNameColor = Color.Black;
                viewParams.SelectedCityNameBaseColor = Color.Transparent;
                viewParams.UnfocusedCityNameBaseColor = Color.Transparent;
            }
            viewParams.CityNameMargin -= IsChina ? 0 : 4;
            viewParams.SelectedCityNameMargin -= IsChina ? 0 : 4;
        }
        
        /// <summary>
        /// Starts the clock on every appearance. The first time, before the map has started, the
        /// map is set to scale 5 with other cities hidden and the current city selected, then
        /// started with the model's city set. ShowSelectedCityOnMap also hooks MapStarted so that
        /// the map becomes touchable afterwards.
        /// </summary>
        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();
            mClockTick.Start();
            
            if (!mMapView.IsMapStarted)
            {
                mMapView.MapScale = 5;
                ShowSelectedCityOnMap(true);
                mMapView.OtherCitiesVisible = false;
                mMapView.StartMapView(mModel.CreateCitiesForMapView());
            }
        }

        /// <summary>
        /// Stops the clock. During Sending or Sent it re-enables navigation input, which
        /// OnAppearingStarted may have disabled while an overlay was up.
        /// </summary>
        protected override void OnDisappearingStarted()
        {
            base.OnDisappearingStarted();
            mClockTick.Stop();
            
            if (CurrentPageState == WorldtimePageState.Sending || CurrentPageState == WorldtimePageState.Sent)
            {
                Navigation.IsUserInteractionEnable = true;
            }
        }

        /// <summary>
        /// When the page index is -1, everything is released: overlay, model subscription and
        /// model, views, map, navigation bar handlers and clock updater, and Content is cleared.
        /// The sending view is discarded on every call.
        /// </summary>
        protected override void OnDisappearingFinished()
        {
            var pageIndex = Navigation.PageIndex(this);
            if (pageIndex == -1)
            {
                HideLoadingForSendingInDefaultState();
                mModel.RefreshHistory();
                mModel.WorldtimeCitySent -= MModel_WorldtimeCitySent;
                mModel.Dispose();
                DisposeView();
                DisposeMapView();

                mDefaultLayout = null;
                Content = null;
                
                NavigationBar.RightButtonTapped -= NavigationBar_RightButtonTapped;
                NavigationBar.SearchBarTouched -= NavigationBar_SearchBarTouched;
                
                mClockTick.Dispose();
                mClockTick = null;
            }
            
            DisposeSendingView();
            
            base.OnDisappearingFinished();
        }

        /// <summary>
        /// Back from any state other than Default restores the original city and returns to
        /// Default, consuming the press. Only in Default does the base class handle it.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            var result = false;

            if (CurrentPageState != WorldtimePageState.Default)
            {
                mModel.SetWTCityNo((int)mModel.OriginalWTCity.CityNo);
                CurrentPageState = WorldtimePageState.Default;
                result = true;
            }
            
            if (!result)
            {
                result = base.OnBackButtonPressed();
            }

            return result;
        }

        /// <summary>
        /// An aborted animation also discards the sending view and its map cover.
        /// </summary>
        protected override void OnAnimationAborted(string name)
        {
            base.OnAnimationAborted(name);
            DisposeSendingView();
        }

        /// <summary>
        /// Every set calls BindView2Model with the old and new state, including when they are
        /// equal.
        /// </summary>
        private WorldtimePageState CurrentPageState
        {
            get => mPageState;
            set
            {
                var oldState = mPageState;
                mPageState = value;
                BindView2Model(oldState, mPageState);
            }
        }

        /// <summary>
        /// When adjustOffset is false, ShowCityOnMap keeps the map's current vertical offset.
        /// </summary>
        private void ShowSelectedCityOnMap(bool adjustOffset)
        {
            ShowCityOnMap(mModel.WTCity, adjustOffset, mMapView.VerticalCenterOffset);
        }

        /// <summary>
        /// Positions and selects a city on the map. With adjustOffset the offset is recomputed for
        /// the current state's panels; without it the passed offset is used. In Sent, adjustOffset
        /// returns before the map is touched.
        /// </summary>
        private void ShowCityOnMap(City city, bool adjustOffset, double offset)
        {
            var statusBarHeight = DordarioViewConstants.STATUS_BAR_HEIGHT;
            var navigationBarHeight = DordarioViewConstants.NAVIGATION_BAR_HEIGHT;
            
            double myAreaAbsoluteHeight = 0;
            double mapViewHeight = 0;
            
            if (adjustOffset)
            {
                var contentHeight = Navigation.ContentsArea.Height;
                var contentHeightWithNonstatusbar = Navigation.ContentsArea.Height - (statusBarHeight + navigationBarHeight);
                
                switch (CurrentPageState)
                {
                    // Default and OriginalCitySelected reserve three rows plus the info view.
                    // Example: bottom area 303, content 700 and bars of 80 give a map height of
                    // 620 − 303 = 317, so offset = -(303 − 350 + 158.5) = -111.5.
                    case WorldtimePageState.Default:
                    case WorldtimePageState.OriginalCitySelected:
                        myAreaAbsoluteHeight = HistoryButtonHeight * 3 + 2 + WorldtimeCityInfoView.GetViewHeight(WorldtimeCityInfoView.InfoViewType.Default) - 19;
                        mapViewHeight = contentHeightWithNonstatusbar - myAreaAbsoluteHeight;
                        offset = -(myAreaAbsoluteHeight - contentHeight / 2 + mapViewHeight / 2);
                        break;

                    // Changed reserves the selected-mode info view height plus the send button's
                    // current height instead of the history rows.
                    case WorldtimePageState.Changed:
                        myAreaAbsoluteHeight = WorldtimeCityInfoView.GetViewHeight(WorldtimeCityInfoView.InfoViewType.WTCitySelected) - 19 + mSendButton.Height;
                        mapViewHeight = contentHeightWithNonstatusbar - myAreaAbsoluteHeight;
                        offset = -(myAreaAbsoluteHeight - contentHeight / 2 + mapViewHeight / 2);
                        break;

                    // While the user is operating the map or sending, the map keeps its current
                    // offset.
                    case WorldtimePageState.OperatingMap:
                    case WorldtimePageState.Sending:
                        offset = mMapView.VerticalCenterOffset;
                        break;
                        
                    case WorldtimePageState.Sent:
                        return;

                    // None lands here with the area height still 0, so offset = -(mapViewHeight /
                    // 2 − contentHeight / 2).
                    default:
                        mapViewHeight = contentHeightWithNonstatusbar - myAreaAbsoluteHeight;
                        offset = -(myAreaAbsoluteHeight - contentHeight / 2 + mapViewHeight / 2);
                        break;
                }
            }

            OnMapStartedHandler mapStarted = null;
            
            // City number 0 gets a zoomed-out view at scale 2, with timezone highlight and no
            // selection, moved to fixed coordinates.
            if (city.CityNo == 0)
            {
                mMapView.CancelSelection();
                mMapView.OtherCitiesVisible = false;
                mMapView.MapScale = 2;
                mMapView.IsTimezoneHighlight = true;
                mMapView.SetTimezoneHighlight(true);
                mMapView.MoveTo(50, -11, 0, true, 0, 0);
            }
            else
            {
                // A city the map knows directly is selected by its number. The scale returns to 5
                // only in Default, so a zoom made in other states is kept.
                var cityType = CityUtils.GetCityType(city.CityNo);
                if (cityType == CityConstants.CityType.WTApp)
                {
                    mMapView.SetVerticalCenterOffset((float)offset, false);
                    mMapView.IsTimezoneHighlight = true;
                    mMapView.SetTimezoneHighlight(true);
                    if (CurrentPageState == WorldtimePageState.Default)
                    {
                        mMapView.MapScale = 5;
                    }
                    mMapView.SelectedCityNo = (int)city.CityNo;
                }
                else if (cityType == CityConstants.CityType.WTAppVirtual)
                {
                    // A virtual city is shown through its nearest map city at scale 1. When none
                    // is found, the map moves to fixed coordinates at scale 2 without highlight.
                    mMapView.CancelSelection();
                    mMapView.OtherCitiesVisible = false;
                    
                    var nearestCity = mModel.GetVirtualCity(city, false);
                    if (nearestCity != null)
                    {
                        mMapView.MapScale = 1;
                        mMapView.IsTimezoneHighlight = true;
                        mMapView.SetTimezoneHighlight(true);
                        mMapView.SelectedCityNo = (int)nearestCity.CityNo;
                    }
                    else
                    {
                        mMapView.MapScale = 2;
                        mMapView.IsTimezoneHighlight = false;
                        mMapView.SetTimezoneHighlight(false);
                        mMapView.MoveTo(50, -11, 0, false, 0, int.MinValue);
                    }
                }
                else
                {
                    // Other city types use a map city in the same place when one exists. Otherwise
                    // they use the nearest city from GetVirtualCity(city, true), whose result is
                    // dereferenced without a check.
                    var worldCity = CityUtils.GetWTAppCityOnSameCity(city.CityNo);
                    if (worldCity != null)
                    {
                        if (CurrentPageState == WorldtimePageState.Default)
                        {
                            mMapView.MapScale = 5;
                        }
                        mMapView.IsTimezoneHighlight = true;
                        mMapView.SetTimezoneHighlight(true);
                        mMapView.SetVerticalCenterOffset((float)offset, false);
                        mMapView.SelectedCityNo = (int)worldCity.CityNo;
                    }
                    else
                    {
                        var nearestCity = mModel.GetVirtualCity(city, true);
                        mMapView.IsTimezoneHighlight = true;
                        mMapView.SetTimezoneHighlight(true);
                        mMapView.SetVerticalCenterOffset((float)offset, false);
                        mMapView.MapScale = 1;
                        mMapView.SelectedCityNo = (int)nearestCity.CityNo;
                    }
                }
            }

            // Before the map has started, MMapView_MapStarted is hooked so the map is enabled once
            // it starts. The handler unsubscribes itself.
            if (!mMapView.IsMapStarted)
            {
                mapStarted = mapStarted ?? MMapView_MapStarted;
                mMapView.MapStarted += mapStarted;
            }
        }

        private void MMapView_MapStarted()
        {
            mMapView.MapStarted -= MMapView_MapStarted;
            ((View)mMapView).IsEnabled = true;
        }

        /// <summary>
        /// Builds six history buttons in a two-column grid whose background color shows through
        /// one-unit gaps as borders. Each button is recorded in mHistoryPanelList in index order 0
        /// to 5, the order RefreshHistoryButtons fills them. Example: a parent width of 360 gives
        /// columns 179.5 wide, with the right one starting at 180.5, and each row starts one unit
        /// below the button above it.
        /// </summary>
        private Layout<View> MakeDefaultView()
        {
            var button0 = new WorldTimeAreaButton();
            button0.IndexForAutomationId = 0;
            button0.Clicked += AreaButton_Clicked;
            button0.Checked += FavoriteCheck_Clicked;

            var button1 = new WorldTimeAreaButton();
            button1.IndexForAutomationId = 1;
            button1.Clicked += AreaButton_Clicked;
            button1.Checked += FavoriteCheck_Clicked;

            var button2 = new WorldTimeAreaButton();
            button2.IndexForAutomationId = 2;
            button2.Clicked += AreaButton_Clicked;
            button2.Checked += FavoriteCheck_Clicked;

            var button3 = new WorldTimeAreaButton();
            button3.IndexForAutomationId = 3;
            button3.Clicked += AreaButton_Clicked;
            button3.Checked += FavoriteCheck_Clicked;

            var button4 = new WorldTimeAreaButton();
            button4.IndexForAutomationId = 4;
            button4.Clicked += AreaButton_Clicked;
            button4.Checked += FavoriteCheck_Clicked;

            var button5 = new WorldTimeAreaButton();
            button5.IndexForAutomationId = 5;
            button5.Clicked += AreaButton_Clicked;
            button5.Checked += FavoriteCheck_Clicked;

            var codictionary = App.Model.AppTheme();
            
            mHistoryPanel = new RelativeLayout
            {
                BackgroundColor = codictionary.GetBackgroundColor(AppTheme.COLOR_WORLD_AREA_BORDER),
                Children =
                {
                    { button0
                        , null
                        , null
                        , Constraint.RelativeToParent(parent => parent.Width * 0.5 - 0.5)
                        , null
                    },
                    {
                        button1,
                        Constraint.RelativeToParent(parent => parent.Width * 0.5 + 0.5),
                        null,
                        Constraint.RelativeToParent(parent => parent.Width * 0.5 - 0.5),
                        null
                    },
                    {
                        button2,
                        null,
                        Constraint.RelativeToView(button0, (parent, sibling) => sibling.Y + sibling.Height + 1),
                        Constraint.RelativeToParent(parent => parent.Width * 0.5 - 0.5), 
                        null
                    },
                    {
                        button3,
                        Constraint.RelativeToParent(parent => parent.Width * 0.5 + 0.5),
                        Constraint.RelativeToView(button1, (parent, sibling) => sibling.Y + sibling.Height + 1),
                        Constraint.RelativeToParent(parent => parent.Width * 0.5 - 0.5), 
                        null
                    },
                    {
                        button4,
                        null, 
                        Constraint.RelativeToView(button2, (parent, sibling) => sibling.Y + sibling.Height + 1),
                        Constraint.RelativeToParent(parent => parent.Width * 0.5 - 0.5), 
                        null
                    },
                    {
                        button5,
                        Constraint.RelativeToParent(parent => parent.Width * 0.5 + 0.5),
                        Constraint.RelativeToView(button3, (parent, sibling) => sibling.Y + sibling.Height + 1),
                        Constraint.RelativeToParent(parent => parent.Width * 0.5 - 0.5), 
                        null
                    }
                }
            };

            // Capacity 6 matches the six buttons added below.
            mHistoryPanelList = new List<HistoryPanel>(6);
            var historyPanel = new HistoryPanel
            {
                AreaButton = button0
            };
            mHistoryPanelList.Add(historyPanel);
            
            historyPanel = new HistoryPanel
            {
                AreaButton = button1,
            };
            mHistoryPanelList.Add(historyPanel);

            historyPanel = new HistoryPanel
            {
                AreaButton = button2
            };
            mHistoryPanelList.Add(historyPanel);

            historyPanel = new HistoryPanel
            {
                AreaButton = button3
            };
            mHistoryPanelList.Add(historyPanel);

            historyPanel = new HistoryPanel
            {
                AreaButton = button4
            };
            mHistoryPanelList.Add(historyPanel);

            historyPanel = new HistoryPanel
            {
                AreaButton = button5
            };
            mHistoryPanelList.Add(historyPanel);
            
            return mHistoryPanel;
        }

        /// <summary>
        /// Pairs a grid button with the history entry it shows. HistoryEntry stays null until
        /// RefreshHistoryButtons runs.
        /// </summary>
        private class HistoryPanel
        {
            public WorldTimeAreaButton AreaButton { get; set; }
            public WorldtimePageModel.HistoryEntry HistoryEntry { get; set; }
        }

        /// <summary>
        /// Ignored until the map has started. The clicked button's entry becomes the chosen city,
        /// and the state follows whether it equals the original city.
        /// </summary>
        private void AreaButton_Clicked(object aSender, EventArgs aArg)
        {
            if (mMapView.IsMapStarted)
            {
                KeepConnection();
                // Panels are matched by reference against the sender button.
                var panel = mHistoryPanelList.Find(item => item.AreaButton == aSender);
                if (panel != null)
                {
                    var entry = panel.HistoryEntry;
                    var city = entry.City;
                    mModel.SetWTCityNo((int)city.CityNo);
                    if (mModel.WTCity.Equals(mModel.OriginalWTCity))
                    {
                        CurrentPageState = WorldtimePageState.OriginalCitySelected;
                    }
                    else
                    {
                        CurrentPageState = WorldtimePageState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the button's checked state into its history entry's favorite flag.
        /// </summary>
        private void FavoriteCheck_Clicked(object aSender, EventArgs aArg)
        {
            if (mMapView.IsMapStarted)
            {
                var panel = mHistoryPanelList.Find(item => item.AreaButton == aSender);
                if (panel != null)
                {
                    panel.HistoryEntry.IsFavorite = panel.AreaButton.IsChecked;
                }
            }
        }

        /// <summary>
        /// Opens the city list page with this page passed in, only after the map has started.
        /// </summary>
        private void NavigationBar_RightButtonTapped(object aSender, EventArgs aArg)
        {
            if (mMapView.IsMapStarted)
            {
                var page = new WorldTimeCityListPage(this);
                Navigation.Push(page);
            }
        }

        /// <summary>
        /// Opens the free-word search page with the cross-fade below, only after the map has
        /// started.
        /// </summary>
        private void NavigationBar_SearchBarTouched(object aSender, EventArgs aArg)
        {
            if (mMapView.IsMapStarted)
            {
                var page = new WorldTimeFreeWordPage(this);
                Navigation.Push(page, animCreator: FadeInAnimation);
            }
        }

        /// <summary>
        /// Cross-fades between pages: the old page's content and navigation bar content go from 1
        /// to 0 while the new page's go from 0 to 1. When the two pages' app categories differ, the
        /// backgrounds cross-fade as well. Target views are set to opacity 0 and made visible
        /// before the animation is returned, so they start hidden.
        /// </summary>
        private Animation FadeInAnimation(DordarioContentPage aPageFrom, DordarioContentPage aPageTo, View aBGFrom, View aBGTo, DordarioNavigationPage aNavigation, bool aImmediate)
        {
            var animation = new Animation();
            
            var differentCategory = aPageFrom.AppCategory != aPageTo.AppCategory;
            if (differentCategory)
            {
                animation.Add(0, 1, new Animation(v => aBGFrom.Opacity = v, 1, 0));
                animation.Add(0, 1, new Animation(v => aBGTo.Opacity = v, 0, 1));
                aBGTo.Opacity = 0;
                aBGTo.IsVisible = true;
            }
                        
            animation.Add(0, 1, new Animation(v =>
            {
	            aPageFrom.PageContent.Opacity = v;
            }, 1, 0));
            animation.Add(0, 1, new Animation(v =>
            {
	            aPageFrom.NavigationBar.Content.Opacity = v;
            }, 1, 0));
            animation.Add(0, 1, new Animation(v =>
            {
	            aPageTo.PageContent.Opacity = v;
            }, 0, 1));
            animation.Add(0, 1, new Animation(v =>
            {
	            aPageTo.NavigationBar.Content.Opacity = v;
            }, 0, 1));
            aPageTo.PageContent.Opacity = 0;
            aPageTo.PageContent.IsVisible = true;
            aPageTo.NavigationBar.Content.Opacity = 0;
            aPageTo.NavigationBar.Content.IsVisible = true;

            return animation;
        }

        /// <summary>
        /// Applies a state change in two steps: the map first, then the panels. History is
        /// refreshed from the model on every call, so the grid data is current before
        /// RefreshHistoryButtons runs.
        /// </summary>
        private void BindView2Model(WorldtimePageState oldState, WorldtimePageState newState)
        {
            mModel.RefreshHistory();

            if (mMapView.IsMapStarted)
            {
                 // The map is repositioned unless the new state is Sent or the page stays in
                 // OperatingMap. False keeps the current map offset for OriginalCitySelected to
                 // Changed, Default to OriginalCitySelected, and Changed to OriginalCitySelected
                 // or Changed.
                 var doNotAnimate = oldState == WorldtimePageState.OperatingMap && newState == WorldtimePageState.OperatingMap;
                 
                 if (newState != WorldtimePageState.Sent && !doNotAnimate)
                 {
                     var animate = true;
                     if (oldState == WorldtimePageState.OriginalCitySelected && newState == WorldtimePageState.Changed)
                     {
                         animate = false;
                     }
                     if (oldState == WorldtimePageState.Default && newState == WorldtimePageState.OriginalCitySelected)
                     {
                         animate = false;
                     }
                     if (oldState == WorldtimePageState.Changed)
                     {
                         if (newState == WorldtimePageState.OriginalCitySelected || newState == WorldtimePageState.Changed)
                         {
                             animate = false;
                         }
                     }
                     ShowSelectedCityOnMap(animate);
                 }
            }
            
            // Panels move only on a real change. An unchanged Changed re-registers the clock on
            // the new city and starts it, and an unchanged Default refreshes the grid.
            if (oldState != newState)
            {
                switch (newState)
                {
                    case WorldtimePageState.None:
                        VerifyOldState(oldState, null);
                        break;
                    case WorldtimePageState.Default:
                        VerifyOldState(oldState, new List<WorldtimePageState>
                        {
                            WorldtimePageState.None, 
                            WorldtimePageState.OperatingMap, 
                            WorldtimePageState.Changed, 
                            WorldtimePageState.Sending,
                            WorldtimePageState.Sent,
                            WorldtimePageState.OriginalCitySelected
                        });
                        RefreshHistoryButtons();
                        
                        // After a send, the translations left by the sending animation are reset,
                        // and the info view is hidden and the grid shown with duration 1. From
                        // other states except None, both steps take 175 ms. From None nothing
                        // moves because the grid is already in place.
                        if (oldState == WorldtimePageState.Sending || oldState == WorldtimePageState.Sent)
                        {
                            NavigationBar.Content.TranslationY = 0;
                            mStatusBarCover.TranslationY = 0;
                            HideCityInfo(false, 1, () =>
                            {
                                ReRegisterCityInfoToUpdator(mModel.OriginalWTCity);
                                ShowHistoryButtons(1);
                            });
                        }
                        else if(oldState != WorldtimePageState.None)
                        {
                            var duration = 175;
                            HideCityInfo(false, duration, () =>
                            {
                                ReRegisterCityInfoToUpdator(mModel.OriginalWTCity);
                                ShowHistoryButtons(duration);
                            });
                        }
                        break;
                    case WorldtimePageState.OperatingMap:
                        VerifyOldState(oldState, new List<WorldtimePageState>
                        {
                            WorldtimePageState.Default, 
                            WorldtimePageState.Changed, 
                            WorldtimePageState.OriginalCitySelected
                        });
                        HideCityInfo();
                        break;
                    case WorldtimePageState.OriginalCitySelected:
                        VerifyOldState(oldState, new List<WorldtimePageState>
                        {
                            WorldtimePageState.OperatingMap, 
                            WorldtimePageState.Default, 
                            WorldtimePageState.Changed
                        });
                        // From Changed only the send button slides away. From Default the info
                        // view is hidden and then reshown in selected mode. From OperatingMap it
                        // slides in directly. Durations fall to 1 when the page is not in the
                        // foreground.
                        if (oldState == WorldtimePageState.Changed)
                        {
                            var isPageVisible = IsForegroundPage;
                            ReRegisterCityInfoToUpdator(mModel.WTCity);
                            SetSendButtonVisibility(false, isPageVisible);
                        }
                        else if(oldState == WorldtimePageState.Default)
                        {
                            var duration = IsForegroundPage ? 175 : 1;
                            HideCityInfo(false, duration, () =>
                            {
                                ReRegisterCityInfoToUpdator(mModel.WTCity);
                                ShowCityInfo(false, duration);
                            });
                        }
                        else
                        {
                            var duration = IsForegroundPage ? 350 : 1;
                            ReRegisterCityInfoToUpdator(mModel.WTCity);
                            ShowCityInfo(false, duration);
                        }
                        break;
                    case WorldtimePageState.Changed:
                    {
                        VerifyOldState(oldState, new List<WorldtimePageState>
                        {
                            WorldtimePageState.Default, 
                            WorldtimePageState.OperatingMap, 
                            WorldtimePageState.OriginalCitySelected
                        });
                        // Same pattern as above, but the send button is shown: it slides up under
                        // the info view from OriginalCitySelected, or arrives with the info view
                        // from Default and OperatingMap.
                        if (oldState == WorldtimePageState.OriginalCitySelected)
                        {
                            var isPageVisible = IsForegroundPage;
                            ReRegisterCityInfoToUpdator(mModel.WTCity);
                            SetSendButtonVisibility(true, isPageVisible);
                        }
                        else if(oldState == WorldtimePageState.Default)
                        {
                            var duration = IsForegroundPage ? 175 : 1;
                            HideCityInfo(false, duration, () =>
                            {
                                ReRegisterCityInfoToUpdator(mModel.WTCity);
                                ShowCityInfo(true, duration);
                            });
                        }
                        else if(oldState == WorldtimePageState.OperatingMap)
                        {
                            var duration = IsForegroundPage ? 350 : 1;
                            ReRegisterCityInfoToUpdator(mModel.WTCity);
                            ShowCityInfo(true, duration);
                        }
                        break;
                    }
                    // Entered from the send button, this starts the timed sending sequence.
                    case WorldtimePageState.Sending:
                        VerifyOldState(oldState, new List<WorldtimePageState>
                        {
                            WorldtimePageState.Changed
                        });
                        ShowSendingView();
                        break;
                    case WorldtimePageState.Sent:
                        VerifyOldState(oldState, new List<WorldtimePageState>
                        {
                            WorldtimePageState.Sending
                        });
                        // When the sending view finishes, input is re-enabled and the page is
                        // popped with a fade, but only while the page is still loaded.
                        mSendingView.FinishView(() =>
                        {
                            if (State == PageState.Loaded)
                            {
                                IsUserInteractionEnable = true;
                                Navigation.Pop(animCreator: PageFadeOutAnimation);
                            }
                        });
                        break;
                }    
            }
            else
            {
                if (newState == WorldtimePageState.Changed)
                {
                    ReRegisterCityInfoToUpdator(mModel.WTCity, true);
                }
                else if(newState == WorldtimePageState.Default)
                {
                    RefreshHistoryButtons();
                }
            }
        }
        
        private void VerifyOldState(WorldtimePageState oldState, IList<WorldtimePageState> expected)
        {
        }
        
        /// <summary>
        /// Writes each history entry into the panel at the same index, so History must hold at most
        /// six entries, one per panel. Panels past the history count keep their previous contents.
        /// </summary>
        private void RefreshHistoryButtons()
        {
            if (mHistoryPanelList != null)
            {
                var historyList = mModel.History;
                for (var i = 0; i < historyList.Count; i++)
                {
                    var panel = mHistoryPanelList[i];
                    var entry = historyList[i];
                    panel.AreaButton.CityCaption.Text = entry.City.CityName;
                    panel.AreaButton.CountryCaption.Text = entry.City.CountryName;
                    panel.AreaButton.IsChecked = entry.IsFavorite;
                    panel.HistoryEntry = entry;
                }    
            }
        }

        /// <summary>
        /// Places the info view just below the page and the grid below it, then slides both up by
        /// their combined height. Durations of 0 or less use 350. Example: with page 700, info 120
        /// and grid 182, the info view moves from 700 to 398 and the grid from 820 to 518.
        /// </summary>
        private void ShowHistoryButtons(int duration = -1)
        {
            IsUserInteractionEnable = false;
            mCityInfoView.ViewType = WorldtimeCityInfoView.InfoViewType.Default;
            
            SetViewPosition(mCityInfoView, new Point(0, PageContent.Height));
            SetViewPosition(mDefaultLayout, new Point(0, PageContent.Height + mCityInfoView.HeightRequest));
            
            mCityInfoView.IsVisible = true;
            mDefaultLayout.IsVisible = true;
            
            var offsetY = mCityInfoView.HeightRequest + mDefaultLayout.Height;

            mAnimator.Reset();
            mAnimator.Duration = (uint)(duration > 0 ? duration : 350);
            mAnimator.AddTranslateAnimation(mCityInfoView, new Point(0, mCityInfoView.Y - offsetY), true);
            mAnimator.AddTranslateAnimation(mDefaultLayout, new Point(0, mDefaultLayout.Y - offsetY), true);
            
            // Input stays blocked until the slide completes. Then the clock restarts and the
            // delegation button is realigned.
            mAnimator.RunAnimation(() =>
            {
                mClockTick.Start();
                UpdateDstSettingDelegationButtonVisibility();
                IsUserInteractionEnable = true;
            });
        }

        /// <summary>
        /// Slides the grid, info view and send button down by the total height of whichever of them
        /// are visible. Example: info 120 plus a visible grid of 182 gives 302. A negative duration
        /// means 350, and 0 moves the views at once. The callback runs after the views are hidden
        /// and input is re-enabled.
        /// </summary>
        private void HideCityInfo(bool otherCitiesVisible = true, int duration = -1, Action finished = null)
        {
            IsUserInteractionEnable = false;

            // The delegation button is hidden before the move and realigned afterwards, so it
            // never floats over a moving info view.
            mDstSettingDelegationButton.IsVisible = false;
            mMapView.OtherCitiesVisible = otherCitiesVisible;
            mClockTick.Stop();
            
            var offsetY = mCityInfoView.Height;

            if (mDefaultLayout.IsVisible)
            {
                offsetY += mDefaultLayout.Height;
            }

            if (mSendButton.IsVisible)
            {
                offsetY += mSendButton.Height;
            }
            
            duration = duration >= 0 ? duration : 350;
            
            if (duration > 0)
            {
                mAnimator.Reset();
                mAnimator.Duration = (uint)duration;
                mAnimator.AddTranslateAnimation(mDefaultLayout, new Point(mDefaultLayout.X, mDefaultLayout.Y + offsetY), true);
                mAnimator.AddTranslateAnimation(mCityInfoView, new Point(mCityInfoView.X, mCityInfoView.Y + offsetY), true);
                mAnimator.AddTranslateAnimation(mSendButton, new Point(mSendButton.X, mSendButton.Y + offsetY), true);
                
                mAnimator.RunAnimation(() =>
                {
                    mDefaultLayout.IsVisible = false;
                    mCityInfoView.IsVisible = false;
                    IsUserInteractionEnable = true;
                    UpdateDstSettingDelegationButtonVisibility();
                    finished?.Invoke();
                });
            }
            else
            {
                SetViewPosition(mDefaultLayout, new Point(mDefaultLayout.X, mDefaultLayout.Y + offsetY));
                SetViewPosition(mCityInfoView, new Point(mCityInfoView.X, mCityInfoView.Y + offsetY));
                SetViewPosition(mSendButton, new Point(mSendButton.X, mSendButton.Y + offsetY));
                mDefaultLayout.IsVisible = false;
                mCityInfoView.IsVisible = false;
                IsUserInteractionEnable = true;
                UpdateDstSettingDelegationButtonVisibility();
                finished?.Invoke();
            }
        }
        
        private void ShowCityInfo(bool showSendButton, int duration = -1)
        {
            IsUserInteractionEnable = false;
            
            mCityInfoView.ViewType = WorldtimeCityInfoView.InfoViewType.WTCitySelected;
            // The slide starts just below the visible page, at full width and the requested
            // height.
            SetViewRect(mCityInfoView, new Rectangle(0, PageContent.Height, PageContent.Width, mCityInfoView.HeightRequest));
            mCityInfoView.IsVisible = true;
            mSendButton.IsVisible = true;

            duration = duration >= 0 ? duration : 350;

            // With the send button, the button starts below the info view and ends at the bottom
            // with the info view above it. Example: with page 700, info 120 and button 65, the
            // info view ends at 515 and the button at 635. Both paths hide the grid, realign the
            // delegation button and restart the clock.
            if (showSendButton)
            {
                var startPosition = new Point(0, PageContent.Height + mCityInfoView.HeightRequest);
                SetViewPosition(mSendButton, startPosition);
                var endPosition = new Point(0, PageContent.Height - mCityInfoView.HeightRequest - mSendButton.Height);

                if (duration > 0)
                {
                    mAnimator.Reset();
                    mAnimator.Duration = (uint)duration;
                    mAnimator.AddTranslateAnimation(mCityInfoView, endPosition, true);
                    mAnimator.AddTranslateAnimation(mSendButton, endPosition.Offset(0, mCityInfoView.HeightRequest), true);

                    mAnimator.RunAnimation(() =>
                    {
                        mDefaultLayout.IsVisible = false;
                        UpdateDstSettingDelegationButtonVisibility();
                        mClockTick.Start();
                        IsUserInteractionEnable = true;
                    });
                }
                else
                {
                    SetViewPosition(mCityInfoView, endPosition);
                    SetViewPosition(mSendButton, new Point(0, PageContent.Height - mSendButton.Height));
                    mDefaultLayout.IsVisible = false;
                    UpdateDstSettingDelegationButtonVisibility();
                    mClockTick.Start();
                    IsUserInteractionEnable = true;
                }
            }
            else
            {
                // Without the send button, only the info view moves, to the bottom edge at page
                // height minus its own height.
                var endPosition = new Point(0, PageContent.Height - mCityInfoView.HeightRequest);
                if (duration > 0)
                {
                    mAnimator.Reset();
                    mAnimator.Duration = (uint)duration;
                    mAnimator.AddTranslateAnimation(mCityInfoView, endPosition, true);

                    mAnimator.RunAnimation(() =>
                    {
                        mDefaultLayout.IsVisible = false;
                        UpdateDstSettingDelegationButtonVisibility();
                        mClockTick.Start();
                        IsUserInteractionEnable = true;
                    });
                }
                else
                {
                    SetViewPosition(mCityInfoView, endPosition);
                    mDefaultLayout.IsVisible = false;
                    UpdateDstSettingDelegationButtonVisibility();
                    mClockTick.Start();
                    IsUserInteractionEnable = true;
                }
            }
        }
        
        /// <summary>
        /// The local named duration holds a distance, the send button's height. Showing places the
        /// button at the page bottom and negates that distance, so the info view and button rise by
        /// it; hiding lowers both by it. Visibility is applied only after the move, so a hidden
        /// button slides out before disappearing.
        /// </summary>
        private void SetSendButtonVisibility(bool visible, bool animate = true)
        {
            IsUserInteractionEnable = false;
            var duration = mSendButton.Height;
            
            if (visible)
            {
                SetViewPosition(mSendButton, new Point(0, PageContent.Height));
                mSendButton.IsVisible = true;
                duration *= -1;
            }

            if (animate)
            {
                mAnimator.Reset();
                mAnimator.AddTranslateAnimation(mCityInfoView, new Point(0, mCityInfoView.Y + duration), true);
                mAnimator.AddTranslateAnimation(mSendButton, new Point(0, mSendButton.Y + duration), true);
                mAnimator.RunAnimation(() =>
                {
                    mClockTick.Start();
                    mSendButton.IsVisible = visible;
                    UpdateDstSettingDelegationButtonVisibility();
                    IsUserInteractionEnable = true;
                });    
            }
            else
            {
                SetViewPosition(mCityInfoView, new Point(0, mCityInfoView.Y + duration));
                SetViewPosition(mSendButton, new Point(0, mSendButton.Y + duration));
                mClockTick.Start();
                mSendButton.IsVisible = visible;
                UpdateDstSettingDelegationButtonVisibility();
                IsUserInteractionEnable = true;
            }
        }

        /// <summary>
        /// Covers the info view's summer-time button with the transparent delegation button
        /// whenever that button is enabled. Otherwise the delegate is hidden and disabled.
        /// </summary>
        private void UpdateDstSettingDelegationButtonVisibility()
        {
            var isEnabled = mCityInfoView.DstInfoView.SummertimeButton.IsEnabled;
            
            if (isEnabled)
            {
                // The bounds are relative to the DST view, so the DST view's and the info view's
                // positions are added to get root layout coordinates.
                var rect = mCityInfoView.DstInfoView.SummertimeButton.Bounds;
                rect = rect.Offset(mCityInfoView.X + mCityInfoView.DstInfoView.X, mCityInfoView.Y + mCityInfoView.DstInfoView.Y);
                AbsoluteLayout.SetLayoutBounds(mDstSettingDelegationButton, rect);
                mDstSettingDelegationButton.IsVisible = true;
                mDstSettingDelegationButton.IsEnabled = true;
            }
            else
            {
                mDstSettingDelegationButton.IsVisible = false;
                mDstSettingDelegationButton.IsEnabled = false;
            }
        }

        /// <summary>
        /// Runs the sending sequence as background tasks that hand UI work to the main thread and
        /// stop once the page is no longer loaded. PrepareCover snapshots the map as a cover and
        /// adds the sending view. PrepareAnimTask then hides the live map and re-centers it on the
        /// original city. SwitchToSendingView waits for that, slides the bars and panels away and
        /// finally asks the model to send.
        /// </summary>
        private void ShowSendingView()
        {
            IsUserInteractionEnable = false;
            DisposeSendingView();
            // long.MaxValue keeps the elapsed time computed below negative until PrepareAnimTask
            // stores real ticks, so the wait loop cannot end early.
            var sendingViewPrepared = long.MaxValue;
            var statusBarHeight = DordarioViewConstants.STATUS_BAR_HEIGHT;
            var contentHeight = Navigation.ContentsArea.Height - statusBarHeight;
            var mapViewTopAreaHeight = statusBarHeight + contentHeight * 0.22f;
            var mapView = (View) mMapView;
            // topOffset = status bar height + 22% of the height below it − half the map height.
            // Example: with status 20, content 700 and map height 700, 20 + 680 × 0.22 = 169.6,
            // and subtracting 350 gives -180.4.
            var topOffset = (float)mapViewTopAreaHeight - (float)mapView.Height / 2;

            // Starts after the sending view is added and waits 500 ms. On the main thread it hides
            // the live map behind the cover, moves it to the original city with topOffset, and
            // records the time.
            async void PrepareAnimTask()
            {
                await Task.Delay(500);
                if (State == PageState.Loaded)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        mapView.Opacity = 0;
                        ShowCityOnMap(mModel.OriginalWTCity, false, topOffset);
                        // These ticks release SwitchToSendingView's wait loop.
                        sendingViewPrepared = DateTime.Now.Ticks;
                    });
                }
            }

            async Task PrepareCover()
            {
                // Skips all work once the page is no longer loaded.
                if (State != PageState.Loaded)
                {
                    return;
                }

                // A shadow image of the current map, saved under a fixed file name, becomes the
                // cover shown during sending.
                var coverFilepath = await ((IDordarioShadowableView)mMapView).CreateShadowImageAsync(
                        "worldtime_sending.png"
                    );

                await Task.Delay(100);
                if (State == PageState.Loaded)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Checked again on the main thread because the page may have unloaded
                        // during the 100 ms wait.
                        if (State == PageState.Loaded)
                        {
                            mMapCoverView = new Image
                            {
                                AutomationId = "AT_Image_MapCover",
                                Source = coverFilepath,
                                IsVisible = true,
                            };

                            AbsoluteLayout.SetLayoutBounds(mMapCoverView, mapView.Bounds);
                
                            var index = mRootLayout.Children.IndexOf(mapView);
                            // Inserted directly above the map and below every other child, at the
                            // map's own bounds.
                            mRootLayout.Children.Insert(index + 1, mMapCoverView);

                            // The cover is expected to be visible only when the original city
                            // appears on the map as itself. That excludes city 0 and virtual
                            // cities, and other non-map types without a same-place map city. These
                            // cases match the branches in ShowCityOnMap.
                            var isCoverExpectedToBeVisible = true;
                            if (mModel.OriginalWTCity.CityNo == 0)
                            {
                                isCoverExpectedToBeVisible = false;
                            }
                            else
                            {
                                var originalCityType = CityUtils.GetCityType(mModel.OriginalWTCity.CityNo);
                                if (originalCityType == CityConstants.CityType.WTAppVirtual)
                                {
                                    isCoverExpectedToBeVisible = false;
                                }
                                else if (originalCityType != CityConstants.CityType.WTApp)
                                {
                                    var mapCity = CityUtils.GetWTAppCityOnSameCity(mModel.OriginalWTCity.CityNo);
                                    if (mapCity == null)
                                    {
                                        isCoverExpectedToBeVisible = false;
                                    }
                                }
                            }
                            
                            mSendingView = new WorldtimeSendingView(this, mMapCoverView, mModel.OriginalWTCity, isCoverExpectedToBeVisible, mModel.WTCity, IsChina);
                            AbsoluteLayout.SetLayoutFlags(mSendingView, AbsoluteLayoutFlags.SizeProportional);
                            AbsoluteLayout.SetLayoutBounds(mSendingView, new Rectangle(0, 0, 1, 1));
                            mRootLayout.Children.Add(mSendingView);
                
                            // PrepareAnimTask starts only after the sending view exists, which
                            // ties the map preparation to the cover being in place.
                            Task.Run(PrepareAnimTask);
                        }
                    });
                }
            }

            // Waits 1000 ms, then polls every 100 ms until 200 ms have passed since
            // PrepareAnimTask recorded its time, or until the page unloads.
            async Task SwitchToSendingView()
            {
                await Task.Delay(1000);

                DateTime currentTime = DateTime.Now;
                var elapsedTime = (currentTime.Ticks - sendingViewPrepared) / TimeSpan.TicksPerMillisecond;
                
                while (State == PageState.Loaded && elapsedTime < 200)
                {
                    await Task.Delay(100);
                    currentTime = DateTime.Now;
                    elapsedTime = (currentTime.Ticks - sendingViewPrepared) / TimeSpan.TicksPerMillisecond;
                }

                if (State == PageState.Loaded)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // One animation of 3700 ms total with a 600 ms move-out part. The
                        // navigation bar, status strip and bar background are translated up to the
                        // bar's bottom edge, and the info view and send button are translated down
                        // by their combined height, both with cubic easing.
                        const int mapMoveoutTranlationDuration = 600;
                        const int totalMapMoveoutDuration = 3700; // map moveout + wait

                        mMapView.CancelSelection();
                        var animation = new Animation();

                        var navigationBarBottom = NavigationBar.Content.Bounds.Bottom;
                        NavigationBar.IsVisibleSearchBar = false;

                        Action<double> navigationBarTranslationUpdate = v =>
                        {
                            NavigationBar.Content.TranslationY = -v;
                            mStatusBarCover.TranslationY = -v;
                            if (mNavigationBarBackground != null)
                            {
                                mNavigationBarBackground.TranslationY = -v;
                            }
                        };
                        AnimUtils.AddAnimation(animation, navigationBarTranslationUpdate, totalMapMoveoutDuration, 0, mapMoveoutTranlationDuration, 0, navigationBarBottom, Easing.CubicOut);

                        var mapDefaultViewHeight = mCityInfoView.Height + mSendButton.Height;
                        
                        Action<double> defaultViewTranslationUpdate = v =>
                        {
		                    mCityInfoView.TranslationY = v;
		                    mSendButton.TranslationY = v;
                        };
                        AnimUtils.AddAnimation(animation, defaultViewTranslationUpdate, totalMapMoveoutDuration, 0, mapMoveoutTranlationDuration, 0, mapDefaultViewHeight, Easing.CubicOut);

                        // The flag makes StartView run once, on the first tick, although the
                        // callback runs on every tick.
                        var sendingViewStarted = false;
                        animation.Add(0, 1, new Animation(v =>
                        {
                            if (State == PageState.Loaded)
                            {
                                if (!sendingViewStarted)
                                {
                                    sendingViewStarted = true;
                                     mSendingView.StartView(1000, mMapView, topOffset);
                                }
                            }
                        }));
                        
                        // When the whole animation ends, the model sends the city, but only while
                        // the page is still loaded. The result arrives through WorldtimeCitySent.
                        StartAnimation(animation, (uint)totalMapMoveoutDuration, finished: () =>
                        {
                            if (State == PageState.Loaded)
                            {
                                mModel.SendWorldtimeCity();
                            }
                        }, length: 30);
                    });
                }
            }
            
            // Both tasks start together. SwitchToSendingView's waits keep its move-out behind the
            // preparation done after PrepareCover.
            Task.Run(PrepareCover);
            Task.Run(SwitchToSendingView);
        }

        /// <summary>
        /// Disposes the sending view, removes it and the map cover from the root layout, and clears
        /// the cover's image source. Does nothing when no sending view exists.
        /// </summary>
        private void DisposeSendingView()
        {
            if (mSendingView != null)
            {
                mSendingView.Dispose();
                
                if (mRootLayout.Children.Contains(mMapCoverView))
                {
                    mRootLayout.Children.Remove(mMapCoverView);
                    mMapCoverView.Source = null;
                }

                if (mRootLayout.Children.Contains(mSendingView))
                {
                    mRootLayout.Children.Remove(mSendingView);
                }
               
                mMapCoverView = null;
                mSendingView = null;
            }
        }
        
        /// <summary>
        /// Moves the info view to a new city's clock: stop, unregister, set the city, register a
        /// new provider. Without startUpdater the clocks update once and the updater stays stopped
        /// until a later Start, such as the one that ends ShowCityInfo.
        /// </summary>
        private void ReRegisterCityInfoToUpdator(City newCity, bool startUpdater = false)
        {
            mClockTick.Stop();
            mClockTick.UnregisterClock(mCityInfoView);
            mCityInfoView.City = newCity;
            mClockTick.RegisterClock(mCityInfoView, new TimeProvoder(newCity));
            if (startUpdater)
            {
                mClockTick.Start();
            }
            else
            {
                mClockTick.UpdateClocks();
            }
        }

        /// <summary>
        /// Stops and empties the clock updater, detaches the grid and button handlers, and drops
        /// the view references. Only teardown calls it.
        /// </summary>
        private void DisposeView()
        {
            mClockTick.Stop();
            mClockTick.UnregisterAllClocks();

            if (mHistoryPanelList != null)
            {
                foreach (var panel in mHistoryPanelList)
                {
                    panel.AreaButton.Clicked -= AreaButton_Clicked;
                    panel.AreaButton.Clicked -= FavoriteCheck_Clicked;
                }    
            }
            
            mDstSettingDelegationButton.Clicked -= MDstSettingDelegationButton_Clicked;
            mDstSettingDelegationButton = null;
            mSendButton.Clicked -= MSendButton_Clicked;
            mSendButton = null;
            mCityInfoView = null;
            mHistoryPanel = null;
        }

        /// <summary>
        /// Detaches every map handler before disposing the map and clearing the field. A second
        /// call finds null and does nothing.
        /// </summary>
        private void DisposeMapView()
        {
            if (mMapView != null)
            {
                mMapView.CityClicked -= MMapView_CityClicked;
                mMapView.MapDragged -= MMapView_MapDragged;
                mMapView.MapScaled -= MMapView_MapScaled;
                mMapView.CityFocusLost -= MMapView_CityFocusLost;
                mMapView.MapStarted -= MMapView_MapStarted;
                ((IDisposable)mMapView).Dispose();
                mMapView = null;
            }
        }
        
        /// <summary>
        /// Keeps the view's current size and changes only its position.
        /// </summary>
        private void SetViewPosition(View view, Point point)
        {
            AbsoluteLayout.SetLayoutBounds(view, new Rectangle(point, new Size(view.Width, view.Height)));
        }

        private void SetViewRect(View view, Rectangle rect)
        {
            AbsoluteLayout.SetLayoutBounds(view, rect);
        }

        /// <summary>
        /// Forwards the tap to the real summer-time button, only while the info view is visible.
        /// </summary>
        private void MDstSettingDelegationButton_Clicked(object sender, EventArgs e)
        {
            if (mCityInfoView.IsVisible)
            {
                mCityInfoView.DstInfoView.SummertimeButton.OnClicked();
            }
        }

        /// <summary>
        /// -1 is ignored. Any other number becomes the chosen city, other cities are hidden, and
        /// the state follows the comparison with the original city.
        /// </summary>
        private void MMapView_CityClicked(int cityNo)
        {
            KeepConnection();
            if (cityNo != -1)
            {
                mModel.SetWTCityNo(cityNo);
                mMapView.OtherCitiesVisible = false;
                if (mModel.WTCity.Equals(mModel.OriginalWTCity))
                {
                    CurrentPageState = WorldtimePageState.OriginalCitySelected;
                }
                else
                {
                    CurrentPageState = WorldtimePageState.Changed;
                }
            }
        }

        /// <summary>
        /// Losing focus on a city enters OperatingMap, which hides the info panels, once the map
        /// has started.
        /// </summary>
        private void MMapView_CityFocusLost()
        {
            KeepConnection();
            if (mMapView.IsMapStarted)
            {
                CurrentPageState = WorldtimePageState.OperatingMap;
            }
        }

        /// <summary>
        /// The start of a drag enters OperatingMap. Its end or cancellation only calls
        /// KeepConnection.
        /// </summary>
        private void MMapView_MapDragged(GestureStatus status)
        {
            if (status == GestureStatus.Canceled || status == GestureStatus.Completed)
            {
                KeepConnection();
            }
            else if (status == GestureStatus.Started)
            {
                if (mMapView.IsMapStarted)
                {
                     CurrentPageState = WorldtimePageState.OperatingMap;
                }
            }
        }

        /// <summary>
        /// Same gesture handling as dragging. The scale value is not used.
        /// </summary>
        private void MMapView_MapScaled(GestureStatus status, float scale)
        {
            if (status == GestureStatus.Canceled || status == GestureStatus.Completed)
            {
                KeepConnection();
            }
            else if (status == GestureStatus.Started)
            {
                if (mMapView.IsMapStarted)
                {
                     CurrentPageState = WorldtimePageState.OperatingMap;
                }
            }
        }

        /// <summary>
        /// Entering Sending makes BindView2Model start ShowSendingView.
        /// </summary>
        private void MSendButton_Clicked(object sender, EventArgs e)
        {
            CurrentPageState = WorldtimePageState.Sending;
        }

        /// <summary>
        /// Handles the send result. With the black overlay up, it waits one second, cancels the
        /// overlay, aborts animations, alerts on any result other than success and pops the page.
        /// Otherwise, while in Sending, it advances only if the sending animation has also
        /// finished.
        /// </summary>
        private void MModel_WorldtimeCitySent(WatchConstants.GattResult result)
        {
            if (State == PageState.Loaded)
            {
                if (mLoadingForSendingInDefaultState != null)
                {
                     Task.Run(async () =>
                     {
                         await Task.Delay(1000);
                         Device.BeginInvokeOnMainThread(async () =>
                         {
                             // Checked again on the main thread because the overlay may have been
                             // removed during the delay.
                             if (mLoadingForSendingInDefaultState != null)
                             {
                                 ((IDordarioOverlay)mLoadingForSendingInDefaultState).OnCancel();
                            
                                 AbortAllAnimations();
                            
                                 if (mModel.LastResult != WatchConstants.GattResult.Success)
                                 {
                                     await DisplayWriteResponseAlert(mModel.LastResult);
                                 }
                                                            
                                 DisposeSendingView();
                                 IsUserInteractionEnable = true;
                                           
                                 Navigation.Pop(animCreator: PageFadeOutAnimation);
                             }
                         });    
                     });
                }
                else if (CurrentPageState == WorldtimePageState.Sending)
                {
                    ExecuteSentIfReady();
                }
            }
        }

        /// <summary>
        /// Advances only when the page is loaded, the sending view reports its animation finished
        /// and the model is no longer sending. Success enters Sent. Any other result aborts
        /// animations, shows an alert, drops the sending view and pops the page.
        /// </summary>
        private async void ExecuteSentIfReady()
        {
            var isSendingViewFinished = mSendingView != null && mSendingView.IsSendingAnimationFinished;
            var isBleResponseReceived = CurrentPageState == WorldtimePageState.Sending && !mModel.IsSending;
            
            if (State == PageState.Loaded && isSendingViewFinished && isBleResponseReceived)
            {
                if (mModel.LastResult == WatchConstants.GattResult.Success)
                {
                    CurrentPageState = WorldtimePageState.Sent;
                }
                else
                {
                    AbortAllAnimations();
		            await DisplayWriteResponseAlert(mModel.LastResult);
		            DisposeSendingView();
		            IsUserInteractionEnable = true;
		            Navigation.Pop(animCreator: PageFadeOutAnimation);
		        }
            }
        }

        /// <summary>
        /// Offers Auto, On and Off for summer time on the chosen city. Cancelling matches none of
        /// the three, so the setting stays unchanged. The state is then recomputed from the
        /// comparison with the original city, and that state decides whether the send button is
        /// shown.
        /// </summary>
        private async void DstInfoView_DSTButtonClicked(object sender, EventArgs e)
        {
            if (mMapView.IsMapStarted)
            {
                var cancel = AppResources.cancel;
                var buttons = new[] { AppResources.auto, AppResources.on_a, AppResources.off_a };
                var selection = await DisplayActionSheet(null, cancel, null, buttons);
                if (selection == buttons[0])
                {
                    mModel.WTCity.DstSetting = CityConstants.DstSetting.Auto;
                }
                else if (selection == buttons[1])
                {
                    mModel.WTCity.DstSetting = CityConstants.DstSetting.ON;
                }
                else if (selection == buttons[2])
                {
                    mModel.WTCity.DstSetting = CityConstants.DstSetting.OFF;
                }

                if (mModel.WTCity.Equals(mModel.OriginalWTCity))
                {
                    CurrentPageState = WorldtimePageState.OriginalCitySelected;
                }
                else
                {
                    CurrentPageState = WorldtimePageState.Changed;
                }
            }
        }

        /// <summary>
        /// Returns the watch the BLE manager is currently connecting to. The send button setup
        /// handles a null result.
        /// </summary>
        public IWatch GetWatch()
        {
            return BLEManager.Instance.ConnectingWatch;
        }
    }
}
