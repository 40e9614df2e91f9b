/*
 * Shows one registered watch, with its model image and nickname, above a button that deletes its
 * pairing registration after the user confirms. The watch passed to the constructor is kept for
 * the life of the page, and its nickname becomes the title. OnAppearingStarted rebuilds the rows
 * into fields on every appearance, and OnDisappearingFinished clears the content. Deletion follows
 * this path: tap, OK/Cancel alert, button disabled, App.Model.DeleteWatch, then Navigation.Pop.
 */
using System;

using SyraZo;
using BraroVex;
using Xamarin.Forms;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    /// <summary>
    ///　ペアリング情報の削除ヘルプ
    /// </summary>
    class HelpClearPairingInfoPage : GarrezoAppPage
    {
        ///=================================================
        /// <summary>
        /// この説明ページを呼び出した元のオブジェクト
        /// </summary>
        private RegisteredWatch mRegisteredWatch;

        /// <summary>
        /// line1, line2 and line3 hold the watch row, the button area and the explanatory text.
        /// Each appearance replaces them.
        /// </summary>
        private AbsoluteLayout line1;

        private StackLayout mStackLayout;

        private RelativeLayout buttonLayout;

        private StackLayout line2;

        private DordarioLabel line3;
        /// <summary>
        /// The click handler reads this field to disable the button after the user confirms.
        /// </summary>
        private DordarioButton button;

        ///=================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HelpClearPairingInfoPage(RegisteredWatch aRegisteredWatch)
        {
            // The watch must not be null, because the next line reads its NickName straight away.
            mRegisteredWatch = aRegisteredWatch;
            Title = aRegisteredWatch.NickName;
        }

        ///=================================================
        /// <summary>
        /// 表示開始時の処理
        /// </summary>
        protected override void OnAppearingStarted()
        {
            //↓これの直後にOnAppearingFinished()が実行されます

            base.OnAppearingStarted();

            var theme = App.Model.AppTheme();

            // The image is chosen by ImageOfWatchModel from the theme and the watch's model.
            var image = new DordarioImage
            {
                Source = ImageOfWatchModel(App.Model.AppTheme(), mRegisteredWatch.WatchModel)
            };

            // The left margin of 55 keeps the nickname clear of the image placed at x = 15.
            // Vertical centring lines the text up with the image.
            var nickNameLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_NickName",
                Margin = new Thickness(55, 0, 25, 0),
                Text = mRegisteredWatch.NickName,
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = 13
            };

            // A fixed 45-unit-high row on the cell background colour.
            line1 = new AbsoluteLayout
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                HeightRequest = 45
            };
            line1.Children.Add(image);
            AbsoluteLayout.SetLayoutFlags(image, AbsoluteLayoutFlags.YProportional);
            // Only Y is proportional: x = 15 is absolute, and y = 0.5 centres the image vertically
            // in the 45-high row, at its natural size.
            AbsoluteLayout.SetLayoutBounds(image, new Rectangle(15, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            line1.Children.Add(nickNameLabel);
            AbsoluteLayout.SetLayoutFlags(nickNameLabel, AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.YProportional);
            // A proportional width of 1 stretches the label across the full row, and y = 0.5
            // centres it vertically.
            AbsoluteLayout.SetLayoutBounds(nickNameLabel, new Rectangle(0, 0.5, 1, AbsoluteLayout.AutoSize));

            // FillAndExpand lets this layout take all of line2's 50-unit height, and the button is
            // then constrained to it.
            buttonLayout = new RelativeLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            button = new DordarioButton
            {
                AutomationId = "ATButton_Cancel",
                Text = AppResources.delete_pairing_registration,
                FontSize = 14,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                Spacing = 0,
                ButtonClickDisablePeriod = 0
            };
            // The handler is async: the rest of it runs after the alert is answered, and nothing
            // happens on Cancel.
            button.Clicked += (async (s, a) =>
            {
                // With a null title, the alert shows only the question. It returns true for OK and
                // false for Cancel.
                var answer = await DisplayAlert(null, AppResources.delete_pairing_registration_ask, AppResources.ok, AppResources.cancel);
                if (answer == true)
                {
                    // The button is disabled before deleting and popping, so further taps while
                    // the page leaves cannot open a second confirmation for a watch that has
                    // already been deleted.
                    button.IsEnabled = false;
                    App.Model.DeleteWatch(mRegisteredWatch);
                    Navigation.Pop(true);
                }
            });

            // Constraints put the button at (0, 0) with the parent's width and height, so it fills
            // buttonLayout.
            buttonLayout.Children.Add(button,
                Constraint.Constant(0),
                Constraint.Constant(0),
                Constraint.RelativeToParent((p) => { return p.Width; }),
                Constraint.RelativeToParent((p) => { return p.Height; }));

            // A 50-high band inset 15 on the left, right and top and 10 at the bottom. Spacing 0
            // leaves the whole band to buttonLayout.
            line2 = new StackLayout
            {
                HeightRequest = 50,
                Margin = new Thickness(15, 15, 15, 10),
                Spacing = 0,
                Children = { buttonLayout}
            };

            // Smaller subtext (size 12, sub-text colour) under the button, inset 15 on each side.
            line3 = new DordarioLabel
            {
                AutomationId = "ATLabel_Text",
                Text = AppResources.delete_the_pairing_registration_if_a_problem,
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT),
                Margin = new Thickness(15, 0, 15, 0),
                LineSpacingExtra = 3,
                FontSize = 12,
            };

            // Top to bottom: a spacer box styled as an untitled group, a separator, the watch row,
            // a separator, the button band, then the explanation.
            mStackLayout = new StackLayout
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                Children =
                {
                    new BoxView {Style = SettingsStyle.SettingGroupNoTitleStyle()},
                    new DordarioSeparator(),
                    line1,
                    new DordarioSeparator(),
                    line2,
                    line3
                }
            };
            var scrollView = new ScrollView { Content = mStackLayout };

            Content = mStackLayout;
        }

        ///=================================================
        /// <summary>
        /// 表示終了時の処理
        /// </summary>
        protected override void OnDisappearingFinished()
        {
            //↓これの直後にOnDisappearingFinishedState()が実行されます

            base.OnDisappearingFinished();

            // Releases the views. The fields are replaced with new instances on the next
            // appearance.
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
