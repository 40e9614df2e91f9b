using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BraroVex;
using SyraZo;
using MELBEVAN.Resx;
namespace MELBEVAN
{
    /// <summary>
    /// Holds only model-specific data and views. The shared page members it uses, such as
    /// mDetailLayouts, mDetailBackground, mGuideContent, mWatchView and OnTapAction, are not
    /// declared here and come from GuideCategoryPage. The class is sealed, so its private helpers
    /// run only through its overrides and the event handlers it attaches itself.
    /// </summary>
    sealed class GuideCategoryPageQXVN9 : GuideCategoryPage
    {
        /// <summary>
        /// Index of the fishing screen on show, from 0 to 3. It is the only state that
        /// SwitchFishMode and SetFishModeViewsVisibility share: the first picks the background
        /// image from it, and the second picks which fishing labels show and where the arrow goes,
        /// so both read the same value.
        /// </summary>
        int mFishMode;
        /// <summary>
        /// Holds each created view under its LabelId. It stays null until InitializeView assigns
        /// it, so SetLabels must not run before InitializeView, or the first Add throws
        /// NullReferenceException.
        /// </summary>
        Dictionary<GuideCategoryPageQXVN9.LabelId, View> mDetailLabels;

        /// <summary>
        /// Fetched once, as the global instance, when the page is created. mUtil.GetHeight2
        /// measures how tall a plain label is at a given width.
        /// </summary>
        readonly IDependencyUtils mUtil = DependencyService.Get<IDependencyUtils>(DependencyFetchTarget.GlobalInstance);

        /// <summary>
        /// These are the reference offsets, horizontal and vertical, from the watch centre that the
        /// balloons are positioned against. Many offsets below are written relative to them, for
        /// example BalloonFrameHeight - 60 and BalloonFrameHeight + 8.
        /// </summary>
        const int BalloonFrameWidth = 140;
        /// <summary>
        /// The width is int and the height is double, so expressions such as BalloonFrameHeight -
        /// 60 or BalloonFrameHeight + 12 are computed in double. Several layouts write 122 and 190
        /// as literals. These equal BalloonFrameHeight - 60 and BalloonFrameHeight + 8 with the
        /// current value, but they do not follow a change to this constant.
        /// </summary>
        const double BalloonFrameHeight = 182;

        /// <summary>
        /// This list and mWatchModes are parallel by index: entry i of one belongs to entry i of
        /// the other. Keep the same order and the same length when adding or removing a category.
        /// </summary>
        static readonly List<GuideCategoryPage.CateId> mCategories = new List<CateId>
        {
            CateId.TimeMode,
            CateId.WorldTime,
            CateId.StopWatch,
            CateId.Timer,
            CateId.Alarm,
            CateId.AltitudeMeasurement,
            CateId.TemperatureMeasurement,
            CateId.Fish,
        };

        /// <summary>
        /// Must stay in the same order as mCategories. Each watch mode at an index pairs with the
        /// category at that index.
        /// </summary>
        static readonly WatchView.WatchMode[] mWatchModes = new WatchView.WatchMode[]
        {
            WatchView.WatchMode.GuideCategory_TimeMode,
            WatchView.WatchMode.GuideCategory_WorldTime,
            WatchView.WatchMode.GuideCategory_StopWatch,
            WatchView.WatchMode.GuideCategory_Timer,
            WatchView.WatchMode.GuideCategory_Alarm,
            WatchView.WatchMode.GuideCategory_AltitudeMeasurement,
            WatchView.WatchMode.GuideCategory_TemperatureMeasurement,
            WatchView.WatchMode.GuideCategory_Fish,
        };
        
        /// <summary>
        /// Passes aShowType to the base page and does nothing else. No view exists right after
        /// construction, because every view is built later in the overrides.
        /// </summary>
        public GuideCategoryPageQXVN9(ShowType aShowType) : base(aShowType)
        {
        }
        /// <summary>
        /// Returns the static list itself, not a copy, so every instance of this page works with
        /// the same list object.
        /// </summary>
        protected override List<CateId> Categories()
        {
            return mCategories;
        }

        /// <summary>
        /// Returns the same static array on every call. Its index i must keep pairing with
        /// Categories()[i].
        /// </summary>
        protected override WatchView.WatchMode[] WatchModes()
        {
            return mWatchModes;
        }

        /// <summary>
        /// This is the height left under the status bar, the navigation bar and the 30-unit
        /// category bar, which is the value of CategoryBarHeight. If one changes, the other has to
        /// change with it. The bottom detail buttons are placed from this value.
        /// </summary>
        protected override double DetailViewHeight()
        {
            // Example: a contents height of 800, a status bar of 20 and a navigation bar of 44
            // leave 800 - 20 - 44 - 30 = 706. The layout methods use this value to place the
            // website button near the bottom.
            return App.Model.Navigation.ContentsArea.Height
                - DordarioViewConstants.STATUS_BAR_HEIGHT
                - DordarioViewConstants.NAVIGATION_BAR_HEIGHT
                - 30;
        }

        /// <summary>
        /// The same 30 appears again as a literal in CalcWatchTopYpos and DetailViewHeight. The bar
        /// height and the watch placement agree only while all three stay equal.
        /// </summary>
        protected override double CategoryBarHeight()
        {
            return 30;
        }

        /// <summary>
        /// A fixed column count that is not derived from the eight entries in mCategories.
        /// </summary>
        protected override int CategoryBarColumn()
        {
            return 9;
        }

        /// <summary>
        /// A fixed single row for the category bar, also not computed from the categories.
        /// </summary>
        protected override int CategoryBarRow()
        {
            return 1;
        }

        /// <summary>
        /// A fixed font size for the category names. Unlike the watch position, it does not scale
        /// with the contents height.
        /// </summary>
        protected override double CategoryFontSize()
        {
            return 11;
        }

        /// <summary>
        /// The watch centre sits at 53% of the contents height. Example: a height of 800 puts it at
        /// y 424. Every balloon position is measured from this value, so changing the factor moves
        /// the watch and all its labels together.
        /// </summary>
        double WatchCenterY
        {
            get
            {
                // Recomputed from the current ContentsArea height on every read; nothing is
                // cached.
                return App.Model.Navigation.ContentsArea.Height * 0.53;
            }
        }

        /// <summary>
        /// Converts a watch centre line into the top y of an item of the given height, in the
        /// detail area's coordinates. It subtracts the navigation bar and the 30-unit category bar.
        /// Passing a height of 0 returns the centre line itself, which is how every
        /// LayoutGuideLabels_* method gets posCenterY. Example: centre 424, height 400, navigation
        /// bar 44 gives 424 - 200 - 44 - 30 = 150.
        /// </summary>
        static double CalcWatchTopYpos(double aCenterY, double aHeight)
        {
#pragma warning disable CS0618
            return aCenterY - aHeight / 2 - DordarioViewConstants.NAVIGATION_BAR_HEIGHT - 30;
#pragma warning restore CS0618
        }

        /// <summary>
        /// Builds the per-category image descriptions and sizes the watch. Every category image is
        /// 290 by 400, centred horizontally (ImagePosX 0.5 with XProportional), and placed
        /// vertically so its centre sits on WatchCenterY.
        /// </summary>
        protected override void InitializeView()
        {
            // WatchCenterY is read once so that every entry below is placed against the same
            // centre value.
            double workWatchCenterY = WatchCenterY;

            // All eight entries share one size and one centred position, and they differ only in
            // category name and image name. The collection initializer calls Add, so a repeated
            // CateId would throw here. The Fish entry's ImageSourceName is the only one changed
            // later, by SwitchFishMode.
            mGuideContent = new Dictionary<GuideCategoryPage.CateId, GuideCategoryPage.GuideContent>
            {
                { CateId.TimeMode, new GuideCategoryPage.GuideContent { CategoryName=MELBEVAN.Resx.AppResources.guide_time_mode, ImageSourceName="qx_vn9_guide_jikoku",
                    ImagePosX = 0.5, ImagePosY=CalcWatchTopYpos( workWatchCenterY, 400 ), ImageWidth = 290, ImageHeight=400, 
                    LayoutFlags=AbsoluteLayoutFlags.XProportional}
                },
                { CateId.WorldTime, new GuideCategoryPage.GuideContent{ CategoryName=MELBEVAN.Resx.AppResources.guide_world_time, ImageSourceName="qx_vn9_guide_wt",
                    ImagePosX = 0.5, ImagePosY=CalcWatchTopYpos( workWatchCenterY, 400 ), ImageWidth = 290, ImageHeight=400,
                    LayoutFlags=AbsoluteLayoutFlags.XProportional} 
                },
                { CateId.StopWatch, new GuideCategoryPage.GuideContent{ CategoryName=MELBEVAN.Resx.AppResources.guide_stopwatch, ImageSourceName="qx_vn9_guide_sw",
                    ImagePosX = 0.5, ImagePosY=CalcWatchTopYpos( workWatchCenterY, 400 ), ImageWidth = 290, ImageHeight=400,
                    LayoutFlags=AbsoluteLayoutFlags.XProportional} 
                },
                { CateId.Timer, new GuideCategoryPage.GuideContent{ CategoryName=MELBEVAN.Resx.AppResources.guide_timer, ImageSourceName="qx_vn9_guide_timer",
                    ImagePosX = 0.5, ImagePosY=CalcWatchTopYpos( workWatchCenterY, 400 ), ImageWidth = 290, ImageHeight=400, 
                    LayoutFlags=AbsoluteLayoutFlags.XProportional} 
                },
                { CateId.Alarm, new GuideCategoryPage.GuideContent{ CategoryName=MELBEVAN.Resx.AppResources.guide_alarm, ImageSourceName="qx_vn9_guide_alarm",
                    ImagePosX = 0.5, ImagePosY=CalcWatchTopYpos( workWatchCenterY, 400 ), ImageWidth = 290, ImageHeight=400, 
                    LayoutFlags=AbsoluteLayoutFlags.XProportional} 
                },
                { CateId.AltitudeMeasurement, new GuideCategoryPage.GuideContent{ CategoryName=MELBEVAN.Resx.AppResources.guide_altitude_measurement_2, ImageSourceName="qx_vn9_guide_koudo",
                    ImagePosX = 0.5, ImagePosY=CalcWatchTopYpos( workWatchCenterY, 400 ), ImageWidth = 290, ImageHeight=400, 
                    LayoutFlags=AbsoluteLayoutFlags.XProportional} 
                },
                { CateId.TemperatureMeasurement, new GuideCategoryPage.GuideContent{ CategoryName=MELBEVAN.Resx.AppResources.guide_200217_18, ImageSourceName="qx_vn9_guide_ondo",
                    ImagePosX = 0.5, ImagePosY=CalcWatchTopYpos( workWatchCenterY, 400 ), ImageWidth = 290, ImageHeight=400, 
                    LayoutFlags=AbsoluteLayoutFlags.XProportional}
                },
                { CateId.Fish, new GuideCategoryPage.GuideContent{ CategoryName=MELBEVAN.Resx.AppResources.guide_fish, ImageSourceName="qx_vn9_guide_fish1",
                    ImagePosX = 0.5, ImagePosY=CalcWatchTopYpos( workWatchCenterY, 400 ), ImageWidth = 290, ImageHeight=400, 
                    LayoutFlags=AbsoluteLayoutFlags.XProportional}
                },
            };

            // Created with the general GuideCategory mode, not with one of the per-category modes
            // listed in mWatchModes.
            mWatchView = WatchView.Create(SyraZo.WatchConstants.WatchModel.QXVN9, WatchView.WatchMode.GuideCategory);
            // The watch is sized from the created view's own body constants, not from the 290 by
            // 400 image, so its top in the next call comes from BODY_HEIGHT.
            double viewWidth = mWatchView.BODY_WIDTH;
            double viewHeight = mWatchView.BODY_HEIGHT;

            // The x value 0.5 is a proportion, because of the XProportional flag set next, so the
            // watch is centred horizontally. The y value is an absolute top, computed from the
            // watch body's own height.
            AbsoluteLayout.SetLayoutBounds(mWatchView, new Rectangle(0.5,  CalcWatchTopYpos(workWatchCenterY, viewHeight), viewWidth, viewHeight));
            // With the default flags, the 0.5 would be an absolute x of half a unit, and the watch
            // would sit against the left edge.
            AbsoluteLayout.SetLayoutFlags(mWatchView, AbsoluteLayoutFlags.XProportional);

            // A new, empty map is created here, and the SetGuideLabels_* methods fill it.
            // Dictionary.Add throws on a duplicate key, so each LabelId may be added only once,
            // and the labels can be built only once for each map created here.
            mDetailLabels = new Dictionary<GuideCategoryPageQXVN9.LabelId, View>();
        }
        /// <summary>
        /// The order matters: every LabelId that the LayoutGuideLabels_* methods look up must
        /// already have been added by these calls. GetValueOrDefault returns null for a missing
        /// key, and the following cast and GetWidth call would then fail.
        /// </summary>
        protected override void SetLabels()
        {
            // Each SetGuideLabels_* call touches only its own category's layout and its own
            // LabelIds, so reordering these eight calls does not change any placement.
            SetGuideLabels_TimeMode();
            SetGuideLabels_WorldTime();
            SetGuideLabels_StopWatch();
            SetGuideLabels_Timer();
            SetGuideLabels_Alarm();
            SetGuideLabels_AltitudeMeasurement();
            SetGuideLabels_TemperatureMeasurement();
            // Fish comes last. Its views are the only ones whose opacity is later switched, by
            // SetFishModeViewsVisibility.
            SetGuideLabels_Fish();
        }

        /// <summary>
        /// Places the views created in SetLabels, so it has to run after SetLabels.
        /// </summary>
        protected override void LayoutLabels()
        {
            // Each LayoutGuideLabels_* call reads WatchCenterY again, so all eight categories use
            // the contents height at the moment LayoutLabels runs.
            LayoutGuideLabels_TimeMode();
            LayoutGuideLabels_WorldTime();
            LayoutGuideLabels_StopWatch();
            LayoutGuideLabels_Timer();
            LayoutGuideLabels_Alarm();
            LayoutGuideLabels_AltitudeMeasurement();
            LayoutGuideLabels_TemperatureMeasurement();
            // LayoutGuideLabels_Fish also calls SetFishModeViewsVisibility before it places
            // anything, so the fish label opacity is already set on the first layout, not only
            // after a tap.
            LayoutGuideLabels_Fish();
            // Selects the first category only after all eight categories have been laid out, so
            // that one is shown first.
            SwitchCategorySelector(0); // 0 = TimeMode
        }

        /// <summary>
        /// Builds the time-mode balloons, the plain label, three transparent tap areas and the
        /// website button, then registers each under its LabelId. A balloon and its tap area are
        /// separate views. The balloon draws the text, and the DordarioCompoundControl added after
        /// it receives the tap.
        /// </summary>
        void SetGuideLabels_TimeMode()
        {
            // t is used only for the one plain label's text colour. The balloons built in this
            // method get no theme colour here.
            CasioTheme t = App.Model.AppTheme();

            //-----[ TimeModeView1 ]------------------
            var lbDisplaySwitching = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_TimeModeView1Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_switch_display,
                DetailAutomationId = "ATLabel_TimeModeView1Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Adding a child does not place it. The view keeps the layout's default bounds until
            // LayoutGuideLabels_TimeMode sets its flags and bounds under the
            // TimeMode_LblDisplaySwitching key.
            mDetailLayouts[CateId.TimeMode].Children.Add(lbDisplaySwitching);

            //-----[ TimeModeView2 ]------------------
            var lbSetting = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_hold,
                TitleAutomationId = "ATLabel_TimeModeView2Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_set,
                DetailAutomationId = "ATLabel_TimeModeView2Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Laid out directly above lbDisplaySwitching, so a taller first balloon pushes this
            // one further along the stack.
            mDetailLayouts[CateId.TimeMode].Children.Add(lbSetting);

            //-----[ TimeModeView3 ]------------------
            var lbModeSwitching = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_TimeModeView3Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_mode_switch_4,
                DetailAutomationId = "ATLabel_TimeModeView3Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Third balloon of the lower-left stack. Its layout offset subtracts both lbFishMemo's
            // and lbBasicWatch's heights.
            mDetailLayouts[CateId.TimeMode].Children.Add(lbModeSwitching);

            //-----[ TimeModeView4 ]------------------
            var lbBasicWatch = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_hold_2s,
                TitleAutomationId = "ATLabel_TimeModeView4Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_time_mode,
                DetailAutomationId = "ATLabel_TimeModeView4Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Middle balloon of the lower-left stack, placed from lbFishMemo's height.
            mDetailLayouts[CateId.TimeMode].Children.Add(lbBasicWatch);

            //-----[ TimeModeView5 ]------------------
            var lbFishMemo = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_hold_5s,
                TitleAutomationId = "ATLabel_TimeModeView5Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_fish_memo,
                DetailAutomationId = "ATLabel_TimeModeView5Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Bottom of the lower-left stack. Its height feeds both h444 and h555, so longer text
            // here moves two other balloons.
            mDetailLayouts[CateId.TimeMode].Children.Add(lbFishMemo);

            //-----[ TimeModeLabel1 ]------------------
            var label1 = new DordarioLabel() 
            { 
                Text = MELBEVAN.Resx.AppResources.guide_illumination, 
                AutomationId = "ATLabel_TimeModeLabel1"
            };
            // Plain labels take the guide style first. The alignment and colour set afterwards
            // then apply on top of that style.
            label1.Style = GuideStyle.GuideLabelStyle();
            label1.HorizontalTextAlignment = TextAlignment.Start;
            label1.TextColor = t.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL_VOID);
            // Layout measures this view with GuideCategoryPage.GetWidth and mUtil.GetHeight2
            // instead of balloon methods, because it is a DordarioLabel and not a
            // GuideBalloonView.
            mDetailLayouts[CateId.TimeMode].Children.Add(label1);

