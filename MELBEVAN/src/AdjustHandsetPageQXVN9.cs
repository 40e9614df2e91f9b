/*
 * Builds the hand-position adjustment screen for the QXVN9 watch. It overrides two hooks of
 * AdjustHandsetPage: HandTupleAt answers lookups into a fixed three-entry hand table, and
 * MakeDefaultView builds an AbsoluteLayout stacked around a caller-supplied reference Y. The
 * layout holds the watch face, a guide image, three touch icons, BACK/FORE buttons, two labels and
 * a send button. The created views are stored in inherited fields so other code can reach them,
 * and their click handlers come from the base page.
 */
using Xamarin.Forms;
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    /// <summary>
    /// 針位置調整ページ定義クラス(QXVN9専用).
    /// </summary>
    class AdjustHandsetPageQXVN9 : AdjustHandsetPage
    {
        // ---------------------------------------------------------------
        // protectedメソッドのオーバーライド

        /// <summary>
        /// 指定のインデックスに該当する針タプルを返します.
        /// </summary>
        /// <returns>針タプル</returns>
        /// <param name="aIndex">インデックス</param>
        protected override HandTuple HandTupleAt(int aIndex)
        {
            // No bounds check is made here, so an index outside 0 to 2 throws
            // IndexOutOfRangeException; index 0 is the start of the hand sequence described on
            // mHandTable.
            return mHandTable[aIndex];
        }

        /// <summary>
        /// ボタンタイプのビューを作成します.
        /// </summary>
        /// <returns>作成されたビュー</returns>
        /// <param name="aReferenceY">時刻表示針基準のY位置</param>
        protected override AbsoluteLayout MakeDefaultView(double aReferenceY)
        {
            // Leaves a 15-point margin on each side for the labels, which are later placed at x =
            // 15; for example, a 375-wide content area gives a label width of 345.
            double labelWidth = App.Model.Navigation.ContentsArea.Width - 15.0 - 15.0;
            CasioTheme theme = App.Model.AppTheme();

            // 時刻表示
            mWatchView = new WatchViewQXVN9(WatchView.WatchMode.AdjustHand);
            // Only X is proportional, so 0.5 centres the view horizontally while the Y value below
            // stays in absolute points.
            AbsoluteLayout.SetLayoutFlags
            (mWatchView, AbsoluteLayoutFlags.XProportional);
            // Subtracting half the body height centres the watch face vertically on aReferenceY,
            // which the other elements are placed around as well.
            double watchViewY = aReferenceY - mWatchView.BODY_HEIGHT / 2;
            AbsoluteLayout.SetLayoutBounds
            (mWatchView, new Rectangle(0.5, watchViewY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            // ガイドイメージ
            mGuideImage = new DordarioImage()
            {
                WidthRequest = 120.0,
                HeightRequest = 260.0,
                Source = new FileImageSource(){ File = "qx_vn9_zure_line" }
            };
            // The guide image is 260 high, so starting it 130 above the reference centres it on
            // the same point as the watch face.
            AbsoluteLayout.SetLayoutFlags
            (mGuideImage, AbsoluteLayoutFlags.XProportional);
            double guideImageY = aReferenceY - 130.0;
            AbsoluteLayout.SetLayoutBounds
            (mGuideImage, new Rectangle(0.5, guideImageY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            // 針リセットスイッチ(上)
            var icon1 = new DordarioImageButton()
            {
                AutomationId = "ATButton_Touch1",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 42.0,
                HeightRequest = 42.0,
                Source = "cmn_zure_btn1"
            };
            // The Touch1 to Touch3 handlers come from the base page; this method only wires them
            // to their icons.
            icon1.Clicked += Touch1Icon_Clicked;
            var icon2 = new DordarioImageButton()
            {
                AutomationId = "ATButton_Touch2",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 42.0,
                HeightRequest = 42.0,
                Source = "cmn_zure_btn2"
            };
            icon2.Clicked += Touch2Icon_Clicked;
            // With two 42-wide icons and 72 points of spacing, the upper row is 156 wide and is
            // centred by the 0.5 proportional X set below.
            mTouchUpper = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 72.0,
                Children =
                {
                    icon1,
                    icon2
                }
            };
            AbsoluteLayout.SetLayoutFlags
            (mTouchUpper, AbsoluteLayoutFlags.XProportional);
            // The row is 42 high, so its bottom edge sits 128 above the reference, mirroring the
            // lower row, whose top edge is 128 below it.
            double touchUpperY = aReferenceY - 128.0 - 42.0;
            AbsoluteLayout.SetLayoutBounds
            (mTouchUpper, new Rectangle(0.5, touchUpperY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            // 針リセットスイッチ(下)
            var icon3 = new DordarioImageButton()
            {
                AutomationId = "ATButton_Touch3",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 42.0,
                HeightRequest = 42.0,
                Source = "cmn_zure_btn3"
            };
            icon3.Clicked += Touch3Icon_Clicked;
            mTouchLower = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 72.0,
                Children =
                {
                    icon3
                }
            };
            AbsoluteLayout.SetLayoutFlags
            (mTouchLower, AbsoluteLayoutFlags.XProportional);
            // The lower row's top edge is 128 below the reference, which keeps it symmetric with
            // the upper row around the watch face.
            double touchLowerY = aReferenceY + 128.0;
            AbsoluteLayout.SetLayoutBounds
            (mTouchLower, new Rectangle(0.5, touchLowerY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            // BACK/FORE
            mBackButton = new DordarioImageButton()
            {
                AutomationId = "ATButton_Back",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 42.0,
                HeightRequest = 42.0,
                ButtonClickDisablePeriod = 0
            };
            // Pressing BACK goes to its own direction handler, while releasing it (Clicked) goes
            // to BackForeButton_Up, the release handler it shares with FORE.
            mBackButton.Down += BackButton_Down;
            mBackButton.Clicked += BackForeButton_Up;
            mForeButton = new DordarioImageButton()
            {
                AutomationId = "ATButton_Fore",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 42.0,
                HeightRequest = 42.0,
                ButtonClickDisablePeriod = 0
            };
            // FORE mirrors BACK: a separate press handler, but the same release handler.
            mForeButton.Down += ForeButton_Down;
            mForeButton.Clicked += BackForeButton_Up;

            // This is the horizontal gap between the two buttons: 100 when mOblong is set, 190
            // otherwise.
            var backForeXOffsetValue = mOblong ? 100.0 : 190.0;
            // The band starts hidden, and nothing in this method shows it.
            mBackFore = new RelativeLayout()
            {
                IsVisible = false,
                Children =
                {
                    {
                        mBackButton,
                        Constraint.RelativeToParent
                        ((RelativeLayout parent) => 
                            { 
                                // Puts BACK's right edge half the gap left of centre; for example,
                                // with a parent width of 375 and a 190 gap, x = 187.5 - 95 - 42 =
                                // 50.5.
                                return parent.Width / 2 - backForeXOffsetValue / 2 - mBackButton.WidthRequest; 
                            }
                        ),
                        Constraint.Constant(0.0)
                    },
                    {
                        mForeButton,
                        Constraint.RelativeToParent
                        ((RelativeLayout parent) => 
                            { 
                                // Puts FORE's left edge half the gap right of centre, giving 282.5
                                // in the same 375-wide example, so the gap between the buttons
                                // equals backForeXOffsetValue.
                                return parent.Width / 2 + backForeXOffsetValue / 2; 
                            }
                        ),
                        Constraint.Constant(0.0)
                    }
                }
            };
            // With proportional Y set to 1.0, the band is anchored to the bottom of the page, and
            // proportional width 1.0 spans the full page width; only the height is absolute.
            AbsoluteLayout.SetLayoutFlags(mBackFore,
                                          AbsoluteLayoutFlags.XProportional
                                          | AbsoluteLayoutFlags.YProportional
                                          | AbsoluteLayoutFlags.WidthProportional);
            // The height is 65 + 86 + 20 + 42 = 213 when mOblong is set and 65 + 66 + 10 + 42 =
            // 183 otherwise; the buttons sit at Y 0, the top of this band.
            double backForeHeight = 65.0
                                    + (mOblong ? 86.0 : 66.0)
                                    + (mOblong ? 20.0 : 10.0)
                                    + 42.0;
            AbsoluteLayout.SetLayoutBounds(mBackFore,
                                           new Rectangle(0.5, 1.0, 1.0, backForeHeight));

            // メッセージラベル
            double messageLabelY = mOblong ? 45.0 : 25.0;
            // Placed at y 45 when mOblong is set and at 25 otherwise; it is the only element shown
            // with absolute X and Y.
            mMessageLabel = new DordarioLabel()
            {
                AutomationId = "ATLabel_Message",
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                FontSize = 12.0,
                LineSpacingExtra = 3.0,
                TextColor = theme.GetTextColor(AppTheme.COLOR_ADJUSTHAND_TEXT),
                Text = AppResources.tap_the_illustration
            };
            AbsoluteLayout.SetLayoutFlags(mMessageLabel, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(mMessageLabel,
                                           new Rectangle(15.0, messageLabelY,
                                                         labelWidth, AbsoluteLayout.AutoSize));

            // 説明ラベル
            mDescriptionLabel = new DordarioLabel()
            {
                AutomationId = "ATLabel_Description",
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                FontSize = 12.0,
                LineSpacingExtra = 3.0,
                TextColor = theme.GetTextColor(AppTheme.COLOR_ADJUSTHAND_TEXT),
                Text = AppResources.after_using_the_button,
                IsVisible = false // 非表示
            };
            // Y 1.0 bottom-anchors the label at a fixed height of 151 or 131, while X stays an
            // absolute 15-point margin.
            AbsoluteLayout.SetLayoutFlags(mDescriptionLabel, AbsoluteLayoutFlags.YProportional);
            double descriptionHeight = mOblong ? 151.0 : 131.0;
            AbsoluteLayout.SetLayoutBounds(mDescriptionLabel,
                                           new Rectangle(15.0, 1.0,
                                                         labelWidth, descriptionHeight));

            // 時計に送信ボタン
            mSendButton = new DordarioButton()
            {
                AutomationId = "ATButton_Send",
                Style = SettingsStyle.SettingButtonStyle(),
                Spacing = 15.0,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
                FontSize = 14.0,
                TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
                Source = GarrezoAppPage.ImageOfSendWatch(theme, WatchConstants.WatchModel.QXVN9),
                Text = AppResources.send_setting_to_watch,
                IsVisible = false // 非表示
            };
            // SendButton_Clicked is inherited from the base page.
            mSendButton.Clicked += SendButton_Clicked;
            AbsoluteLayout.SetLayoutFlags(mSendButton,
                                          AbsoluteLayoutFlags.XProportional
                                          | AbsoluteLayoutFlags.YProportional
                                          | AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(mSendButton,
                                           new Rectangle(0.0, 1.0, 1.0,
                                                         AbsoluteLayout.AutoSize));

            // アイテムを配置
            var rootLayout = new AbsoluteLayout()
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
                    mSendButton
                }
            };
            // Children are added in this order, so later entries such as the labels and the send
            // button are drawn above the watch face and the guide image where they overlap.
            return rootLayout;
        }

        // ---------------------------------------------------------------
        // 非公開変数

        /// <summary>
        /// 内部データテーブル.
        /// 時刻表示針のデータを登録します.
        /// 0番目を起点に進めたときのシーケンスになります.
        /// </summary>
        private readonly HandTuple[] mHandTable = new HandTuple[] 
        {
            new HandTuple(AppResources.hands_1_2, HandType.HomeTimeHour12, WatchView.WatchMode.AdjustHand_Execute_Hand1_2),
            new HandTuple(AppResources.hands_1_2, HandType.HomeTimeMinute, WatchView.WatchMode.AdjustHand_Execute_Hand1_2),
            new HandTuple("", HandType.HomeTimeSecond, WatchView.WatchMode.AdjustHand_Execute_Hand3)
        };
    }
}
