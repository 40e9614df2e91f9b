/*
 * Builds the hand-adjustment screen for the QXVN8 model. HandTupleAt serves the label, hand type
 * and watch view mode for each hand from a fixed three-entry table. MakeDefaultView assembles
 * every element on one AbsoluteLayout, positioned around a vertical reference point from the
 * caller, so the watch, guide image and both tap-button rows line up on the same line. The
 * back/forward buttons, description label and send button start hidden, while the message label is
 * visible from the start. The built controls are stored in inherited fields rather than in locals.
 */
using Xamarin.Forms;
using SyraZo;
using DordarioImage = BraroVex.DordarioImage;
using DordarioImageButton = BraroVex.DordarioImageButton;
using DordarioLabel = BraroVex.DordarioLabel;
using DordarioButton = BraroVex.DordarioButton;
using PT_EXTRA_Lib;
using BraroVex;

namespace MELBEVAN
{
    internal class AdjustHandsetPageQXVN8 : AdjustHandsetPage
    {
        /// <summary>
        /// Indexes straight into mHandTable with no bounds check of its own, so the valid indices
        /// are 0 to 2 and any other index throws IndexOutOfRangeException.
        /// </summary>
        protected override HandTuple HandTupleAt(int aIndex)
        {
            return mHandTable[aIndex];
        }

        /// <summary>
        /// Three entries in hand order: the second and minute hands share one label and execute
        /// mode, while the hour hand has an empty label and its own mode. The order fixes the index
        /// HandTupleAt uses for each hand.
        /// </summary>
        private readonly HandTuple[] mHandTable = new HandTuple[]{
   new HandTuple(MELBEVAN.Resx.AppResources.hands_1_2, HandType.HomeTimeSecond, WatchView.WatchMode.AdjustHand_Execute_Hand1_2), // 秒針：1対2
   new HandTuple(MELBEVAN.Resx.AppResources.hands_1_2, HandType.HomeTimeMinute, WatchView.WatchMode.AdjustHand_Execute_Hand1_2), // 分針：1対2
   new HandTuple("", HandType.HomeTimeHour12, WatchView.WatchMode.AdjustHand_Execute_Hand3), // 時針：3対9
  };

        public AdjustHandsetPageQXVN8() : base() { }

        protected override AbsoluteLayout MakeDefaultView(double aReferenceY)
        {
            // Usable width leaves a 15-unit margin on both sides. The labels below sit at x = 15
            // with this width, so a 375-wide contents area gives 345-wide labels that end 15 from
            // the right edge.
            double width = App.Model.Navigation.ContentsArea.Width - 15 - 15;
            CasioTheme theme = App.Model.AppTheme();

            this.mWatchView = new WatchViewQXVN8(WatchView.WatchMode.AdjustHand)
            {
            };
            // XProportional makes x = 0.5 centre the view horizontally, while y stays an absolute
            // coordinate. The guide image and both button rows use the same pattern.
            AbsoluteLayout.SetLayoutFlags(mWatchView, AbsoluteLayoutFlags.XProportional);
            // Subtracting half the body height centres the watch vertically on aReferenceY.
            double watchY = aReferenceY - mWatchView.BODY_HEIGHT / 2;
            AbsoluteLayout.SetLayoutBounds(mWatchView,
                                           new Rectangle(0.5, watchY,
                                                         AbsoluteLayout.AutoSize,
                                                         AbsoluteLayout.AutoSize));

            this.mGuideImage = new DordarioImage()
            {
                WidthRequest = 120,
                HeightRequest = 260,
                Source = ImageSource.FromFile("qx_vn8_zure_line"),
            };
            AbsoluteLayout.SetLayoutFlags(mGuideImage, AbsoluteLayoutFlags.XProportional);
            // 130 is half of the 260 HeightRequest, so the guide image is also centred on
            // aReferenceY. With a reference of 300 it spans 170 to 430.
            double imgY = aReferenceY - 130;
            AbsoluteLayout.SetLayoutBounds(mGuideImage,
                                           new Rectangle(0.5, imgY,
                                                         AbsoluteLayout.AutoSize,
                                                         AbsoluteLayout.AutoSize));

            var touchUp1 = new DordarioImageButton()
            {
                AutomationId = "ATButton_Touch1",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 42,
                HeightRequest = 42,
                Source = ImageSource.FromFile("cmn_zure_btn1"),
            };
            touchUp1.Clicked += Touch1Icon_Clicked;

            var touchUp2 = new DordarioImageButton()
            {
                AutomationId = "ATButton_Touch2",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 42,
                HeightRequest = 42,
                Source = ImageSource.FromFile("cmn_zure_btn2"),
            };
            touchUp2.Clicked += Touch2Icon_Clicked;

            this.mTouchUpper = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 72,
                Children = { touchUp1, touchUp2 },
            };
            AbsoluteLayout.SetLayoutFlags(mTouchUpper, AbsoluteLayoutFlags.XProportional);
            // The top is 128 + 42 above the reference, so the 42-high buttons end exactly 128
            // above it. With a reference of 300 the row spans 130 to 172.
            double upY = aReferenceY - 128 - 42;
            AbsoluteLayout.SetLayoutBounds(mTouchUpper,
                                           new Rectangle(0.5, upY,
                                                         AbsoluteLayout.AutoSize,
                                                         AbsoluteLayout.AutoSize));