            //-----[ TimeModeView6 ]------------------
            var lbLocationIndicator = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_hold,
                TitleAutomationId = "ATLabel_TimeModeView6Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                Detail = MELBEVAN.Resx.AppResources.guide_location_indicator,
                DetailAutomationId = "ATLabel_TimeModeView6Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
            };
            // End options push the title and detail to the right edge, which matches this
            // balloon's placement through ToScreenPositonTopRight on the right side of the watch.
            mDetailLayouts[CateId.TimeMode].Children.Add(lbLocationIndicator);

            //-----[ TimeModeView7 ]------------------
            var lbLocationMemory = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_hold_5s,
                TitleAutomationId = "ATLabel_TimeModeView6Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                Detail = MELBEVAN.Resx.AppResources.guide_location_memory,
                DetailAutomationId = "ATLabel_TimeModeView6Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
            };
            // Laid out from y888 and lbLocationIndicator's height, so both upper-right balloons
            // move whenever the azimuth balloon's height changes.
            mDetailLayouts[CateId.TimeMode].Children.Add(lbLocationMemory);

            // ---[ BtnAzimuthMeasurement ]---------------------
            var lbAzimuthMeasurement = new GuideBalloonView(GuideBalloonView.WinType.NoTitleAndLinkAtBottom)
            {
                Detail = MELBEVAN.Resx.AppResources.guide_short_press + "\n" + MELBEVAN.Resx.AppResources.guide_heading_measurement_2,
                DetailAutomationId = "ATLabel_TimeModeView7Title",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                DetailHorizontalAlignment = TextAlignment.End,
            };
            // With no title, the press instruction and the function name share one detail string
            // split by a newline, so the balloon measures at least two lines high.
            mDetailLayouts[CateId.TimeMode].Children.Add(lbAzimuthMeasurement);

            // This is an invisible control laid over lbAzimuthMeasurement.
            // LayoutGuideLabels_TimeMode gives it the same position and size as that balloon, so
            // tapping the balloon opens the azimuth page.
            var btnAzimuthMeasurementTapArea = new DordarioCompoundControl()
            {
                AutomationId = "ATControl_TimeMode7"
            };
            // The handler casts aSender to DordarioCompoundControl, so it must stay attached only
            // to controls of that type.
            btnAzimuthMeasurementTapArea.Clicked += AzimuthMeasurementTapArea_Clicked;
            // Has no content of its own. Its width and height come only from the bounds set in
            // layout, which copy the balloon's measured size.
            mDetailLayouts[CateId.TimeMode].Children.Add(btnAzimuthMeasurementTapArea);


            // ---[ BtnAirPressureMeasurement ]---------------------
            var lbAirPressureMeasurement = new GuideBalloonView(GuideBalloonView.WinType.NoTitleAndLinkAtBottom)
            {
                Detail = MELBEVAN.Resx.AppResources.guide_short_press + "\n" + MELBEVAN.Resx.AppResources.guide_200217_17,
                DetailAutomationId = "ATLabel_TimeModeView8Title",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                DetailHorizontalAlignment = TextAlignment.End,
            };
            // Uses the same two-line detail pattern as the azimuth balloon, and its own tap area
            // is created next.
            mDetailLayouts[CateId.TimeMode].Children.Add(lbAirPressureMeasurement);


            // In layout it gets lbAirPressureMeasurement's corner and unpadded measured size, so
            // it covers that balloon.
            var btnAirPressureMeasurementTapArea = new DordarioCompoundControl()
            {
                AutomationId = "ATControl_TimeMode8"
            };
            // Each tap opens a new air-pressure guide page through
            // AirPressureMeasurementTapArea_Clicked.
            btnAirPressureMeasurementTapArea.Clicked += AirPressureMeasurementTapArea_Clicked;
            mDetailLayouts[CateId.TimeMode].Children.Add(btnAirPressureMeasurementTapArea);


            // ---[ BtnTimeAdjustment ]---------------------
            var lbTimeAdjustment = new GuideBalloonView(GuideBalloonView.WinType.NoTitleAndLinkAtBottom)
            {
                Detail = MELBEVAN.Resx.AppResources.guide_time_adjustment 
                    + "\n" + MELBEVAN.Resx.AppResources.guide_connection 
                    + "\n" + MELBEVAN.Resx.AppResources.guide_phone_finder,
                DetailAutomationId = "ATLabel_TimeModeView9Title",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                DetailHorizontalAlignment = TextAlignment.End,
            };
            // Three strings joined by newlines. This balloon, and the tap area copied from its
            // measured size, grow with all three texts.
            mDetailLayouts[CateId.TimeMode].Children.Add(lbTimeAdjustment);

            // ATControl_TimeMode9 identifies this tap area for automation. The balloon has its
            // own, separate detail id.
            var btnTimeAdjustmentTapArea = new DordarioCompoundControl()
            {
                AutomationId = "ATControl_TimeMode9"
            };
            // The time-adjustment balloon in every category opens the same connection guide page
            // through BLEConnectionTapArea_Clicked.
            btnTimeAdjustmentTapArea.Clicked += BLEConnectionTapArea_Clicked;
            mDetailLayouts[CateId.TimeMode].Children.Add(btnTimeAdjustmentTapArea);

            // ---[ BtnDetail ]---------------------
            var btnDetail = new OpenWebSiteButton()
            {
                AutomationId = "ATButton_WorldTimeDetail1",
                CaptionAutomationId = "ATLabel_WorldTimeDetail1",
                Module = "5602",
                Model = SyraZo.WatchConstants.WatchModel.QXVN9,
            };
            // OpenSite_Clicked reads Url from whichever button raised the event, so one handler
            // serves the website button of every category.
            btnDetail.Clicked += OpenSite_Clicked;
            // Placed near the bottom of the detail area in layout, not relative to the watch
            // centre.
            mDetailLayouts[CateId.TimeMode].Children.Add(btnDetail);

            // The casts to View only select the dictionary's value type. The layout methods cast
            // back to the concrete type, so each key must keep the same kind of view it is
            // registered with here.
            mDetailLabels.Add(LabelId.TimeMode_LblDisplaySwitching, lbDisplaySwitching);
            mDetailLabels.Add(LabelId.TimeMode_LblSetting, lbSetting);
            mDetailLabels.Add(LabelId.TimeMode_LblModeSwitching, lbModeSwitching);
            mDetailLabels.Add(LabelId.TimeMode_LblBasicWatch, lbBasicWatch);
            mDetailLabels.Add(LabelId.TimeMode_LblFishMemo, lbFishMemo);
            // label1 is the only DordarioLabel in this category, so TimeMode_LblLight is the one
            // key here that layout casts to DordarioLabel.
            mDetailLabels.Add(LabelId.TimeMode_LblLight, label1);
            mDetailLabels.Add(LabelId.TimeMode_LblLocationIndicator, lbLocationIndicator);
            mDetailLabels.Add(LabelId.TimeMode_LblLocationMemory, lbLocationMemory);
            mDetailLabels.Add(LabelId.TimeMode_BtnAzimuthMeasurement, lbAzimuthMeasurement);
            // The balloon and its tap area get separate keys. Layout reads the balloon first and
            // reuses its corner for the tap area.
            mDetailLabels.Add(LabelId.TimeMode_BtnAzimuthMeasurementTapArea, btnAzimuthMeasurementTapArea);
            mDetailLabels.Add(LabelId.TimeMode_BtnAirPressureMeasurement, lbAirPressureMeasurement);
            mDetailLabels.Add(LabelId.TimeMode_BtnAirPressureMeasurementTapArea, btnAirPressureMeasurementTapArea);
            mDetailLabels.Add(LabelId.TimeMode_BtnTimeAdjustment, lbTimeAdjustment);
            // The tap area key is TimeMode_BlnTimeAdjustmentTapArea, while the balloon key is
            // TimeMode_BtnTimeAdjustment. Layout looks each one up by exactly these members.
            mDetailLabels.Add(LabelId.TimeMode_BlnTimeAdjustmentTapArea, btnTimeAdjustmentTapArea);
            // Registered as an OpenWebSiteButton, the type that LayoutGuideLabels_TimeMode casts
            // it back to when it reads HeightRequest.
            mDetailLabels.Add(LabelId.TimeMode_BtnDetail, btnDetail);
        }

        /// <summary>
        /// Builds the world-time views: four balloons on the left, two city balloons on the right,
        /// the three-line time-adjustment balloon with its tap area, and the website button. There
        /// is no plain label, so layout measures every view with the balloon's own GetWidth and
        /// GetHeight.
        /// </summary>
        void SetGuideLabels_WorldTime()
        {
            //-----[ WorldTimeView1 ]------------------
            var lbSet = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_hold_2s,
                TitleAutomationId = "ATLabel_WorldTimeView1Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_set,
                DetailAutomationId = "ATLabel_WorldTimeView1Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Laid out at the same upper-left offset, 184, as the first time-mode balloon.
            mDetailLayouts[CateId.WorldTime].Children.Add(lbSet);

            //-----[ WorldTimeView2 ]------------------
            var lbMode = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_WorldTimeView2Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_mode,
                DetailAutomationId = "ATLabel_WorldTimeView2Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Laid out at offset 55 on the lower left, independent of the other balloons' heights.
            mDetailLayouts[CateId.WorldTime].Children.Add(lbMode);

            //-----[ WorldTimeView3 ]------------------
            var lbLight = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_WorldTimeView3Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_illumination,
                DetailAutomationId = "ATLabel_WorldTimeView3Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Laid out just above lbSwapHTWT, so its offset subtracts that balloon's height.
            mDetailLayouts[CateId.WorldTime].Children.Add(lbLight);


            //-----[ WorldTimeView4 ]------------------
            var lbSwapHTWT = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_hold_2s,
                TitleAutomationId = "ATLabel_WorldTimeView4Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_home_time_world_time_swapping_vertical_2,
                DetailAutomationId = "ATLabel_WorldTimeView4Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Laid out at 55 + 140 = 195 on the lower left, as the base of the two-balloon stack
            // it forms with lbLight.
            mDetailLayouts[CateId.WorldTime].Children.Add(lbSwapHTWT);

            //-----[ WorldTimeView5 ]------------------
            var lbCityMinus = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_WorldTimeView5Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                Detail = MELBEVAN.Resx.AppResources.guide_city_minus,
                DetailAutomationId = "ATLabel_WorldTimeView5Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
            };
            // Right-side balloon laid out at offset 184, mirroring lbSet on the left.
            mDetailLayouts[CateId.WorldTime].Children.Add(lbCityMinus);

            //-----[ WorldTimeView6 ]------------------
            var lbCityPlus = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_WorldTimeView6Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                Detail = MELBEVAN.Resx.AppResources.guide_city_plus,
                DetailAutomationId = "ATLabel_WorldTimeView6Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
            };
            // Laid out at 113 and 122, the lower-right offsets that several categories share.
            mDetailLayouts[CateId.WorldTime].Children.Add(lbCityPlus);

            // ---[ BtnTimeAdjustment ]---------------------
            var lbTimeAdjustment = new GuideBalloonView(GuideBalloonView.WinType.NoTitleAndLinkAtBottom)
            {
                Detail = MELBEVAN.Resx.AppResources.guide_time_adjustment 
                    + "\n" + MELBEVAN.Resx.AppResources.guide_connection 
                    + "\n" + MELBEVAN.Resx.AppResources.guide_phone_finder,
                DetailAutomationId = "ATLabel_WorldTimeView7Title",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                DetailHorizontalAlignment = TextAlignment.End,
            };
            // Carries the same three-line detail as the time-adjustment balloon in every category.
            mDetailLayouts[CateId.WorldTime].Children.Add(lbTimeAdjustment);

            var btnTimeAdjustmentTapArea = new DordarioCompoundControl()
            {
                AutomationId = "ATControl_WorldTime7"
            };
            // Each tap creates a new connection guide page through BLEConnectionTapArea_Clicked.
            btnTimeAdjustmentTapArea.Clicked += BLEConnectionTapArea_Clicked;
            mDetailLayouts[CateId.WorldTime].Children.Add(btnTimeAdjustmentTapArea);

            // ---[ BtnDetail ]---------------------
            var btnDetail = new OpenWebSiteButton()
            {
                AutomationId = "ATButton_WorldTimeDetail1",
                CaptionAutomationId = "ATLabel_WorldTimeDetail1",
                Module = "5602",
                Model = SyraZo.WatchConstants.WatchModel.QXVN9,
            };
            btnDetail.Clicked += OpenSite_Clicked;
            // Placed in layout at DetailViewHeight() - 12 - HeightRequest and centred by a
            // proportional x.
            mDetailLayouts[CateId.WorldTime].Children.Add(btnDetail);

            mDetailLabels.Add(LabelId.WorldTime_LblSet, lbSet);
            mDetailLabels.Add(LabelId.WorldTime_LblMode, lbMode);
            mDetailLabels.Add(LabelId.WorldTime_LblLight, lbLight);
            mDetailLabels.Add(LabelId.WorldTime_LblSwapHTWT, lbSwapHTWT);
            mDetailLabels.Add(LabelId.WorldTime_LblCityMinus, lbCityMinus);
            mDetailLabels.Add(LabelId.WorldTime_LblCityPlus, lbCityPlus);
            // The balloon key here is WorldTime_BlnTimeAdjustment, while time mode uses
            // TimeMode_BtnTimeAdjustment. Each layout method reads back the member used by its own
            // builder.
            mDetailLabels.Add(LabelId.WorldTime_BlnTimeAdjustment, lbTimeAdjustment);
            mDetailLabels.Add(LabelId.WorldTime_BlnTimeAdjustmentTapArea, btnTimeAdjustmentTapArea);
            // The last key in this category. LayoutGuideLabels_WorldTime casts it to
            // OpenWebSiteButton.
            mDetailLabels.Add(LabelId.WorldTime_BtnDetail, btnDetail);
        }

        /// <summary>
        /// Builds three stop-watch balloons, one on the left and two on the right, plus the
        /// time-adjustment balloon, its tap area and the website button. In layout none of these
        /// positions depends on another view's height.
        /// </summary>
        void SetGuideLabels_StopWatch()
        {
            //-----[ StopWatchView1 ]------------------
            var lbMode = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_StopWatchView1Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_mode,
                DetailAutomationId = "ATLabel_StopWatchView1Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Laid out at offset 190 on the lower left.
            mDetailLayouts[CateId.StopWatch].Children.Add(lbMode);

            //-----[ StopWatchView2 ]------------------
            var lbStopSplitReset = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_StopWatchView2Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                Detail = MELBEVAN.Resx.AppResources.guide_split_reset,
                DetailAutomationId = "ATLabel_StopWatchView2Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
            };
            // Laid out at offset 184 on the upper right.
            mDetailLayouts[CateId.StopWatch].Children.Add(lbStopSplitReset);

            //-----[ StopWatchView3 ]------------------
            var lbStartStop = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_StopWatchView3Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                Detail = MELBEVAN.Resx.AppResources.guide_start_stop,
                DetailAutomationId = "ATLabel_StopWatchView3Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
            };
            // Laid out at 113 and 122 on the lower right.
            mDetailLayouts[CateId.StopWatch].Children.Add(lbStartStop);

            // ---[ BtnTimeAdjustment ]---------------------
            var lbTimeAdjustment = new GuideBalloonView(GuideBalloonView.WinType.NoTitleAndLinkAtBottom)
            {
                Detail = MELBEVAN.Resx.AppResources.guide_time_adjustment 
                    + "\n" + MELBEVAN.Resx.AppResources.guide_connection 
                    + "\n" + MELBEVAN.Resx.AppResources.guide_phone_finder,
                DetailAutomationId = "ATLabel_StopWatchView4Title",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                DetailHorizontalAlignment = TextAlignment.End,
            };
            // Laid out at BalloonFrameHeight + 8 = 190 on the lower right, and its tap area copies
            // its corner.
            mDetailLayouts[CateId.StopWatch].Children.Add(lbTimeAdjustment);

            var btnTimeAdjustmentTapArea = new DordarioCompoundControl()
            {
                AutomationId = "ATControl_StopWatch4"
            };
            // Opens the same connection guide page as the other categories' time-adjustment tap
            // areas.
            btnTimeAdjustmentTapArea.Clicked += BLEConnectionTapArea_Clicked;
            mDetailLayouts[CateId.StopWatch].Children.Add(btnTimeAdjustmentTapArea);

            // ---[ BtnDetail ]---------------------
            var btnDetail = new OpenWebSiteButton()
            {
                AutomationId = "ATButton_WorldTimeDetail1",
                CaptionAutomationId = "ATLabel_WorldTimeDetail1",
                Module = "5602",
                Model = SyraZo.WatchConstants.WatchModel.QXVN9,
            };
            btnDetail.Clicked += OpenSite_Clicked;
            // The same website button set-up as every other category, with the same Module and
            // Model values.
            mDetailLayouts[CateId.StopWatch].Children.Add(btnDetail);

            // StopWatch_LblMode is read back in LayoutGuideLabels_StopWatch as btn111.
            mDetailLabels.Add(LabelId.StopWatch_LblMode, lbMode);
            mDetailLabels.Add(LabelId.StopWatch_LblStopSplitReset, lbStopSplitReset);
            mDetailLabels.Add(LabelId.StopWatch_LblStartStop, lbStartStop);
            // The balloon and tap area keys must stay paired, because layout places the tap area
            // from the balloon's measured size.
            mDetailLabels.Add(LabelId.StopWatch_BlnTimeAdjustment, lbTimeAdjustment);
            mDetailLabels.Add(LabelId.StopWatch_BlnTimeAdjustmentTapArea, btnTimeAdjustmentTapArea);
            // Read back and cast to OpenWebSiteButton to place it at the bottom.
            mDetailLabels.Add(LabelId.StopWatch_BtnDetail, btnDetail);
        }

        /// <summary>
        /// Builds four timer balloons, two on each side, plus the time-adjustment balloon, its tap
        /// area and the website button. As in the stop-watch category, layout places each of them
        /// from fixed offsets only.
        /// </summary>
        void SetGuideLabels_Timer()
        {
            //-----[ TimerView1 ]------------------
            var lbSet = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_hold_2s,
                TitleAutomationId = "ATLabel_TimerView1Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_set,
                DetailAutomationId = "ATLabel_TimerView1Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Laid out at offset 184 on the upper left.
            mDetailLayouts[CateId.Timer].Children.Add(lbSet);

            //-----[ TimerView2 ]------------------
            var lbMode = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_TimerView2Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_mode,
                DetailAutomationId = "ATLabel_TimerView2Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Laid out at offset 190 on the lower left.
            mDetailLayouts[CateId.Timer].Children.Add(lbMode);

            //-----[ TimerView3 ]------------------
            var lbReset = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_TimerView3Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                Detail = MELBEVAN.Resx.AppResources.guide_reset,
                DetailAutomationId = "ATLabel_TimerView3Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
            };
            // Laid out at offset 184 on the upper right.
            mDetailLayouts[CateId.Timer].Children.Add(lbReset);

            //-----[ TimerView4 ]------------------
            var lbStartStop = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_TimerView4Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                Detail = MELBEVAN.Resx.AppResources.guide_start_stop,
                DetailAutomationId = "ATLabel_TimerView4Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
            };
            // Laid out at 113 and 122 on the lower right.
            mDetailLayouts[CateId.Timer].Children.Add(lbStartStop);

            // ---[ BtnTimeAdjustment ]---------------------
            var lbTimeAdjustment = new GuideBalloonView(GuideBalloonView.WinType.NoTitleAndLinkAtBottom)
            {
                Detail = MELBEVAN.Resx.AppResources.guide_time_adjustment 
                    + "\n" + MELBEVAN.Resx.AppResources.guide_connection 
                    + "\n" + MELBEVAN.Resx.AppResources.guide_phone_finder,
                DetailAutomationId = "ATLabel_TimerView5Title",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                DetailHorizontalAlignment = TextAlignment.End,
            };
            // Laid out at BalloonFrameHeight + 8 = 190 with a padded width of +3 for the corner.
            mDetailLayouts[CateId.Timer].Children.Add(lbTimeAdjustment);

            var btnTimeAdjustmentTapArea = new DordarioCompoundControl()
            {
                AutomationId = "ATControl_Timer5"
            };
            // Each tap creates a new connection guide page.
            btnTimeAdjustmentTapArea.Clicked += BLEConnectionTapArea_Clicked;
            mDetailLayouts[CateId.Timer].Children.Add(btnTimeAdjustmentTapArea);

            // ---[ BtnDetail ]---------------------
            var btnDetail = new OpenWebSiteButton()
            {
                AutomationId = "ATButton_WorldTimeDetail1",
                CaptionAutomationId = "ATLabel_WorldTimeDetail1",
                Module = "5602",
                Model = SyraZo.WatchConstants.WatchModel.QXVN9,
            };
            btnDetail.Clicked += OpenSite_Clicked;
            // Added last to the timer layout, so among this category's children it is drawn on
            // top.
            mDetailLayouts[CateId.Timer].Children.Add(btnDetail);


            // Timer keys are read back in LayoutGuideLabels_Timer in the order set, mode, reset,
            // start-stop.
            mDetailLabels.Add(LabelId.Timer_LblSet, lbSet);
            mDetailLabels.Add(LabelId.Timer_LblMode, lbMode);
            mDetailLabels.Add(LabelId.Timer_LblReset, lbReset);
            mDetailLabels.Add(LabelId.Timer_LblStartStop, lbStartStop);
            mDetailLabels.Add(LabelId.Timer_BlnTimeAdjustment, lbTimeAdjustment);
            mDetailLabels.Add(LabelId.Timer_BlnTimeAdjustmentTapArea, btnTimeAdjustmentTapArea);
            // Cast back to OpenWebSiteButton in layout.
            mDetailLabels.Add(LabelId.Timer_BtnDetail, btnDetail);
        }

        /// <summary>
        /// Builds five alarm balloons, plus the time-adjustment balloon, its tap area and the
        /// website button. Only Alarm_LblSet depends on another balloon's height in layout, because
        /// it is stacked on Alarm_LblSwapOnOff.
        /// </summary>
        void SetGuideLabels_Alarm()
        {
            //-----[ AlarmView10 ]------------------
            var lbSwapOnOff = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_AlarmView1Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_alarm_on_off,
                DetailAutomationId = "ATLabel_AlarmView1Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Laid out at offset 184 on the upper left, as the base of the two-balloon stack.
            mDetailLayouts[CateId.Alarm].Children.Add(lbSwapOnOff);

            //-----[ AlarmView20 ]------------------
            var lbSet = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_hold_2s,
                TitleAutomationId = "ATLabel_TimerView1Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_set,
                DetailAutomationId = "ATLabel_TimerView1Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Laid out 5 units beyond lbSwapOnOff, so its offset subtracts that balloon's height.
            mDetailLayouts[CateId.Alarm].Children.Add(lbSet);

            //-----[ AlarmView30 ]------------------
            var lbMode = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_AlarmView2Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_mode,
                DetailAutomationId = "ATLabel_AlarmView2Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Laid out at offset 190 on the lower left.
            mDetailLayouts[CateId.Alarm].Children.Add(lbMode);

            //-----[ AlarmView40 ]------------------
            var lbSearchMinus = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_AlarmView3Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                Detail = MELBEVAN.Resx.AppResources.guide_search_minus,
                DetailAutomationId = "ATLabel_AlarmView3Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
            };
            // Laid out at offset 184 on the upper right.
            mDetailLayouts[CateId.Alarm].Children.Add(lbSearchMinus);

            //-----[ AlarmView50 ]------------------
            var lbSearchPlus = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_AlarmView4Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                Detail = MELBEVAN.Resx.AppResources.guide_search_plus,
                DetailAutomationId = "ATLabel_AlarmView4Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
            };
            // Laid out at 113 and the literal 122 on the lower right.
            mDetailLayouts[CateId.Alarm].Children.Add(lbSearchPlus);

            // ---[ BtnTimeAdjustment ]---------------------
            var lbTimeAdjustment = new GuideBalloonView(GuideBalloonView.WinType.NoTitleAndLinkAtBottom)
            {
                Detail = MELBEVAN.Resx.AppResources.guide_time_adjustment 
                    + "\n" + MELBEVAN.Resx.AppResources.guide_connection 
                    + "\n" + MELBEVAN.Resx.AppResources.guide_phone_finder,
                DetailAutomationId = "ATLabel_AlarmView5Title",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                DetailHorizontalAlignment = TextAlignment.End,
            };
            // Laid out at the literal 190 on the lower right, not at BalloonFrameHeight + 8.
            mDetailLayouts[CateId.Alarm].Children.Add(lbTimeAdjustment);

            var btnTimeAdjustmentTapArea = new DordarioCompoundControl()
            {
                AutomationId = "ATControl_Alarm5"
            };
            // Each tap creates a new connection guide page.
            btnTimeAdjustmentTapArea.Clicked += BLEConnectionTapArea_Clicked;
            mDetailLayouts[CateId.Alarm].Children.Add(btnTimeAdjustmentTapArea);

            // ---[ BtnDetail ]---------------------
            var btnDetail = new OpenWebSiteButton()
            {
                AutomationId = "ATButton_WorldTimeDetail1",
                CaptionAutomationId = "ATLabel_WorldTimeDetail1",
                Module = "5602",
                Model = SyraZo.WatchConstants.WatchModel.QXVN9,
            };
            btnDetail.Clicked += OpenSite_Clicked;
            // Added to the alarm layout. Its bounds are set in LayoutGuideLabels_Alarm.
            mDetailLayouts[CateId.Alarm].Children.Add(btnDetail);


            // lbSwapOnOff's measured height is what LayoutGuideLabels_Alarm uses to stack
            // Alarm_LblSet.
            mDetailLabels.Add(LabelId.Alarm_LblSwapOnOff, lbSwapOnOff);
            mDetailLabels.Add(LabelId.Alarm_LblSet, lbSet);
            mDetailLabels.Add(LabelId.Alarm_LblMode, lbMode);
            mDetailLabels.Add(LabelId.Alarm_LblSearchMinus, lbSearchMinus);
            // The key member is spelled Alarm_LblSearcPlus, and layout reads it back by the same
            // member.
            mDetailLabels.Add(LabelId.Alarm_LblSearcPlus, lbSearchPlus);
            mDetailLabels.Add(LabelId.Alarm_BlnTimeAdjustment, lbTimeAdjustment);
            mDetailLabels.Add(LabelId.Alarm_BlnTimeAdjustmentTapArea, btnTimeAdjustmentTapArea);
            // Cast back to OpenWebSiteButton in layout.
            mDetailLabels.Add(LabelId.Alarm_BtnDetail, btnDetail);
        }

        /// <summary>
        /// Builds four altitude balloons, plus the time-adjustment balloon, its tap area and the
        /// website button. In layout, lbSet is stacked on lbDisplaySwitching and takes its offset
        /// from that balloon's height.
        /// </summary>
        void SetGuideLabels_AltitudeMeasurement()
        {
            //-----[ AltitudeMeasurementView1 ]------------------
            var lbDisplaySwitching = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_AltitudeMeasurementView1Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_switch_display,
                DetailAutomationId = "ATLabel_AltitudeMeasurementView1Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Laid out at offset 184 on the upper left, as the base that lbSet is stacked on.
            mDetailLayouts[CateId.AltitudeMeasurement].Children.Add(lbDisplaySwitching);

            //-----[ AltitudeMeasurementView2 ]------------------
            var lbMode = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_AltitudeMeasurementView2Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.mode,
                DetailAutomationId = "ATLabel_AltitudeMeasurementView2Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Laid out at offset 190 on the lower left.
            mDetailLayouts[CateId.AltitudeMeasurement].Children.Add(lbMode);

            //-----[ AltitudeMeasurementView3 ]------------------
            var lbSet = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_hold_2s,
                TitleAutomationId = "ATLabel_TimerView1Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_set,
                DetailAutomationId = "ATLabel_TimerView1Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Laid out at 179 minus lbDisplaySwitching's height on the upper left.
            mDetailLayouts[CateId.AltitudeMeasurement].Children.Add(lbSet);

            //-----[ AltitudeMeasurementView4 ]------------------
            var lbAirPressureMeasurement = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_AltitudeMeasurementView4Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                Detail = MELBEVAN.Resx.AppResources.guide_200217_34,
                DetailAutomationId = "ATLabel_AltitudeMeasurementView4Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
            };
            // Right-side balloon laid out at 113 and 122 on the lower right.
            mDetailLayouts[CateId.AltitudeMeasurement].Children.Add(lbAirPressureMeasurement);

            // ---[ BtnTimeAdjustment ]---------------------
            var lbTimeAdjustment = new GuideBalloonView(GuideBalloonView.WinType.NoTitleAndLinkAtBottom)
            {
                Detail = MELBEVAN.Resx.AppResources.guide_time_adjustment 
                    + "\n" + MELBEVAN.Resx.AppResources.guide_connection 
                    + "\n" + MELBEVAN.Resx.AppResources.guide_phone_finder,
                DetailAutomationId = "ATLabel_AltitudeMeasurementView5Title",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                DetailHorizontalAlignment = TextAlignment.End,
            };
            // Laid out at 190 on the lower right, and its tap area copies the corner.
            mDetailLayouts[CateId.AltitudeMeasurement].Children.Add(lbTimeAdjustment);

            var btnTimeAdjustmentTapArea = new DordarioCompoundControl()
            {
                AutomationId = "ATControl_AltitudeMeasurement5"
            };
            // Each tap creates a new connection guide page.
            btnTimeAdjustmentTapArea.Clicked += BLEConnectionTapArea_Clicked;
            mDetailLayouts[CateId.AltitudeMeasurement].Children.Add(btnTimeAdjustmentTapArea);

            // ---[ BtnDetail ]---------------------
            var btnDetail = new OpenWebSiteButton()
            {
                AutomationId = "ATButton_WorldTimeDetail1",
                CaptionAutomationId = "ATLabel_WorldTimeDetail1",
                Module = "5602",
                Model = SyraZo.WatchConstants.WatchModel.QXVN9,
            };
            btnDetail.Clicked += OpenSite_Clicked;
            // Its bounds are set in LayoutGuideLabels_AltitudeMeasurement.
            mDetailLayouts[CateId.AltitudeMeasurement].Children.Add(btnDetail);


            // The enum lists AltitudeMeasurement_LblSet before AltitudeMeasurement_LblMode. The
            // order of the Add calls does not have to match, because lookups go by key.
            mDetailLabels.Add(LabelId.AltitudeMeasurement_LblDisplaySwitching, lbDisplaySwitching);
            mDetailLabels.Add(LabelId.AltitudeMeasurement_LblMode, lbMode);
            mDetailLabels.Add(LabelId.AltitudeMeasurement_LblSet, lbSet);
            mDetailLabels.Add(LabelId.AltitudeMeasurement_LblAirPressureMeasurement, lbAirPressureMeasurement);
            mDetailLabels.Add(LabelId.AltitudeMeasurement_BlnTimeAdjustment, lbTimeAdjustment);
            mDetailLabels.Add(LabelId.AltitudeMeasurement_BlnTimeAdjustmentTapArea, btnTimeAdjustmentTapArea);
            // Cast back to OpenWebSiteButton in layout.
            mDetailLabels.Add(LabelId.AltitudeMeasurement_BtnDetail, btnDetail);
        }

        /// <summary>
        /// Builds three temperature balloons, plus the time-adjustment balloon, its tap area and
        /// the website button. None of these depends on another's height in layout.
        /// </summary>
        void SetGuideLabels_TemperatureMeasurement()
        {
            //-----[ TemperatureMeasurementView2 ]------------------
            var lbSet = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_hold_2s,
                TitleAutomationId = "ATLabel_TimerView1Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_set,
                DetailAutomationId = "ATLabel_TimerView1Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Laid out at offset 184 on the upper left.
            mDetailLayouts[CateId.TemperatureMeasurement].Children.Add(lbSet);

            //-----[ TemperatureMeasurementView3 ]------------------
            var lbMode = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_TemperatureMeasurementView2Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_mode,
                DetailAutomationId = "ATLabel_TemperatureMeasurementView2Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Laid out at offset 190 on the lower left.
            mDetailLayouts[CateId.TemperatureMeasurement].Children.Add(lbMode);

            //-----[ TemperatureMeasurementView4 ]------------------
            var lbAirPressureMeasurement = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_TemperatureMeasurementView4Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                Detail = MELBEVAN.Resx.AppResources.guide_200217_34,
                DetailAutomationId = "ATLabel_TemperatureMeasurementView4Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
            };
            // Laid out at 113 and 122 on the lower right, the same spot used by the altitude
            // category's matching balloon.
            mDetailLayouts[CateId.TemperatureMeasurement].Children.Add(lbAirPressureMeasurement);

            // ---[ BtnTimeAdjustment ]---------------------
            var lbTimeAdjustment = new GuideBalloonView(GuideBalloonView.WinType.NoTitleAndLinkAtBottom)
            {
                Detail = MELBEVAN.Resx.AppResources.guide_time_adjustment + "\n" + MELBEVAN.Resx.AppResources.guide_connection + "\n" + MELBEVAN.Resx.AppResources.guide_phone_finder,
                DetailAutomationId = "ATLabel_TemperatureMeasurementView5Title",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                DetailHorizontalAlignment = TextAlignment.End,
            };
            // Laid out at 190 on the lower right, with a padded width of +3 for the corner.
            mDetailLayouts[CateId.TemperatureMeasurement].Children.Add(lbTimeAdjustment);

            var btnTimeAdjustmentTapArea = new DordarioCompoundControl
            {
                AutomationId = "ATControl_TemperatureMeasurement5"
            };
            // Each tap creates a new connection guide page.
            btnTimeAdjustmentTapArea.Clicked += BLEConnectionTapArea_Clicked;
            mDetailLayouts[CateId.TemperatureMeasurement].Children.Add(btnTimeAdjustmentTapArea);

            // ---[ BtnDetail ]---------------------
            var btnDetail = new OpenWebSiteButton
            {
                AutomationId = "ATButton_WorldTimeDetail1",
                CaptionAutomationId = "ATLabel_WorldTimeDetail1",
                Module = "5602",
                Model = SyraZo.WatchConstants.WatchModel.QXVN9,
            };
            btnDetail.Clicked += OpenSite_Clicked;
            // Its bounds are set in LayoutGuideLabels_TemperatureMeasurement.
            mDetailLayouts[CateId.TemperatureMeasurement].Children.Add(btnDetail);


            // The keys here are read back in LayoutGuideLabels_TemperatureMeasurement as btn111,
            // btn121, btn141, btn151 and btn161.
            mDetailLabels.Add(LabelId.TemperatureMeasurement_LblSet, lbSet);
            mDetailLabels.Add(LabelId.TemperatureMeasurement_LblMode, lbMode);
            mDetailLabels.Add(LabelId.TemperatureMeasurement_LblAirPressureMeasurement, lbAirPressureMeasurement);
            mDetailLabels.Add(LabelId.TemperatureMeasurement_BlnTimeAdjustment, lbTimeAdjustment);
            mDetailLabels.Add(LabelId.TemperatureMeasurement_BlnTimeAdjustmentTapArea, btnTimeAdjustmentTapArea);
            // Cast back to OpenWebSiteButton in layout.
            mDetailLabels.Add(LabelId.TemperatureMeasurement_BtnDetail, btnDetail);
        }

        /// <summary>
        /// Builds every view used by all four fishing screens at once. SetFishModeViewsVisibility
        /// then picks, by opacity, which of them show for the current mFishMode.
        /// </summary>
        void SetGuideLabels_Fish()
        {
            // t colours all eleven plain labels built in this method.
            CasioTheme t = App.Model.AppTheme();

            //-----[ Fish1 ]------------------
            var lbFishModeSwitching = new GuideBalloonView(GuideBalloonView.WinType.NoTitleAndNoLink)
            {
                Detail = MELBEVAN.Resx.AppResources.guide_short_press + "\n" + MELBEVAN.Resx.AppResources.guide_200217_19,
                DetailAutomationId = "ATLabel_FishView1Title",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                DetailHorizontalAlignment = TextAlignment.Start,
            };
            // A two-line balloon with no title. Layout places it at 184 on the upper left and
            // stacks the four selector labels beyond it.
            mDetailLayouts[CateId.Fish].Children.Add(lbFishModeSwitching);

            // This transparent tap area cycles the fishing screens through SwitchFishMode instead
            // of opening another page.
            var btnFishModeSwitchTapArea = new DordarioCompoundControl()
            {
                AutomationId = "ATControl_Fish1"
            };
            // This handler calls SwitchFishMode, so each tap advances mFishMode by one screen.
            btnFishModeSwitchTapArea.Clicked += FishModeSwitchTapArea_Clicked;
            // Layout gives it the balloon's corner and unpadded measured size.
            mDetailLayouts[CateId.Fish].Children.Add(btnFishModeSwitchTapArea);
            // First selector label, registered as Fish_LblSwitchFishInTime.
            // SetFishModeViewsVisibility puts the arrow beside it in mode 0, and it is measured
            // with +1 width padding.
            var label1 = new DordarioLabel()
            {
                Text = MELBEVAN.Resx.AppResources.guide_fish_in_time,
                AutomationId = "ATLabel_FishLabel1"
            };
            label1.Style = GuideStyle.GuideLabelStyle();
            label1.HorizontalTextAlignment = TextAlignment.Start;
            label1.TextColor = t.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL_VOID);
            // The four selector labels get 3 extra units of line spacing. The y positions stacked
            // in LayoutGuideLabels_Fish are measured from their height after this spacing is
            // applied.
            label1.LineSpacingExtra = 3;
            // Added right after the tap area. Its opacity is never changed, so it shows on every
            // fishing screen.
            mDetailLayouts[CateId.Fish].Children.Add(label1);

            // Second selector label, registered as Fish_LblSwitchSun. The arrow points at it in
            // mode 1, and it is measured with +2 width padding.
            var label11 = new DordarioLabel()
            {
                Text = MELBEVAN.Resx.AppResources.guide_200217_20,
                AutomationId = "ATLabel_FishLabel11"
            };
            label11.Style = GuideStyle.GuideLabelStyle();
            label11.HorizontalTextAlignment = TextAlignment.Start;
            label11.TextColor = t.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL_VOID);
            label11.LineSpacingExtra = 3;
            mDetailLayouts[CateId.Fish].Children.Add(label11);

            // Third selector label, registered as Fish_LblSwitchMoonAge. The arrow points at it in
            // mode 2, and it is measured with +1 width padding.
            var label12 = new DordarioLabel()
            {
                Text = MELBEVAN.Resx.AppResources.guide_200217_21,
                AutomationId = "ATLabel_FishLabel12"
            };
            label12.Style = GuideStyle.GuideLabelStyle();
            label12.HorizontalTextAlignment = TextAlignment.Start;
            label12.TextColor = t.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL_VOID);
            label12.LineSpacingExtra = 3;
            mDetailLayouts[CateId.Fish].Children.Add(label12);

            // Fourth selector label, registered as Fish_LblSwitchTide. The arrow points at it in
            // mode 3, and it is measured with +2 width padding.
            var label13 = new DordarioLabel()
            {
                Text = MELBEVAN.Resx.AppResources.guide_200217_22,
                AutomationId = "ATLabel_FishLabel13"
            };
            label13.Style = GuideStyle.GuideLabelStyle();
            label13.HorizontalTextAlignment = TextAlignment.Start;
            label13.TextColor = t.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL_VOID);
            label13.LineSpacingExtra = 3;
            mDetailLayouts[CateId.Fish].Children.Add(label13);

            // Registered as Fish_LblFishInTime and shown only in mode 0. It has the same text as
            // label1 but no extra line spacing, so it can measure shorter.
            var label2 = new DordarioLabel()
            {
                Text = MELBEVAN.Resx.AppResources.guide_fish_in_time, 
                AutomationId = "ATLabel_FishLabel2"
            };
            label2.Style = GuideStyle.GuideLabelStyle();
            label2.HorizontalTextAlignment = TextAlignment.Start;
            label2.TextColor = t.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL_VOID);
            mDetailLayouts[CateId.Fish].Children.Add(label2);

            // Registered as Fish_LblFishSetting and shown only in mode 0. It is laid out at offset
            // 154 on the lower left.
            var labelFishSetting = new DordarioLabel()
            {
                Text = MELBEVAN.Resx.AppResources.guide_fish_in_time_setting,
                AutomationId = "ATLabel_FishLabel3"
            };
            labelFishSetting.Style = GuideStyle.GuideLabelStyle();
            labelFishSetting.HorizontalTextAlignment = TextAlignment.Start;
            labelFishSetting.TextColor = t.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL_VOID);
            mDetailLayouts[CateId.Fish].Children.Add(labelFishSetting);

            // Two strings joined by a newline. It is registered as
            // Fish_LblFishInTimeDisplaySwitching and shown only in mode 0.
            var label3 = new DordarioLabel()
            {
                Text = MELBEVAN.Resx.AppResources.guide_200217_24 + "\n" + MELBEVAN.Resx.AppResources.guide_200217_23,
                AutomationId = "ATLabel_FishLabel4"
            };
            label3.Style = GuideStyle.GuideLabelStyle();
            // End alignment pairs with its placement through ToScreenPositonTopRight at offset 190
            // on the right side.
            label3.HorizontalTextAlignment = TextAlignment.End;
            label3.TextColor = t.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL_VOID);
            mDetailLayouts[CateId.Fish].Children.Add(label3);

            //-----[ FishView2 ]------------------ 
            var lbReturnToThatDay = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_200217_25,
                TitleAutomationId = "ATLabel_FishView2Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                Detail = MELBEVAN.Resx.AppResources.guide_200217_26,
                DetailAutomationId = "ATLabel_FishView2Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
            };
            // Shown on every fishing screen. Layout gives it a fixed width of 80, so its detail
            // text wraps inside that width.
            mDetailLayouts[CateId.Fish].Children.Add(lbReturnToThatDay);

            //-----[ FishView3 ]------------------
            var lbDateSearch = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_FishView3Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                Detail = MELBEVAN.Resx.AppResources.guide_200217_32,
                DetailAutomationId = "ATLabel_FishView3Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
            };
            // Shown in modes 0 to 2 at 113 and 122 on the lower right. In mode 3,
            // lbDateAndTimeSearch takes the same spot.
            mDetailLayouts[CateId.Fish].Children.Add(lbDateSearch);


            // ---[ BtnTimeAdjustment ]---------------------
            var lbTimeAdjustment = new GuideBalloonView(GuideBalloonView.WinType.NoTitleAndLinkAtBottom)
            {
                Detail = MELBEVAN.Resx.AppResources.guide_time_adjustment 
                    + "\n" + MELBEVAN.Resx.AppResources.guide_connection 
                    + "\n" + MELBEVAN.Resx.AppResources.guide_phone_finder,
                DetailAutomationId = "ATLabel_FishView4Title",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                DetailHorizontalAlignment = TextAlignment.End,
            };
            // Laid out at the literal 190 on the lower right. Its opacity is never changed.
            mDetailLayouts[CateId.Fish].Children.Add(lbTimeAdjustment);


            var btnTimeAdjustmentTapArea = new DordarioCompoundControl()
            {
                AutomationId = "ATControl_Fish4"
            };
            // Each tap creates a new connection guide page, the same as in every other category.
            btnTimeAdjustmentTapArea.Clicked += BLEConnectionTapArea_Clicked;
            mDetailLayouts[CateId.Fish].Children.Add(btnTimeAdjustmentTapArea);

            // ---[ BtnDetail ]---------------------
            var btnDetail = new OpenWebSiteButton()
            {
                AutomationId = "ATButton_WorldTimeDetail1",
                CaptionAutomationId = "ATLabel_WorldTimeDetail1",
                Module = "5602",
                Model = SyraZo.WatchConstants.WatchModel.QXVN9,
            };
            btnDetail.Clicked += OpenSite_Clicked;
            // Its opacity is never changed, so it shows on all four fishing screens.
            mDetailLayouts[CateId.Fish].Children.Add(btnDetail);

            // Registered as Fish_LblSunshine and shown only in mode 1, at the offset 97 that
            // Fish_LblFishInTime uses in mode 0.
            var label4 = new DordarioLabel()
            {
                Text = MELBEVAN.Resx.AppResources.guide_200217_27,
                AutomationId = "ATLabel_FishLabel5"
            };
            label4.Style = GuideStyle.GuideLabelStyle();
            label4.HorizontalTextAlignment = TextAlignment.Start;
            label4.TextColor = t.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL_VOID);
            mDetailLayouts[CateId.Fish].Children.Add(label4);

            // Registered as Fish_LblSunset and shown only in mode 1, at the offset 154 that
            // Fish_LblFishSetting uses in mode 0.
            var label5 = new DordarioLabel()
            {
                Text = MELBEVAN.Resx.AppResources.guide_200217_28,
                AutomationId = "ATLabel_FishLabel6"
            };
            label5.Style = GuideStyle.GuideLabelStyle();
            label5.HorizontalTextAlignment = TextAlignment.Start;
            label5.TextColor = t.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL_VOID);
            mDetailLayouts[CateId.Fish].Children.Add(label5);

            // Registered as Fish_LblMoonAge and shown only in mode 2, at offset 190 on the lower
            // left. It has the same resource text as label12.
            var label6 = new DordarioLabel()
            {
                Text = MELBEVAN.Resx.AppResources.guide_200217_21,
                AutomationId = "ATLabel_FishLabel7"
            };
            label6.Style = GuideStyle.GuideLabelStyle();
            label6.HorizontalTextAlignment = TextAlignment.Start;
            label6.TextColor = t.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL_VOID);
            mDetailLayouts[CateId.Fish].Children.Add(label6);

            // Registered as Fish_LblTideGraph and shown only in mode 3, at the same position as
            // label6.
            var label7 = new DordarioLabel()
            {
                Text = MELBEVAN.Resx.AppResources.guide_200217_29,
                AutomationId = "ATLabel_FishLabel8"
            };
            label7.Style = GuideStyle.GuideLabelStyle();
            label7.HorizontalTextAlignment = TextAlignment.Start;
            label7.TextColor = t.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL_VOID);
            mDetailLayouts[CateId.Fish].Children.Add(label7);


            //-----[ FishView5 ]------------------
            var lbSearchDateDisplay = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_FishView5Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                Detail = MELBEVAN.Resx.AppResources.guide_200217_30,
                DetailAutomationId = "ATLabel_FishView5Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
            };
            // Shown only in mode 3, at offset 184 on the upper right.
            mDetailLayouts[CateId.Fish].Children.Add(lbSearchDateDisplay);


            //-----[ FishView6 ]------------------
            var lbDateAndTimeSearch = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = MELBEVAN.Resx.AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_FishView6Title",
                TitleHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                Detail = MELBEVAN.Resx.AppResources.guide_200217_32 + "\n" + MELBEVAN.Resx.AppResources.guide_200217_33,
                DetailAutomationId = "ATLabel_FishView6Detail",
                DetailHorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                DetailHorizontalAlignment = TextAlignment.End,
            };
            // Shown only in mode 3. Its right-aligned detail joins two strings, and it sits at 113
            // and 122, where lbDateSearch is hidden in that mode.
            mDetailLayouts[CateId.Fish].Children.Add(lbDateAndTimeSearch);

            //-----[ Arrow ]------------------
            var src1 = new DordarioImage
            {
                WidthRequest = 8, 
                HeightRequest = 8, 
                Source = "qx_vn9_guide_fish_arrow"
            };
            // The 8 by 8 request set above is what SetFishModeViewsVisibility relies on when it
            // subtracts 4 to centre the arrow vertically.
            mDetailLayouts[CateId.Fish].Children.Add(src1);

            mDetailLabels.Add(LabelId.Fish_BlnFishModeSwitching, lbFishModeSwitching);
            mDetailLabels.Add(LabelId.Fish_BlnFishModeSwitchingTapArea, btnFishModeSwitchTapArea);
            // The four selector labels go under the Fish_LblSwitch* keys.
            // SetFishModeViewsVisibility reads them back by these keys to place the arrow.
            mDetailLabels.Add(LabelId.Fish_LblSwitchFishInTime, label1);
            mDetailLabels.Add(LabelId.Fish_LblSwitchSun, label11);
            mDetailLabels.Add(LabelId.Fish_LblSwitchMoonAge, label12);
            mDetailLabels.Add(LabelId.Fish_LblSwitchTide, label13);
            mDetailLabels.Add(LabelId.Fish_LblFishInTime, label2);
            mDetailLabels.Add(LabelId.Fish_LblFishSetting, labelFishSetting);
            // label3 is registered under Fish_LblFishInTimeDisplaySwitching, one of the eleven
            // keys whose opacity each fishing mode sets.
            mDetailLabels.Add(LabelId.Fish_LblFishInTimeDisplaySwitching, label3);
            mDetailLabels.Add(LabelId.Fish_LblReturnToThatDay, lbReturnToThatDay);
            mDetailLabels.Add(LabelId.Fish_LblDateSearch, lbDateSearch);
            mDetailLabels.Add(LabelId.Fish_BlnTimeAdjustment, lbTimeAdjustment);
            mDetailLabels.Add(LabelId.Fish_BlnTimeAdjustmentTapArea, btnTimeAdjustmentTapArea);
            mDetailLabels.Add(LabelId.Fish_BtnDetail, btnDetail);
            mDetailLabels.Add(LabelId.Fish_LblSunshine, label4);
            mDetailLabels.Add(LabelId.Fish_LblSunset, label5);
            mDetailLabels.Add(LabelId.Fish_LblMoonAge, label6);
            mDetailLabels.Add(LabelId.Fish_LblTideGraph, label7);
            mDetailLabels.Add(LabelId.Fish_LblSearchDateDisplay, lbSearchDateDisplay);
            mDetailLabels.Add(LabelId.Fish_LblDateAndTimeSearch, lbDateAndTimeSearch);
            // Fish_ImgArrow is the only image in mDetailLabels. It is cast to DordarioImage when
            // read back.
            mDetailLabels.Add(LabelId.Fish_ImgArrow, src1);
        }



        /// <summary>
        /// Keys for mDetailLabels, with each key holding one view. The layout and visibility code
        /// finds views only through these keys, and no code here uses their numeric values.
        /// </summary>
        enum LabelId
        {
            /// <summary>
            /// The time-mode keys. Every member from here down to TimeMode_BtnDetail is added once
            /// by SetGuideLabels_TimeMode and read once by LayoutGuideLabels_TimeMode.
            /// </summary>
            TimeMode_LblDisplaySwitching,
            TimeMode_LblSetting,
            TimeMode_LblModeSwitching,
            TimeMode_LblBasicWatch,
            TimeMode_LblFishMemo,
            TimeMode_LblLight,
            TimeMode_LblLocationIndicator,
            TimeMode_LblLocationMemory,
            TimeMode_BtnAzimuthMeasurement,
            TimeMode_BtnAzimuthMeasurementTapArea,
            TimeMode_BtnAirPressureMeasurement,
            TimeMode_BtnAirPressureMeasurementTapArea,
            TimeMode_BtnTimeAdjustment,
            TimeMode_BlnTimeAdjustmentTapArea,
            TimeMode_BtnDetail,

            /// <summary>
            /// The world-time keys, filled by SetGuideLabels_WorldTime.
            /// </summary>
            WorldTime_LblSet,
            WorldTime_LblMode,
            WorldTime_LblLight,
            WorldTime_LblSwapHTWT,
            WorldTime_LblCityMinus,
            WorldTime_LblCityPlus,
            WorldTime_BlnTimeAdjustment,
            WorldTime_BlnTimeAdjustmentTapArea,
            WorldTime_BtnDetail,

            /// <summary>
            /// The stop-watch keys, filled by SetGuideLabels_StopWatch.
            /// </summary>
            StopWatch_LblMode,
            StopWatch_LblStopSplitReset,
            StopWatch_LblStartStop,
            StopWatch_BlnTimeAdjustment,
            StopWatch_BlnTimeAdjustmentTapArea,
            StopWatch_BtnDetail,

            /// <summary>
            /// The timer keys, filled by SetGuideLabels_Timer.
            /// </summary>
            Timer_LblSet,
            Timer_LblMode,
            Timer_LblReset,
            Timer_LblStartStop,
            Timer_BlnTimeAdjustment,
            Timer_BlnTimeAdjustmentTapArea,
            Timer_BtnDetail,

            /// <summary>
            /// The alarm keys, filled by SetGuideLabels_Alarm.
            /// </summary>
            Alarm_LblSwapOnOff,
            Alarm_LblSet,
            Alarm_LblMode,
            Alarm_LblSearchMinus,
            /// <summary>
            /// The same member is used, spelling included, by the Add in SetGuideLabels_Alarm and
            /// by the lookup in LayoutGuideLabels_Alarm.
            /// </summary>
            Alarm_LblSearcPlus,
            Alarm_BlnTimeAdjustment,
            Alarm_BlnTimeAdjustmentTapArea,
            Alarm_BtnDetail,

            /// <summary>
            /// The altitude keys, filled by SetGuideLabels_AltitudeMeasurement.
            /// </summary>
            AltitudeMeasurement_LblDisplaySwitching,
            AltitudeMeasurement_LblSet,
            AltitudeMeasurement_LblMode,
            AltitudeMeasurement_LblAirPressureMeasurement,
            AltitudeMeasurement_BlnTimeAdjustment,
            AltitudeMeasurement_BlnTimeAdjustmentTapArea,
            AltitudeMeasurement_BtnDetail,

            /// <summary>
            /// The temperature keys, filled by SetGuideLabels_TemperatureMeasurement.
            /// </summary>
            TemperatureMeasurement_LblSet,
            TemperatureMeasurement_LblMode,
            TemperatureMeasurement_LblAirPressureMeasurement,
            TemperatureMeasurement_BlnTimeAdjustment,
            TemperatureMeasurement_BlnTimeAdjustmentTapArea,
            TemperatureMeasurement_BtnDetail,

            /// <summary>
            /// The fishing keys. Eleven of them, from Fish_LblFishInTime to
            /// Fish_LblDateAndTimeSearch, have their opacity switched per mode; the rest stay as
            /// built.
            /// </summary>
            Fish_BlnFishModeSwitching,
            Fish_BlnFishModeSwitchingTapArea,
            Fish_LblSwitchFishInTime,
            Fish_LblSwitchSun,
            Fish_LblSwitchMoonAge,
            Fish_LblSwitchTide,
            Fish_LblFishInTime,
            Fish_LblFishSetting,
            Fish_LblFishInTimeDisplaySwitching,
            Fish_LblReturnToThatDay,
            Fish_LblDateSearch,
            Fish_LblSunshine,
            Fish_LblSunset,
            Fish_LblMoonAge,
            Fish_LblTideGraph,
            Fish_LblSearchDateDisplay,
            Fish_LblDateAndTimeSearch,
            Fish_BlnTimeAdjustment,
            Fish_BlnTimeAdjustmentTapArea,
            Fish_BtnDetail,
            /// <summary>
            /// The arrow image key, read by both LayoutGuideLabels_Fish and
            /// SetFishModeViewsVisibility.
            /// </summary>
            Fish_ImgArrow,
        }


        // +------------------------+
        void LayoutGuideLabels_TimeMode()
        {
            // A height of 0 gives the watch centre line. All offsets below are measured from it.
            double posCenterY = CalcWatchTopYpos(WatchCenterY, 0);

            // gbLCD is the base of the upper-left stack. Its height is kept in heightLCD because
            // the next balloon's offset is computed from it.
            GuideBalloonView gbLCD;
            double widthLCD;
            double heightLCD;
            Point p;

            // The cast must match the type registered under this key in SetGuideLabels_TimeMode; a
            // different view type here throws InvalidCastException.
            gbLCD = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TimeMode_LblDisplaySwitching);
            widthLCD = gbLCD.GetWidth();
            // Both sizes are read before any bounds are set in this method, so they are the
            // balloon's own measurements and not values from an earlier layout.
            heightLCD = gbLCD.GetHeight();

            // The balloon's corner is placed by the ToScreenPositon* helper of the same name, with
            // offsets 140 and 184 from the centre line. Its size stays AutoSize, and the measured
            // size is used only to work out the position.
            p = GuideCategoryPage.ToScreenPositonTopLeft(posCenterY, BalloonFrameWidth, 184, widthLCD, heightLCD);
