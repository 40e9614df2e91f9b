/*
 * Builds a home card that shows the active watch's name, two buttons that open guide pages, and a
 * balloon with a pointer and line art about connecting the watch. The constructor creates the
 * views and registers each as a card element. OnAppearingStarted fills the name and balloon text
 * from the current watch, and LayoutContents places everything around a watch drawing centred at
 * 44% of the card height. InitTransitionAnimations fades the views in or hides them, and
 * OnTransitionAnimationFinished sets their final opacities. Most visible differences depend on
 * whether the provider's watch is a ConnectingWatch, which is read again on every access rather
 * than stored.
 */
using System;
using SyraZo;
using BraroVex;
using Xamarin.Forms;
using PT_EXTRA_Lib;

namespace MELBEVAN
{
    class HomeGuideCardQXVN9 : CardItem
    {
        private readonly GarrezoAppPage Owner;

        private readonly IWatchProvider mWatchProvider;
        /** 接続しているアクティブな時計 */
        private IWatch Watch => mWatchProvider?.GetWatch();
        
        private DordarioLabel mWatchNameLabel;
        private BoxView mWatchNameExtra;
        private DordarioBalloonView mBalloonView;

        private DordarioImage mPopPointer;
        private CasioAnimatableImage mPopLine;

        private HomeGuideUsageButton mShowGuideButton;
        private HomeGuideUsageButton mPurposeGuideButton;

        /// <summary>
        /// Only a ConnectingWatch selects the connected mode; a null watch or any other watch type
        /// selects the unconnected one.
        /// </summary>
        private WatchView.WatchMode CurrentWatchMode
        {
            get
            {
                return Watch is ConnectingWatch ? WatchView.WatchMode.DordarioMenu_GuideTop_Connected : WatchView.WatchMode.DordarioMenu_GuideTop_Unconnected;
            }
        }

        public HomeGuideCardQXVN9(GarrezoAppPage owner, IWatchProvider watchProvider)
        {
            Owner = owner;

            mWatchProvider = watchProvider;

            TabTitle = Resx.AppResources.guide_a;

            SwipeAnimDuration = 400;
            // The fade animations in InitTransitionAnimations use 300.0 / PageShowAnimDuration,
            // which is 1 with this value; changing it changes those arguments too.
            PageShowAnimDuration = 300;
            PageHideAnimDuration = 0;

            var theme = App.Model.AppTheme();

            // Starts with empty text; OnAppearingStarted sets the name each time the card appears.
            mWatchNameLabel = new DordarioLabel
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
            Elements.Add(new CardItemElement { View = mWatchNameLabel });

            // A 5-unit bar with the label's background colour, placed right under the label; after
            // a finished appear transition it is visible only while connecting.
            mWatchNameExtra = new BoxView
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_GUIDE_HOME_TEXT),
            };
            Elements.Add(new CardItemElement { View = mWatchNameExtra });

            mShowGuideButton = new HomeGuideUsageButton(Resx.AppResources.view_guide){AutomationId = "ATButton_Guide"};
            mShowGuideButton.Clicked+=MShowGuideButton_Clicked;
            Elements.Add(new CardItemElement { View = mShowGuideButton });

            mPurposeGuideButton = new HomeGuideUsageButton(Resx.AppResources.view_by_objective){AutomationId = "ATButton_PurposeGuide"};
            mPurposeGuideButton.Clicked+=MShowGuidePurposeButton_Clicked;
            Elements.Add(new CardItemElement { View = mPurposeGuideButton });

            mBalloonView = new DordarioBalloonView();
            Elements.Add(new CardItemElement { View = mBalloonView });

            mPopPointer = new DordarioImage { Source = "cmn_figure_attention_disconnect" };
            Elements.Add(new CardItemElement { View = mPopPointer });       // Depth order: behind mWatchView

