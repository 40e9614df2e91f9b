/*
 * A home-screen card that draws a map behind the watch image and overlays either the last recorded
 * location point or a no-data prompt, together with a fish-point summary, a memo hint and an
 * all-memo link. The constructor builds every view once through InitContent and subscribes to the
 * home page's connection event and a library guide request. LayoutContents positions all views
 * from the parent size and the navigation contents area. OnAppearingStarted sets the region flag,
 * rewires the button handlers, may start the walkthrough, then calls UpdateLabels, which fills the
 * texts and runs the layout again. InitTransitionAnimations and OnTransitionAnimationFinished
 * share mFadedInViews: the fade-in scales each view toward its target opacity, and the finish step
 * sets the targets exactly and empties the list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using SyraZo;

using BraroVex;

using MELBEVAN.Resx;

using PT_EXTRA_Lib.Fish.Native;
using PT_EXTRA_Lib.MelbeVan;
using PT_EXTRA_Lib.MelbeVan.Native;

using Xamarin.Forms;

namespace MELBEVAN
{
    /// <summary>
    /// 釣魚ログカード
    /// </summary>
    internal class HomeFishLogCardQXVN9 : CardItem
    {
        /// <summary>
        /// Dims the location layout to 0.3 instead of hiding it while mIsChina is set; that flag is
        /// recomputed in OnAppearingStarted before any caller reads this.
        /// </summary>
        private double ChinaOpacity
        {
            get
            {
                return mIsChina ? 0.3 : 1;
            }
        }
        /// <summary>
        /// Kept so the connection handler can be attached in the constructor and so the walkthrough
        /// can dismiss the page's alerts.
        /// </summary>
        private readonly HomePage mHomePage;
        private readonly IWatchProvider mWatchProvider;
        private AbsoluteLayout mLocationPointLayout;
        private SimpleButton mLocationPointButton;
        private DordarioImage mLocationPointLine;
        private DordarioLabel mLocationPointDateLabel;
        private DordarioLabel mLocationPointCoordLabel;
        private DordarioShapeView mLocationPointNoDataBg;
        private DordarioCompoundControl mLocationPointNoDataButton;
        private DordarioImage mLocationPointNoDataArrow;
        private DordarioLabel mLocationPointNoData;
        /// <summary>
        /// Created in InitContent; its Clicked handler is attached only while the card is appearing
        /// or shown.
        /// </summary>
        private SimpleMemoButton mAllMemoButton;
        private BoxView mFishPointBg;
        private FishPointButton mFishPointButton;
        private FishMemoView mFishMemoView;
        private DordarioSeparator mFishLogSeparator;
        private HomeMapView mMap;
        /// <summary>
        /// Rebuilt on every fish-point tap for a registered watch, sized to the full contents area.
        /// </summary>
        private ConnectionGuidanceOverlay mRequestConnectionOverlay = null;
        /// <summary>
        /// With mOnceSkipWalkThrough, makes OnAppearingFinished ignore the first two non-demo
        /// appearances before the first-connect popup can show.
        /// </summary>
        private bool mOnceSkipAlert = true;
        private bool mOnceSkipWalkThrough = true;
        /// <summary>
        /// True when the location manager reports CN or TW; it then hides the map, the coordinates
        /// and the location line.
        /// </summary>
        private bool mIsChina = false;
        private readonly LocationManager mLocationManager = LocationManager.Instance;
        /// <summary>
        /// Set when the walkthrough is launched, and cleared once OnAppearingFinished has shown the
        /// first-connect popup.
        /// </summary>
        private bool isFirstConnect;
        /// <summary>
        /// Pairs of a view and its target opacity, filled when the appear transition is prepared,
        /// scaled by the fade-in and cleared when that transition finishes.
        /// </summary>
        private List<Tuple<View, double>> mFadedInViews = new List<Tuple<View, double>>();
        /// <summary>
        /// Cached by LayoutContents so UpdateLabels can lay out again; both stay 0 until the first
        /// layout pass.
        /// </summary>
        private double mParentWidth;
        private double mParentHeight;
        /// <summary>
        /// Transparent tap target spanning both the location point area and the no-data box, so one
        /// recognizer handles both states.
        /// </summary>
        private BoxView mCommonLocationPointButton;
        /// <summary>
        /// Only hidden and released here, when the card starts disappearing.
        /// </summary>
        private AlertOverlay mAlertOverlay;
        private CardNavigationControl mCardNavigation;

        /// <summary>
        /// Sets the tab title and the animation timings (400 swipe, 300 show, 0 hide), then builds
        /// the views before subscribing to the library's guide request. The two handlers attached
        /// here are removed in DisposeItem.
        /// </summary>
        public HomeFishLogCardQXVN9(IWatchProvider watchProvider, HomePage homePage)
        {
            mWatchProvider = watchProvider;
            TabTitle = AppResources.walk_fish;
            mHomePage = homePage;
            homePage.OnConnectionStateChanged += HomePage_OnConnectionStateChanged;
            SwipeAnimDuration = 400;
            PageShowAnimDuration = 300;
            PageHideAnimDuration = 0;
            InitContent();

            MelbeVan.Instance.ShowLocationIndicatorGuideRequest += GS_EXTRA_LIB_ShowLocationIndicatorGuideRequest;
        }

        public override CardNavigationControl CardNavigation
        {
            get
            {
                return mCardNavigation;
            }

            set
            {
                mCardNavigation = value;
            }
        }

        /// <summary>
        /// Asks the provider each time instead of caching, so it follows the provider's current
        /// watch; null when there is no provider.
        /// </summary>
        public IWatch Watch
        {
            get
            {
                if (mWatchProvider != null)
                {
                    return mWatchProvider.GetWatch();
                }

                return null;
            }
        }


        /// <summary>
        /// Fetched through the dependency service on every read and never cached. It reads
        /// Watch.Identifier, so a watch must be present.
        /// </summary>
        private TopFishPoint TopFishPoint
        {
            get
            {
                return DependencyService.Get<IDependencyUtils>().SendHomeMenuDataQXVN9(Watch.Identifier);
            }
        }

        /// <summary>
        /// Loaded from the model on every read, so one method can see different values if the
        /// stored point changes. It also needs a non-null Watch.
        /// </summary>
        private AppSettings.LocationPoint LocationPoint
        {
            get
            {
                return App.Model.LoadLastLocationPoint(Watch.Identifier);
            }
        }

        /// <summary>
        /// Builds every view once and registers it in Elements in drawing order. IsBehindWatch puts
        /// the map and the fish-point background behind the watch image, and all other elements in
        /// front. Bounds are left to LayoutContents and texts to UpdateLabels.
        /// </summary>
        private void InitContent()
        {
            Log.Debug("", "HomeFishLogCardQXVN9.InitContent()");

            // The theme supplies the indicator arrow image for the no-data box.
            CasioTheme vTheme = App.Model.AppTheme();

            // 地図
            mMap = new HomeMapView("qx_vn8_ms_map", 1050, 582);
            // The map fills the whole card behind the watch; its coordinate and anchor are set
            // later by UpdateLabels and LayoutContents.
            Elements.Add(new CardItemElement { View = mMap, IsBehindWatch = true });

            // 場所情報
            mLocationPointLayout = new AbsoluteLayout();
            // The layout groups the location button, the line graphic and the two labels, so one
            // opacity value shows or hides them together.
            Elements.Add(new CardItemElement { View = mLocationPointLayout, IsBehindWatch = false });

            mLocationPointButton = new SimpleButton(AppResources.top_location_point, "LocationPoint")
            {
                Caption = { TextColor = Color.FromHex("#105c1e") },
                ArrowImage = { Source = "cmn_button_green_arrow" }
            };
            mLocationPointLayout.Children.Add(mLocationPointButton);

            mLocationPointLine = new DordarioImage()
            {
                WidthRequest = 66,
                HeightRequest = 86,
                Source = "qx_vn9_point"
            };
            // The line graphic's WidthRequest of 66 also sets leftX in LayoutContents, through its
            // 80 percent share (52.8).
            mLocationPointLayout.Children.Add(mLocationPointLine);

            mLocationPointDateLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_LocationPointDate",
                DesignFont = DordarioLabel.ROBOTO_MEDIUM,
                FontSize = 10,
                TextColor = Color.Black,
                Text = "Feb.13.2019 0:03"
            };
            // The initial texts of this label and the coordinate label are overwritten by
            // UpdateLabels whenever a valid point exists.
            mLocationPointLayout.Children.Add(mLocationPointDateLabel);

            mLocationPointCoordLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_LocationPointCoord",
                DesignFont = DordarioLabel.ROBOTO_MEDIUM,
                FontSize = 10,
                TextColor = Color.Black,
                Text = "N62'0'10.6″/W6'46'38.6"
            };
            mLocationPointLayout.Children.Add(mLocationPointCoordLabel);

            // 釣魚場所
            mFishPointBg = new BoxView()
            {
                InputTransparent = true,
                BackgroundColor = Color.FromRgba(1, 1, 1, 0.7)
            };
            // A 70 percent white panel behind the fish-point button, separator and memo view. It
            // is input-transparent so taps pass through it.
            Elements.Add(new CardItemElement { View = mFishPointBg, IsBehindWatch = true });

            mAllMemoButton = new SimpleMemoButton(AppResources.top_all_memo, "AllMEMO")
            {
                Caption = { TextColor = Color.White },
                ArrowImage = { Source = "cmn_arrow_white" }
            };
            Elements.Add(new CardItemElement { View = mAllMemoButton, IsBehindWatch = false });

            mFishMemoView = new FishMemoView();
            Elements.Add(new CardItemElement { View = mFishMemoView, IsBehindWatch = false });

            mFishPointButton = new FishPointButton
            {
                AutomationId = "ATButton_FishPoint"
            };
            Elements.Add(new CardItemElement { View = mFishPointButton, IsBehindWatch = false });

            mFishLogSeparator = new DordarioSeparator()
            {
                BackgroundColor = Color.FromHex("#666666"),
            };
            Elements.Add(new CardItemElement { View = mFishLogSeparator, IsBehindWatch = false });

            // The no-data box, its arrow, its label and its compound control are shown only when
            // there is no valid location point; UpdateLabels switches their opacity.
            mLocationPointNoDataBg = new DordarioShapeView()
            {
                BackgroundColor = Color.FromRgba(1, 1, 1, 0.7),
                Color = Color.FromHex("#01aa59"),
                BorderWidth = 0.5,
                BorderRadius = 0
            };
            Elements.Add(new CardItemElement { View = mLocationPointNoDataBg, IsBehindWatch = false });

            mLocationPointNoDataArrow = new DordarioImage()
            {
                Source = vTheme.GetImageString(AppTheme.IMAGE_SETTING_INDICATOR)
            };

            Elements.Add(new CardItemElement { View = mLocationPointNoDataArrow, IsBehindWatch = false });

            mLocationPointNoData = new DordarioLabel
            {
                AutomationId = "ATLabel_LocationPointNoData",
                TextColor = Color.FromHex("#333333"),
                FontSize = 10,
                Text = AppResources.location_indicator_function
            };
            Elements.Add(new CardItemElement { View = mLocationPointNoData, IsBehindWatch = false });

            mLocationPointNoDataButton = new DordarioCompoundControl
            {
                AutomationId = "ATButton_LocationPointNoData"
            };

            Elements.Add(new CardItemElement { View = mLocationPointNoDataButton, IsBehindWatch = false });

            // An alpha of Double.Epsilon keeps the view invisible while it still has a background
            // color. It is added last, so it sits above the other front elements it covers.
            mCommonLocationPointButton = new BoxView()
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, Double.Epsilon),
            };

            Elements.Add(new CardItemElement { View = mCommonLocationPointButton, IsBehindWatch = false });

            TapGestureRecognizer LocationViewTapped = new TapGestureRecognizer();
            LocationViewTapped.Tapped += Recognizer_Tapped;
            // This recognizer is the only tap path for location features. Recognizer_Tapped
            // decides between the point screen and the indicator dialog.
            mCommonLocationPointButton.GestureRecognizers.Add(LocationViewTapped);
        }

        private void MAllMemoButton_Clicked(object sender, EventArgs e)
        {
            // Opens the activity list for the current watch; needs a non-null Watch.
            DependencyService.Get<IDependencyUtils>().ShowActivityListQXVN9(Watch.Identifier);
        }

        /// <summary>
        /// A registered watch outside demo mode gets a connection guidance overlay sized to the
        /// whole contents area. In every other case the flag for returning home is set and the tide
        /// setting screen opens.
        /// </summary>
        private void MFishPointButton_Clicked(object sender, EventArgs e)
        {
            IWatch vWatch = mWatchProvider.GetWatch();
            if (vWatch != null && !App.Model.IsDemoMode && vWatch is RegisteredWatch)
            {
                var width = App.Model.Navigation.ContentsArea.Width;
                var height = App.Model.Navigation.ContentsArea.Height;
                mRequestConnectionOverlay = ConnectionGuidanceOverlay.Create(WatchConstants.WatchModel.QXVN9);
                // Flags are set to None so the width and height are absolute sizes, not
                // proportions.
                AbsoluteLayout.SetLayoutFlags(mRequestConnectionOverlay, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(mRequestConnectionOverlay, new Rectangle(0.0, 0.0, width, height));
                mRequestConnectionOverlay.LayoutContent(width, height);
                CardNavigation.Owner.Navigation.ShowOverlay(mRequestConnectionOverlay);
            }
            else
            {
                App.Model.IsShouldReturnHomeFromTF = true;

                DependencyService.Get<IDependencyUtils>().ShowTideSettingQXVN9(Watch.Identifier);
            }
        }

        /// <summary>
        /// Pushes the guide page as a modal slide-up only when the event asks for it; otherwise it
        /// does nothing.
        /// </summary>
        private void GS_EXTRA_LIB_ShowLocationIndicatorGuideRequest(object sender, ShowLocationIndicatorGuideEventArgs e)
        {
            if (e.ShowGuideView)
            {
                CardNavigation.Owner.Navigation.Push(new GuidePurposePageQXVN9(mWatchProvider.GetWatch(), GuideCategoryPage.ShowType.ModalSlideUp), true);
            }
        }

        /// <summary>
        /// Acts only while the owner page is in the foreground and this card is the current one, so
        /// taps on a hidden or inactive card are ignored. A valid point opens the point screen with
        /// its date, latitude and longitude, and a missing point opens the indicator dialog.
        /// </summary>
        private void Recognizer_Tapped(object sender, EventArgs e)
        {
            if (CardNavigation.Owner.IsForegroundPage && CardNavigation.CurrentCard == this)
            {
                if (LocationPoint.IsValid)
                {
                    DependencyService.Get<IDependencyUtils>().ShowLocationPointQXVN9(new LocationPointData
                    {
                        Date = this.LocationPoint.DateTime,
                        Latitude = this.LocationPoint.Latitude,
                        Longitude = this.LocationPoint.Longitude
                    }, Watch.Identifier);
                }
                else if (CardNavigation.Owner.IsForegroundPage)
                {
                    DependencyService.Get<IDependencyUtils>().ShowLocationIndicatorDialogQXVN9(Watch.Identifier);
                }
            }
        }

        #region View life-cycle
        /// <summary>
        /// Positions every element in absolute coordinates. It is called by the card framework and
        /// again at the end of UpdateLabels. Several positions read sizes that the child
        /// LayoutContent calls compute, so the second pass may differ from the first.
        /// </summary>
        public override void LayoutContents(double parentWidth, double parentHeight)
        {
            mParentWidth = parentWidth;
            mParentHeight = parentHeight;
            Log.Debug("", "HomeFishLogCardQXVN9.LayoutContents({0}, {1})", parentWidth, parentHeight);

            base.LayoutContents(parentWidth, parentHeight);

            IDependencyUtils vDependencyUtils = DependencyService.Get<IDependencyUtils>();

            //詳細部分の高さ

            // 上部のステータスバー(30)と日時表示(69)の半分だけ隠れて見えないので
            // ステータスバーの下から下部ボタンの半分までに高さを指定する

            var cardContentsViewHeight = DordarioViewConstants.STATUS_BAR_HEIGHT + 41d;
            // The detail band runs from under the status bar plus 41 down to 39 above the bottom.
            // Example: a contents height of 640 and a status bar of 30 give a top of 71 and a band
            // height of 640 - 71 - 39 = 530.
            var cardContentsHeight = CardNavigation.Owner.Navigation.ContentsArea.Height - cardContentsViewHeight - 39;

            // 端末自体のグローブボタンの位置合わせ
            var watchWidth = CardNavigation.WatchView.BODY_WIDTH;
            var watchHeight = CardNavigation.WatchView.BODY_HEIGHT;
            // Centers the watch body at 78 percent of the width and in the middle of the band.
            // Example: a width of 360, a body 200 wide and the band above give posX = 280.8 - 100
            // = 180.8, and posY = 71 + 265 minus half the body height.
            var posX = CardNavigation.Owner.Navigation.ContentsArea.Width * (0.78) - watchWidth / 2.0;
            var posY = cardContentsViewHeight + (cardContentsHeight / 2.0) - (watchHeight / 2.0);
            WatchBounds = new Rectangle(posX, posY, watchWidth, watchHeight);

            // 地図
            double vMapX = 0;
            // mStateRectHeight is set only by mFishPointButton.LayoutContent further down. The
            // first pass therefore sees 0, and later passes use the height measured in the
            // previous pass.
            double vMapY = cardContentsViewHeight + (cardContentsHeight / 2.0) - mFishPointButton.mStateRectHeight;

            // 場所情報
            double vLocationPointY = 0;
            // rightX sets the fish-point background's width. leftX sets the left column of the
            // button, separator, memo and all-memo link. Example for a width of 360: rightX = 267,
            // leftX = 180 - 87 - 52.8 = 40.2.
            double rightX = parentWidth / 2 + 87;
            double leftX = parentWidth / 2 - 87 - this.mLocationPointLine.WidthRequest * 0.8;

            vLocationPointY = vMapY + 15;
            var locationPointRect = new Rectangle(
                leftX,
                vLocationPointY,
                AbsoluteLayout.AutoSize,
                AbsoluteLayout.AutoSize
            );
            // AutoSize lets the button size itself. Its LayoutContent replaces mWidth and mHeight
            // with values measured from its captions, so the values passed in are overwritten.
            FindElement(mFishPointButton).Bounds = locationPointRect;
            mFishPointButton.LayoutContent(mFishPointButton.mWidth, mFishPointButton.mHeight);

            double ruleX = leftX - 5;
            // Reads mHeight after the button's layout, so the 0.5-high, 90-wide rule sits 8 below
            // the button as measured in this pass.
            double ruleY = locationPointRect.Y + mFishPointButton.mHeight + 8;
            var ruleRect = new Rectangle(ruleX, ruleY, 90, 0.5);
            FindElement(mFishLogSeparator).Bounds = ruleRect;

            double memoX = leftX;
            double memoY = ruleY + 8;
            // Example for a width of 360: w = 180 - 57 + 5 = 128. The bounds are 15 taller than
            // the 36 the memo view lays out with.
            double w = (parentWidth / 2 - 63 + 6) + 5; // アイコンの右まで広げ
            double h = 36;
            Rectangle memoRect = new Rectangle(memoX, memoY, w, h + 15);
            FindElement(mFishMemoView).Bounds = memoRect;
            mFishMemoView.LayoutContent(w, h);

            // The background starts at vMapY and reaches the bottom of the memo text (memoY + 36),
            // plus 15 below it. It always starts at x 0 and is rightX wide, so it also covers the
            // area left of leftX.
            double bgH = (memoRect.Y + h) - vMapY;
            Rectangle bgRect = new Rectangle(vMapX, vMapY, rightX, bgH + 15);
            FindElement(mFishPointBg).Bounds = bgRect;

            // 場所情報
            double spacing = 20;
            double lX = spacing;
            double hW = parentWidth / 2 - spacing;
            double hH = this.mLocationPointButton.HeightRequest;
            double lW = 100;
            // The caption wraps at 100. LayoutContent sets the button's HeightRequest from the
            // wrapped text, and the line and label positions below read it.
            this.mLocationPointButton.LayoutContent(hW, hH, lW);
            // ボタン
            var tapRect = new Rectangle(lX, 0, hW, hH);
            AbsoluteLayout.SetLayoutFlags(mLocationPointButton, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(mLocationPointButton, tapRect);
            // グラフィック
            var lineRect = new Rectangle(lX - 20, this.mLocationPointButton.HeightRequest + 0, mLocationPointLine.WidthRequest + 60, mLocationPointLine.HeightRequest + 25);
            // The line graphic is drawn 20 left of the button, 60 wider and 25 taller than its
            // requested size, directly under the button.
            AbsoluteLayout.SetLayoutFlags(mLocationPointLine, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(mLocationPointLine, lineRect);

            // ラベル
            double mLocationPointLabelX = lX + 5;
            double mLocationPointLabelY = this.mLocationPointButton.HeightRequest + 0;

            var mLocationPointDateLabelRect = new Rectangle(mLocationPointLabelX, mLocationPointLabelY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
            AbsoluteLayout.SetLayoutFlags(mLocationPointDateLabel, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(mLocationPointDateLabel, mLocationPointDateLabelRect);
            // The coordinate label sits 12 below the date label, at the same x, just under the
            // button.
            var mLocationPointCoordLabelRect = new Rectangle(mLocationPointLabelX, mLocationPointLabelY + 12, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
            AbsoluteLayout.SetLayoutFlags(mLocationPointCoordLabel, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(mLocationPointCoordLabel, mLocationPointCoordLabelRect);

            var locationPointViewWidth = parentWidth / 2 - 87 - 50;
            // Despite its name, locationPointViewWidth is the layout's x (width / 2 - 137). Since
            // y equals the band top + 0.37 × band height - (button height + line height) and the
            // height adds 25, the layout's bottom minus 25 lands exactly at 37 percent of the
            // band.
            var locationPointViewRect = new Rectangle(locationPointViewWidth, cardContentsViewHeight + 0.37 * cardContentsHeight - (this.mLocationPointButton.HeightRequest + 0 + this.mLocationPointLine.HeightRequest), parentWidth / 2, this.mLocationPointButton.HeightRequest + 0 + this.mLocationPointLine.HeightRequest + 25);
            FindElement(mLocationPointLayout).Bounds = locationPointViewRect;

            // no locations

            double noLocationsRectSpace = 4;
            double noLocationsRectWidth = 100 + noLocationsRectSpace;
            // GetHeight2 measures the no-data label wrapped at 104. That height plus 10 above and
            // 10 below becomes the box height.
            var width = vDependencyUtils.GetHeight2(mLocationPointNoData, noLocationsRectWidth);
            var mLocationPointNoDataBgX = parentWidth * 0.04;
            // The box sits at 4 percent of the width and 14 percent down the band, with a fixed
            // width of 140.
            var mLocationPointNoDataBgY = cardContentsViewHeight + cardContentsHeight * 0.14;
            var mLocationPointNoDataBgWidth = 140;
            var mLocationPointNoDataBgHeight = width + 10 + 10;

            var mLocationPointNoDataRect = new Rectangle(mLocationPointNoDataBgX, mLocationPointNoDataBgY, mLocationPointNoDataBgWidth, mLocationPointNoDataBgHeight);
            FindElement(mLocationPointNoDataBg).Bounds = mLocationPointNoDataRect;
            // The compound control covers the box exactly, so the box and the control share one
            // rectangle.
            FindElement(mLocationPointNoDataButton).Bounds = mLocationPointNoDataRect;

            double mLocationPointNoDataViewWidth = tapRect.Width;
            double mLocationPointNoDataViewHeight = tapRect.Height;
            var mCommonLocationPointRect1 = new Rectangle(locationPointViewRect.X, locationPointViewRect.Y, mLocationPointNoDataViewWidth, mLocationPointNoDataViewHeight);
            var mCommonLocationPointRect2 = new Rectangle(mLocationPointNoDataBgX, mLocationPointNoDataBgY, mLocationPointNoDataBgWidth, mLocationPointNoDataBgHeight);
            // The union covers both the location button area, at the layout's origin with the tap
            // size, and the no-data box. The one transparent tap target then works whichever state
            // is visible.
            var mCommonLocationPointRect = Rectangle.Union(mCommonLocationPointRect1, mCommonLocationPointRect2);
            FindElement(mCommonLocationPointButton).Bounds = mCommonLocationPointRect;

            var mLocationPointNoDataCaptionRect = new Rectangle(mLocationPointNoDataBgX + 10, mLocationPointNoDataBgY + 10, noLocationsRectWidth, AbsoluteLayout.AutoSize);
            FindElement(mLocationPointNoData).Bounds = mLocationPointNoDataCaptionRect;

            double mlocationPointNoDataArrowWidth = 10;
            double mlocationPointNoDataArrowHeight = 15;
            // The arrow's x is boxX + 10 + 100 + 10 = boxX + 120, so the 10-wide arrow ends 10
            // inside the 140-wide box. Its y centers it vertically in the box.
            double mlocationPointNoDataArrowX = mLocationPointNoDataBgX + 10 + (noLocationsRectWidth - noLocationsRectSpace) + 10;
            double mlocationPointNoDataArrowY = mLocationPointNoDataBgY + (mLocationPointNoDataBgHeight - mlocationPointNoDataArrowHeight) / 2;
            var mLocationPointNoDataArrowRect = new Rectangle(mlocationPointNoDataArrowX, mlocationPointNoDataArrowY, mlocationPointNoDataArrowWidth, mlocationPointNoDataArrowHeight);
            FindElement(mLocationPointNoDataArrow).Bounds = mLocationPointNoDataArrowRect;

            // vMapY + bgH is 15 above the background's bottom edge, so the link starts 35 below
            // the panel.
            double allMemoY = vMapY + bgH + 50;
            double sw = parentWidth / 2;
            double sh = mAllMemoButton.HeightRequest;
            double aw = 100d * 2;
            mAllMemoButton.LayoutContent(sw, sh, aw);
            var tapAllMemoRect = new Rectangle(leftX, allMemoY, sw, sh);
            FindElement(mAllMemoButton).Bounds = tapAllMemoRect;

            // AnchorPoint below is in card coordinates: 83 right of the layout's x and 3 above the
            // 37 percent line, which puts it near the bottom of the line graphic.
            FindElement(mMap).Bounds = new Rectangle(0, 0, parentWidth, parentHeight);
            // マップをズレされる対応を実装
            double mapX = locationPointViewWidth + 80 + 3;
            double mapY = locationPointViewRect.Y + locationPointViewRect.Height - 25 - 3;
            mMap.AnchorPoint = new Point(mapX, mapY);

        }

        /// <summary>
        /// Order matters here. The region flag must be set before ChinaOpacity and UpdateLabels use
        /// it, and UpdateLabels comes last because it runs the layout again with the final texts.
        /// </summary>
        public override void OnAppearingStarted(bool isPageTransition = false)
        {
            Log.Debug("", "HomeFishLogCardQXVN9.OnAppearingStarted({0})", isPageTransition);

            base.OnAppearingStarted(isPageTransition);

            CasioTheme vTheme = App.Model.AppTheme();

            // GetCountryCode is called twice. Either CN or TW sets the flag.
            mIsChina = mLocationManager.GetCountryCode() == CountryCode.CN
                || mLocationManager.GetCountryCode() == CountryCode.TW;

            IWatch watch = mWatchProvider.GetWatch();
            if (isPageTransition)
            {
                // The watch menu mode changes here only for a page transition;
                // InitTransitionAnimations sets it for the other paths.
                CardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_TrekkingLogTop);
            }

            if (!(watch is ConnectingWatch))
            {
                CardNavigation.WatchView.AdjustBatteryLevel(WatchConstants.BatteryLevel.Level1);
            }

            // Removing before adding keeps exactly one handler attached when the card appears
            // repeatedly without disappearing.
            mAllMemoButton.Clicked -= MAllMemoButton_Clicked;
            mFishPointButton.Clicked -= MFishPointButton_Clicked;

            mAllMemoButton.Clicked += MAllMemoButton_Clicked;
            mFishPointButton.Clicked += MFishPointButton_Clicked;

            // Walk Through
            if (!App.Model.IsDemoMode && AppSettings.Instance.GetFirstTimeWalkThrough(Watch.Identifier))
            {
                mHomePage.DismissGlobalAlert();
                mHomePage.DismissAlert();
                App.Model.IsShouldReturnHomeFromTF = false;
                bool isQxVn9Model = false;
                WatchSettingForSensorData watchSettingForSensorData = null;
                RegisteredWatch registeredWatch = BLEManager.Instance.GetRegisteredWatch(Watch.Identifier);
                if (registeredWatch != null)
                {
                    watchSettingForSensorData = registeredWatch.WatchSettingForSensorDataLatest();
                }
                if (watchSettingForSensorData != null)
                {
                    // A model flag is passed to the walkthrough: it is true only when the
                    // registered watch has latest sensor settings whose IsNecessaryForFixUnitHT is
                    // false. A missing watch or missing settings leave it false.
                    isQxVn9Model = !watchSettingForSensorData.IsNecessaryForFixUnitHT;
                }
                DependencyService.Get<IDependencyUtils>().ShowWalkThroughQXVN9(this.Watch.Identifier, false, isQxVn9Model);
                AppSettings.Instance.SetFirstTimeWalkThrough(Watch.Identifier, false);
                this.isFirstConnect = true;
            }

            this.mLocationPointLayout.Opacity = ChinaOpacity;
            this.mAllMemoButton.Opacity = 1;
            this.mFishPointButton.Opacity = 1;

            UpdateLabels();
        }

        public override void OnAppearingFinished()
        {
            base.OnAppearingFinished();
            if (!App.Model.IsDemoMode)
            {
                if (!mOnceSkipAlert)
                {
                    if (!this.mOnceSkipWalkThrough && this.isFirstConnect)
                    {
                        App.Model.ShowConnectVN9FirstPopupIfNeed(Watch.Identifier);
                        this.isFirstConnect = false;
                    }
                    mOnceSkipWalkThrough = false;
                }
                mOnceSkipAlert = false;
            }
        }

        /// <summary>
        /// Hiding the overlay here keeps it from staying on screen after the card leaves.
        /// </summary>
        public override void OnDisappearingStarted(bool isPageTransition = false)
        {
            base.OnDisappearingStarted(isPageTransition);

            HideMapSettingMessage();
        }

        /// <summary>
        /// The reference is cleared after hiding, so a second call does nothing.
        /// </summary>
        private void HideMapSettingMessage()
        {
            if (mAlertOverlay != null)
            {
                CardNavigation.Owner.Navigation.HideOverlay(mAlertOverlay);
                mAlertOverlay = null;
            }
        }

        /// <summary>
        /// Switches between the point state and the no-data state, fills the date, coordinate and
        /// fish-point texts, points the map at the stored coordinate, and finally lays out again
        /// with the cached parent size.
        /// </summary>
        private void UpdateLabels()
        {
            if (this.LocationPoint.IsValid)
            {
                // In the CN or TW region the map, labels and line get opacity 0 while the layout
                // stays at 0.3. Outside that region all of them are fully shown.
                this.mMap.Opacity = (mIsChina) ? 0 : 1;
                this.mLocationPointLayout.Opacity = ChinaOpacity;
                this.mLocationPointDateLabel.Opacity = (mIsChina) ? 0 : 1;
                this.mLocationPointCoordLabel.Opacity = (mIsChina) ? 0 : 1;
                this.mLocationPointLine.Opacity = (mIsChina) ? 0 : 1;
                this.mLocationPointNoDataBg.Opacity = 0;
                this.mLocationPointNoDataArrow.Opacity = 0;
                this.mLocationPointNoData.Opacity = 0;
                this.mLocationPointNoDataButton.Opacity = 0;

                double latitude = LocationPoint.Latitude;
                double longitude = LocationPoint.Longitude;
                // 日付
                IWatch watch = mWatchProvider.GetWatch();
                if (watch != null)
                {
                    int timezone = 0;
                    if (watch is ConnectingWatch)
                    {
                        // TimeZone is added as minutes. Example: a stored time of 15:00 with an
                        // offset of 540 shows as 0:00 on the next day. A watch of neither type
                        // adds 0, and a null watch leaves the label unchanged.
                        timezone = (watch as ConnectingWatch).HTCityTimeInfo.TimeZone;
                    }
                    else if (watch is RegisteredWatch)
                    {
                        timezone = (watch as RegisteredWatch).HTCityTimeInfo.TimeZone;
                    }
                    DateTime locationPointDate = LocationPoint.DateTime.AddMinutes(timezone);
                    // en-US culture keeps the month abbreviation and digits the same whatever the
                    // device language is.
                    mLocationPointDateLabel.Text = locationPointDate.ToString("MMM.d.yyyy H:mm", new CultureInfo("en-US"));
                }
                // 座標
                mLocationPointCoordLabel.Text = MapUtil.Latitude2String(latitude) + " / " + MapUtil.Longitude2String(longitude);

                // Map非同期処理
                this.mMap.Coord = new Point(longitude, latitude);
            }
            else
            {
                this.mMap.Opacity = 0;
                this.mLocationPointLayout.Opacity = 0;
                this.mLocationPointNoDataBg.Opacity = 1;
                this.mLocationPointNoDataArrow.Opacity = 1;
                this.mLocationPointNoData.Opacity = 1;
                this.mLocationPointNoDataButton.Opacity = 1;
            }
            // Read from the dependency service on every update. A null or empty port name falls
            // back to the "none" resource text.
            mFishPointButton.CaptionName.Text = TopFishPoint.PortName;
            if (mFishPointButton.CaptionName.Text == null || "".Equals(mFishPointButton.CaptionName.Text))
            {
                mFishPointButton.CaptionName.Text = AppResources.none;
            }

            // Running the layout again picks up the new label sizes and the fish-point height from
            // the previous pass. Before the first LayoutContents the cached size is 0 by 0.
            LayoutContents(mParentWidth, mParentHeight);

        }

        public override void OnDisappearingFinished()
        {
            Log.Debug("", "HomeFishLogCardQXVN9.OnDisappearingFinished()");

            base.OnDisappearingFinished();

            // Detaching here pairs with the attach in OnAppearingStarted, so a hidden card does
            // not respond to clicks.
            mAllMemoButton.Clicked -= MAllMemoButton_Clicked;
            mFishPointButton.Clicked -= MFishPointButton_Clicked;
        }

        /// <summary>
        /// On disconnect the appear state is rebuilt and finished at once without animation. This
        /// restores every tracked view to its target opacity.
        /// </summary>
        private void HomePage_OnConnectionStateChanged(bool isConnected)
        {
            if (!isConnected)
            {
                InitTransitionAnimations(true, false);
                OnTransitionAnimationFinished(true);
            }
        }

        /// <summary>
        /// Defers entirely to the base handling and returns its result.
        /// </summary>
        public override bool OnBackButtonPressed()
        {
            var vIsHandled = false;
            if (!vIsHandled)
            {
                vIsHandled = base.OnBackButtonPressed();
            }
            return vIsHandled;
        }

        /// <summary>
        /// Removes the connection handler only when the owner is a HomePage, then the button
        /// handlers and the guide request subscription. After this the nulled fields are gone, so
        /// the card must not be laid out or shown again.
        /// </summary>
        protected override void DisposeItem()
        {
            var vHomePage = CardNavigation.Owner as HomePage;
            if (vHomePage != null)
            {
                vHomePage.OnConnectionStateChanged -= HomePage_OnConnectionStateChanged;
            }

            // ボタンイベント
            mAllMemoButton.Clicked -= MAllMemoButton_Clicked;
            mFishPointButton.Clicked -= MFishPointButton_Clicked;

            // GC解放対象
            mFishPointBg = null;
            mLocationPointButton = null;
            mAllMemoButton = null;
            mFishMemoView = null;
            mFishPointButton = null;
            mFishLogSeparator = null;

            MelbeVan.Instance.ShowLocationIndicatorGuideRequest -= GS_EXTRA_LIB_ShowLocationIndicatorGuideRequest;

            base.DisposeItem();
        }

        public override void InitTransitionAnimations(bool willAppear, bool bAnimate)
        {
            // The connecting-watch check below is not used by either branch.
            Log.Debug("", "HomeFishLogCardQXVN9.InitTransitionAnimations({0}, {1}", willAppear, bAnimate);

            base.InitTransitionAnimations(willAppear, bAnimate);

            bool vIsConnecting = mWatchProvider.GetWatch() is ConnectingWatch;

            if (willAppear)
            {
                // Will appear

                double vTranimationDuration = 300;

                // Puts the watch into this card's menu mode before the menu fade starts.
                CardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_TrekkingLogTop);

                if (LocationPoint.IsValid)
                {
                    // Point state: the coordinates, line and map get target 0 in the CN or TW
                    // region, and the layout and date label get target 1. Entries add to any
                    // already in the list until OnTransitionAnimationFinished(true) clears them.
                    mFadedInViews.Add(Tuple.Create<View, double>(mLocationPointLayout, 1));
                    mFadedInViews.Add(Tuple.Create<View, double>(mLocationPointCoordLabel, mIsChina ? 0 : 1));
                    mFadedInViews.Add(Tuple.Create<View, double>(mLocationPointDateLabel, 1));
                    mFadedInViews.Add(Tuple.Create<View, double>(mLocationPointLine, mIsChina ? 0 : 1));
                    mFadedInViews.Add(Tuple.Create<View, double>(mMap, mIsChina ? 0 : 1));
                }
                else
                {
                    // No-data state: only the box, label and arrow fade in. The no-data compound
                    // control keeps whatever opacity UpdateLabels gave it.
                    mFadedInViews.Add(Tuple.Create<View, double>(mLocationPointNoDataBg, 1));
                    mFadedInViews.Add(Tuple.Create<View, double>(mLocationPointNoData, 1));
                    mFadedInViews.Add(Tuple.Create<View, double>(mLocationPointNoDataArrow, 1));
                }

                mFadedInViews.Add(Tuple.Create<View, double>(mAllMemoButton, 1));

                mFadedInViews.Add(Tuple.Create<View, double>(mFishPointBg, 1));
                mFadedInViews.Add(Tuple.Create<View, double>(mFishPointButton, 1));
                mFadedInViews.Add(Tuple.Create<View, double>(mFishMemoView, 1));
                mFadedInViews.Add(Tuple.Create<View, double>(mFishLogSeparator, 1));
                mFadedInViews.Add(Tuple.Create<View, double>(mCardNavigation.WatchView, 1));

                // Every tracked view starts at 0, so the fade begins from invisible even if it was
                // visible before.
                foreach (var vView in mFadedInViews)
                {
                    vView.Item1.Opacity = 0;
                }
                // The watch menu fade is given 800 and the view fade 400 over the same 300
                // divisor, so the menu fade is twice as long. Its completion delegate prepares the
                // watch view for the next mode change.
                CardAnimation vFadeInDordarioMenu = new CardAnimation(
                    0, 800 / vTranimationDuration,
                    delegate (double v)
                    {
                        // DORDARIO Menuのフェードイン
                        CardNavigation.WatchView.FadeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_TrekkingLogTop, v);
                    },
                    0, 1,
                    Easing.Linear,
                    delegate
                    {
                        // フェード切替準備
                        CardNavigation.WatchView.Prepare4Transition(WatchView.WatchMode.DordarioMenu_TrekkingLogTop);
                    }
                );
                AddPageCardAnimation(vFadeInDordarioMenu);
                CardAnimation vFadeIn = new CardAnimation(
                    0, 400 / vTranimationDuration,
                    delegate (double v)
                    {
                        foreach (var vView in mFadedInViews)
                        {
                            // Linear scale from 0 to the target. Example: the map with target 1 is
                            // at 0.5 halfway through, and a target of 0 (CN or TW region) stays
                            // hidden.
                            vView.Item1.Opacity = vView.Item2 * v;
                        }
                    },
                    0, 1,
                    Easing.Linear
                );
                AddPageCardAnimation(vFadeIn);
            }
            else
            {
                // Will disappear
                mFishPointBg.Opacity = 0;
                // Disappearing hides the main views at once with no animation. The map and the
                // no-data views are not touched here.
                this.mLocationPointLayout.Opacity = 0;
                this.mAllMemoButton.Opacity = 0;
                this.mFishMemoView.Opacity = 0;
                this.mFishLogSeparator.Opacity = 0;
                this.mFishPointButton.Opacity = 0;
                this.mCardNavigation.WatchView.Opacity = 0;
            }
        }

        /// <summary>
        /// Sets each tracked view to its exact target, in case the last animation step stopped
        /// short, then empties the list and settles the watch menu mode.
        /// </summary>
        public override void OnTransitionAnimationFinished(bool willAppear)
        {
            base.OnTransitionAnimationFinished(willAppear);

            if (willAppear)
            {
                // Will appear
                foreach (var vView in mFadedInViews)
                {
                    vView.Item1.Opacity = vView.Item2;
                }
                mFadedInViews.Clear();
                mCardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_TrekkingLogTop);
            }
        }

        public override void OnAnimationAborted(string name)
        {
            Log.Debug("", "HomeFishLogCardQXVN9.OnAnimationAborted({0})", name);
            base.OnAnimationAborted(name);
        }

        /// <summary>
        /// Same immediate restore as on disconnect: it prepares the appear state and finishes it at
        /// once.
        /// </summary>
        public void OnConnectedAnimationAborted()
        {
            InitTransitionAnimations(true, false);
            OnTransitionAnimationFinished(true);
        }

        /// <summary>
        /// Forwards to OnAnimationAborted with no animation name, which here only logs and calls
        /// the base.
        /// </summary>
        public void OnWatchAnimationAborted()
        {
            OnAnimationAborted(null);
        }
        #endregion

        /// <summary>
        /// A large bold caption followed by an arrow image. LayoutContent wraps the caption at a
        /// given width and places the arrow after the final word.
        /// </summary>
        class SimpleButton : DordarioCompoundControl
        {
            internal DordarioLabel Caption;
            internal DordarioImage ArrowImage;

            public SimpleButton(string aText, string aAutoID)
            {
                CasioTheme vTheme = App.Model.AppTheme();
                this.BackgroundColor = Color.Transparent;
                this.AutomationId = "ATButton_" + aAutoID;

                Caption = new DordarioLabel
                {
                    AutomationId = "ATLabel_" + aAutoID,
                    DesignFont = DordarioLabel.BEBAS_NEUE_REGULAR,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 34,
                    LineSpacingExtra = 0,
                    Text = aText
                };
                Children.Add(Caption);

                ArrowImage = new DordarioImage();
                Children.Add(ArrowImage);
            }

            /// <summary>
            /// Only aTextWidth is used. The arrow goes 10 past the width of the final word, split
            /// on ASCII or ideographic spaces and measured from x 0, which matches the end of the
            /// last line when that word starts it. arrowY puts the arrow's bottom near the last
            /// line's baseline, moved up by half the single-line gap. Example: a line height of 40
            /// with descent 8 gives 18 - 9 = 9 on one line, and a wrapped height of 80 gives 58 - 9
            /// = 49.
            /// </summary>
            public void LayoutContent(double width, double height, double aTextWidth)
            {
                IDependencyUtils vDependencyUtils = DependencyService.Get<IDependencyUtils>();

                AbsoluteLayout.SetLayoutBounds(Caption, new Rectangle(0, 0, aTextWidth, AbsoluteLayout.AutoSize));
                var titles = Caption.Text.Split(new char[] { ' ', '　' });

                double textHeightOrg = vDependencyUtils.GetHeight2(Caption, -1);
                double textHeight = vDependencyUtils.GetHeight2(Caption, aTextWidth);
                var textLastWidth = vDependencyUtils.GetMeasureText(titles[titles.Length - 1], Caption.DesignFont, Caption.FontSize); ;
                double descent = vDependencyUtils.GetFontMetricsDescent(Caption.DesignFont, Caption.FontSize);
                double arrowX = textLastWidth + 10;
                double arrowY = (textHeight - descent - 14) - ((textHeightOrg - descent - 14) / 2);
                AbsoluteLayout.SetLayoutBounds(ArrowImage, new Rectangle(arrowX, arrowY, 8, 14));
                // The wrapped height becomes the requested height, which the card reads to place
                // the line graphic and labels.
                this.HeightRequest = textHeight;
            }

        }

        /// <summary>
        /// Same caption and arrow layout as SimpleButton, except the arrow follows the width of the
        /// whole caption measured on one line.
        /// </summary>
        class SimpleMemoButton : DordarioCompoundControl
        {
            internal DordarioLabel Caption;
            internal DordarioImage ArrowImage;

            public SimpleMemoButton(string aText, string aAutoID)
            {
                CasioTheme vTheme = App.Model.AppTheme();
                this.BackgroundColor = Color.Transparent;
                this.AutomationId = "ATButton_" + aAutoID;

                Caption = new DordarioLabel
                {
                    AutomationId = "ATLabel_" + aAutoID,
                    DesignFont = DordarioLabel.BEBAS_NEUE_REGULAR,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 34,
                    LineSpacingExtra = 0,
                    Text = aText
                };
                Children.Add(Caption);

                ArrowImage = new DordarioImage();
                Children.Add(ArrowImage);
            }

            public void LayoutContent(double width, double height, double aTextWidth)
            {
                IDependencyUtils vDependencyUtils = DependencyService.Get<IDependencyUtils>();

                AbsoluteLayout.SetLayoutBounds(Caption, new Rectangle(0, 0, aTextWidth, AbsoluteLayout.AutoSize));

                double textHeightOrg = vDependencyUtils.GetHeight2(Caption, -1);
                double textHeight = vDependencyUtils.GetHeight2(Caption, aTextWidth);
                // The full text width is measured unwrapped, so if the caption wraps the arrow may
                // sit past the visible end of the last line.
                var textLastWidth = vDependencyUtils.GetMeasureText(Caption.Text, Caption.DesignFont, Caption.FontSize); ;
                double descent = vDependencyUtils.GetFontMetricsDescent(Caption.DesignFont, Caption.FontSize);
                double arrowX = textLastWidth + 10;
                double arrowY = (textHeight - descent - 14) - ((textHeightOrg - descent - 14) / 2);

                AbsoluteLayout.SetLayoutBounds(ArrowImage, new Rectangle(arrowX, arrowY, 8, 14));

                this.HeightRequest = textHeight;
            }
        }

        /// <summary>
        /// A caption with a short line graphic to its right and a description under it, laid out
        /// from fixed offsets and the caption's measured width.
        /// </summary>
        class FishMemoView : AbsoluteLayout
        {
            DordarioLabel Caption;
            DordarioLabel Description;
            DordarioImage ArrowImage;
            private double mTextWidth;

            /// <summary>
            /// The caption width measured in the last LayoutContent call; 0 until it runs.
            /// </summary>
            public double TextWidth
            {
                get
                {
                    return this.mTextWidth;
                }
            }

            public FishMemoView()
            {
                CasioTheme vTheme = App.Model.AppTheme();
                this.AutomationId = "ATButton_MissionLog";
                this.BackgroundColor = Color.Transparent;

                Caption = new DordarioLabel
                {
                    AutomationId = "ATLabel_Caption1",
                    DesignFont = DordarioLabel.BEBAS_NEUE_REGULAR,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 19,
                    TextColor = Color.Black,
                    Text = "FISH MEMO"
                };
                Children.Add(Caption);

                Description = new DordarioLabel
                {
                    AutomationId = "ATLabel_Description",
                    DesignFont = DordarioLabel.BEBAS_NEUE_REGULAR,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 19,
                    TextColor = Color.Black,
                    Text = AppResources.hold_50s
                };
                Children.Add(Description);

                ArrowImage = new DordarioImage()
                {
                    Source = "qx_vn9_fishmemo_line",
                    WidthRequest = 47,
                    HeightRequest = 5
                };

                Children.Add(ArrowImage);

                UpdateViewVisibilities();
            }

            /// <summary>
            /// The width and height arguments are not used; positions come from fixed steps. The
            /// caption sits at y 0, the line graphic at y 16 just past the caption width + 8, and
            /// the description at y 20.
            /// </summary>
            public void LayoutContent(double width, double height)
            {
                IDependencyUtils vDependencyUtils = DependencyService.Get<IDependencyUtils>();
                mTextWidth = vDependencyUtils.GetMeasureText(Caption);
                var startY = 0d;
                AbsoluteLayout.SetLayoutBounds(Caption, new Rectangle(0, startY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
                startY += 16;
                double memoAnnaiX = TextWidth + 8;

                AbsoluteLayout.SetLayoutBounds(
                    ArrowImage,
                    new Rectangle(
                        memoAnnaiX,
                        startY,
                        ArrowImage.WidthRequest,
                        ArrowImage.HeightRequest)
                );
                startY += 4;
                AbsoluteLayout.SetLayoutBounds(Description, new Rectangle(0, startY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }

            void UpdateViewVisibilities()
            {
                double vOpacity = Opacity;
            }
        }

        /// <summary>
        /// A fixed caption above a rounded box that holds the port name, with an arrow to the
        /// right. LayoutContent publishes its measured size and box height for the card's layout.
        /// </summary>
        class FishPointButton : DordarioCompoundControl
        {
            private DordarioLabel Caption1;
            private DordarioImage ArrowImage;
            private DordarioShapeView StateBackground;
            /// <summary>
            /// Public so the card can set the port name directly in UpdateLabels.
            /// </summary>
            public DordarioLabel CaptionName;
            /// <summary>
            /// Public results of LayoutContent that the card reads for positioning.
            /// mStateRectHeight moves the map reference line in LayoutContents.
            /// </summary>
            public double mWidth;
            public double mHeight;
            public double mStateRectHeight;

            public FishPointButton()
            {
                CasioTheme vTheme = App.Model.AppTheme();

                Caption1 = new DordarioLabel
                {
                    AutomationId = "ATLabel_FishPoint1",
                    DesignFont = DordarioLabel.BEBAS_NEUE_REGULAR,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 19,
                    LineSpacingExtra = 3,
                    TextColor = Color.FromHex("#105c1e"),
                    Text = "FISH POINT"
                };
                Children.Add(Caption1);

                ArrowImage = new DordarioImage()
                {
                    Source = "cmn_button_green_arrow",
                    WidthRequest = 9,
                    HeightRequest = 15,
                };
                Children.Add(ArrowImage);

                StateBackground = new DordarioShapeView()
                {
                    BackgroundColor = Color.FromHex("#105c1e"),
                    CornerRadius = 2
                };

                Children.Add(StateBackground);

                CaptionName = new DordarioLabel
                {
                    AutomationId = "ATLabel_Switch",
                    DesignFont = vTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                    FontSize = 10,
                    LineSpacingExtra = 2,
                    TextColor = vTheme.GetTextColor(DordarioButton.ThemeKey),
                    Text = ""
                };
                Children.Add(CaptionName);
            }

            /// <summary>
            /// The box is as wide as the caption and 12 taller than the port name wrapped at 12
            /// less than that width. Example: a 100-wide caption with a 14-high name gives a 100 ×
            /// 26 box at y 19, the name at (6, 25), mWidth 100, mHeight 45 and mStateRectHeight 26.
            /// </summary>
            public void LayoutContent(double width, double height)
            {
                IDependencyUtils vDependencyUtils = DependencyService.Get<IDependencyUtils>();
                this.mWidth = width;
                this.mHeight = height;

                double x = 0;
                double y = 0;
                AbsoluteLayout.SetLayoutBounds(Caption1, new Rectangle(x, y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
                y += 19;

                // Subtracting 12 here and adding it back to the box width keeps 6 of padding on
                // each side of the name.
                double sw = vDependencyUtils.GetMeasureText(Caption1) - 12;
                double sh = vDependencyUtils.GetHeight2(CaptionName, sw);

                Rectangle stateRect = new Rectangle(0, y, sw + 12, sh + 12);
                AbsoluteLayout.SetLayoutBounds(StateBackground, stateRect);

                double cx = (stateRect.Width - sw) / 2;
                double cy = stateRect.Y + (stateRect.Height - sh) / 2;
                Rectangle capRect = new Rectangle(cx, cy, sw, sh);
                AbsoluteLayout.SetLayoutBounds(CaptionName, capRect);

                // These replace the width and height stored at the start of the method, so the
                // caller always sees measured values.
                mHeight = y + stateRect.Height;
                mWidth = x + stateRect.Width;
                mStateRectHeight = stateRect.Height;
                double ax = Caption1.X + sw + 12 + 8;
                // The arrow goes 8 right of the box, with its y at Caption1.Y + (19 + name height)
                // / 2, 16.5 in the example above.
                y = Caption1.Y + (19 + sh) / 2;
                AbsoluteLayout.SetLayoutBounds(ArrowImage, new Rectangle(ax, y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }
        }
    }
}