#pragma warning disable CS0618
            // Flags None makes every value in the rectangle absolute, so p.X and p.Y are used as
            // units and not as proportions.
            AbsoluteLayout.SetLayoutFlags(gbLCD, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(gbLCD, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn222;
            double width222;
            double height222;
            // lbSetting is looked up under TimeMode_LblSetting, the second balloon of the
            // upper-left stack.
            btn222 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TimeMode_LblSetting);
            width222 = btn222.GetWidth();
            height222 = btn222.GetHeight();
            // Stacks this balloon above the first one with a 5-unit gap. Example: a first balloon
            // 40 high gives an offset of 184 - 40 - 5 = 139.
            p = GuideCategoryPage.ToScreenPositonTopLeft(posCenterY, BalloonFrameWidth, 184 - heightLCD - 5, width222, height222);
#pragma warning disable CS0618
            // p was just replaced by the call above, so each balloon's bounds use its own corner.
            AbsoluteLayout.SetLayoutFlags(btn222, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn222, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn333;
            double width333;
            double height333;
            // lbFishMemo is the base of the lower-left stack. Its height, height333, is used again
            // in h444 and h555.
            btn333 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TimeMode_LblFishMemo);
            width333 = btn333.GetWidth();
            height333 = btn333.GetHeight();
            // BalloonFrameHeight + 12 = 194 is where the lower-left stack starts, and h444 and
            // h555 below carry the same + 12.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, BalloonFrameHeight + 12, width333, height333);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn333, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn333, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618


            GuideBalloonView btn444;
            double width444;
            double height444;
            // lbBasicWatch, the middle balloon of the lower-left stack.
            btn444 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TimeMode_LblBasicWatch);
            width444 = btn444.GetWidth();
            height444 = btn444.GetHeight();
            // Stacks this balloon above lbFishMemo with a 5-unit gap. Example: with lbFishMemo 40
            // high, 182 - 40 - 5 + 12 = 149.
            double h444 = BalloonFrameHeight - height333 - 5 + 12;
            // h444 depends only on lbFishMemo's measured height. Longer text in that balloon moves
            // this one.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, h444, width444, height444);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn444, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn444, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn555;
            double width555;
            double height555;
            // lbModeSwitching, the last balloon of the lower-left stack.
            btn555 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TimeMode_LblModeSwitching);
            width555 = btn555.GetWidth();
            height555 = btn555.GetHeight();
            // This adds the next balloon to the same stack. Each one below it takes away its own
            // height plus a 5-unit gap. Example: balloons 40 and 30 high give 182 - 40 - 5 - 30 -
            // 5 + 12 = 114.
            double h555 = BalloonFrameHeight - height333 - 5 - height444 - 5 + 12;
            // h555 subtracts two measured heights, so growth in either lbFishMemo or lbBasicWatch
            // moves this balloon.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, h555, width555, height555);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn555, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn555, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            DordarioLabel btn666;
            double width666;
            double height666;
            // The plain illumination label is read back as a DordarioLabel, matching how it was
            // registered.
            btn666 = (DordarioLabel)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TimeMode_LblLight);
            // Plain labels are measured with the base GetWidth plus 1. GetHeight2 then finds the
            // height at that width, so a wider label wraps to fewer lines.
            width666 = GuideCategoryPage.GetWidth(btn666) + 1;
            // The vertical offset passed next is 190 - 40 + height666, so the offset grows by the
            // label's own height. Example: a height of 20 gives 170.
            height666 = mUtil.GetHeight2(btn666, width666);
            // The horizontal offset is half the label's width, so the label is centred on the
            // watch centre line.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, width666 / 2, 190 - 40 + height666, width666, height666);
