/*
 * Builds a guide page with a single category: a watch image with six text labels placed around it,
 * and below it a stack of three buttons that each open a further guide page. InitializeView
 * creates the content entry and an empty mDetailLabels. SetLabels creates the labels and buttons,
 * adds them to the Detail layout and records each under a LabelId. LayoutLabels reads those
 * records to position every view, then sets mDetailLabels to null. The code therefore needs
 * SetLabels to have filled mDetailLabels before LayoutLabels runs.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using BraroVex;

namespace MELBEVAN
{
    // QX, VN8, MAX
    // 取扱説明書カテゴリ画面
    internal class GuideCategoryPageQXVN8 : GuideCategoryPage
    {
        /// <summary>
        /// Categories returns this static list itself, so it is shared by every instance of the
        /// page.
        /// </summary>
        static readonly List<GuideCategoryPage.CateId> mCategories
            = new List<GuideCategoryPage.CateId>()
            {
                CateId.Detail
            };

        /// <summary>
        /// Static array returned as-is by WatchModes and shared by every instance, so changing it
        /// affects all pages of this type.
        /// </summary>
        static readonly WatchView.WatchMode[] mWatchModes
            = new WatchView.WatchMode[]
            {
                WatchView.WatchMode.GuideCategory
            };

        /// <summary>
        /// Keys for mDetailLabels. SetGuideLabels_Top adds each key exactly once with
        /// Dictionary.Add, which throws on a duplicate key.
        /// </summary>
        private enum LabelId
        {
            Top_ModeSwitching,
            Top_DisplaySwitching,
            Top_AzimuthMeasurement,
            Top_Connection,
            Top_AltitudeMeasurement,
            Top_Light,
            Top_Button,
        };

        /// <summary>
        /// Holds the created views only between SetGuideLabels_Top and LayoutLabels. It is
        /// recreated in InitializeView and is null after LayoutLabels.
        /// </summary>
        private Dictionary<LabelId, View> mDetailLabels; // Keyはローカルで非シリアライズ

        private readonly IDependencyUtils mUtil = DependencyService.Get<IDependencyUtils>();

        // 本体画像中心の絶対トップY座標を返す
        private static double CalcWatchTopYpos(double aCenterY, double aHeight)
        {
            // With the only call in this page, CalcWatchTopYpos(158.5, 0), the result is 158.5 - 0
            // + 0.5 = 159.
            return aCenterY - aHeight / 2 + 0.5; // 半ドット補正
        }

        // コンストラクタ
        public GuideCategoryPageQXVN8(GuideCategoryPage.ShowType aShowType)
            : base(aShowType)
        {
        }

        protected override List<GuideCategoryPage.CateId> Categories()
        {
            return mCategories;
        }

        // 画面遷移時の時計表示
        protected override WatchView.WatchMode[] WatchModes()
        {
            return mWatchModes;
        }

        // 詳細画面の高さ
        protected override double DetailViewHeight()
        {
            // A fixed height. The watch image takes the top 362 units and the button stack starts
            // at y 362.5, so the stack and its padding must fit in the remaining space.
            return 737;
        }

        // カテゴリーバーの高さ
        protected override double CategoryBarHeight()
        {
            return 0.5;
        }

        protected override int CategoryBarColumn()
        {
            return 0;
        }

        // カテゴリーバー、ボタンの場所
        protected override int CategoryBarRow()
        {
            return 0;
        }

        // カテゴリーボタンの文字ポイント数
        // 利用しない
        protected override double CategoryFontSize()
        {
            return 0;
        }

        // 表示要素の配置とサイズ指定（初期化時に一度だけ実行する、静的なもの）
        protected override void InitializeView()
        {
            // 表示カテゴリと、位置(add.で描画の位置を足していく)
            mGuideContent = new Dictionary<CateId, GuideContent>()
            {
                {
                    CateId.Detail, new GuideContent()
                    {
                        CategoryName    = "Top",
                        ImageSourceName = "qx_vn8_guide_watch_base",
                        ImagePosX       = 0.5,
                        ImagePosY       = 0,
                        ImageWidth      = 320,
                        ImageHeight     = 362,
                        LayoutFlags     = AbsoluteLayoutFlags.XProportional
                    }
                }
            };
            // A fresh dictionary each time, so the Add calls in SetGuideLabels_Top start from
            // empty.
            mDetailLabels = new Dictionary<LabelId, View>();
        }

        // 文字列の設定
        protected override void SetLabels()
        {
            // Only the Top content exists for this page, matching the single Detail category.
            SetGuideLabels_Top();
        }

        // ラベルの配置
        protected override void LayoutLabels()
        {
            // 画像配置
            LayoutGuideLabels_Top();

            // カテゴリ別画像スコープを作成して、カテゴリを切り替える処理
            SwitchCategoryDetail(false);
            // Cleared once positioning is done, so any later LayoutLabels depends on SetLabels
            // having refilled it first.
            mDetailLabels = null;
        }

        // Topの時計画面の作成
        private void SetGuideLabels_Top()
        {
            // The theme is read once, and every label below takes its colour from the same
            // COLOR_GUIDE_CATE_LABEL entry.
            CasioTheme theme = App.Model.AppTheme();

            // The text alignments follow the side each label is placed on in
            // LayoutGuideLabels_Top: Start for the two left labels, End for the three right
            // labels, and Center for the bottom-centre label.
            DordarioLabel tlbl1 = new DordarioLabel
            {
                Text = Resx.AppResources.guide_mode_switch
                ,
                AutomationId = "ATLabel_TopLabel1",
                Style = GuideStyle.GuideLabelStyle(),
                HorizontalTextAlignment = TextAlignment.Start,
                TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_CATE_LABEL)
            };
            // Indexing mDetailLayouts throws KeyNotFoundException unless the base class has
            // already created the Detail layout.
            mDetailLayouts[CateId.Detail].Children.Add(tlbl1);

            DordarioLabel tlbl2 = new DordarioLabel
            {
                Text = Resx.AppResources.guide_switch_display_2
                ,
                AutomationId = "ATLabel_TopLabel2",
                Style = GuideStyle.GuideLabelStyle(),
                HorizontalTextAlignment = TextAlignment.Start,
                TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_CATE_LABEL)
            };
            mDetailLayouts[CateId.Detail].Children.Add(tlbl2);

            DordarioLabel tlbl3 = new DordarioLabel
            {
                Text = Resx.AppResources.guide_heading_measurement
                ,
                AutomationId = "ATLabel_TopLabel3",
                Style = GuideStyle.GuideLabelStyle(),
                HorizontalTextAlignment = TextAlignment.End,
                TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_CATE_LABEL)
            };
            mDetailLayouts[CateId.Detail].Children.Add(tlbl3);

            DordarioLabel tlbl4 = new DordarioLabel
            {
                Text = Resx.AppResources.guide_connect_press_and_hold_for_2_seconds
                ,
                AutomationId = "ATLabel_TopLabel4",
                Style = GuideStyle.GuideLabelStyle(),
                HorizontalTextAlignment = TextAlignment.End,
                TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_CATE_LABEL)
            };
            mDetailLayouts[CateId.Detail].Children.Add(tlbl4);

            DordarioLabel tlbl5 = new DordarioLabel
            {
                Text = Resx.AppResources.guide_altitude_measurement
                ,
                AutomationId = "ATLabel_TopLabel5",
                Style = GuideStyle.GuideLabelStyle(),
                HorizontalTextAlignment = TextAlignment.End,
                TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_CATE_LABEL)
            };
            mDetailLayouts[CateId.Detail].Children.Add(tlbl5);

            DordarioLabel tlbl6 = new DordarioLabel
            {
                Text = Resx.AppResources.guide_light
                ,
                AutomationId = "ATLabel_TopLabel6",
                Style = GuideStyle.GuideLabelStyle(),
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_CATE_LABEL)
            };
            mDetailLayouts[CateId.Detail].Children.Add(tlbl6);

            // The arguments are, in order: the image name, the title text, the title automation
            // id, the description text and the description automation id.
            DordarioSettingLineButton bt1 = CreateLineButton(
                "qx_vn8_guide_image01", Resx.AppResources.guide_log_data, "ATLabel_TitleLabel1",
                Resx.AppResources.guide_allows_you_to_log_altitude_and_position_information_during_activities,
                "ATLabel_DescriptionLabel1");
            // Each button gets its own handler, and each handler opens a different guide page.
            bt1.Clicked += TopButton1_Clicked;

            DordarioSettingLineButton bt2 = CreateLineButton(
                "qx_vn8_guide_image02",
                Resx.AppResources.guide_return_to_registered_location, "ATLabel_TitleLabel2",
                Resx.AppResources.
                    guide_after_registering_a_point_you_have_visited_this_function, "ATLabel_DescriptionLabel2");
            bt2.Clicked += TopButton2_Clicked;

            DordarioSettingLineButton bt3 = CreateLineButton(
                "qx_vn8_guide_image03",
                Resx.AppResources.guide_customizing_the_watch_settings, "ATLabel_TitleLabel3",
                Resx.AppResources.
                    guide_the_mode_and_display_settings_can_be_customized, "ATLabel_DescriptionLabel3");
            bt3.Clicked += TopButton3_Clicked;

            // Stacks the three buttons vertically with 10 units between them, 10 units of padding
            // on top and 35 below. It is placed full-width at y 362.5 in LayoutGuideLabels_Top.
            StackLayout stRight = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.End,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_GUIDE_CATE_BUTTON),
                Padding = new Thickness(0, 10, 0, 35),
                Spacing = 10,
                Children = {bt1, bt2, bt3}
            };
            mDetailLayouts[CateId.Detail].Children.Add(stRight);

            // Records the views so LayoutGuideLabels_Top can retrieve them by key. The stack is
            // stored as Top_Button and cast back to StackLayout there.
            mDetailLabels.Add(LabelId.Top_ModeSwitching, tlbl1);
            mDetailLabels.Add(LabelId.Top_DisplaySwitching, tlbl2);
            mDetailLabels.Add(LabelId.Top_AzimuthMeasurement, tlbl3);
            mDetailLabels.Add(LabelId.Top_Connection, tlbl4);
            mDetailLabels.Add(LabelId.Top_AltitudeMeasurement, tlbl5);
            mDetailLabels.Add(LabelId.Top_Light, tlbl6);
            mDetailLabels.Add(LabelId.Top_Button, stRight);
        }

        // Topの時計画面文字配置
        private void LayoutGuideLabels_Top()
        {
            // These are the reference box sizes passed to the base-class positioning helpers: the
            // watch body box is 140x134 and the button area box is 140x165.
            double wWatchBase = 140;
            double hWatchBase = 134;
            double wButtons = 140;
            double hButtons = 165;
            Point pos;

            // Every label is placed relative to this top Y, which evaluates to 159.
            double yWatch = CalcWatchTopYpos(158.5, 0);

            DordarioLabel tlbl1 = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.Top_ModeSwitching);
            // Adds 4 units to the measured text width, and the height is then measured at that
            // same widened width.
            double wTlbl1 = GetWidth(tlbl1) + 4;
            double hTlbl1 = mUtil.GetHeight2(tlbl1, wTlbl1);
            // The base-class helper turns the watch box size and the label size into a point for
            // this corner.
            pos = ToScreenPositonBottomLeft(yWatch, wWatchBase, hWatchBase, wTlbl1, hTlbl1);
            // With flags set to None, the bounds are absolute units. AutoSize lets the label size
            // itself, so only pos comes from the calculation.
            AbsoluteLayout.SetLayoutFlags(tlbl1, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(tlbl1, new Rectangle(pos.X, pos.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            DordarioLabel tlbl2 = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.Top_DisplaySwitching);
            double wTlbl2 = GetWidth(tlbl1);
            double hTlbl2 = mUtil.GetHeight2(tlbl2, wTlbl2);
            pos = ToScreenPositonTopLeft(yWatch, wWatchBase, hWatchBase, wTlbl2, hTlbl2);
            AbsoluteLayout.SetLayoutFlags(tlbl2, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(tlbl2, new Rectangle(pos.X, pos.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            DordarioLabel tlbl3 = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.Top_AzimuthMeasurement);
            double wTlbl3 = GetWidth(tlbl3);
            double hTlbl3 = mUtil.GetHeight2(tlbl3, wTlbl3);
            pos = ToScreenPositonTopRight(yWatch, wWatchBase, hWatchBase, wTlbl3, hTlbl3);
            AbsoluteLayout.SetLayoutFlags(tlbl3, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(tlbl3, new Rectangle(pos.X, pos.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            DordarioLabel tlbl4 = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.Top_Connection);
            // A fixed width of 123, also passed into the bounds below, so the text wraps within
            // 123 and the height measured here matches what is drawn.
            double wTlbl4 = 123;
            double hTlbl4 = mUtil.GetHeight2(tlbl4, wTlbl4);
            // Positioned against the larger 140x165 button area rather than the watch body box.
            pos = ToScreenPositonBottomRight(yWatch, wButtons, hButtons, wTlbl4, hTlbl4);
            AbsoluteLayout.SetLayoutFlags(tlbl4, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(tlbl4, new Rectangle(pos.X, pos.Y, wTlbl4, AbsoluteLayout.AutoSize));

            DordarioLabel tlbl5 = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.Top_AltitudeMeasurement);
            double wTlbl5 = GetWidth(tlbl5) + 4;
            double hTlbl5 = mUtil.GetHeight2(tlbl5, wTlbl5);
            // Uses its own 124x123 box instead of the shared watch or button sizes.
            pos = ToScreenPositonBottomRight(yWatch, 124, 123, wTlbl5, hTlbl5);
            AbsoluteLayout.SetLayoutFlags(tlbl5, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(tlbl5, new Rectangle(pos.X, pos.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            DordarioLabel tlbl6 = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.Top_Light);
            double wTlbl6 = GetWidth(tlbl6) + 3;
            double hTlbl6 = mUtil.GetHeight2(tlbl6, wTlbl6);
            // The centre helper takes only a height, because a centred position needs no box
            // width.
            pos = ToScreenPositonBottomCenter(yWatch, hButtons, wTlbl6, hTlbl6);
            AbsoluteLayout.SetLayoutFlags(tlbl6, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(tlbl6, new Rectangle(pos.X, pos.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            // ボタン
            StackLayout st2 = (StackLayout)mDetailLabels.GetValueOrDefault(LabelId.Top_Button);
            // WidthProportional with width 1 stretches the stack to the parent's full width. X and
            // Y stay absolute, and y 362.5 puts it just below the 362-unit image.
            AbsoluteLayout.SetLayoutFlags(st2, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(st2, new Rectangle(0, 362.5, 1, AbsoluteLayout.AutoSize));

            // Shows the Detail background view, which is looked up by category from
            // mDetailBackground.
            View btnView = (View)mDetailBackground.GetValueOrDefault(CateId.Detail);
            btnView.IsVisible = true;
        }

        // 機能ボタン1(ログデータ)押下
        private void TopButton1_Clicked(object aSender, EventArgs aArg)
        {
            // Casts the sender to DordarioCompoundControl and creates a new guide page on every
            // tap.
            OnTapAction((DordarioCompoundControl)aSender, new GuideToLogQXVN8());
        }

        // 機能ボタン2(登録地点に戻る)押下
        private void TopButton2_Clicked(object aSender, EventArgs aArg)
        {
            OnTapAction((DordarioCompoundControl)aSender, new GuideReturnRecordPlaceQXVN8());
        }

        // 機能ボタン3(モード設定)押下
        private void TopButton3_Clicked(object aSender, EventArgs aArg)
        {
            OnTapAction((DordarioCompoundControl)aSender, new GuideCustomizeClockSettingsQXVN8());
        }
    }
}
