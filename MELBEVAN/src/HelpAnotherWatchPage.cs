/*
 * Shows a scrolling help screen made of a centred heading, an illustration and an explanatory
 * paragraph, with nothing the user can tap. The title, the heading and the analytics name read
 * resource entries under one shared key. OnAppearingStarted creates the views from the current
 * theme on each appearance, and OnDisappearingFinished releases them.
 */
using System;

using BraroVex;
using Xamarin.Forms;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    /// <summary>
    ///　別の時計での接続方法
    /// </summary>
    class HelpAnotherWatchPage : GarrezoAppPage
    {
        ///=================================================
        /// <summary>
        /// ビューの外観
        /// </summary>
        private ScrollView mScrollView;

        ///=================================================
        /// <summary>
        /// アナリティクス送信用の画面名
        /// </summary>
        protected override string ScreenNameForAnalytics
        {
            // The analytics name comes from ScreenNameResources, while the title and heading read
            // AppResources under the same key.
            get { return ScreenNameResources.if_this_app_has_been; }
        }

        ///=================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HelpAnotherWatchPage()
        {
            // Only the title is set at construction; the views are created each time the page
            // appears.
            Title = AppResources.if_this_app_has_been;
        }

        ///=================================================
        /// <summary>
        /// 表示開始時の処理
        /// </summary>
        protected override void OnAppearingStarted()
        {
            //↓これの直後にOnAppearingFinished()が実行されます

            base.OnAppearingStarted();

            // The theme is read once per build, so colours and fonts follow the theme in effect
            // when the page appears.
            var theme = App.Model.AppTheme();

            // Margins are left, top, right, bottom. Because the parent stack has Spacing 0, the 45
            // above and 30 below set the heading's gaps.
            var section1Label = new DordarioLabel
            {
                AutomationId = "ATLabel_Text1",
                Text = AppResources.if_this_app_has_been,
                Style = SettingsStyle.DescriptionTextStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                LineSpacingExtra = 3,
                HorizontalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(15, 45, 15, 30),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };

            AbsoluteLayout.SetLayoutFlags(section1Label, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(section1Label, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            // Centred horizontally, and fills the space between the heading's bottom margin and
            // the paragraph's top margin.
            var section2Image = new DordarioImage
            {
                HorizontalOptions = LayoutOptions.Center,
                Source = "cmn_figure_help_appicon_watch_link"
            };

            // The top margin of 30 separates it from the image, and the bottom margin of 35 ends
            // the page content.
            var section2Label = new DordarioLabel
            {
                AutomationId = "ATLabel_Text2",
                VerticalOptions = LayoutOptions.Fill,
                Text = AppResources.a_phone_can_be_paired_with_multiple_watches,
                Style = SettingsStyle.DescriptionTextStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                LineSpacingExtra = 3,
                Margin = new Thickness(15, 30, 15, 35),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };

            // The stack holds exactly three children, stacked in this order with no spacing.
            mScrollView = new ScrollView
            {
                Content = new StackLayout
                {
                    BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
                    Spacing = 0,
                    Children = { section1Label, section2Image, section2Label }
                }
            };

            Content = mScrollView;
        }

        ///=================================================
        /// <summary>
        /// 表示終了時の処理
        /// </summary>
        protected override void OnDisappearingFinished()
        {
            //↓これの直後にOnDisappearingFinishedState()が実行されます

            base.OnDisappearingFinished();

            // Releases the views. The next appearance builds a fresh tree in OnAppearingStarted.
            Content = null;
        }

        ///=================================================
        /// <summary>
        /// テスト都合で、画面の構成が完了したか否かを応答する
        /// </summary>
        public override Boolean VerifyLayoutCompletion()
        {
            // Tests get their answer from the base class's stack-layout check.
            return base.VerifyStackLayoutCompletion();
        }
    }
}