#pragma warning disable CS0618
            // The label keeps AutoSize bounds. width666 and height666 only determine where it is
            // placed.
            AbsoluteLayout.SetLayoutFlags(btn666, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn666, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            // ---[ BtnAzimuthMeasurement]---
            GuideBalloonView btn777;
            // width777 and height777 are also reused for the tap area and for y888.
            double width777;
            double height777;
            // lbAzimuthMeasurement, the first balloon on the upper right.
            btn777 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TimeMode_BtnAzimuthMeasurement);
            width777 = btn777.GetWidth();
            height777 = btn777.GetHeight();
            // The +3 changes only the computed corner. The balloon itself is still sized by
            // AutoSize.
            p = GuideCategoryPage.ToScreenPositonTopRight(posCenterY, BalloonFrameWidth, 184, width777 + 3, height777);
#pragma warning disable CS0618
            // The balloon gets AutoSize bounds at the corner computed with the padded width.
            AbsoluteLayout.SetLayoutFlags(btn777, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn777, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View btn777a;  // transparent tap area
            // Read as a plain View, because only layout flags and bounds are set on it and no cast
            // is needed.
            btn777a = DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TimeMode_BtnAzimuthMeasurementTapArea);
#pragma warning disable CS0618
            // Flags None keeps the tap area's width and height absolute, so they equal the
            // balloon's measured size.
            AbsoluteLayout.SetLayoutFlags(btn777a, AbsoluteLayoutFlags.None);
            // The tap area reuses the balloon's corner p and its measured size without the +3.
            // This keeps it lined up over the balloon, so it has to be set after p is calculated
            // for that balloon.
            AbsoluteLayout.SetLayoutBounds(btn777a, new Rectangle(p.X, p.Y, width777, height777));
