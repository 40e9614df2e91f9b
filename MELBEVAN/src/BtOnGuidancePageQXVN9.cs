/*
 * Shows the QXVN9 screen that guides the user to turn on Bluetooth, by subclassing
 * BtOnGuidancePage and supplying its layout and fixed texts. The base constructor runs first; the
 * base then calls InitContentLayout to build a root AbsoluteLayout with an optional background, a
 * centred watch face, a model-name label and two side-by-side guide buttons near the bottom. Each
 * button click stops any running connect-guide animation and pushes a guide page modally. Dispose
 * detaches both click handlers and drops the view references before the base cleans up. The model,
 * analytics name, title and message are all fixed to QXVN9 by property overrides.
 */
using System;
using Xamarin.Forms;
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    /// <summary>
    /// BT ONのガイダンスページクラス(QXVN9専用)
    /// </summary>
    class BtOnGuidancePageQXVN9 : BtOnGuidancePage
    {
        // //////////////////////////////////////////////////////////////
        // public メソッド

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="aShowType">表示タイプ</param>
        /// <param name="aWatch">表示対象の目標時計</param>
        public BtOnGuidancePageQXVN9(ShowType aShowType, IWatch aWatch) : base(aShowType, aWatch)
        {
            // The watch is kept so the click handlers and the 24-hour lookup can use it; it may or
            // may not be a RegisteredWatch.
            mWatch = aWatch;
        }
        
        /// <summary>
        /// デストラクタ.
        /// </summary>
        public override void Dispose()
        {
            // Handlers are detached before base.Dispose, so the buttons no longer refer back to
            // this page during or after base cleanup.
            DisposeView();
            mRootLayout = null;
            base.Dispose();
        }
        
        /// <summary>
        /// コンテンツレイアウトオブジェクトを初期化します.
        /// </summary>
        /// <returns>コンテンツレイアウトオブジェクト</returns>
        protected override Layout InitContentLayout()
        {
            // レイアウトフレームのサイズ
            double wFrame = App.Model.Navigation.ContentsArea.Width;
            // Every position below is computed in absolute points from these two content-area
            // sizes.
            double hFrame = App.Model.Navigation.ContentsArea.Height;
            double verticalSpace = 3.0;
            CasioTheme theme = App.Model.AppTheme();

            // ルートレイアウトを作成
            mRootLayout = new AbsoluteLayout()
            {
                WidthRequest = App.Model.Navigation.ContentsArea.Width,
                HeightRequest = App.Model.Navigation.ContentsArea.Height,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_BACKGROUND)
            };

            // 背景
            if (mShowType == ShowType.Push)
            {
                // A background view is added only for the Push show type; because it is added
                // first, everything after it is drawn on top.
                View backgroundView = AppModel.CreateBackgroundView();
                AbsoluteLayout.SetLayoutFlags(backgroundView, AbsoluteLayoutFlags.SizeProportional);
                AbsoluteLayout.SetLayoutBounds(
                        backgroundView, new Rectangle(0.0, 0.0, 1.0, 1.0));
                mRootLayout.Children.Add(backgroundView);
            }

            // WatchView
            mWatchView = WatchView.Create(WatchModel, WatchMode);
            // Puts the watch centre 42% of the way down the area below the status bar; for
            // example, with a height of 600 and a 20-point status bar, 580 × 0.42 + 20 = 263.6.
            double yWatchCenter = (hFrame - DordarioViewConstants.STATUS_BAR_HEIGHT) * 0.42
                                + DordarioViewConstants.STATUS_BAR_HEIGHT;
            double wWatch = mWatchView.BODY_WIDTH;
            double hWatch = mWatchView.BODY_HEIGHT;

            AbsoluteLayout.SetLayoutFlags(mWatchView, AbsoluteLayoutFlags.None);
            // The face is centred horizontally, and its top is set half a body height above
            // yWatchCenter.
            AbsoluteLayout.SetLayoutBounds(mWatchView,
                                           new Rectangle((wFrame - wWatch) / 2,
                                                         yWatchCenter - hWatch / 2,
                                                         wWatch, hWatch));
            mRootLayout.Children.Add(mWatchView);

            // 時計名ラベル
            mWatchNameLabel = new DordarioLabel()
            {
                AutomationId = "ATLabel_ModelName",
                HeightRequest = 24.0,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_GUIDE_HOME_TEXT),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                Text = WatchUtils.GetShortModelName(WatchModel),
                TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_HOME_TEXT),
                FontSize = 15.0,
                LineSpacingExtra = verticalSpace
            };
            AbsoluteLayout.SetLayoutFlags(mWatchNameLabel,
                                          AbsoluteLayoutFlags.XProportional
                                          | AbsoluteLayoutFlags.WidthProportional);
            // The label sits 41 points below the status bar, spans the full width and is centred
            // by the 0.5 proportional X.
            double yWatchName = DordarioViewConstants.STATUS_BAR_HEIGHT + 41;
            AbsoluteLayout.SetLayoutBounds(mWatchNameLabel,
                                           new Rectangle(0.5, yWatchName, 1.0, AbsoluteLayout.AutoSize));
            mRootLayout.Children.Add(mWatchNameLabel);

            // 「GUIDEをみる」ボタン
            mShowGuideButton = new HomeGuideUsageButton(AppResources.view_guide)
            {
                AutomationId = "ATButton_Guide"
            };
            // Both buttons get the Bluetooth theme before UpdateLayout and positioning, which read
            // the button offsets.
            mShowGuideButton.SetBtTheme();
            mShowGuideButton.Clicked += ShowGuideButton_Clicked;
            mRootLayout.Children.Add(mShowGuideButton);

            // 「目的から探す」ボタン
            mPurposeGuideButton = new HomeGuideUsageButton(AppResources.view_by_objective)
            {
                AutomationId = "ATButton_PurposeGuide"
            };
            mPurposeGuideButton.SetBtTheme();
            mPurposeGuideButton.Clicked += PurposeGuideButton_Clicked;
            mRootLayout.Children.Add(mPurposeGuideButton);

            // レイアウトパラメータ(ボタン)
            bool is16_9 = (App.ScreenType == App.AppScreenType.ScreenType16_9);
            // The value 45 covers three 15-point margins: left, middle and right. The offsets
            // widen each button beyond its visible area, so for a 375-wide frame with zero
            // offsets, wButton = 165.
            double wButton = (wFrame - 45.0) / 2
                         + mShowGuideButton.OffsetLeft + mShowGuideButton.OffsetRight;

            // 「GUIDEをみる」ボタンをレイアウト
            mShowGuideButton.UpdateLayout(wButton);
            // The buttons are lifted higher on 16:9 screens; for example, a 600-high frame with no
            // offset gives 551 on other screens and 521 on 16:9.
            double yGuide = hFrame
                          - 39.0
                          - (is16_9 ? 40.0 : 10.0)
                          - mShowGuideButton.OffsetBottom;

            AbsoluteLayout.SetLayoutFlags(mShowGuideButton, AbsoluteLayoutFlags.None);
            // Shifting left by OffsetLeft puts the visible edge of the button at the 15-point
            // margin.
            AbsoluteLayout.SetLayoutBounds(mShowGuideButton,
                                           new Rectangle(15.0
                                                         - mShowGuideButton.OffsetLeft,
                                                         yGuide, wButton,
                                                         AbsoluteLayout.AutoSize));

            // 「目的から探す」ボタンをレイアウト
            mPurposeGuideButton.UpdateLayout(wButton);
            // In the 375-wide, zero-offset example, x = 375 − 165 − 15 = 195, which leaves a
            // 15-point gap after the first button ends at 180.
            double xPurpose = wFrame - wButton - 15.0 + mShowGuideButton.OffsetRight;

            AbsoluteLayout.SetLayoutFlags(mPurposeGuideButton, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(mPurposeGuideButton,
                                           new Rectangle(xPurpose, yGuide, wButton,
                                                         AbsoluteLayout.AutoSize));

            // 24時間制であるかを取得し、バッテリー表示をクリアする
            bool isSet24H = false;
            // Only a RegisteredWatch has a stored 24-hour setting; any other watch falls back to
            // the 12-hour display.
            if (mWatch is RegisteredWatch)
            {
                isSet24H = AppSettings.Instance.GetIsSet24H(mWatch.Identifier);
            }
            mWatchView.Is24HourClock = isSet24H;
            // The battery indicator is reset to Unknown on every build, so no level appears on
            // this guidance screen.
            mWatchView.AdjustBatteryLevel(WatchConstants.BatteryLevel.Unknown);

            return mRootLayout;
        }

        // //////////////////////////////////////////////////////////////
        // 非公開メソッド

        /// <summary>
        /// 画面の終了処理を行います.
        /// </summary>
        private void DisposeView()
        {
            // Clearing mAnimConnectGuideView here means a click that arrives after Dispose does
            // not reach the animation.
            mWatchView = null;
            mWatchNameLabel = null;
            mAnimConnectGuideView = null;
            if (mShowGuideButton != null)
            {
                // Each handler is removed only if its button was created, so calling Dispose
                // before InitContentLayout does not throw.
                mShowGuideButton.Clicked -= ShowGuideButton_Clicked;
                mShowGuideButton = null;
            }
            if (mPurposeGuideButton != null)
            {
                mPurposeGuideButton.Clicked -= PurposeGuideButton_Clicked;
                mPurposeGuideButton = null;
            }
        }
        
        // //////////////////////////////////////////////////////////////
        // イベントハンドラ

        /// <summary>
        /// 「GUIDEをみる」ボタンがクリックされた時の処理.
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void ShowGuideButton_Clicked(object sender, EventArgs e)
        {
            // BTのコネクトガイドアニメーションを止める
            if (mAnimConnectGuideView != null)
            {
                // The field is cleared after aborting, so a second click skips the abort step.
                mAnimConnectGuideView.AbortAnimation();
                mAnimConnectGuideView = null;
            }
            // Opens the default guide categories for QXVN9 as a modal page that slides up; Defult
            // is the enum member name as written.
            DordarioContentPage destPage
                = GuideCategoryPage.Create(WatchModel,
                                      GuideCategoryPage.ShowType.ModalSlideUp,
                                      GuideCategoryPage.GuideType.Defult);
            Navigation.Push(destPage, true, GarrezoAppPage.SlideUpAnimation);
        }

        /// <summary>
        /// 「目的から探す」ボタンがクリックされた時の処理.
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void PurposeGuideButton_Clicked(object sender, EventArgs e)
        {
            // BTのコネクトガイドアニメーションを止める
            if (mAnimConnectGuideView != null)
            {
                mAnimConnectGuideView.AbortAnimation();
                mAnimConnectGuideView = null;
            }

            // This page receives the watch object itself rather than only the model.
            DordarioContentPage destPage
                = new GuidePurposePageQXVN9(mWatch, GuideCategoryPage.ShowType.ModalSlideUp);
            Navigation.Push(destPage, true, GarrezoAppPage.SlideUpAnimation);
        }

        // //////////////////////////////////////////////////////////////
        // プロパティ

        /// <summary>
        /// スクリーンネームを取得します.
        /// </summary>
        /// <value>スクリーンネームを返します.</value>
        protected override string ScreenNameForAnalytics
        {
            get
            {
                // The screen name is the shared prefix followed by the short QXVN9 model name.
                return ScreenNameResources.sr_bton_guide_new_ + WatchUtils.GetShortModelName(WatchConstants.WatchModel.QXVN9);
            }
        }

        /// <summary>
        /// このページで使用する時計モデルを取得します.
        /// </summary>
        /// <value>ページで使用する時計モデル</value>
        protected override WatchConstants.WatchModel WatchModel
        {
            get
            {
                // Fixed to QXVN9; the watch view, name label and guide page creation all read this
                // value.
                return WatchConstants.WatchModel.QXVN9;
            }
        }

        /// <summary>
        /// アニメーション上のタイトルを取得します.
        /// </summary>
        /// <value>タイトル</value>
        protected override string GuideTitle
        {
            get
            {
                // Supplies the title that the base page shows over the connect-guide animation.
                return AppResources.hold_2_s;
            }
        }

        /// <summary>
        /// アニメーション上のメッセージを取得します.
        /// </summary>
        /// <value>メッセージ</value>
        protected override string GuideMessage
        {
            get
            {
                // Supplies the instruction message that the base page shows with the animation.
                return AppResources.to_connect_the_watch_press_and_hold_r2;
            }
        }

        // //////////////////////////////////////////////////////////////
        // 非公開変数

        /// <summary>
        /// 「GUIDEをみる」ボタン
        /// </summary>
        private HomeGuideUsageButton mShowGuideButton;

        /// <summary>
        /// 「目的から探す」ボタン
        /// </summary>
        private HomeGuideUsageButton mPurposeGuideButton;
    }
}
