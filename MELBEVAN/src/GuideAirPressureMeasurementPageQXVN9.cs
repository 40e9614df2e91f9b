/*
 * Builds a one-category guide page that shows a watch image and a watch view, both centred
 * vertically in the content area, with six callouts and one multi-line label placed around them.
 * InitializeView computes the centre, sets up the image and watch view, and creates an empty label
 * map. SetLabels creates the callouts, adds them to the Detail layout and registers each under a
 * LabelId. LayoutLabels reads them back, measures them and places them at fixed offsets from the
 * watch centre, so the three methods need that order. Two callouts are stacked against the
 * measured height of a neighbour placed earlier in the same pass.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using BraroVex;
using MELBEVAN.Resx;

using static MELBEVAN.GuideCategoryPage;

namespace MELBEVAN
{
    /// <summary>
    /// Overrides GuideSubPage hooks; mGuideContent, mWatchView and mDetailLayouts are inherited
    /// fields that this class writes or reads.
    /// </summary>
    class GuideAirPressureMeasurementPageQXVN9 : GuideSubPage
    {
        /// <summary>
        /// Static and shared by every instance; holding only Detail gives the page a single
        /// category, which every Detail-keyed lookup below relies on.
        /// </summary>
        static readonly List<GuideCategoryPage.CateId> mCategories =
            new List<GuideCategoryPage.CateId>()
            {
                GuideCategoryPage.CateId.Detail,
            };

        /// <summary>
        /// Keys for mDetailLabels; each id is added exactly once in SetLabels, and Dictionary.Add
        /// throws ArgumentException if SetLabels runs twice against the same map.
        /// </summary>
        private enum LabelId
        {
            LblDisplaySwitching,
            LblSet,
            LblMode,
            LblAzimuthMeasurement,
            LblAirPressureInfoOnOff,
            LblAirPressureMeasurement,
            LblTimeAdjustment,
        }

        private Dictionary<LabelId, View> mDetailLabels; //!< Labels associated with mGuideContent

        /// <summary>
        /// Top y of a box of the given height centred on aCenterY, moved up by the navigation bar
        /// height; e.g. centre 300 and height 400 give 100 minus the bar height, and height 0 gives
        /// the centre itself less the bar height.
        /// </summary>
        private static double CalcWatchTopYpos(double aCenterY, double aHeight)
        {
            return aCenterY - (aHeight / 2) - DordarioViewConstants.NAVIGATION_BAR_HEIGHT;
        }

        /// <summary>
        /// Read afresh on each access, so InitializeView and LayoutLabels each use the content
        /// height current when they run; e.g. a height of 640 gives 320.
        /// </summary>
        private double WatchCenterY
        {
            get
            {
                var mod = App.Model;
                return mod.Navigation.ContentsArea.Height * 0.5;
            }
        }

        public GuideAirPressureMeasurementPageQXVN9()
        {
        }

        /// <summary>
        /// Hands back the shared static list itself, not a copy.
        /// </summary>
        protected override List<GuideCategoryPage.CateId> Categories() { return mCategories; }

        protected override void InitializeView()
        {
            var centerY = WatchCenterY;

            Title = AppResources.guide_200217_17;
            // The image top comes from CalcWatchTopYpos with its own 400 height, so its middle
            // lands on centerY; under XProportional, X 0.5 centres it horizontally while Y, width
            // and height stay absolute.
            mGuideContent = new Dictionary<GuideCategoryPage.CateId, GuideCategoryPage.GuideContent>() {
                {GuideCategoryPage.CateId.Detail, new GuideCategoryPage.GuideContent(){
                    CategoryName = "",
                    ImageSourceName = "qx_vn9_guide_kiatsu.png",
                    ImagePosX = 0.5,
                    ImagePosY = CalcWatchTopYpos(centerY, 400), //盤面中央のyになるように調整します
                    ImageWidth = 290,
                    ImageHeight = 400,
                    LayoutFlags = AbsoluteLayoutFlags.XProportional,
                }}
            };

            // Bounds use the watch view's own body size, so it shares the image's centre line even
            // if its height is not 400.
            mWatchView = WatchView.Create(SyraZo.WatchConstants.WatchModel.QXVN9, WatchView.WatchMode.GuideDetail_TimeRecept);
            var width = mWatchView.BODY_WIDTH;
            var height = mWatchView.BODY_HEIGHT;
            AbsoluteLayout.SetLayoutFlags(mWatchView, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(mWatchView, new Rectangle(0.5, CalcWatchTopYpos(centerY, height), width, height));

            // Starts empty; SetLabels fills it, so this must run before SetLabels and
            // LayoutLabels.
            mDetailLabels = new Dictionary<LabelId, View>();
        }

        /// <summary>
        /// Every element goes into mDetailLayouts[Detail], so that layout must already exist or the
        /// indexer throws KeyNotFoundException.
        /// </summary>
        protected override void SetLabels()
        {
            var theme = App.Model.AppTheme();
            GuideContentBackgroundColor = App.Model.AppTheme().GetBackgroundColor(AppTheme.COLOR_GUIDE_CATE_BACKGROUND);

            var lblDisplaySwitching = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_View1Title",
                TitleHorizontalOptions = LayoutOptions.Start,
                Detail = AppResources.guide_switch_display,
                DetailAutomationId = "ATLabel_View1Detail",
                DetailHorizontalOptions = LayoutOptions.Start,
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lblDisplaySwitching);

            var lblSet = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = AppResources.guide_hold_2s,
                TitleAutomationId = "ATLabel_WorldTimeView1Title",
                TitleHorizontalOptions = LayoutOptions.Start,
                Detail = AppResources.guide_set,
                DetailAutomationId = "ATLabel_WorldTimeView1Detail",
                DetailHorizontalOptions = LayoutOptions.Start,
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lblSet);

            var lblMode = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_View2Title",
                TitleHorizontalOptions = LayoutOptions.Start,
                Detail = AppResources.guide_mode,
                DetailAutomationId = "ATLabel_View2Detail",
                DetailHorizontalOptions = LayoutOptions.Start,
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lblMode);

            // Callouts from here on are right-hand ones and align title and detail to End,
            // mirroring the Start alignment of the three left-hand ones.
            var lblAzimuthMeasurement = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_View3Title",
                TitleHorizontalOptions = LayoutOptions.End,
                Detail = AppResources.guide_heading_measurement_2,
                DetailAutomationId = "ATLabel_View3Detail",
                DetailHorizontalOptions = LayoutOptions.End,
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lblAzimuthMeasurement);

            var lblAirPressureInfoOnOff = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = AppResources.guide_hold_2s,
                TitleAutomationId = "ATLabel_View4Title",
                TitleHorizontalOptions = LayoutOptions.End,
                Detail = AppResources.guide_pressure_info,
                DetailAutomationId = "ATLabel_View4Detail",
                DetailHorizontalOptions = LayoutOptions.End,
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lblAirPressureInfoOnOff);

            var lblAirPressureMeasurement = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_View5Title",
                TitleHorizontalOptions = LayoutOptions.End,
                Detail = AppResources.guide_200217_34,
                DetailAutomationId = "ATLabel_View5Detail",
                DetailHorizontalOptions = LayoutOptions.End,
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lblAirPressureMeasurement);

            // A plain label rather than a balloon: the three resource strings joined by newlines
            // form three lines, right-aligned, in the theme's detail-void text colour.
            var lblTimeAdjustment = new DordarioLabel()
            {
                Text = AppResources.guide_time_adjustment + "\n"
                     + AppResources.guide_connection + "\n"
                     + AppResources.guide_phone_finder,
                AutomationId = "ATLabel_Label1",
                Style = GuideStyle.GuideLabelStyle(),
                HorizontalTextAlignment = TextAlignment.End,
                TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL_VOID),
                LineSpacingExtra = 3,
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lblTimeAdjustment);

            // The ids here must match the casts in LayoutLabels: the time adjustment entry is a
            // DordarioLabel and the rest are GuideBalloonView.
            mDetailLabels.Add(LabelId.LblDisplaySwitching, lblDisplaySwitching);
            mDetailLabels.Add(LabelId.LblSet, lblSet);
            mDetailLabels.Add(LabelId.LblMode, lblMode);
            mDetailLabels.Add(LabelId.LblAzimuthMeasurement, lblAzimuthMeasurement);
            mDetailLabels.Add(LabelId.LblAirPressureInfoOnOff, lblAirPressureInfoOnOff);
            mDetailLabels.Add(LabelId.LblAirPressureMeasurement, lblAirPressureMeasurement);
            mDetailLabels.Add(LabelId.LblTimeAdjustment, lblTimeAdjustment);
        }

        /// <summary>
        /// Each element is placed by passing zero, two fixed offsets and its measured size to a
        /// base-class corner helper; flags None with AutoSize make the position absolute and let
        /// the size follow the content.
        /// </summary>
        protected override void LayoutLabels()
        {
            var dependencyUtils = DependencyService.Get<IDependencyUtils>();
            var centerY = WatchCenterY;
            // With height 0 this is centerY less the bar height, the same line the image and watch
            // view are centred on, used as the origin for all offsets.
            var zero = CalcWatchTopYpos(centerY, 0);

            double displaySwitchingHeight;
            double pressureInfoHeight;

            // 表示切替
            {
                // GetValueOrDefault yields null for an unregistered id and GetWidth would then
                // throw, so SetLabels must have registered every id first.
                var lbl2 = (GuideBalloonView)mDetailLabels.GetValueOrDefault(LabelId.LblDisplaySwitching);
                var width2 = lbl2.GetWidth();
                var height2 = lbl2.GetHeight();
                // Saved for the Set callout, so this block has to stay ahead of it.
                displaySwitchingHeight = height2;
                Point topLeft = ToScreenPositonTopLeft(zero, 140, 184, width2, height2);
                AbsoluteLayout.SetLayoutFlags(lbl2, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(lbl2, new Rectangle(topLeft.X, topLeft.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }

            // セット
            {
                var lbl2 = (GuideBalloonView)mDetailLabels.GetValueOrDefault(LabelId.LblSet);
                var width2 = lbl2.GetWidth();
                var height2 = lbl2.GetHeight();
                // Set is offset by 179 minus the display-switching height, stacking it against
                // that balloon; e.g. a 40-high balloon gives 139.
                Point topLeft = ToScreenPositonTopLeft(zero, 140, 179 - displaySwitchingHeight, width2, height2);
                AbsoluteLayout.SetLayoutFlags(lbl2, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(lbl2, new Rectangle(topLeft.X, topLeft.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }

            // モード
            {
                var lbl2 = (GuideBalloonView)mDetailLabels.GetValueOrDefault(LabelId.LblMode);
                var width2 = lbl2.GetWidth();
                var height2 = lbl2.GetHeight();
                // Same offsets as the time adjustment label but anchored by its bottom-left
                // corner, on the opposite side.
                Point bottomLeft = ToScreenPositonBottomLeft(zero, 140, 190, width2, height2);
                AbsoluteLayout.SetLayoutFlags(lbl2, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(lbl2, new Rectangle(bottomLeft.X, bottomLeft.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }

            // 方位計測
            {
                var lbl3 = (GuideBalloonView)mDetailLabels.GetValueOrDefault(LabelId.LblAzimuthMeasurement);
                var width3 = lbl3.GetWidth();
                var height3 = lbl3.GetHeight();
                Point topRight = ToScreenPositonTopRight(zero, 140, 184, width3, height3);
                AbsoluteLayout.SetLayoutFlags(lbl3, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(lbl3, new Rectangle(topRight.X, topRight.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }

            // 気圧情報ON/OFF
            {
                var lbl3 = (GuideBalloonView)mDetailLabels.GetValueOrDefault(LabelId.LblAirPressureInfoOnOff);
                var width3 = lbl3.GetWidth();
                var height3 = lbl3.GetHeight();
                // Saved for the air pressure measurement callout placed next.
                pressureInfoHeight = height3;
                Point bottomRight = ToScreenPositonBottomRight(zero, 113, 138, width3, height3);
                AbsoluteLayout.SetLayoutFlags(lbl3, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(lbl3, new Rectangle(bottomRight.X, bottomRight.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }

            // 気圧計測
            {
                var lbl4 = (GuideBalloonView)mDetailLabels.GetValueOrDefault(LabelId.LblAirPressureMeasurement);
                var width4 = lbl4.GetWidth();
                var height4 = lbl4.GetHeight();
                // Stacked against the pressure info balloon; e.g. a 50-high balloon gives 133 - 50
                // = 83.
                Point bottomRight = ToScreenPositonBottomRight(zero, 113, 133 - pressureInfoHeight, width4, height4);
                AbsoluteLayout.SetLayoutFlags(lbl4, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(lbl4, new Rectangle(bottomRight.X, bottomRight.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }

            // 時刻修正・接続・フォンファインダ
            {
                // Cast to DordarioLabel to match the type stored in SetLabels; casting to
                // GuideBalloonView would throw InvalidCastException.
                var lbl4 = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.LblTimeAdjustment);
                // WatchView上のレイアウトがズレる可能性があるのでWidthは調整する
                var width4 = GuideCategoryPage.GetWidth(lbl4) + 1;
                // Height is measured at the widened width, so the wrapped height and the width
                // used for placement come from the same value.
                var height4 = dependencyUtils.GetHeight2(lbl4, width4);
                Point bottomRight = ToScreenPositonBottomRight(zero, 140, 190, width4, height4);
                AbsoluteLayout.SetLayoutFlags(lbl4, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(lbl4, new Rectangle(bottomRight.X, bottomRight.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }
        }
    }
}