#pragma warning restore CS0618

            // ---[ BtnLocationIndicator, BtnLocationMemory ] ---
            GuideBalloonView btn888;
            // width888 is used only for this balloon's corner. height888 also feeds y999.
            double width888;
            double height888;
            btn888 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TimeMode_LblLocationIndicator);
            width888 = btn888.GetWidth();
            height888 = btn888.GetHeight();
            // Starts this balloon 179 minus the azimuth balloon's height and a 2-unit gap, so it
            // sits against that balloon.
            double y888 = 179 - height777 - 2;
            // Example: an azimuth balloon 50 high gives y888 = 179 - 50 - 2 = 127.
            p = GuideCategoryPage.ToScreenPositonTopRight(posCenterY, BalloonFrameWidth, y888, width888, height888);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn888, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn888, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn999;
            double width999;
            double height999;
            btn999 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TimeMode_LblLocationMemory);
            width999 = btn999.GetWidth();
            height999 = btn999.GetHeight();
            // This balloon goes 5 units beyond the location-indicator balloon's height, less 2.
            double y999 = y888 - height888 - 5 + 2;
            // Example: y888 127 and a location-indicator balloon 40 high give y999 = 127 - 40 - 5
            // + 2 = 84.
            p = GuideCategoryPage.ToScreenPositonTopRight(posCenterY, BalloonFrameWidth, y999, width999, height999);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn999, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn999, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn120;
            double width120;
            double height120;
            // lbAirPressureMeasurement, placed on the lower right.
            btn120 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TimeMode_BtnAirPressureMeasurement);
            width120 = btn120.GetWidth();
            height120 = btn120.GetHeight();
            // The offsets are 140 - 27 = 113 and 182 - 60 = 122. The +3 widens only the width used
            // to compute the corner.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth - 27, BalloonFrameHeight - 60, width120 + 3, height120);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn120, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn120, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View btn120a;
            btn120a = DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TimeMode_BtnAirPressureMeasurementTapArea);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn120a, AbsoluteLayoutFlags.None);
            // Uses the same corner as btn120 and its unpadded size. This line must stay after the
            // position call for btn120, because each helper call overwrites p.
            AbsoluteLayout.SetLayoutBounds(btn120a, new Rectangle(p.X, p.Y, width120, height120));
