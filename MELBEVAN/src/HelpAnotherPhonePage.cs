/*
 * Shows a scrolling help screen with a centred heading, an illustration, an explanatory paragraph
 * and a tappable row that opens HelpRepeatingPage. The constructor sets only the title.
 * OnAppearingStarted builds the whole view tree on every appearance, using the theme current at
 * that moment, and OnDisappearingFinished drops it again, so no views carry over from one
 * appearance to the next. The title, the heading and the analytics name all read resource entries
 * that share one key. VerifyLayoutCompletion lets tests ask the base page whether the stack layout
 * is complete.
 */
using System;

using BraroVex;
using Xamarin.Forms;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    /// <summary>
    ///　別のスマートフォンでの接続方法
    /// </summary>
    class HelpAnotherPhonePage : GarrezoAppPage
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
            // Reads ScreenNameResources, not AppResources, which the title and heading use under
            // the same key.
            get { return ScreenNameResources.if_the_watch_has_been; }
        }

        ///=================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HelpAnotherPhonePage()
        {
            // Only the title is set here, because the content is rebuilt in OnAppearingStarted
            // each time the page appears.
            Title = AppResources.if_the_watch_has_been;
        }

        ///=================================================
        /// <summary>
        /// 表示開始時の処理
        /// </summary>
        protected override void OnAppearingStarted()
        {
            //↓これの直後にOnAppearingFinished()が実行されます

            base.OnAppearingStarted();

            // Worked example: a contents area 375 wide gives 375 - 30 - 15 = 330.
            // SettingsStyle.SettingHelpButton receives this width together with attentionLabel.
            Double labelWidth = App.Model.Navigation.ContentsArea.Width - 30 - 15;
            // Colours and fonts below are taken from this theme and stay as they are until the
            // page is rebuilt on its next appearance.
            var theme = App.Model.AppTheme();

            // Thickness is left, top, right, bottom: 15 on each side, 45 above and 30 below. The
            // outer stack has Spacing 0, so these margins alone set the vertical gaps.
            var section1Label = new DordarioLabel
            {
                AutomationId = "ATLabel_Text1",
                Text = AppResources.if_the_watch_has_been,
                Style = SettingsStyle.DescriptionTextStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                LineSpacingExtra = 3,
                HorizontalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(15, 45, 15, 30),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };

            AbsoluteLayout.SetLayoutFlags(section1Label, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(section1Label, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            // Centred horizontally, with its source given as a named image resource. It sits
            // between the heading's 30 bottom margin and this paragraph's 30 top margin.
            var section2Image = new DordarioImage
            {
                HorizontalOptions = LayoutOptions.Center,
                Source = "cmn_figure_help_smartphone_watch_link"
            };

            // A bottom margin of 35 separates the paragraph from the separator that comes after
            // it.
            var section2Label = new DordarioLabel
            {
                AutomationId = "ATLabel_Text2",
                Text = AppResources.this_product_can_only_pair,
                Style = SettingsStyle.DescriptionTextStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                LineSpacingExtra = 3,
                Margin = new Thickness(15, 30, 15, 35),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };

            AbsoluteLayout.SetLayoutFlags(section2Label, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(section2Label, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            // Has no left margin and a right margin of 20 before the indicator. This same label is
            // also passed to SettingHelpButton, so the button style is computed from it.
            var attentionLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_Repeating",
                Text = AppResources.clear_the_pairing_information,
                Style = SettingsStyle.SettingCellNameStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                LineSpacingExtra = 3,
                Margin = new Thickness(0, 14, 20, 14),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };

            // Lays the label and the indicator image side by side with no spacing between them.
            var nextLabelLyaout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Spacing = 0
            };
            nextLabelLyaout.Children.Add(attentionLabel);
            nextLabelLyaout.Children.Add(new DordarioImage { Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme()) });
            // With the All flags, the bounds (0, 0, 1, 1) are proportions, so in an AbsoluteLayout
            // parent the row starts at the origin and takes the parent's full width and height.
            AbsoluteLayout.SetLayoutFlags(nextLabelLyaout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(nextLabelLyaout, new Rectangle(0, 0, 1, 1));

            var setBtn = new DordarioSettingLineButton
            {
                AutomationId = "ATButton_Repeating",
                Style = SettingsStyle.SettingHelpButton(attentionLabel, labelWidth),
                Children = { nextLabelLyaout }
            };

            // Every tap pushes a new HelpRepeatingPage instance.
            setBtn.Clicked += (s, a) =>
            {
                Navigation.Push(new HelpRepeatingPage(), true);
            };

            // Children appear top to bottom in this order, and the button row sits between two
            // separators.
            mScrollView = new ScrollView
            {
                Content = new StackLayout
                {
                    BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
                    Spacing = 0,
                    Children =
                    {
                        section1Label,
                        section2Image,
                        section2Label,
                        new DordarioSeparator(),
                        setBtn,
                        new DordarioSeparator()
                    }
                }
            };

            // mScrollView refers to the same scroll view that becomes the page content.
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

            // Clearing Content releases the views. The page shows content again only after
            // OnAppearingStarted rebuilds it on the next appearance.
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
