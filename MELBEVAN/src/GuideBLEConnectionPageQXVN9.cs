/*
 * Builds a guide page for the QXVN9 watch that shows a background image and a watch view centered
 * horizontally, with three balloon-and-icon rows stacked below them. InitializeView sets up the
 * image, the watch view and an empty mDetailLabels dictionary. SetLabels adds the three balloons
 * and three icons to the Detail layout and records each under a LabelId. LayoutLabels then
 * positions them top to bottom and sets mDetailLabels to null. The code therefore needs
 * InitializeView, then SetLabels, then LayoutLabels, with each called once per cycle.
 */
using System.Collections.Generic;
using SyraZo;
using BraroVex;
using Xamarin.Forms;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    // ユーザガイド - BLE通信接続
    internal class GuideBLEConnectionPageQXVN9 : GuideSubPage
    {
        //画面名称を取得(アナリティクス) [Override]
        protected override string ScreenNameForAnalytics => "guide connection";

        /// <summary>
        /// Keys into mDetailLabels, one balloon (Bln) and one icon (Img) for each of the three
        /// rows.
        /// </summary>
        enum LabelId
        {
            BlnShortPress,
            ImgShortPress,
            BlnHold2,
            ImgHold2,
            BlnHold5,
            ImgHold5,
        }
        /// <summary>
        /// Holds the views from SetLabels so that LayoutLabels can fetch them. It is null before
        /// InitializeView and again after LayoutLabels.
        /// </summary>
        private Dictionary<LabelId, View> mDetailLabels;

        /// <summary>
        /// Turns a vertical center and a height into a top edge: CalcWatchTopYpos(145, 400) gives
        /// 145 - 200 = -55. With a height of 0 it returns the center itself, 145.
        /// </summary>
        private static double CalcWatchTopYpos(double aCenterY, double aHeight)
        {
            return aCenterY - aHeight / 2;
        }

        // コンストラクタ
        public GuideBLEConnectionPageQXVN9()
        {
        }

        // カテゴリIDスタック取得
        protected override List<GuideCategoryPage.CateId> Categories()
        {
            return mCategories;
        }

        // 詳細Viewの高さ算出
        protected override double DetailViewHeight()
        {
            // Adds up the same offsets LayoutLabels uses: 145 + 174 + 230 = 549. The first balloon
            // row starts at 145 + 174 = 319, which leaves 230 for the rows below it.
            double wCenterYpos = CalcWatchTopYpos(145, 0);
            wCenterYpos += 174;
            wCenterYpos += 230;
            return wCenterYpos;
        }

        // 画面部品配置
        protected override void InitializeView()
        {
            //タイトル
            Title = AppResources.guide_time_adjustment;

            // The only content entry, keyed by CateId.Detail. It matches the single category in
            // mCategories.
            var wImagePage = new GuideCategoryPage.GuideContent();
            wImagePage.CategoryName = "";
            wImagePage.ImageSourceName = "qx_vn9_guide_connect.png";
            //画像背景表示
            wImagePage.ImagePosX = 0.5;
            // Centers the 400-high image on y = 145, so its top edge is at -55.
            wImagePage.ImagePosY = CalcWatchTopYpos(145, 400);
            wImagePage.ImageWidth = 290;
            wImagePage.ImageHeight = 400;
            // With XProportional, the X of 0.5 centers the image horizontally, while Y, width and
            // height stay in absolute units.
            wImagePage.LayoutFlags = AbsoluteLayoutFlags.XProportional;
            mGuideContent = new Dictionary<GuideCategoryPage.CateId, GuideCategoryPage.GuideContent> {
			    { GuideCategoryPage.CateId.Detail, wImagePage }
			};

            // 腕時計Viewを生成
            mWatchView = WatchView.Create(WatchConstants.WatchModel.QXVN9, WatchView.WatchMode.GuideDetail_TimeRecept);
            // 腕時計View表示サイズ
            double wWatchPanelWidth = mWatchView.BODY_WIDTH;
            double wWatchPanelHeight = mWatchView.BODY_HEIGHT;

            // 腕時計Viewを配置
            AbsoluteLayout.SetLayoutFlags(mWatchView, AbsoluteLayoutFlags.XProportional);
            // Uses the same 145 center as the background image, so the watch view sits centered
            // over it.
            AbsoluteLayout.SetLayoutBounds(mWatchView,
                   new Rectangle(0.5, CalcWatchTopYpos(145, wWatchPanelHeight), wWatchPanelWidth, wWatchPanelHeight)
            );
            // Must exist before SetLabels, which adds the six views to it.
            mDetailLabels = new Dictionary<LabelId, View>();
        }

        // ラベル作成
        protected override void SetLabels()
        {
            // 腕時計画面背景色設定
            GuideContentBackgroundColor = App.Model.AppTheme().
                GetBackgroundColor(AppTheme.COLOR_GUIDE_CATE_BACKGROUND);

            {
                var wGuideBalloonView = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone);
                wGuideBalloonView.Title = AppResources.guide_short_press;
                wGuideBalloonView.TitleAutomationId = "ATLabel_DetailView1Title";
                wGuideBalloonView.Detail = GarrezoAppPage.ReplaceLineCode(AppResources.guide_time_adjustment);
                wGuideBalloonView.DetailAutomationId = "ATLabel_DetailView1Detail";
                // Needs an entry for CateId.Detail to already be in mDetailLayouts.
                mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(wGuideBalloonView);

                DordarioImage wCasioImage = new DordarioImage()
                {
                    WidthRequest = 74,
                    HeightRequest = 32,
                    Source = "qx_vn9_guide_connect1"
                };
                mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(wCasioImage);

                var wGuideBalloonView2 = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone);
                wGuideBalloonView2.Title = AppResources.guide_hold_2s;
                wGuideBalloonView2.TitleAutomationId = "ATLabel_DetailView2Title";
                wGuideBalloonView2.Detail = GarrezoAppPage.ReplaceLineCode(AppResources.guide_connection);
                wGuideBalloonView2.DetailAutomationId = "ATLabel_DetailView2Detail";
                mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(wGuideBalloonView2);

                var wCasioImage2 = new DordarioImage()
                {
                    WidthRequest = 74,
                    HeightRequest = 32,
                    Source = "qx_vn9_guide_connect2"
                };
                mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(wCasioImage2);

                var wGuideBalloonView3 = new GuideBalloonView(GuideBalloonView.WinType.TitleAndLinkNone);
                wGuideBalloonView3.Title = AppResources.guide_hold_5s;
                wGuideBalloonView3.TitleAutomationId = "ATLabel_DetailView3Title";
                wGuideBalloonView3.Detail = GarrezoAppPage.ReplaceLineCode(AppResources.guide_phone_finder);
                wGuideBalloonView3.DetailAutomationId = "ATLabel_DetailView3Detail";
                mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(wGuideBalloonView3);

                var wCasioImage3 = new DordarioImage()
                {
                    WidthRequest = 74,
                    HeightRequest = 32,
                    Source = "qx_vn9_guide_connect3"
                };
                mDetailLayouts[GuideCategoryPage.CateId.Detail].Children.Add(wCasioImage3);

                // Dictionary.Add throws on a duplicate key. Running SetLabels twice without a
                // fresh dictionary from InitializeView would fail here.
                mDetailLabels.Add(LabelId.BlnShortPress, wGuideBalloonView);
                mDetailLabels.Add(LabelId.ImgShortPress, wCasioImage);
                mDetailLabels.Add(LabelId.BlnHold2, wGuideBalloonView2);
                mDetailLabels.Add(LabelId.ImgHold2, wCasioImage2);
                mDetailLabels.Add(LabelId.BlnHold5, wGuideBalloonView3);
                mDetailLabels.Add(LabelId.ImgHold5, wCasioImage3);
            }
        }

        // ラベル配置確定
        protected override void LayoutLabels()
        {
            IDependencyUtils wUtils = DependencyService.Get<IDependencyUtils>(DependencyFetchTarget.GlobalInstance);

            // テキストが腕時計の上に配置されるように計算
            double wCenterY = CalcWatchTopYpos(145, 0);

            // Puts each icon's right edge at 90% of the content width. For a width of 400, the
            // icon's X is 360 - 74 = 286.
            double wImagePosX = App.Model.Navigation.ContentsArea.Width * 0.9 - 74;
            // Left margin shared by all three balloons. The balloon width on the later line leaves
            // the same 15 on the right.
            double wLranchOffsetX = 15;

            double wPosY = wCenterY;
            var wBalloonViewShortPress = (GuideBalloonView)mDetailLabels.GetValueOrDefault(LabelId.BlnShortPress);
            // Measured before it is placed, and used later to push the second row below the first.
            double wBalloonHeight = wBalloonViewShortPress.GetHeight();

            wPosY = wCenterY;
            // The first row starts at 145 + 174 = 319, the same offset that DetailViewHeight
            // counts.
            wPosY += 174;

            // With flags set to None, the rectangle is read as absolute units rather than
            // proportions.
            AbsoluteLayout.SetLayoutFlags(wBalloonViewShortPress, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(
                wBalloonViewShortPress,
                new Rectangle(wLranchOffsetX, wPosY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize)
            );
            var wLabelShortPress = (DordarioImage)mDetailLabels.GetValueOrDefault(LabelId.ImgShortPress);
            AbsoluteLayout.SetLayoutFlags(wLabelShortPress, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(
                wLabelShortPress,
                new Rectangle(wImagePosX, wPosY, 74, 32)
            );

            // 吹き出し横幅調整 
            var wBalloonView2 = (GuideBalloonView)mDetailLabels.GetValueOrDefault(LabelId.BlnHold2);
            // Content width minus 15 on each side. For a width of 400, this gives 370.
            var wBalloonWidth = (double)(App.Model.Navigation.ContentsArea.Width - 30);
            // Runs before GetHeight on the next lines, so the height is measured at the new width.
            wBalloonView2.SetWidth(wBalloonWidth);

            // 前の吹き出しの下に配置されるように計算
            wPosY += wBalloonHeight;
            // A gap of 20 between rows. For example, if the first balloon is 60 high, the second
            // row starts at 319 + 60 + 20 = 399.
            wPosY += 20;
            wBalloonHeight = wBalloonView2.GetHeight();

            AbsoluteLayout.SetLayoutFlags(wBalloonView2, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(
                wBalloonView2,
                new Rectangle(wLranchOffsetX, wPosY, wBalloonWidth, AbsoluteLayout.AutoSize)
            );
            var wLabelImgHold2 = (DordarioImage)mDetailLabels.GetValueOrDefault(LabelId.ImgHold2);
            AbsoluteLayout.SetLayoutFlags(wLabelImgHold2, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(
                wLabelImgHold2,
                new Rectangle(wImagePosX, wPosY, 74, 32)
            );

            // The third row is stacked the same way as the second, but it is given no explicit
            // width, so it takes AutoSize.
            var wBalloonView3 = (GuideBalloonView)mDetailLabels.GetValueOrDefault(LabelId.BlnHold5);

            // 前の吹き出しの下に配置されるように計算
            wPosY += wBalloonHeight;
            wPosY += 20;
            wBalloonHeight = wBalloonView3.GetHeight();

            AbsoluteLayout.SetLayoutFlags(wBalloonView3, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(
                wBalloonView3,
                new Rectangle(wLranchOffsetX, wPosY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize)
            );
            // Each icon shares the Y of its balloon, so both start at the same height on the row.
            var wLabelImgHold5 = (DordarioImage)mDetailLabels.GetValueOrDefault(LabelId.ImgHold5);
            AbsoluteLayout.SetLayoutFlags(wLabelImgHold5, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(
                wLabelImgHold5,
                new Rectangle(wImagePosX, wPosY, 74, 32)
            );

            // Frees the view references. A later LayoutLabels call would fail unless
            // InitializeView and SetLabels run again first.
            mDetailLabels = null;
        }

        // カテゴリ・スタック
        private static readonly List<GuideCategoryPage.CateId> mCategories = new List<GuideCategoryPage.CateId>() {
            GuideCategoryPage.CateId.Detail
        };

    }
}