            mPopLine = new CasioAnimatableImage(20, 118) { Source = "cmn_figure_attention_connect" };
            Elements.Add(new CardItemElement { View = mPopLine });          // Depth order: behind mWatchView
        }

        public override void OnAppearingStarted(bool isPageTransition = false)
        {
            base.OnAppearingStarted(isPageTransition);

            if (isPageTransition)
            {   // ページ遷移開始時（AbsoluteLayout.LayoutBoundsを外から指定されている最中）のみここにくる
                CardNavigation.WatchView.ChangeDordarioMenuMode(this.CurrentWatchMode);  // アニメーション用のindexをセットー
            }
            else
            {
                // Outside a page transition every card view starts hidden, and the transition
                // methods below set the opacities again.
                mWatchNameLabel.Opacity = 0;
                mWatchNameExtra.Opacity = 0;
                mBalloonView.Opacity = 0;
                mPopPointer.Opacity = 0;
                mPopLine.Opacity = 0;
                mShowGuideButton.Opacity = 0;
                mPurposeGuideButton.Opacity = 0;
            }

            // ニックネーム
            var titleText = "";
            // Registered and connecting watches show their nickname; any other watch type shows
            // its short model name; with no watch the label stays empty.
            if (Watch != null)
            {
                if (Watch is RegisteredWatch rWatch)
                {
                    titleText = rWatch.NickName;
                }
                else if (Watch is ConnectingWatch cWatch)
                {
                    titleText = cWatch.NickName;
                }
                else
                {
                    titleText = WatchUtils.GetShortModelName(Watch.WatchModel);
                }
            }
            mWatchNameLabel.Text = titleText;
            
            // ボタン下吹き出し（接続前・接続サーチ中とも共通のデザイン）
            string title, message;
            // A connecting watch gets the short-press-to-cancel text; every other case, including
            // no watch, gets the hold-to-connect text.
            if (Watch is ConnectingWatch)
            {
                title = Resx.AppResources.shortpress;
                message = Resx.AppResources.to_cancel_the_connection_please_press_connect_button;
            }
            else
            {
                title = Resx.AppResources.hold_2_s;
                message = Resx.AppResources.to_connect_the_watch_press_and_hold_r2;
            }
            mBalloonView.Title = title;
            mBalloonView.Message = message;
            // Called after both texts are set so the balloon's layout is based on them.
            mBalloonView.UpdateLayout(false);
        }

        public override void LayoutContents(double parentWidth, double parentHeight)
        {
            base.LayoutContents(parentWidth, parentHeight);

            var watchWidth = CardNavigation.WatchView.BODY_WIDTH;
            var watchHeight = CardNavigation.WatchView.BODY_HEIGHT;

            // The watch drawing is centred horizontally with its centre at 44% of the height; for
            // example a 320 by 568 area gives a centre at (160, 249.92).
            var topX = parentWidth / 2;
            var topY = parentHeight * 0.44;

            WatchBounds = new Rectangle(topX - watchWidth / 2, topY - watchHeight / 2, watchWidth, watchHeight);

            //ニックネーム
            var nicknameLabelBounds = new Rectangle(0, DordarioNavigationPage.ContentsAreaMargin.Top + DordarioViewConstants.STATUS_BAR_HEIGHT + 41,
                parentWidth, 24);
            // The name label spans the full width, 24 high, starting 41 below the top margin plus
            // the status bar height.
            FindElement(mWatchNameLabel).Bounds = nicknameLabelBounds;

            FindElement(mWatchNameExtra).Bounds = new Rectangle(0, nicknameLabelBounds.Y + nicknameLabelBounds.Height, parentWidth, 5);

            //ボタン下ポップ
            const double balloonHeight = 77;
            const double balloonWidth = 260;
            // The balloon is 260 by 77, centred horizontally, with its top 116 below the watch
            // centre; for a 320-wide area it runs from x 30 to 290.
            var balloonBounds = new Rectangle(topX - balloonWidth / 2, topY + 116,
                balloonWidth, balloonHeight);
            FindElement(mBalloonView).Bounds = balloonBounds;

            var popLineWidth = mPopLine.DisplayingWidth;
            var popLineHeight = mPopLine.DisplayingHeight;
            // The line art sits on top of the balloon: its right edge meets the balloon's right
            // edge and its bottom meets the balloon's top.
            var popLineBounds = new Rectangle(balloonBounds.Right - popLineWidth, balloonBounds.Top - popLineHeight,
                popLineWidth, popLineHeight);
            FindElement(mPopLine).Bounds = popLineBounds;

            var popPointerSize = 56;
            // The 56-unit pointer is centred on the line art's middle column and on the watch
            // centre height; with a balloon right edge of 290 its x is 290 minus half the line
            // width minus 28.
            var popPointerBounds = new Rectangle(balloonBounds.Right - popLineWidth / 2 - popPointerSize / 2,
                topY - popPointerSize / 2, popPointerSize, popPointerSize);
            FindElement(mPopPointer).Bounds = popPointerBounds;
            
            bool is_wide_display = App.ScreenType == App.AppScreenType.ScreenType16_9;
            // Each button gets half the width left after three 15-unit margins (left, gap, right),
            // widened by the offsets; for example 320 gives (320 - 45) / 2 = 137.5 before offsets.
            // Both buttons take their width and shift from mShowGuideButton's offsets.
            var buttonWidth = (parentWidth - 45) / 2 + mShowGuideButton.OffsetLeft + mShowGuideButton.OffsetRight;
            var extendLeft = -(mShowGuideButton.OffsetLeft);
            
            // Runs before the bounds are set, because those bounds read the button's Height.
            mShowGuideButton.UpdateLayout(buttonWidth);
            // The button top sits 39 plus 40 (16:9 screens) or 10 (other screens) above the
            // bottom, less OffsetBottom; a 568 height on a non-wide screen with no offset gives
            // 519.
            var yPos = parentHeight - 39 - (is_wide_display ? 40 : 10) - mShowGuideButton.OffsetBottom;
            FindElement(mShowGuideButton).Bounds = new Rectangle(15 + extendLeft, yPos, buttonWidth, mShowGuideButton.Height);
            
            mPurposeGuideButton.UpdateLayout(buttonWidth);
            var extendRight = mShowGuideButton.OffsetRight;
            FindElement(mPurposeGuideButton).Bounds = new Rectangle(parentWidth - buttonWidth - 15 + extendRight, yPos, buttonWidth,mPurposeGuideButton.Height);
        }

        protected override void DisposeItem()
        {
            mWatchNameLabel = null;
            mWatchNameExtra = null;
            mBalloonView = null;

            mPopPointer = null;
            mPopLine = null;

            // The handler is removed before the reference is dropped, so the button's event no
            // longer refers to this card.
            mShowGuideButton.Clicked -= MShowGuideButton_Clicked;
            mShowGuideButton = null;
            mPurposeGuideButton.Clicked -= MShowGuidePurposeButton_Clicked;
            mShowGuideButton = null;
            base.DisposeItem();
        }

        public override void InitTransitionAnimations(bool willAppear, bool aAnimate)
        {
            base.InitTransitionAnimations(willAppear, aAnimate);
            
            // These views share one fade; the name bar and the pointer are handled apart because
            // whether they show depends on the connection state.
            View[] views = { mWatchNameLabel, mShowGuideButton, mPurposeGuideButton, mPopLine, mBalloonView, CardNavigation.WatchView };

            if (willAppear)
            {
                foreach (var view in views)
                {
                    view.Opacity = 0;
                }
                
                mWatchNameExtra.Opacity = 0;

                // Fades every view in the array from 0 to 1 with linear easing.
                var anim = new CardAnimation(0, 300.0 / PageShowAnimDuration, o =>
                {
                    foreach (var view in views)
                    {
                        view.Opacity = o;
                    }
                }, 0, 1, Easing.Linear);
                AddPageCardAnimation(anim);

                CardNavigation.WatchView.ChangeDordarioMenuMode(this.CurrentWatchMode);  // アニメーション用のindexをセットー

                // While connecting, only the name bar fades in and the pointer stays hidden;
                // otherwise the pointer fades in and grows from 0.9 to 1.0 scale with cubic
                // ease-out, for example o = 0.5 gives 0.9 + 0.1 × 0.875 = 0.9875.
                if (Watch is ConnectingWatch)
                {
                    mPopPointer.Opacity = 0;
                    
                    var anim1 = new CardAnimation(0, 300.0 / PageShowAnimDuration, o =>
                    {
                        mWatchNameExtra.Opacity = o;
                    }, 0, 1, Easing.Linear);
                    AddPageCardAnimation(anim1);
                }
                else
                {
                    mPopPointer.Opacity = 0;
                    var anim1 = new CardAnimation(0, 300.0 / PageShowAnimDuration, o =>
                    {
                        mPopPointer.Opacity = o;
                        mPopPointer.Scale = 0.9 + 0.1 * Easing.CubicOut.Ease(o);
                    }, 0, 1, Easing.Linear);
                    AddPageCardAnimation(anim1);
                }
            }
            else
            {
                foreach (var view in views)
                {
                    view.Opacity = 0;
                }

                mPopPointer.Opacity = 0;
            }
        }

        public override void OnTransitionAnimationFinished(bool willAppear)
        {
            base.OnTransitionAnimationFinished(willAppear);

            View[] views = { mWatchNameLabel, mShowGuideButton, mPurposeGuideButton, mPopLine, mBalloonView, CardNavigation.WatchView };

            if (willAppear)
            {
                foreach (var view in views)
                {
                    view.Opacity = 1;
                }
                // Sets the end state directly: the name bar shows only while connecting and the
                // pointer only when not, with scale reset to 1 in case the animation stopped
                // short.
                var connecting = (Watch is ConnectingWatch);
                mWatchNameExtra.Opacity = connecting ? 1 : 0;
                mPopPointer.Opacity = connecting ? 0 : 1;
                mPopPointer.Scale = 1;
                // Clips the line art to its full size so it is shown whole.
                mPopLine.ClippingRect = new Rectangle(0, 0, mPopLine.Width, mPopLine.Height);

                CardNavigation.WatchView.ChangeDordarioMenuMode(this.CurrentWatchMode);
            }
            else
            {
                foreach (var view in views)
                {
                    view.Opacity = 0;
                }

                mPopPointer.Opacity = 0;
                mPopPointer.Scale = 1;
            }
        }

        private void MShowGuideButton_Clicked(object sender, EventArgs e)
        {
            // Pushes the guide category page for the current watch model; the model is read from
            // Watch at click time.
            Owner.Navigation.Push(GuideCategoryPage.Create(Watch.WatchModel, GuideCategoryPage.ShowType.Push), true);
        }
        private void MShowGuidePurposeButton_Clicked(object sender, EventArgs e)
        {
            // Reads the watch from the provider at click time and hands it to the purpose guide
            // page.
            Owner.Navigation.Push(new GuidePurposePageQXVN9(mWatchProvider.GetWatch(),GuideCategoryPage.ShowType.Push),true);
        }
        
    }
}