            var touchDown3 = new DordarioImageButton()
            {
                AutomationId = "ATButton_Touch3",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 42,
                HeightRequest = 42,
                Source = ImageSource.FromFile("cmn_zure_btn3"),
            };
            touchDown3.Clicked += Touch3Icon_Clicked;

            this.mTouchLower = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 72,
                Children = { touchDown3 },
            };
            AbsoluteLayout.SetLayoutFlags(mTouchLower, AbsoluteLayoutFlags.XProportional);
            // The lower row starts 128 below the reference, the same distance the upper row ends
            // above it.
            double lowY = aReferenceY + 128;
            AbsoluteLayout.SetLayoutBounds(mTouchLower,
                                           new Rectangle(0.5, lowY,
                                                         AbsoluteLayout.AutoSize,
                                                         AbsoluteLayout.AutoSize));

            // Each direction button has its own Down handler, but both share BackForeButton_Up on
            // Clicked, so release handling is common to the two.
            this.mBackButton = new DordarioImageButton()
            {
                AutomationId = "ATButton_Back",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 42,
                HeightRequest = 42,
                ButtonClickDisablePeriod = 0,
            };
            this.mBackButton.Down += BackButton_Down;
            this.mBackButton.Clicked += BackForeButton_Up;

            this.mForeButton = new DordarioImageButton()
            {
                AutomationId = "ATButton_Fore",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 42,
                HeightRequest = 42,
                ButtonClickDisablePeriod = 0,
            };
            this.mForeButton.Down += ForeButton_Down;
            this.mForeButton.Clicked += BackForeButton_Up;

            this.mBackFore = new RelativeLayout()
            {
                IsVisible = false,
            };
            // hSpacing is the horizontal gap left between the back and forward buttons, narrower
            // on oblong layouts.
            double hSpacing = mOblong ? 100 : 190;
            mBackFore.Children.Add(
                mBackButton,
                Constraint.RelativeToParent((parent) =>
                {
                    // The back button's right edge sits hSpacing/2 left of centre. For a 375-wide
                    // parent and hSpacing 190, x = 187.5 - 95 - 42 = 50.5.
                    return parent.Width / 2 - hSpacing / 2 - mBackButton.WidthRequest;
                }),
                Constraint.Constant(0));

            mBackFore.Children.Add(
                mForeButton,
                Constraint.RelativeToParent((parent) =>
                {
                    // The forward button's left edge sits hSpacing/2 right of centre. For the same
                    // 375-wide parent, x = 187.5 + 95 = 282.5, which leaves a 190 gap between the
                    // buttons.
                    return parent.Width / 2 + hSpacing / 2;
                }),
                Constraint.Constant(0));

