/*
 * Shows the home-screen guide card for the current watch. The card has a nickname bar, a hint
 * balloon, a pointer and a line figure attached to the balloon, and a button that opens the guide.
 * The constructor creates the six views as card elements, and LayoutContents positions them around
 * a watch area centred at 44% of the card height. Whether the watch is a ConnectingWatch decides
 * the watch view mode, the balloon text, and whether the extra strip or the pointer shows.
 * InitTransitionAnimations sets the start opacities and fades, and OnTransitionAnimationFinished
 * sets the matching end state.
 */
using BraroVex;
using MELBEVAN.Resx;
using System;
using Xamarin.Forms;
using static MELBEVAN.CardItem;

namespace MELBEVAN
{
    /// <summary>
    /// ホーム画面の使い方の案内
    /// </summary>
    class HomeGuideCardQXVN8 : CardItem
    {
        /// <summary>
        /// Used only to push the guide page when the button is clicked.
        /// </summary>
        private readonly GarrezoAppPage Owner;
        private readonly IWatchProvider mWatchProvider;

        /// <summary>
        /// Fetched from the provider again on every read, and null when there is no provider. The
        /// methods below read it several times instead of keeping one value.
        /// </summary>
        private SyraZo.IWatch Watch => mWatchProvider?.GetWatch();
        /// <summary>
        /// Any watch that is not a ConnectingWatch, including null, gives the Unconnected mode.
        /// </summary>
        private WatchView.WatchMode CurrentWatchMode => (Watch is SyraZo.ConnectingWatch) ?
                WatchView.WatchMode.DordarioMenu_GuideTop_Connected :
                WatchView.WatchMode.DordarioMenu_GuideTop_Unconnected;

        /// <summary>
        /// Text starts empty and is set from the watch in OnAppearingStarted.
        /// </summary>
        private DordarioLabel mWatchNameLabel;
        /// <summary>
        /// Shown only while connecting, as a 5-unit strip directly under the name label.
        /// </summary>
        private BoxView mWatchNameExtra;
        private DordarioBalloonView mBalloonView;
        private DordarioImage mPopPointer;
        private CasioAnimatableImage mPopLine;
        private HomeGuideUsageButton mShowGuideButton;

        /// <summary>
        /// Each view is registered as a card element because LayoutContents looks elements up by
        /// their view to set bounds.
        /// </summary>
        public HomeGuideCardQXVN8 (GarrezoAppPage owner, IWatchProvider watchProvider)
        {
            Owner = owner;
            mWatchProvider = watchProvider;

            TabTitle = AppResources.guide_a;
            SwipeAnimDuration = 400;
            PageShowAnimDuration = 300;
            // With PageShowAnimDuration at 300, each 300.0 / PageShowAnimDuration in
            // InitTransitionAnimations equals 1.0.
            PageHideAnimDuration = 0;

            var theme = App.Model.AppTheme();

            mWatchNameLabel = new DordarioLabel()
            {
                AutomationId = "ATLabel_Nickname",
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_GUIDE_HOME_TEXT),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_HOME_TEXT),
                FontSize = 15,
                Text = "",
            };
            Elements.Add(new CardItemElement() { View = mWatchNameLabel });

