/*
 * Builds a guide sub-page holding a description label and a button that opens the mode
 * customization page. The button is enabled only if App.Model.IsConnected is true when SetLabels
 * runs. SetLabels creates the two views and records them in mDetailLabels. LayoutLabels then
 * stacks them vertically, sizes the Detail layout to fit, and sets mDetailLabels to null.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using MELBEVAN.Resx;
using BraroVex;

using static MELBEVAN.GuideCategoryPage;

namespace MELBEVAN
{
    // QX, VN8, MAX
    // モード時計をカスタマイズする画面
    internal class GuideCustomizeClockSettingsQXVN8 : GuideSubPage
    {
        static readonly List<GuideCategoryPage.CateId> mCategories
            = new List<GuideCategoryPage.CateId>()
            {
                CateId.Detail
            };

        private enum LabelId
        {
            LblDescription,
            BtnCustomize
        };

        private Dictionary<LabelId, View> mDetailLabels; // Keyはローカルで非シリアライズ

        /// <summary>
        /// The screen name this page reports to analytics.
        /// </summary>
        protected override string ScreenNameForAnalytics =>
            ScreenNameResources.guide_customizing_the_watch_settings;

        // コンストラクタ
        public GuideCustomizeClockSettingsQXVN8() : base()
        {
        }

        protected override List<GuideCategoryPage.CateId> Categories()
        {
            return mCategories;
        }

        // 表示要素の配置とサイズ指定（初期化時に一度だけ実行する、静的なもの）
        protected override void InitializeView()
        {
            Title = AppResources.guide_customizing_the_watch_settings;

            // 表示カテゴリと、位置(add.で描画の位置を足していく)
            mGuideContent = new Dictionary<CateId, GuideContent>()
            {
                {
                    CateId.Detail, new GuideContent()
                    {
                        CategoryName    = "",
                        ImageSourceName = "",
                        ImagePosX       = 0,
                        ImagePosY       = 0,
                        ImageWidth      = 0,
                        ImageHeight     = 0,
                        LayoutFlags     = AbsoluteLayoutFlags.None,
                    }
                }
            };

            // Starts empty, so the two Add calls in SetLabels cannot collide with earlier entries.
            mDetailLabels = new Dictionary<LabelId, View>();
        }

        // 文字列の設定
        protected override void SetLabels()
        {
            // The label's Margin of (15, 30, 15, 15) is what the vertical offsets in LayoutLabels
            // account for.
            CasioTheme theme = App.Model.AppTheme();

            // 最初の説明文
            DordarioLabel lblDec = new DordarioLabel
            {
                AutomationId = "ATLabel_DescriptionLabel1",
                Margin = new Thickness(15, 30, 15, 15),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_DETAIL_DESCRIPTION),
                FontSize = 12,
                LineSpacingExtra = 3,
                Text = AppResources.guide_you_can_configure_it_so_only_the_functions_and_displays_you_want_to_use_are_available
            };
            mDetailLayouts[CateId.Detail].Children.Add(lblDec);

            // モード時計カスタマイズへボタン
            GoToCustomizeButton btnCustomize = new GoToCustomizeButton
            {
                AutomationId = "ATButton_Customize",
                CaptionAutomationId = "ATLabel_Customize",
                Text = AppResources.guide_to_mode_customization_screen,
                FontSize = 12,
                IsEnable = App.Model.IsConnected

            };
            // Tapping the button opens SettingsModeCustomizePage through CustomizeButton_Clicked.
            btnCustomize.Clicked += CustomizeButton_Clicked;
            mDetailLayouts[CateId.Detail].Children.Add(btnCustomize);

            mDetailLabels.Add(LabelId.LblDescription, lblDec);
            mDetailLabels.Add(LabelId.BtnCustomize, btnCustomize);
        }

        // ラベルの配置
        protected override void LayoutLabels()
        {
            IDependencyUtils util = DependencyService.Get<IDependencyUtils>();
            double baseWidth = App.Model.Navigation.ContentsArea.Width;
            Point pos = new Point(0, 0);
            double height;

            DordarioLabel description = (DordarioLabel)mDetailLabels.GetValueOrDefault(LabelId.LblDescription);
            // The text height is measured against the full contents-area width, and the result
            // drives the button's Y position.
            height = util.GetHeight2(description, baseWidth);
            AbsoluteLayout.SetLayoutFlags(description, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(description, new Rectangle(pos.X, pos.Y, 1, AbsoluteLayout.AutoSize));
            // Adds the label's 30 top margin and 15 bottom margin. For example, a measured height
            // of 60 gives pos.Y = 60 + 30 + 15 = 105.
            pos.Y += height + 30 + 15;  // 30は上Margin

            GoToCustomizeButton btnCustomize = (GoToCustomizeButton)mDetailLabels.GetValueOrDefault(LabelId.BtnCustomize);
            height = 50;
            AbsoluteLayout.SetLayoutFlags(btnCustomize, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(btnCustomize, new Rectangle(pos.X, pos.Y, 1, height));
            // Continuing the example, the button sits at y 105 with height 50, so height2 = 105 +
            // 50 + 35 = 190.
            double height2 = pos.Y + height + 35;       // 35は前の余白補正と、下部マージン

            AbsoluteLayout stack = (AbsoluteLayout)mDetailLayouts.GetValueOrDefault(CateId.Detail);
            AbsoluteLayout.SetLayoutFlags(stack, AbsoluteLayoutFlags.WidthProportional);
            // Sets the Detail layout to the computed content height so the container fits its two
            // children.
            AbsoluteLayout.SetLayoutBounds(stack, new Rectangle(0, 0, 1, height2));

            // Cleared after use, so a repeated LayoutLabels needs SetLabels to run again first.
            mDetailLabels = null;
        }

        // モード時計をカスタマイズ画面へ移行します
        private void CustomizeButton_Clicked(object aSender, EventArgs aArg)
        {
            // Casts the sender to DordarioCompoundControl and creates a new
            // SettingsModeCustomizePage on every tap.
            OnTapAction((DordarioCompoundControl)aSender, new SettingsModeCustomizePage());
        }
    }
}