            // Full width and anchored to the bottom (proportional x 0.5, y 1). Both buttons are at
            // y 0 of this band, so they sit along its top.
            AbsoluteLayout.SetLayoutFlags(mBackFore, AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.PositionProportional);
            // The band is 65 + 86 + 20 + 42 = 213 high on oblong layouts and 65 + 66 + 10 + 42 =
            // 183 otherwise.
            double height_BackFore = 65 + (mOblong ? 86 : 66) +
                (mOblong ? 20 : 10) + 42;
            AbsoluteLayout.SetLayoutBounds(mBackFore,
                                           new Rectangle(0.5, 1,
                                                         1, height_BackFore));

            this.mMessageLabel = new DordarioLabel()
            {
                AutomationId = "ATLabel_Message",
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                FontSize = 12,
                LineSpacingExtra = 3,
                TextColor = theme.GetTextColor(AppTheme.COLOR_ADJUSTHAND_TEXT),
                Text = MELBEVAN.Resx.AppResources.tap_the_illustration, // タップして針を停止させてください
            };
            // Flags None makes every bounds value absolute, unlike the proportionally placed
            // elements around it.
            AbsoluteLayout.SetLayoutFlags(mMessageLabel, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(mMessageLabel,
                                           new Rectangle(15, mOblong ? 45 : 25,
                                                         width,
                                                         AbsoluteLayout.AutoSize));

            this.mDescriptionLabel = new DordarioLabel()
            {
                AutomationId = "ATLabel_Description",
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                FontSize = 12,
                LineSpacingExtra = 3,
                TextColor = theme.GetTextColor(AppTheme.COLOR_ADJUSTHAND_TEXT),
                Text = MELBEVAN.Resx.AppResources.after_using_the_button, // 作動させたいボタンをタップして、針が正しく作動するかを確認してください。
                IsVisible = false,
            };
            // YProportional with y = 1 anchors the label to the bottom, while x and width stay
            // absolute. Its 151 or 131 height lies within the bottom-anchored back/forward band,
            // and both start hidden.
            AbsoluteLayout.SetLayoutFlags(mDescriptionLabel, AbsoluteLayoutFlags.YProportional);
            AbsoluteLayout.SetLayoutBounds(mDescriptionLabel,
                                           new Rectangle(15, 1,
                                                         width,
                                                         mOblong ? 151 : 131));

            this.mSendButton = new DordarioButton()
            {
                AutomationId = "ATButton_Send",
                Style = SettingsStyle.SettingButtonStyle(),
                Spacing = 15,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
                FontSize = 14,
                TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
                Source = GarrezoAppPage.ImageOfSendWatch(theme, WatchConstants.WatchModel.QXVN8),
                Text = MELBEVAN.Resx.AppResources.send_setting_to_watch, // 時刻を修正して保存
                IsVisible = false,
            };
            this.mSendButton.Clicked += SendButton_Clicked;

            // Also bottom-anchored and full width, so it covers the same bottom area as the
            // description label and the back/forward band.
            AbsoluteLayout.SetLayoutFlags(mSendButton, AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(mSendButton,
                                           new Rectangle(0, 1,
                                                         1, AbsoluteLayout.AutoSize));

            // In an AbsoluteLayout later children draw above earlier ones, so where areas overlap,
            // the labels and send button lie over the watch and buttons.
            AbsoluteLayout lytWatchFace = new AbsoluteLayout
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ADJUSTHAND_BACKGROUND),
                Children =
                {
                    mWatchView,
                    mGuideImage,
                    mTouchUpper,
                    mTouchLower,
                    mBackFore,
                    mMessageLabel,
                    mDescriptionLabel,
                    mSendButton,
                }
            };

            return lytWatchFace;
        }
    }
}