#pragma warning restore CS0618

            GuideBalloonView btn130;
            double width130;
            double height130;
            // lbTimeAdjustment, the three-line balloon on the lower right.
            btn130 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TimeMode_BtnTimeAdjustment);
            width130 = btn130.GetWidth();
            height130 = btn130.GetHeight();
            // BalloonFrameHeight + 8 = 190, the same value that other categories write as the
            // literal 190.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth, BalloonFrameHeight + 8, width130 + 3, height130);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn130, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn130, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View btn130a;
            btn130a = DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TimeMode_BlnTimeAdjustmentTapArea);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn130a, AbsoluteLayoutFlags.None);
            // The tap area copies btn130's corner and measured size, so it covers the whole
            // three-line balloon.
            AbsoluteLayout.SetLayoutBounds(btn130a, new Rectangle(p.X, p.Y, width130, height130));
#pragma warning restore CS0618

            // ---[ BtnSitedetail ] 
            OpenWebSiteButton btn140 = (OpenWebSiteButton)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TimeMode_BtnDetail);
            // Puts the website button 12 units above the bottom of the detail area. Only p.Y is
            // changed here. The x value is the proportional 0.5 below, which centres the button.
            p.Y = DetailViewHeight() - 12 - btn140.HeightRequest;
#pragma warning disable CS0618
            // Example: a detail height of 706 and a HeightRequest of 40 give p.Y = 706 - 12 - 40 =
            // 654. The value comes from HeightRequest and not from a measured height.
            AbsoluteLayout.SetLayoutFlags(btn140, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(btn140, new Rectangle(0.5, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View imgBackTimeMode;  // background image
            // The result is used without a null check, so mDetailBackground must hold a view for
            // CateId.TimeMode before this runs.
            imgBackTimeMode = DictionaryExtensions.GetValueOrDefault(mDetailBackground, CateId.TimeMode);
            // The background image for this category is made visible once its labels have been
            // placed.
            imgBackTimeMode.IsVisible = true;
        }

        // +------------------------+
        void LayoutGuideLabels_WorldTime()
        {
            // The same centre line as every other category, recomputed here from the current
            // contents height.
            double posCenterY = CalcWatchTopYpos(WatchCenterY, 0);

            GuideBalloonView gbLCD;
            double widthLCD;
            double heightLCD;
            Point p;

            // WorldTime_LblSet, laid out at 184 on the upper left like the first time-mode
            // balloon.
            gbLCD = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.WorldTime_LblSet);
            widthLCD = gbLCD.GetWidth();
            heightLCD = gbLCD.GetHeight();

            p = GuideCategoryPage.ToScreenPositonTopLeft(posCenterY, BalloonFrameWidth, 184, widthLCD, heightLCD);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(gbLCD, AbsoluteLayoutFlags.None);
            // heightLCD is read but not used by any later offset in this category.
            AbsoluteLayout.SetLayoutBounds(gbLCD, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn222;
            double width222;
            double height222;
            // WorldTime_LblMode is placed at a fixed offset and does not depend on the other
            // balloons' heights.
            btn222 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.WorldTime_LblMode);
            width222 = btn222.GetWidth();
            height222 = btn222.GetHeight();
            // The 55 offset and the 55 + 140 below are this category's own reference points, not
            // BalloonFrameHeight.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, 55, width222, height222);
#pragma warning disable CS0618
            // Bounds stay AutoSize, and only the corner comes from the measured size.
            AbsoluteLayout.SetLayoutFlags(btn222, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn222, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn333;
            double width333;
            double height333;
            // lbSwapHTWT, the base of the lower-left pair. height333 feeds lbLight's offset.
            btn333 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.WorldTime_LblSwapHTWT);
            width333 = btn333.GetWidth();
            height333 = btn333.GetHeight();
            // 55 + 140 = 195.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, 55 + 140, width333, height333);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn333, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn333, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618


            GuideBalloonView btn444;
            double width444;
            double height444;
            btn444 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.WorldTime_LblLight);
            width444 = btn444.GetWidth();
            // Example: with lbSwapHTWT 40 high, the offset for lbLight is 55 + 140 - 40 - 5 = 150.
            height444 = btn444.GetHeight();
            // Placed one balloon height plus 5 units above lbSwapHTWT.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, 55 + 140 - height333 - 5, width444, height444);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn444, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn444, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn555;
            double width555;
            double height555;
            // WorldTime_LblCityMinus on the upper right, at the same 184 offset as lbSet on the
            // left.
            btn555 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.WorldTime_LblCityMinus);
            width555 = btn555.GetWidth();
            height555 = btn555.GetHeight();
            p = GuideCategoryPage.ToScreenPositonTopRight(posCenterY, BalloonFrameWidth, 184, width555, height555);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn555, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn555, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn666;
            double width666;
            double height666;
            btn666 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.WorldTime_LblCityPlus);
            width666 = btn666.GetWidth();
            height666 = btn666.GetHeight();
            // Offsets 113 and 122, with no +3 padding because this balloon has no tap area.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth - 27, BalloonFrameHeight - 60, width666, height666);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn666, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn666, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn777;
            double width777;
            double height777;
            btn777 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.WorldTime_BlnTimeAdjustment);
            width777 = btn777.GetWidth();
            height777 = btn777.GetHeight();
            // The +3 pads only the corner computation for the time-adjustment balloon, as in every
            // category.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth, BalloonFrameHeight + 8, width777 + 3, height777);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn777, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn777, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View btn777a;
            btn777a = DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.WorldTime_BlnTimeAdjustmentTapArea);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn777a, AbsoluteLayoutFlags.None);
            // The tap area takes the corner just computed and the unpadded size.
            AbsoluteLayout.SetLayoutBounds(btn777a, new Rectangle(p.X, p.Y, width777, height777));
#pragma warning restore CS0618

            // ---[ BtnSitedetail ] 
            OpenWebSiteButton btn888;
            btn888 = (OpenWebSiteButton)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.WorldTime_BtnDetail);
            // The bottom button is placed from the detail height, independent of the watch centre.
            p.Y = DetailViewHeight() - 12 - btn888.HeightRequest;
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn888, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(btn888, new Rectangle(0.5, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View imgBackTimeMode;  // background image
            // The result must not be null, because IsVisible is set on it next.
            imgBackTimeMode = DictionaryExtensions.GetValueOrDefault(mDetailBackground, CateId.WorldTime);
            imgBackTimeMode.IsVisible = true;
        }

        // +------------------------+
        void LayoutGuideLabels_StopWatch()
        {
            // posCenterY is shared by every placement below.
            double posCenterY = CalcWatchTopYpos(WatchCenterY, 0);

            // gbLCD is used here for the right-side StopWatch_LblStopSplitReset, after btn111 has
            // been placed.
            GuideBalloonView gbLCD;
            double widthLCD;
            double heightLCD;
            Point p;
            GuideBalloonView btn111;
            double width111;
            double height111;
            btn111 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.StopWatch_LblMode);
            width111 = btn111.GetWidth();
            height111 = btn111.GetHeight();
            // Offset 190 on the lower left, written as a literal.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, 190, width111, height111);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn111, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn111, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            gbLCD = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.StopWatch_LblStopSplitReset);
            widthLCD = gbLCD.GetWidth();
            heightLCD = gbLCD.GetHeight();

            // Offset 184 on the upper right. No other view's height enters this position.
            p = GuideCategoryPage.ToScreenPositonTopRight(posCenterY, BalloonFrameWidth, 184, widthLCD, heightLCD);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(gbLCD, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(gbLCD, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn333;
            double width333;
            double height333;
            btn333 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.StopWatch_LblStartStop);
            width333 = btn333.GetWidth();
            height333 = btn333.GetHeight();
            // Offsets 113 and 122 on the lower right.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth - 27, BalloonFrameHeight - 60, width333, height333);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn333, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn333, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn444;
            double width444;
            double height444;
            btn444 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.StopWatch_BlnTimeAdjustment);
            width444 = btn444.GetWidth();
            height444 = btn444.GetHeight();
            // The corner is computed from width444 + 3, while the tap area below uses width444.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth, BalloonFrameHeight + 8, width444 + 3, height444);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn444, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn444, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View btn444a;
            btn444a = DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.StopWatch_BlnTimeAdjustmentTapArea);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn444a, AbsoluteLayoutFlags.None);
            // Covers the time-adjustment balloon with its measured size.
            AbsoluteLayout.SetLayoutBounds(btn444a, new Rectangle(p.X, p.Y, width444, height444));
#pragma warning restore CS0618

            // ---[ BtnSitedetail ] 
            OpenWebSiteButton btnBottom;
            btnBottom = (OpenWebSiteButton)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.StopWatch_BtnDetail);
            // Example: a detail height of 706 and a HeightRequest of 40 put the button's top at
            // 654.
            p.Y = DetailViewHeight() - 12 - btnBottom.HeightRequest;
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btnBottom, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(btnBottom, new Rectangle(0.5, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View imgBackTimeMode;  // background image
            // Made visible only after every stop-watch view has its bounds.
            imgBackTimeMode = DictionaryExtensions.GetValueOrDefault(mDetailBackground, CateId.StopWatch);
            imgBackTimeMode.IsVisible = true;
        }

        // +------------------------+
        void LayoutGuideLabels_Timer()
        {
            // The timer layout reads WatchCenterY again instead of sharing a value with other
            // categories.
            double posCenterY = CalcWatchTopYpos(WatchCenterY, 0);

            Point p;

            GuideBalloonView btn111;
            double width111;
            double height111;
            btn111 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Timer_LblSet);
            width111 = btn111.GetWidth();
            height111 = btn111.GetHeight();
            // Timer_LblSet at 184 on the upper left.
            p = GuideCategoryPage.ToScreenPositonTopLeft(posCenterY, BalloonFrameWidth, 184, width111, height111);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn111, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn111, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn121;
            double width121;
            double height121;
            btn121 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Timer_LblMode);
            width121 = btn121.GetWidth();
            height121 = btn121.GetHeight();
            // Timer_LblMode at 190 on the lower left.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, 190, width121, height121);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn121, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn121, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618


            GuideBalloonView btn333;
            double width333;
            double height333;
            btn333 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Timer_LblReset);
            width333 = btn333.GetWidth();
            height333 = btn333.GetHeight();
            // Timer_LblReset at 184 on the upper right.
            p = GuideCategoryPage.ToScreenPositonTopRight(posCenterY, BalloonFrameWidth, 184, width333, height333);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn333, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn333, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn444;
            double width444;
            double height444;
            btn444 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Timer_LblStartStop);
            width444 = btn444.GetWidth();
            height444 = btn444.GetHeight();
            // Timer_LblStartStop at 113 and 122 on the lower right.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth - 27, BalloonFrameHeight - 60, width444, height444);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn444, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn444, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn555;
            double width555;
            double height555;
            btn555 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Timer_BlnTimeAdjustment);
            width555 = btn555.GetWidth();
            height555 = btn555.GetHeight();
            // The time-adjustment balloon at 190, using the padded width for the corner.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth, BalloonFrameHeight + 8, width555 + 3, height555);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn555, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn555, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View btn555a;
            btn555a = DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Timer_BlnTimeAdjustmentTapArea);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn555a, AbsoluteLayoutFlags.None);
            // The tap area copies the corner and unpadded size of the balloon placed just before
            // it.
            AbsoluteLayout.SetLayoutBounds(btn555a, new Rectangle(p.X, p.Y, width555, height555));
#pragma warning restore CS0618

            // ---[ BtnSitedetail ] 
            OpenWebSiteButton btn666;
            btn666 = (OpenWebSiteButton)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Timer_BtnDetail);
            // Only p.Y is used from here on. The x is the proportional 0.5 set below.
            p.Y = DetailViewHeight() - 12 - btn666.HeightRequest;
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn666, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(btn666, new Rectangle(0.5, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View imgBackTimeMode;  // background image
            // Must not be null for CateId.Timer, because IsVisible is set on it next.
            imgBackTimeMode = DictionaryExtensions.GetValueOrDefault(mDetailBackground, CateId.Timer);
            imgBackTimeMode.IsVisible = true;
        }

        // +------------------------+
        void LayoutGuideLabels_Alarm()
        {
            // posCenterY is the base for every alarm offset below.
            double posCenterY = CalcWatchTopYpos(WatchCenterY, 0);

            Point p;

            GuideBalloonView btn111;
            double width111;
            double height111;
            btn111 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Alarm_LblSwapOnOff);
            width111 = btn111.GetWidth();
            height111 = btn111.GetHeight();
            // Alarm_LblSwapOnOff at 184 on the upper left. height111 is kept for the next balloon.
            p = GuideCategoryPage.ToScreenPositonTopLeft(posCenterY, BalloonFrameWidth, 184, width111, height111);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn111, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn111, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn121;
            double width121;
            double height121;
            // Alarm_LblSet, stacked next to Alarm_LblSwapOnOff.
            btn121 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Alarm_LblSet);
            width121 = btn121.GetWidth();
            height121 = btn121.GetHeight();
            // Stacks Alarm_LblSet 5 units above Alarm_LblSwapOnOff.
            p = GuideCategoryPage.ToScreenPositonTopLeft(posCenterY, BalloonFrameWidth, 184 - 5 - height111, width121, height121);
#pragma warning disable CS0618
            // Example: lbSwapOnOff 40 high gives Alarm_LblSet an offset of 184 - 5 - 40 = 139.
            AbsoluteLayout.SetLayoutFlags(btn121, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn121, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn131;
            double width131;
            double height131;
            btn131 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Alarm_LblMode);
            width131 = btn131.GetWidth();
            height131 = btn131.GetHeight();
            // Alarm_LblMode at 190 on the lower left.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, 190, width131, height131);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn131, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn131, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn333;
            double width333;
            double height333;
            btn333 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Alarm_LblSearchMinus);
            width333 = btn333.GetWidth();
            height333 = btn333.GetHeight();
            // Alarm_LblSearchMinus at 184 on the upper right.
            p = GuideCategoryPage.ToScreenPositonTopRight(posCenterY, BalloonFrameWidth, 184, width333, height333);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn333, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn333, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn444;
            double width444;
            double height444;
            btn444 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Alarm_LblSearcPlus);
            width444 = btn444.GetWidth();
            height444 = btn444.GetHeight();
            // The literal 122 matches BalloonFrameHeight - 60 with the current constant.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth - 27, 122, width444, height444);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn444, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn444, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn555;
            double width555;
            double height555;
            btn555 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Alarm_BlnTimeAdjustment);
            width555 = btn555.GetWidth();
            height555 = btn555.GetHeight();
            // The literal 190 matches BalloonFrameHeight + 8 with the current constant, and the +3
            // pads only the corner.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth, 190, width555 + 3, height555);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn555, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn555, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View btn555a;
            btn555a = DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Alarm_BlnTimeAdjustmentTapArea);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn555a, AbsoluteLayoutFlags.None);
            // Covers the time-adjustment balloon with its measured size.
            AbsoluteLayout.SetLayoutBounds(btn555a, new Rectangle(p.X, p.Y, width555, height555));