            mWatchNameExtra = new BoxView()
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_GUIDE_HOME_TEXT),
            };
            Elements.Add(new CardItemElement() { View = mWatchNameExtra });

            mShowGuideButton = new HomeGuideUsageButton(AppResources.view_guide)
            {
                AutomationId = "ATButton_Guide",
            };
            // DisposeItem removes this handler before it drops the button reference.
            mShowGuideButton.Clicked += MShowGuideButton_Clicked;
            Elements.Add(new CardItemElement() { View = mShowGuideButton });

            mBalloonView = new DordarioBalloonView();
            Elements.Add(new CardItemElement() { View = mBalloonView });

            mPopPointer = new DordarioImage()
            {
                Source = "cmn_figure_attention_disconnect",
            };
            Elements.Add(new CardItemElement() { View = mPopPointer });

            mPopLine = new CasioAnimatableImage(20, 118)
            {
                Source = "cmn_figure_attention_connect",
            };
            Elements.Add(new CardItemElement() { View = mPopLine });
        }

        /// <summary>
        /// On a page transition this only sets the watch view mode; otherwise it hides all six
        /// views. In both cases it then refreshes the nickname and the balloon text.
        /// </summary>
        public override void OnAppearingStarted(Boolean isPageTransition = false)
        {
            base.OnAppearingStarted(isPageTransition);

            // 各アニメーション終了直後の状態もしくは
            // アニメーションの開始直前の状態に設定しておく
            if (isPageTransition) {
                CardNavigation.WatchView.ChangeDordarioMenuMode(CurrentWatchMode);
            }
            else {
                mWatchNameLabel.Opacity = 0;
                mWatchNameExtra.Opacity = 0;
                mBalloonView.Opacity = 0;
                mPopPointer.Opacity = 0;
                mPopLine.Opacity = 0;
                mShowGuideButton.Opacity = 0;
            }

            // A RegisteredWatch or ConnectingWatch shows its NickName, any other watch shows its
            // short model name, and no watch gives an empty string.
            string nick = "";

            if (Watch != null) {
                if (Watch is SyraZo.RegisteredWatch reg_watch) {
                    nick = reg_watch.NickName;
                }
                else if (Watch is SyraZo.ConnectingWatch con_watch) {
                    nick = con_watch.NickName;
                }
                else {
                    nick = SyraZo.WatchUtils.GetShortModelName(Watch.WatchModel);
                }
            }

            mWatchNameLabel.Text = nick;

            string balloonTitle, balloonMessage;
            // A connecting watch gets the short-press cancel hint. Every other case, including no
            // watch, gets the hold-to-connect hint.
            if (Watch is SyraZo.ConnectingWatch) {
                balloonTitle = AppResources.shortpress;
                balloonMessage = AppResources.to_cancel_the_connection_please_press_connect_button;
            }
            else {
                balloonTitle = AppResources.hold_2_s;
                balloonMessage = AppResources.to_connect_the_watch_press_and_hold_r2;
            }

            mBalloonView.Title = balloonTitle;
            mBalloonView.Message = balloonMessage;
            // Runs after both Title and Message are set, so the balloon is laid out with the new
            // text.
            mBalloonView.UpdateLayout(true);


        }

        /// <summary>
        /// Worked example for a 375 × 667 card: the centre is (187.5, 293.48), and the 260 × 77
        /// balloon sits at x 57.5, y 409.48 with its right edge at 317.5. The line figure ends at
        /// that right edge and sits just above the balloon's top. The 56 × 56 pointer is centred
        /// horizontally on the line figure and vertically on y 293.48.
        /// </summary>
        public override void LayoutContents(Double parentWidth, Double parentHeight)
        {
            base.LayoutContents(parentWidth, parentHeight);

            double scrWidth = CardNavigation.WatchView.BODY_WIDTH;
            double scrHeight = CardNavigation.WatchView.BODY_HEIGHT;

            //   - 上側66%と下側44%の境界線近く (検証で見た目良かった箇所)
            double parentCenterX = parentWidth / 2;
            double parentCenterY = parentHeight * 0.44;

            //   - wrapper_view の左上座標を設定
            WatchBounds = new Rectangle(parentCenterX - scrWidth / 2, parentCenterY - scrHeight / 2, scrWidth, scrHeight);

            // The name label starts below the navigation area: the top margin, plus the status bar
            // height, plus 41.
            double navHeight = DordarioNavigationPage.ContentsAreaMargin.Top
                            + DordarioViewConstants.STATUS_BAR_HEIGHT + 41;

            // The label is 24 tall, and the extra strip takes the next 5 units below it.
            FindElement(mWatchNameLabel).Bounds = new Rectangle(0, navHeight, parentWidth, 24);
            FindElement(mWatchNameExtra).Bounds = new Rectangle(0, navHeight + 24, parentWidth, 5);

            Rectangle balloonBounds = new Rectangle(
                parentCenterX - 260.0 / 2, parentCenterY + 116, 260.0, 77.0);
            FindElement(mBalloonView).Bounds = balloonBounds;

            double popLineWidth = mPopLine.DisplayingWidth;
            double popLineHeight = mPopLine.DisplayingHeight;
            Rectangle popLineBounds = new Rectangle(
                balloonBounds.Right - popLineWidth, balloonBounds.Top - popLineHeight,
                popLineWidth, popLineHeight);
            FindElement(mPopLine).Bounds = popLineBounds;

            Rectangle popPointerBounds = new Rectangle(
                balloonBounds.Right - popLineWidth / 2 - 28,
                parentCenterY - 28, 56, 56);
            FindElement(mPopPointer).Bounds = popPointerBounds;

            bool isScreen16_9 = App.ScreenType == App.AppScreenType.ScreenType16_9;
            double showGuideButtonWidth = ((View)mShowGuideButton).WidthRequest;
            double showGuideButtonHeight = mShowGuideButton.HeightRequest;
            double showGuideButtonPosX = (parentWidth - showGuideButtonWidth) / 2f;
            // The button's top edge sits 80 units plus OffsetBottom above the card's bottom, the
            // same for both screen types.
            double showGuideButtonPosY = parentHeight - (isScreen16_9 ? 80 : 80) - mShowGuideButton.OffsetBottom;

            FindElement(mShowGuideButton).Bounds = new Rectangle(
                    showGuideButtonPosX, showGuideButtonPosY,
                    showGuideButtonWidth, showGuideButtonHeight);
        }

        /// <summary>
        /// Unhooks the click handler before nulling the button. After this, the card's other
        /// methods can no longer use these fields.
        /// </summary>
        protected override void DisposeItem()
        {
            mWatchNameLabel = null;
            mWatchNameExtra = null;
            mBalloonView = null;
            mPopPointer = null;
            mPopLine = null;
            mShowGuideButton.Clicked -= MShowGuideButton_Clicked;
            mShowGuideButton = null;

            base.DisposeItem();
        }

        public override void InitTransitionAnimations(Boolean willAppear, Boolean aAnimate)
        {
            base.InitTransitionAnimations(willAppear, aAnimate);

            // The watch view fades together with the main views. The extra strip and the pointer
            // are left out because only one of them appears, depending on connection state.
            View[] children = { mWatchNameLabel, mShowGuideButton, mPopLine, mBalloonView, CardNavigation.WatchView };

            if (willAppear) {
                // ページ遷移時に出現アニメーションを再生する要素の初期化
                foreach (View child in children) {
                    child.Opacity = 0;
                }
                mWatchNameExtra.Opacity = 0;
                mPopPointer.Opacity = 0;

                var animAppearChildren = new CardAnimation(
                    0.0f, 300.0 / PageShowAnimDuration,
                    new Action<Double>((Double o) => {
                        foreach (View child in children) {
                            child.Opacity = o;
                        }
                    }),
                    0.0f, 1.0f, Easing.Linear
                );
                AddPageCardAnimation(animAppearChildren);

                CardNavigation.WatchView.ChangeDordarioMenuMode(CurrentWatchMode);

                if (Watch is SyraZo.ConnectingWatch) {
                    // 接続中なら「+」マークを出さない
                    var animAppearNickname = new CardAnimation(
                        0.0f, 300.0 / PageShowAnimDuration,
                        new Action<Double>((Double o) => {
                            mWatchNameExtra.Opacity = o;
                        }),
                        0.0f, 1.0f, Easing.Linear
                    );
                    AddPageCardAnimation(animAppearNickname);
                }
                else {
                    var animAppearPointer = new CardAnimation(
                        0.0f, 300.0 / PageShowAnimDuration,
                        new Action<Double>((Double o) => {
                            mPopPointer.Opacity = o;
                            // Scale eases from 0.9 to 1.0 along CubicOut while the opacity rises.
                            // At o = 0.5, CubicOut gives 0.875, so Scale is 0.9875.
                            mPopPointer.Scale = 0.9 + 0.1 * Easing.CubicOut.Ease(o);                            
                        }),
                        0.0f, 1.0f, Easing.Linear
                    );
                    AddPageCardAnimation(animAppearPointer);
                }
            }
            else {
                // On disappear, only opacities are cleared here; OnTransitionAnimationFinished
                // resets the pointer's scale.
                foreach (View child in children) {
                    child.Opacity = 0;
                }
                mPopPointer.Opacity = 0;
            }
        }

        public override void OnTransitionAnimationFinished(Boolean willAppear)
        {
            base.OnTransitionAnimationFinished(willAppear);

            View[] children = { mWatchNameLabel, mShowGuideButton, mPopLine, mBalloonView, CardNavigation.WatchView };

            if (willAppear) {
                foreach (View child in children) {
                    child.Opacity = 1;
                }

                var isConnecting = Watch is SyraZo.ConnectingWatch;
                // The strip and the pointer are exclusive: a connecting watch shows the strip, and
                // anything else shows the pointer.
                mWatchNameExtra.Opacity = isConnecting ? 1.0f : 0.0f;
                mPopPointer.Opacity = isConnecting ? 0.0f : 1.0f;
                mPopPointer.Scale = 1.0f;
                // Clipping is set to the figure's full current Width and Height.
                mPopLine.ClippingRect = new Rectangle(0, 0, mPopLine.Width, mPopLine.Height);

                // The mode is applied again using the Watch state when the transition finishes.
                CardNavigation.WatchView.ChangeDordarioMenuMode(CurrentWatchMode);
            }
            else {
                foreach (View child in children) {
                    child.Opacity = 0;
                }
                mPopPointer.Opacity = 0;
                mPopPointer.Scale = 1.0f;
            }
        }

        /// <summary>
        /// Passes Watch as read at click time, which is null when the provider supplies no watch.
        /// </summary>
        void MShowGuideButton_Clicked(Object sender, EventArgs e)
        {
            Owner.Navigation.Push(GuideCategoryPage.Create(Watch), true);
        }
    }
}
