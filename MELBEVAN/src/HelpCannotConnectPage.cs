/*
 * Shows a scrolling help screen with a centred heading followed by two further paragraphs, all
 * read from resources. The title, the heading and the analytics name share one resource key.
 * OnAppearingStarted builds the three labels from the current theme on each appearance, and
 * OnDisappearingFinished clears the content again. Tests query layout completion through
 * VerifyLayoutCompletion.
 */
using System;

using BraroVex;
using Xamarin.Forms;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    /// <summary>
    ///　他アプリ起動中に接続できない旨の説明
    /// </summary>
    class HelpCannotConnectPage : GarrezoAppPage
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
            // Uses ScreenNameResources; the title and heading read AppResources under the same
            // key.
            get { return ScreenNameResources.you_cannot_connect_when_the_app; }
        }

        ///=================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HelpCannotConnectPage()
        {
            // Only the title is set here. The labels are created when the page appears.
            Title = AppResources.you_cannot_connect_when_the_app;
        }

        ///=================================================
        /// <summary>
        /// 表示開始時の処理
        /// </summary>
        protected override void OnAppearingStarted()
        {
            //↓これの直後にOnAppearingFinished()が実行されます

            base.OnAppearingStarted();

            // Colours and fonts below are fixed from this theme for the current appearance.
            var theme = App.Model.AppTheme();

            // Thickness order is left, top, right, bottom. The bottom margin of 30 is the whole
            // gap above the next label, since the stack's Spacing is 0 and the next label's top
            // margin is 0.
            var section1Label = new DordarioLabel
            {
                AutomationId = "ATLabel_Text1",
                Text = AppResources.you_cannot_connect_when_the_app,
                Style = SettingsStyle.DescriptionTextStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                LineSpacingExtra = 3,
                HorizontalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(15, 45, 15, 30),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };

            AbsoluteLayout.SetLayoutFlags(section1Label, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(section1Label, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            // Two resource strings are joined with Environment.NewLine into a single label. They
            // therefore share one set of margins, and the second string starts on a new line.
            var section2Label = new DordarioLabel
            {
                AutomationId = "ATLabel_Text2",
                Text = AppResources.on_android_8_there_is_a_function + Environment.NewLine + AppResources.switch_off_all,
                Style = SettingsStyle.DescriptionTextStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                LineSpacingExtra = 3,
                Margin = new Thickness(15, 0, 15, 30),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };

            AbsoluteLayout.SetLayoutFlags(section2Label, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(section2Label, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            // A top margin of 0 relies on the previous label's bottom margin of 30 for the gap.
            // The bottom margin of 35 closes the page content.
            var section3Label = new DordarioLabel
            {
                AutomationId = "ATLabel_Text3",
                Text = AppResources.with_android_9_the_app_may_not_connect,
                Style = SettingsStyle.DescriptionTextStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                LineSpacingExtra = 3,
                Margin = new Thickness(15, 0, 15, 35),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };

            AbsoluteLayout.SetLayoutFlags(section3Label, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(section3Label, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            // The labels stack in this order inside the scroll view, so longer text can be
            // scrolled.
            mScrollView = new ScrollView
            {
                Content = new StackLayout
                {
                    BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
                    Spacing = 0,
                    Children = { section1Label, section2Label, section3Label }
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
            // Releases the views. The page has content again only after the next
            // OnAppearingStarted.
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