#pragma warning restore CS0618

            // ---[ BtnSitedetail ] 
            OpenWebSiteButton btn666;
            btn666 = (OpenWebSiteButton)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Alarm_BtnDetail);
            // Example: a detail height of 706 and a HeightRequest of 44 give 650.
            p.Y = DetailViewHeight() - 12 - btn666.HeightRequest;
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn666, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(btn666, new Rectangle(0.5, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View imgBackTimeMode;  // background image
            // Must not be null for CateId.Alarm.
            imgBackTimeMode = DictionaryExtensions.GetValueOrDefault(mDetailBackground, CateId.Alarm);
            imgBackTimeMode.IsVisible = true;
        }

        // +------------------------+
        void LayoutGuideLabels_AltitudeMeasurement()
        {
            // posCenterY is the base for every altitude offset below.
            double posCenterY = CalcWatchTopYpos(WatchCenterY, 0);

            Point p;

            GuideBalloonView btn111;
            double width111;
            double height111;
            btn111 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.AltitudeMeasurement_LblDisplaySwitching);
            width111 = btn111.GetWidth();
            height111 = btn111.GetHeight();
            // AltitudeMeasurement_LblDisplaySwitching at 184 on the upper left. height111 is kept
            // for lbSet.
            p = GuideCategoryPage.ToScreenPositonTopLeft(posCenterY, BalloonFrameWidth, 184, width111, height111);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn111, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn111, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn121;
            double width121;
            double height121;
            btn121 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.AltitudeMeasurement_LblMode);
            width121 = btn121.GetWidth();
            height121 = btn121.GetHeight();
            // AltitudeMeasurement_LblMode at 190 on the lower left.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, 190, width121, height121);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn121, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn121, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618


            GuideBalloonView btn131;
            double width131;
            double height131;
            // AltitudeMeasurement_LblSet, stacked on btn111.
            btn131 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.AltitudeMeasurement_LblSet);
            width131 = btn131.GetWidth();
            height131 = btn131.GetHeight();
            // 179 is 184 less a 5-unit gap, so this balloon sits directly above btn111.
            p = GuideCategoryPage.ToScreenPositonTopLeft(posCenterY, BalloonFrameWidth, 179 - height111, width131, height131);
#pragma warning disable CS0618
            // Example: btn111 40 high gives 179 - 40 = 139, the same result as the alarm stack's
            // 184 - 5 - 40.
            AbsoluteLayout.SetLayoutFlags(btn131, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn131, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn141;
            double width141;
            double height141;
            btn141 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.AltitudeMeasurement_LblAirPressureMeasurement);
            width141 = btn141.GetWidth();
            height141 = btn141.GetHeight();
            // AltitudeMeasurement_LblAirPressureMeasurement at 113 and 122, with no tap area over
            // it in this category.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth - 27, 122, width141, height141);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn141, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn141, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn151;
            double width151;
            double height151;
            btn151 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.AltitudeMeasurement_BlnTimeAdjustment);
            width151 = btn151.GetWidth();
            height151 = btn151.GetHeight();
            // The time-adjustment balloon at 190, with the +3 on the corner only.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth, 190, width151 + 3, height151);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn151, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn151, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View btn151a;
            btn151a = DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.AltitudeMeasurement_BlnTimeAdjustmentTapArea);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn151a, AbsoluteLayoutFlags.None);
            // Covers the time-adjustment balloon with its measured size.
            AbsoluteLayout.SetLayoutBounds(btn151a, new Rectangle(p.X, p.Y, width151, height151));
#pragma warning restore CS0618

            // ---[ BtnSitedetail ] 
            OpenWebSiteButton btn161;
            btn161 = (OpenWebSiteButton)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.AltitudeMeasurement_BtnDetail);
            // The bottom button, placed 12 units above the bottom of the detail area.
            p.Y = DetailViewHeight() - 12 - btn161.HeightRequest;
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn161, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(btn161, new Rectangle(0.5, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View imgBackTimeMode;  // background image
            // Must not be null for CateId.AltitudeMeasurement.
            imgBackTimeMode = DictionaryExtensions.GetValueOrDefault(mDetailBackground, CateId.AltitudeMeasurement);
            imgBackTimeMode.IsVisible = true;
        }

        // +------------------------+
        void LayoutGuideLabels_TemperatureMeasurement()
        {
            // posCenterY is the base for every temperature offset below.
            double posCenterY = CalcWatchTopYpos(WatchCenterY, 0);

            Point p;

            GuideBalloonView btn111;
            double width111;
            double height111;
            btn111 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TemperatureMeasurement_LblSet);
            width111 = btn111.GetWidth();
            height111 = btn111.GetHeight();
            // TemperatureMeasurement_LblSet at 184 on the upper left.
            p = GuideCategoryPage.ToScreenPositonTopLeft(posCenterY, BalloonFrameWidth, 184, width111, height111);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn111, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn111, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn121;
            double width121;
            double height121;
            btn121 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TemperatureMeasurement_LblMode);
            width121 = btn121.GetWidth();
            height121 = btn121.GetHeight();
            // TemperatureMeasurement_LblMode at 190 on the lower left.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, 190, width121, height121);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn121, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn121, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618


            GuideBalloonView btn141;
            double width141;
            double height141;
            btn141 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TemperatureMeasurement_LblAirPressureMeasurement);
            width141 = btn141.GetWidth();
            height141 = btn141.GetHeight();
            // TemperatureMeasurement_LblAirPressureMeasurement at 113 and 122 on the lower right.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth - 27, 122, width141, height141);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn141, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn141, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn151;
            double width151;
            double height151;
            btn151 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TemperatureMeasurement_BlnTimeAdjustment);
            width151 = btn151.GetWidth();
            height151 = btn151.GetHeight();
            // The time-adjustment balloon at 190, with the corner computed from width151 + 3.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth, 190, width151 + 3, height151);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn151, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn151, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View btn151a;
            btn151a = DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TemperatureMeasurement_BlnTimeAdjustmentTapArea);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn151a, AbsoluteLayoutFlags.None);
            // Covers the time-adjustment balloon with its measured size.
            AbsoluteLayout.SetLayoutBounds(btn151a, new Rectangle(p.X, p.Y, width151, height151));
#pragma warning restore CS0618

            // ---[ BtnSitedetail ] 
            OpenWebSiteButton btn161;
            btn161 = (OpenWebSiteButton)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.TemperatureMeasurement_BtnDetail);
            // The same bottom placement used by all eight categories.
            p.Y = DetailViewHeight() - 12 - btn161.HeightRequest;
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn161, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(btn161, new Rectangle(0.5, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View imgBackTimeMode;  // background image
            // Must not be null for CateId.TemperatureMeasurement.
            imgBackTimeMode = DictionaryExtensions.GetValueOrDefault(mDetailBackground, CateId.TemperatureMeasurement);
            imgBackTimeMode.IsVisible = true;
        }


        //////////////////////////////////////
        // ===FISH===
        void LayoutGuideLabels_Fish()
        {
            // Sets opacity for the current mFishMode before the views are positioned.
            // SwitchFishMode later calls the same method again to move the arrow to the label's
            // laid-out position.
            SetFishModeViewsVisibility();

            // posCenterY is the base for every fishing offset below. The arrow's final position is
            // worked out separately from the labels' X and Y.
            double posCenterY = CalcWatchTopYpos(WatchCenterY, 0);

            Point p;

            GuideBalloonView btn111;
            double width111;
            double height111;
            btn111 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_BlnFishModeSwitching);
            width111 = btn111.GetWidth();
            height111 = btn111.GetHeight();
            // Fish_BlnFishModeSwitching at 184 on the upper left. height111 also sets where the
            // selector column starts.
            p = GuideCategoryPage.ToScreenPositonTopLeft(posCenterY, BalloonFrameWidth, 184, width111 + 3, height111);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn111, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn111, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View btn111a;
            btn111a = DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_BlnFishModeSwitchingTapArea);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn111a, AbsoluteLayoutFlags.None);
            // The tap area covers the mode-switch balloon, so a tap anywhere on it advances
            // mFishMode.
            AbsoluteLayout.SetLayoutBounds(btn111a, new Rectangle(p.X, p.Y, width111, height111));
#pragma warning restore CS0618

            DordarioLabel btn121;
            double width121;
            double height121;
            // Fish_LblSwitchFishInTime, the first selector label.
            btn121 = (DordarioLabel)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSwitchFishInTime);
            // The +1 padding here must match case 0 of SetFishModeViewsVisibility.
            width121 = GuideCategoryPage.GetWidth(btn121) + 1;
            height121 = mUtil.GetHeight2(btn121, width121);
            // The first selector label sits one balloon height plus two 5-unit gaps above the
            // mode-switch balloon. Each label after it is stacked upward from this y value.
            double y121 = 184 - height111 - 5 - 5;
            // Example: a mode-switch balloon 60 high gives y121 = 184 - 60 - 5 - 5 = 114.
            p = GuideCategoryPage.ToScreenPositonTopLeft(posCenterY, BalloonFrameWidth, y121, width121, height121);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn121, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn121, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            DordarioImage btnImage;
            // The arrow image, read back as a DordarioImage.
            btnImage = (DordarioImage)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_ImgArrow);
            // This is only a first placement of the arrow. SetFishModeViewsVisibility moves it
            // next to the label for the current mode whenever that method runs.
            p = GuideCategoryPage.ToScreenPositonTopLeft(posCenterY, BalloonFrameWidth - width121 - 5, y121 - height121 / 2 + 4, width121, height121);
#pragma warning disable CS0618
            // Example: a label 70 wide at y121 114 and 18 high gives offsets 140 - 70 - 5 = 65 and
            // 114 - 9 + 4 = 109.
            AbsoluteLayout.SetLayoutFlags(btnImage, AbsoluteLayoutFlags.None);
            // AutoSize bounds keep the arrow at its 8 by 8 request.
            AbsoluteLayout.SetLayoutBounds(btnImage, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            DordarioLabel btn211;
            double width211;
            double height211;
            // Fish_LblSwitchSun, measured with +2 to match case 1 of SetFishModeViewsVisibility.
            btn211 = (DordarioLabel)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSwitchSun);
            width211 = GuideCategoryPage.GetWidth(btn211) + 2;
            height211 = mUtil.GetHeight2(btn211, width211);
            // Moves up by the previous label's height plus 3, so the selector labels form a
            // column. Example: a label 18 high moves y121 down by 21.
            y121 = y121 - height121 - 3;
            // Uses the updated y121, which now refers to this label.
            p = GuideCategoryPage.ToScreenPositonTopLeft(posCenterY, BalloonFrameWidth, y121, width211, height211);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn211, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn211, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            DordarioLabel btn311;
            double width311;
            double height311;
            btn311 = (DordarioLabel)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSwitchMoonAge);
            // Fish_LblSwitchMoonAge, measured with +1 to match case 2.
            width311 = GuideCategoryPage.GetWidth(btn311) + 1;
            height311 = mUtil.GetHeight2(btn311, width311);
            // Steps past btn211's height, the label laid out just before, plus 3.
            y121 = y121 - height211 - 3;
            p = GuideCategoryPage.ToScreenPositonTopLeft(posCenterY, BalloonFrameWidth, y121, width311, height311);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn311, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn311, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            DordarioLabel btn411;
            double width411;
            double height411;
            btn411 = (DordarioLabel)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSwitchTide);
            width411 = GuideCategoryPage.GetWidth(btn411) + 2;
            height411 = mUtil.GetHeight2(btn411, width411);
            // Steps past btn311's height plus 3. Example: y121 at 93 and a label 18 high give 72.
            y121 = y121 - height311 - 3;
            p = GuideCategoryPage.ToScreenPositonTopLeft(posCenterY, BalloonFrameWidth, y121, width411, height411);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn411, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn411, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            DordarioLabel btn511;
            double width511;
            double height511;
            btn511 = (DordarioLabel)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblFishInTime);
            width511 = GuideCategoryPage.GetWidth(btn511) + 1;
            height511 = mUtil.GetHeight2(btn511, width511);
            // Fish_LblFishInTime at 97 on the lower left, shown only in mode 0.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, 97, width511, height511);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn511, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn511, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            DordarioLabel btn611;
            double width611;
            double height611;
            btn611 = (DordarioLabel)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblFishSetting);
            width611 = GuideCategoryPage.GetWidth(btn611) + 2;
            height611 = mUtil.GetHeight2(btn611, width611);
            // Fish_LblFishSetting at 154 on the lower left, shown only in mode 0.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, 154, width611, height611);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn611, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn611, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            DordarioLabel btn711;
            double width711;
            double height711;
            btn711 = (DordarioLabel)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblFishInTimeDisplaySwitching);
            width711 = GuideCategoryPage.GetWidth(btn711) + 1;
            height711 = mUtil.GetHeight2(btn711, width711);
            // Fish_LblFishInTimeDisplaySwitching at 190 on the upper right, shown only in mode 0.
            p = GuideCategoryPage.ToScreenPositonTopRight(posCenterY, BalloonFrameWidth, 190, width711, height711);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn711, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn711, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            {
                // The braces limit gbLabel and labelWidth to this block, so the same names can be
                // reused elsewhere.
                GuideBalloonView gbLabel;
                gbLabel = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblReturnToThatDay);
                // This balloon is given a fixed width of 80 instead of its measured width. The
                // extra 61 in the horizontal offset sets how far it sits from the centre line.
                int labelWidth = 80;
                // The height is measured at the balloon's natural width, while its bounds below
                // force a width of 80.
                double labelHeight = gbLabel.GetHeight();
                // Example: labelWidth 80 gives a horizontal offset of 80 + 61 = 141, with 135 as
                // the vertical offset.
                p = GuideCategoryPage.ToScreenPositonTopRight(posCenterY, labelWidth + 61, 135, labelWidth, labelHeight);

#pragma warning disable CS0618
                // Flags None keeps the 80 width absolute.
                AbsoluteLayout.SetLayoutFlags(gbLabel, AbsoluteLayoutFlags.None);
                // The bounds are given an explicit width and height, so the text wraps inside 80
                // units instead of being sized automatically.
                AbsoluteLayout.SetLayoutBounds(gbLabel, new Rectangle(p.X, p.Y, labelWidth, labelHeight));
#pragma warning restore CS0618
            }


            GuideBalloonView btn811;
            double width811;
            double height811;
            // Fish_LblDateSearch at 113 and 122, hidden only in mode 3.
            btn811 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblDateSearch);
            width811 = btn811.GetWidth();
            height811 = btn811.GetHeight();
            // This spot is shared with Fish_LblDateAndTimeSearch, and the two are never shown
            // together.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth - 27, 122, width811, height811);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn811, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn811, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn911;
            double width911;
            double height911;
            btn911 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_BlnTimeAdjustment);
            width911 = btn911.GetWidth();
            height911 = btn911.GetHeight();
            // The time-adjustment balloon at 190, with the +3 on the corner only.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth, 190, width911 + 3, height911);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn911, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn911, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View btn911a;
            btn911a = DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_BlnTimeAdjustmentTapArea);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn911a, AbsoluteLayoutFlags.None);
            // Covers the time-adjustment balloon with its measured size.
            AbsoluteLayout.SetLayoutBounds(btn911a, new Rectangle(p.X, p.Y, width911, height911));
#pragma warning restore CS0618

            // ---[ BtnDetail ] 
            OpenWebSiteButton btn916;
            btn916 = (OpenWebSiteButton)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_BtnDetail);
            // Example: a detail height of 706 and a HeightRequest of 40 give 654.
            p.Y = DetailViewHeight() - 12 - btn916.HeightRequest;
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn916, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(btn916, new Rectangle(0.5, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            DordarioLabel btn112;
            double width112;
            double height112;
            // Fish_LblSunshine, measured with +2 and shown only in mode 1.
            btn112 = (DordarioLabel)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSunshine);
            width112 = GuideCategoryPage.GetWidth(btn112) + 2;
            height112 = mUtil.GetHeight2(btn112, width112);
            // The sunrise and sunset labels reuse the 97 and 154 offsets of the fish-in-time
            // labels. Only one of those pairs shows at a time, through opacity.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, 97, width112, height112);
#pragma warning disable CS0618
            // Bounds stay AutoSize, and the measured size is used only for the position.
            AbsoluteLayout.SetLayoutFlags(btn112, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn112, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            DordarioLabel btn113;
            double width113;
            double height113;
            btn113 = (DordarioLabel)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSunset);
            width113 = GuideCategoryPage.GetWidth(btn113) + 2;
            height113 = mUtil.GetHeight2(btn113, width113);
            // Fish_LblSunset at 154 on the lower left, shown only in mode 1.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, 154, width113, height113);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn113, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn113, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            DordarioLabel btn114;
            double width114;
            double height114;
            // Fish_LblMoonAge, measured with +1 and shown only in mode 2.
            btn114 = (DordarioLabel)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblMoonAge);
            width114 = GuideCategoryPage.GetWidth(btn114) + 1;
            height114 = mUtil.GetHeight2(btn114, width114);
            // The moon-age and tide labels share the same position. Each appears on its own
            // fishing screen.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, 190, width114, height114);
