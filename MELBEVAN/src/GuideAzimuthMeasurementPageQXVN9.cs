/*
 * Builds the single-category azimuth measurement guide page: a watch image and watch view centred
 * vertically in the content area, with five callouts and one three-line label placed around them.
 * InitializeView computes the centre and creates an empty label map, SetLabels creates the
 * callouts and registers them under LabelId keys, and LayoutLabels measures them and positions
 * each at fixed offsets from the watch centre, so that order is required. Only the Set callout
 * depends on another element's measured height.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using BraroVex;
using MELBEVAN.Resx;

using static MELBEVAN.GuideCategoryPage;

namespace MELBEVAN
{
    /// <summary>
    /// Overrides GuideSubPage hooks and uses inherited fields mGuideContent, mWatchView and
    /// mDetailLayouts.
    /// </summary>
    class GuideAzimuthMeasurementPageQXVN9 : GuideSubPage
    {
        /// <summary>
        /// One shared static list holding only Detail, so the page has a single category and all
        /// lookups use that key.
        /// </summary>
        static readonly List<GuideCategoryPage.CateId> mCategories =
            new List<GuideCategoryPage.CateId>()
            {
                GuideCategoryPage.CateId.Detail,
            };

        /// <summary>
        /// Keys for mDetailLabels; Dictionary.Add throws on a repeated id, so SetLabels may fill a
        /// given map only once.
        /// </summary>
        private enum LabelId
        {
            LblDisplaySwitching,
            LblSet,
            LblMode,
            LblMeasureAgain,
            LblAirPressureMeasurement,
            LblTimeAdjustment,
        }

        private Dictionary<LabelId, View> mDetailLabels; //!< Labels associated with mGuideContent

        /// <summary>
        /// Centre minus half the height minus the navigation bar height; e.g. centre 320 and height
        /// 400 give 120 less the bar height.
        /// </summary>
        private static double CalcWatchTopYpos(double aCenterY, double aHeight)
        {
            return aCenterY - (aHeight / 2) - DordarioViewConstants.NAVIGATION_BAR_HEIGHT;
        }

        /// <summary>
        /// Half of the content-area height at the moment of access, e.g. 600 gives 300.
        /// </summary>
        private double WatchCenterY
        {
            get
            {
                var mod = App.Model;
                return mod.Navigation.ContentsArea.Height * 0.5;
            }
        }

        public GuideAzimuthMeasurementPageQXVN9()
        {
        }

        /// <summary>
        /// Returns the static list itself, shared across instances.
        /// </summary>
        protected override List<GuideCategoryPage.CateId> Categories() { return mCategories; }

        protected override void InitializeView()
        {
            var centerY = WatchCenterY;

            Title = AppResources.guide_heading_measurement_2;
            // The image's top is derived from its 400 height so its middle sits on centerY;
            // XProportional makes X 0.5 a horizontal centring while Y, width and height remain
            // absolute.
            mGuideContent = new Dictionary<GuideCategoryPage.CateId, GuideCategoryPage.GuideContent>() {
                {GuideCategoryPage.CateId.Detail, new GuideCategoryPage.GuideContent(){
                    CategoryName = "",
                    ImageSourceName = "qx_vn9_guide_houi.png",
                    ImagePosX = 0.5,
                    ImagePosY = CalcWatchTopYpos(centerY, 400), //盤面中央のyになるように調整します
                    ImageWidth = 290,
                    ImageHeight = 400,
                    LayoutFlags = AbsoluteLayoutFlags.XProportional,
                }}
            };

            // Sized by the watch view's body dimensions and centred on the same line as the image.
            mWatchView = WatchView.Create(SyraZo.WatchConstants.WatchModel.QXVN9, WatchView.WatchMode.GuideDetail_TimeRecept);
            var width = mWatchView.BODY_WIDTH;
            var height = mWatchView.BODY_HEIGHT;
            AbsoluteLayout.SetLayoutFlags(mWatchView, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(mWatchView, new Rectangle(0.5, CalcWatchTopYpos(centerY, height), width, height));

            // Empty until SetLabels runs; LayoutLabels reads what SetLabels stores here.
            mDetailLabels = new Dictionary<LabelId, View>();
        }

        /// <summary>
        /// Adds each element to mDetailLayouts[Detail], which must already exist or the indexer
        /// throws KeyNotFoundException.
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

            // Right-hand callouts use End alignment for title and detail, mirroring the left-hand
            // ones.
            var lblMeasureAgain = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_View3Title",
                TitleHorizontalOptions = LayoutOptions.End,
                Detail = AppResources.guide_200217_34,
                DetailAutomationId = "ATLabel_View3Detail",
                DetailHorizontalOptions = LayoutOptions.End,
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lblMeasureAgain);

            var lblAirPressureMeasurement = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone)
            {
                Title = AppResources.guide_short_press,
                TitleAutomationId = "ATLabel_View4Title",
                TitleHorizontalOptions = LayoutOptions.End,
                Detail = AppResources.guide_200217_17,
                DetailAutomationId = "ATLabel_View4Detail",
                DetailHorizontalOptions = LayoutOptions.End,
            };
            mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(lblAirPressureMeasurement);

            // Three resource strings joined with newlines give a three-line, right-aligned label
            // in the theme's detail-void text colour.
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

            // Ids must match the casts in LayoutLabels: the time adjustment entry is a
            // DordarioLabel and the others are balloons.
            mDetailLabels.Add(LabelId.LblDisplaySwitching, lblDisplaySwitching);
            mDetailLabels.Add(LabelId.LblSet, lblSet);
            mDetailLabels.Add(LabelId.LblMode, lblMode);
            mDetailLabels.Add(LabelId.LblMeasureAgain, lblMeasureAgain);
            mDetailLabels.Add(LabelId.LblAirPressureMeasurement, lblAirPressureMeasurement);
            mDetailLabels.Add(LabelId.LblTimeAdjustment, lblTimeAdjustment);
        }

        /// <summary>
        /// Each element goes through a base-class corner helper with zero, two fixed offsets and
        /// its measured size; flags None with AutoSize keep the position absolute and let content
        /// decide the size.
        /// </summary>
        protected override void LayoutLabels()
        {
            var dependencyUtils = DependencyService.Get<IDependencyUtils>();
            var centerY = WatchCenterY;
            // Height 0 makes this centerY less the bar height, the shared centre line used as the
            // origin for every offset.
            var zero = CalcWatchTopYpos(centerY, 0);

            double displaySwitchingHeight;

            // 表示切替
            {
                // A missing id returns null and GetWidth would then throw, so SetLabels must have
                // run.
                var lbl2 = (GuideBalloonView)mDetailLabels.GetValueOrDefault(LabelId.LblDisplaySwitching);
                var width2 = lbl2.GetWidth();
                var height2 = lbl2.GetHeight();
                // Needed by the Set block, which must stay after this one.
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
                // Stacked on the display-switching balloon; e.g. a 36-high balloon gives 179 - 36
                // = 143.
                Point topLeft = ToScreenPositonTopLeft(zero, 140, 179 - displaySwitchingHeight, width2, height2);
                AbsoluteLayout.SetLayoutFlags(lbl2, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(lbl2, new Rectangle(topLeft.X, topLeft.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }

            // モード
            {
                var lbl2 = (GuideBalloonView)mDetailLabels.GetValueOrDefault(LabelId.LblMode);
                var width2 = lbl2.GetWidth();
                var height2 = lbl2.GetHeight();
                Point bottomLeft = ToScreenPositonBottomLeft(zero, 140, 190, width2, height2);
                AbsoluteLayout.SetLayoutFlags(lbl2, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(lbl2, new Rectangle(bottomLeft.X, bottomLeft.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }

            // 再計測
            {
                var lbl3 = (GuideBalloonView)mDetailLabels.GetValueOrDefault(LabelId.LblMeasureAgain);
                var width3 = lbl3.GetWidth();
                var height3 = lbl3.GetHeight();
                Point topRight = ToScreenPositonTopRight(zero, 140, 184, width3, height3);
                AbsoluteLayout.SetLayoutFlags(lbl3, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(lbl3, new Rectangle(topRight.X, topRight.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }

            // 気圧計測
            {
                var lbl3 = (GuideBalloonView)mDetailLabels.GetValueOrDefault(LabelId.LblAirPressureMeasurement);
                var width3 = lbl3.GetWidth();
                var height3 = lbl3.GetHeight();
                // Fixed offsets with no stacking, unlike the Set callout.
                Point bottomRight = ToScreenPositonBottomRight(zero, 113, 122, width3, height3);
                AbsoluteLayout.SetLayoutFlags(lbl3, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(lbl3, new Rectangle(bottomRight.X, bottomRight.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }

            // 時刻修正・接続・フォンファインダ
            {
                // Must be cast to DordarioLabel, the type stored for this id; any other cast
                // throws InvalidCastException.
                var lbl4 = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.LblTimeAdjustment);
                // WatchView上のレイアウトがズレる可能性があるのでWidthは調整する
                var width4 = GuideCategoryPage.GetWidth(lbl4) + 1;
                // Measured at the widened width so the wrapped height matches the width used for
                // placement.
                var height4 = dependencyUtils.GetHeight2(lbl4, width4);
                Point bottomRight = ToScreenPositonBottomRight(zero, 140, 190, width4, height4);
                AbsoluteLayout.SetLayoutFlags(lbl4, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(lbl4, new Rectangle(bottomRight.X, bottomRight.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }
        }
    }
}