#pragma warning disable CS0618
            // The moon-age label takes offset 190 on the lower left.
            AbsoluteLayout.SetLayoutFlags(btn114, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn114, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            DordarioLabel btn115;
            double width115;
            double height115;
            btn115 = (DordarioLabel)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblTideGraph);
            width115 = GuideCategoryPage.GetWidth(btn115) + 2;
            height115 = mUtil.GetHeight2(btn115, width115);
            // Fish_LblTideGraph, at the same offset 190 as the moon-age label.
            p = GuideCategoryPage.ToScreenPositonBottomLeft(posCenterY, BalloonFrameWidth, 190, width115, height115);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn115, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn115, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn812;
            double width812;
            double height812;
            btn812 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSearchDateDisplay);
            width812 = btn812.GetWidth();
            height812 = btn812.GetHeight();
            // Fish_LblSearchDateDisplay at 184 on the upper right, shown only in mode 3.
            p = GuideCategoryPage.ToScreenPositonTopRight(posCenterY, BalloonFrameWidth, 184, width812, height812);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn812, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn812, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            GuideBalloonView btn912;
            double width912;
            double height912;
            btn912 = (GuideBalloonView)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblDateAndTimeSearch);
            width912 = btn912.GetWidth();
            height912 = btn912.GetHeight();
            // Fish_LblDateAndTimeSearch at 113 and 122, the spot Fish_LblDateSearch gives up in
            // mode 3.
            p = GuideCategoryPage.ToScreenPositonBottomRight(posCenterY, BalloonFrameWidth - 27, 122, width912, height912);
#pragma warning disable CS0618
            AbsoluteLayout.SetLayoutFlags(btn912, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(btn912, new Rectangle(p.X, p.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618

            Xamarin.Forms.View imgBackTimeMode;  // background image
            // The Fish background is the Image whose Source SwitchFishMode changes later.
            imgBackTimeMode = DictionaryExtensions.GetValueOrDefault(mDetailBackground, CateId.Fish);
            // Made visible once every fishing view has its bounds.
            imgBackTimeMode.IsVisible = true;
        }
        // ==FISH_END==

        void BLEConnectionTapArea_Clicked(object aSender, EventArgs aArg)
        {
            // Every time-adjustment tap creates a new guide page and passes it to OnTapAction
            // together with the control that was tapped.
            OnTapAction((DordarioCompoundControl)aSender, new GuideBLEConnectionPageQXVN9());
        }
        /// <summary>
        /// Like the other tap handlers, this creates a new page on each tap, so nothing is kept
        /// between taps.
        /// </summary>
        void AzimuthMeasurementTapArea_Clicked(object aSender, EventArgs aArg)
        {
            // The tapped control is passed along with the new azimuth guide page.
            OnTapAction((DordarioCompoundControl)aSender, new GuideAzimuthMeasurementPageQXVN9());
        }

        /// <summary>
        /// Attached only to the air-pressure tap area in SetGuideLabels_TimeMode.
        /// </summary>
        void AirPressureMeasurementTapArea_Clicked(object aSender, EventArgs aArg)
        {
            // The tapped control is passed along with the new air-pressure guide page.
            OnTapAction((DordarioCompoundControl)aSender, new GuideAirPressureMeasurementPageQXVN9());
        }

        /// <summary>
        /// Attached only to the fishing mode-switch tap area.
        /// </summary>
        void FishModeSwitchTapArea_Clicked(object aSender, EventArgs aArg)
        {
            // No page is created and OnTapAction is not used. The tap only changes state on this
            // page.
            SwitchFishMode();
        }

        /// <summary>
        /// Asks for confirmation before leaving the app. Cancel returns without opening anything.
        /// Because this is an async void handler, an exception thrown after the await cannot be
        /// caught by the code that raised the event.
        /// </summary>
        async void OpenSite_Clicked(object aSender, EventArgs aArg)
        {
            // The confirmation text comes from the app's resource strings.
            string msg = MELBEVAN.Resx.AppResources.display_dordario_site;
            // DisplayAlert returns true when the accept button is pressed. The null title shows
            // the message with no heading.
            bool yesno = await DisplayAlert(null, msg, MELBEVAN.Resx.AppResources.ok, MELBEVAN.Resx.AppResources.cancel);
            if (!yesno) { return; }
            // The cast holds because this handler is attached only to OpenWebSiteButton instances
            // in this class.
            OpenWebSiteButton btn = (OpenWebSiteButton)aSender;
#pragma warning disable CS0618
            // new Uri throws if btn.Url is null or not an absolute URI. Device.OpenUri is
            // obsolete, so CS0618 is suppressed only around this call.
            Device.OpenUri(new Uri(btn.Url));
#pragma warning restore CS0618
        }

        /// <summary>
        /// Advances the fishing guide to its next screen. mFishMode runs 0, 1, 2, 3 and then wraps
        /// back to 0, because "% 4" is applied right after the increment. Example: 3 + 1 = 4, and 4
        /// % 4 = 0. A fifth screen needs a new case here, a new case in SetFishModeViewsVisibility,
        /// and the modulus raised to match.
        /// </summary>
        void SwitchFishMode()
        {
            // mFishMode starts at the int default of 0. That matches "qx_vn9_guide_fish1", the
            // image InitializeView gives CateId.Fish, so the first tap shows screen 2.
            mFishMode++;
            // The value only ever goes up by one and is reduced straight away, so it never passes
            // 4 and cannot overflow.
            mFishMode %= 4;
            // No default case is needed, because the modulus above keeps mFishMode within 0 to 3.
            switch (mFishMode)
            {
                case 0:
                    // Both the stored GuideContent image name and the Image already on screen are
                    // changed. Changing only the content entry would leave the visible picture on
                    // the old screen, and changing only the Image would let any later rebuild from
                    // mGuideContent go back to the old picture.
                    DictionaryExtensions.GetValueOrDefault(mGuideContent, CateId.Fish).ImageSourceName = "qx_vn9_guide_fish1";
                    ((Image)DictionaryExtensions.GetValueOrDefault(mDetailBackground, CateId.Fish)).Source = "qx_vn9_guide_fish1";
                    break;
                // Mode 1 shows the second fishing image, written in both places as in case 0.
                case 1:
                    DictionaryExtensions.GetValueOrDefault(mGuideContent, CateId.Fish).ImageSourceName = "qx_vn9_guide_fish2";
                    ((Image)DictionaryExtensions.GetValueOrDefault(mDetailBackground, CateId.Fish)).Source = "qx_vn9_guide_fish2";
                    break;
                // Mode 2 shows the third fishing image.
                case 2:
                    DictionaryExtensions.GetValueOrDefault(mGuideContent, CateId.Fish).ImageSourceName = "qx_vn9_guide_fish3";
                    ((Image)DictionaryExtensions.GetValueOrDefault(mDetailBackground, CateId.Fish)).Source = "qx_vn9_guide_fish3";
                    break;
                // Mode 3 shows the fourth fishing image. The next tap wraps back to case 0.
                case 3:
                    DictionaryExtensions.GetValueOrDefault(mGuideContent, CateId.Fish).ImageSourceName = "qx_vn9_guide_fish4";
                    ((Image)DictionaryExtensions.GetValueOrDefault(mDetailBackground, CateId.Fish)).Source = "qx_vn9_guide_fish4";
                    // After this break, control falls through to the visibility update for the new
                    // mode.
                    break;
            }

            // Visibility and the arrow position have to follow the mode just set, so this runs
            // after the image swap and reads the new mFishMode.
            SetFishModeViewsVisibility();
        }

        /// <summary>
        /// Shows the fishing-mode labels that belong to the current mFishMode and hides the rest,
        /// then moves the small arrow beside the selector label for that mode. Views are hidden
        /// with Opacity 0, not IsVisible, so every label keeps its place in the layout and its
        /// measured size between screens.
        /// </summary>
        void SetFishModeViewsVisibility()
        {
            // Both values stay 0 if mFishMode is outside 0..3. The arrow would then land at the
            // layout's top-left corner.
            double src1Posx = 0;
            // Only the four cases below assign these values.
            double src1Posy = 0;
            // Each case sets the Opacity of the same eleven views, so the result depends only on
            // the current mFishMode and not on the previous screen. Views outside these eleven,
            // such as the selector labels, the mode-switch balloon and the website button, are
            // never changed here.
            switch (mFishMode)
            {
                // The fish-in-time screen: its three labels show, and the Fish_LblSunshine,
                // Fish_LblSunset, Fish_LblMoonAge, Fish_LblTideGraph, Fish_LblSearchDateDisplay
                // and Fish_LblDateAndTimeSearch views are hidden.
                case 0:
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblFishInTime).Opacity = 1;      // visible
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblFishSetting).Opacity = 1;         // visible
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblFishInTimeDisplaySwitching).Opacity = 1;         // visible
                    // Fish_LblReturnToThatDay is set to Opacity 1 in all four modes.
                    // Fish_LblDateSearch is shown in modes 0 to 2 and hidden only in mode 3.
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblReturnToThatDay).Opacity = 1;      // visible
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblDateSearch).Opacity = 1;     // visible
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSunshine).Opacity = 0;    // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSunset).Opacity = 0;    // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblMoonAge).Opacity = 0;    // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblTideGraph).Opacity = 0;    // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSearchDateDisplay).Opacity = 0;   // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblDateAndTimeSearch).Opacity = 0;   // hidden
                    {
                        // In mode 0 the arrow goes beside Fish_LblSwitchFishInTime, the first
                        // selector label laid out.
                        var gbLabel = (DordarioLabel)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSwitchFishInTime);
                        // The +1 here must match the width padding used for the same label in
                        // LayoutGuideLabels_Fish. If it differs, the arrow drifts off the end of
                        // the text.
                        var labelWidth = GuideCategoryPage.GetWidth(gbLabel) + 1;

                        // Measuring at the same padded width as the layout gives the same height,
                        // so the vertical centring matches the label as placed.
                        var labelHeight = mUtil.GetHeight2(gbLabel, labelWidth);

                        // The arrow sits 5 units to the right of the label's right edge. The value
                        // uses the label's current X and Y as already set by the layout, not the
                        // bounds computed in this class.
                        src1Posx = gbLabel.X + labelWidth + 5;
                        // The arrow image is 8 high, so subtracting 4 centres it on the label's
                        // vertical middle. Example: label Y 100 and height 20 give 100 + 10 - 4 =
                        // 106.
                        src1Posy = gbLabel.Y + labelHeight / 2 - 4;
                    }
                    break;
                // Fish_LblSunshine and Fish_LblSunset show and take the offsets 97 and 154 that
                // the fish-in-time labels use in mode 0.
                case 1:
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblFishInTime).Opacity = 0;      // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblFishSetting).Opacity = 0;         // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblFishInTimeDisplaySwitching).Opacity = 0;         // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblReturnToThatDay).Opacity = 1;      // visible
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblDateSearch).Opacity = 1;     // visible

                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSunshine).Opacity = 1;    // visible
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSunset).Opacity = 1;    // visible
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblMoonAge).Opacity = 0;    // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblTideGraph).Opacity = 0;    // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSearchDateDisplay).Opacity = 0;   // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblDateAndTimeSearch).Opacity = 0;   // hidden
                    {
                        // In mode 1 the arrow goes beside Fish_LblSwitchSun.
                        var gbLabel = (DordarioLabel)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSwitchSun);
                        // This label was measured with +2 when it was laid out, so the same +2 is
                        // used here to keep the arrow's x position consistent.
                        var labelWidth = GuideCategoryPage.GetWidth(gbLabel) + 2;

                        var labelHeight = mUtil.GetHeight2(gbLabel, labelWidth);

                        // Example: label X 30 and padded width 60 give an arrow x of 30 + 60 + 5 =
                        // 95.
                        src1Posx = gbLabel.X + labelWidth + 5;
                        src1Posy = gbLabel.Y + labelHeight / 2 - 4;
                    }
                    break;
                // Fish_LblMoonAge shows. It shares its position with Fish_LblTideGraph, which
                // stays hidden in this mode.
                case 2:
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblFishInTime).Opacity = 0;      // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblFishSetting).Opacity = 0;         // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblFishInTimeDisplaySwitching).Opacity = 0;         // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblReturnToThatDay).Opacity = 1;      // visible
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblDateSearch).Opacity = 1;     // visible

                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSunshine).Opacity = 0;    // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSunset).Opacity = 0;    // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblMoonAge).Opacity = 1;    // visible
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblTideGraph).Opacity = 0;    // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSearchDateDisplay).Opacity = 0;   // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblDateAndTimeSearch).Opacity = 0;   // hidden
                    {
                        // In mode 2 the arrow goes beside Fish_LblSwitchMoonAge.
                        var gbLabel = (DordarioLabel)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSwitchMoonAge);
                        // +1 matches the width padding used for Fish_LblSwitchMoonAge in
                        // LayoutGuideLabels_Fish.
                        var labelWidth = GuideCategoryPage.GetWidth(gbLabel) + 1;

                        // Measured at the padded width, matching the height the layout used for
                        // this label.
                        var labelHeight = mUtil.GetHeight2(gbLabel, labelWidth);

                        src1Posx = gbLabel.X + labelWidth + 5;
                        src1Posy = gbLabel.Y + labelHeight / 2 - 4;
                    }
                    break;
                // The tide screen: Fish_LblTideGraph, Fish_LblSearchDateDisplay and
                // Fish_LblDateAndTimeSearch show, and everything else in the set is hidden except
                // Fish_LblReturnToThatDay.
                case 3:
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblFishInTime).Opacity = 0;      // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblFishSetting).Opacity = 0;         // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblFishInTimeDisplaySwitching).Opacity = 0;         // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblReturnToThatDay).Opacity = 1;      // visible
                    // Hidden only in this mode, because Fish_LblDateAndTimeSearch takes the same
                    // 113 and 122 position here.
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblDateSearch).Opacity = 0;     // hidden

                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSunshine).Opacity = 0;    // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSunset).Opacity = 0;    // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblMoonAge).Opacity = 0;    // hidden
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblTideGraph).Opacity = 1;    // visible
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSearchDateDisplay).Opacity = 1;   // visible
                    DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblDateAndTimeSearch).Opacity = 1;   // visible
                    {
                        // In mode 3 the arrow goes beside Fish_LblSwitchTide.
                        var gbLabel = (DordarioLabel)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_LblSwitchTide);
                        // +2 matches the width padding used for Fish_LblSwitchTide in
                        // LayoutGuideLabels_Fish.
                        var labelWidth = GuideCategoryPage.GetWidth(gbLabel) + 2;

                        var labelHeight = mUtil.GetHeight2(gbLabel, labelWidth);

                        // Example: label X 40 and padded width 52 give an arrow x of 97.
                        src1Posx = gbLabel.X + labelWidth + 5;
                        src1Posy = gbLabel.Y + labelHeight / 2 - 4;
                    }
                    break;
            }

            // The arrow is the only view this method moves. The labels are only shown or hidden.
            var src1 = (DordarioImage)DictionaryExtensions.GetValueOrDefault(mDetailLabels, LabelId.Fish_ImgArrow);
#pragma warning disable CS0618
            // Flags None makes src1Posx and src1Posy absolute positions in the fishing layout.
            AbsoluteLayout.SetLayoutFlags(src1, AbsoluteLayoutFlags.None);
            // Width and height are left to AutoSize, so the arrow keeps the 8 by 8 request set in
            // SetGuideLabels_Fish.
            AbsoluteLayout.SetLayoutBounds(src1, new Rectangle(src1Posx, src1Posy, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
#pragma warning restore CS0618
        }
    }
}
