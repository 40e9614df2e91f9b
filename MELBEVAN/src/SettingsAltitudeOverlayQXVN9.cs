/*
 * Full-screen popup that shows a block of description text in a bordered, centred panel, with a
 * close control at the top left. Description can be set before or after LayoutContent builds the
 * views: before, the text is stored and PopupLayout puts it into the label; after, the label is
 * updated directly. LayoutContent must be called with the target screen size to create the
 * content, and it calls PopupLayout to size the panel from the measured text height. A tap on the
 * close area or a back press closes the popup through ExecCancel, and a shared tap counter lets
 * only the first of these act.
 */
using System;

using Xamarin.Forms;

using BraroVex;

namespace MELBEVAN
{
    /// <summary>
    /// 説明表示用カスタムダイアログ
    /// </summary>
    public class SettingsAltitudeOverlayQXVN9 : DordarioPopupBase
    {
        /// <summary>リターンキー押下イベント</summary>
        public event EventHandler OnBackButtonPressed;

        /// <summary>説明テキパネル</summary>
        public DordarioLabel LabelDescription { get; set; }

        #region Property

        /// <summary>
        /// 説明を取得･設定する
        /// this.LabelDescription.Text = value
        /// </summary>
        public string Description
        {
            set
            {
                // The property has no getter; the stored text is read only by PopupLayout when it
                // creates the label.
                mDescriptionText = value;
                if (LabelDescription != null) LabelDescription.Text = value; // 要素が作られていれば設定。作られてなければ、保存しておいてあとで実際に設定する。
            }
        }

        /// <summary>連打防止変数初期化</summary>
        private int tapCount = 0;

        /// <summary>画面幅</summary>
        private double mWidth;

        /// <summary>画面高さ</summary>
        private double mHeight;

        /// <summary>レイアウト</summary>
        private AbsoluteLayout mLayout;

        /// <summary>説明テキスト</summary>
        private string mDescriptionText;

        /// <summary>閉じるレイアウトアクション</summary>
        TapGestureRecognizer mTapRecognizer;

        #endregion

        #region -- Constructor --

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingsAltitudeOverlayQXVN9()
        {
        }

        #endregion

        #region -- Method 継承confirm --

        /// <summary>
        /// ダイアログコンテンツのレイアウト設定
        /// </summary>
        /// <param name="aWidth">遷移先の画面幅</param>
        /// <param name="aHeight">遷移先の画面高さ</param>
        public void LayoutContent(double aWidth, double aHeight)
        {
            var theme = App.Model.AppTheme();
            var depen = DependencyService.Get<IDependencyUtils>();

            mWidth = aWidth;
            mHeight = aHeight;

            // A 15 margin on each side: a width of 375 gives a content width of 345.
            var contentWidth = aWidth - 15 - 15;

            mLayout = new AbsoluteLayout();
            // Each call adds a new layout to the popup's children, so content is expected to be
            // laid out once per instance.
            Children.Add(mLayout);

            AbsoluteLayout.SetLayoutFlags(mLayout, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(mLayout, new Rectangle(0, 0, aWidth, aHeight));

            var contentsBack = AppModel.CreateBackgroundView();

            AbsoluteLayout.SetLayoutFlags(contentsBack, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(contentsBack, new Rectangle(0.0f, 0.0f, 1.0f, 1.0f));
            // The background view is added first, so it fills the whole screen behind the close
            // control and the panel.
            mLayout.Children.Add(contentsBack);

            // 戻るボタン
            var buttonImage = new DordarioImage { Source = theme.GetImageString(AppTheme.IMAGE_OVERLAY_CLOSE) };
            AbsoluteLayout.SetLayoutFlags(buttonImage, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(buttonImage, new Rectangle(15, TopMargin() + 15, 16, 16));
            mLayout.Children.Add(buttonImage);

            var buttonView = new BoxView{ AutomationId = "ATView_Close",};
            AbsoluteLayout.SetLayoutFlags(buttonView, AbsoluteLayoutFlags.None);
            // The invisible tap area (x 10 to 36, y TopMargin to TopMargin+46) encloses the 16×16
            // close image (x 15 to 31, y TopMargin+15 to +31), which gives a larger touch target.
            AbsoluteLayout.SetLayoutBounds(buttonView, new Rectangle(10, TopMargin(), 26, 46));
            mLayout.Children.Add(buttonView);

            mTapRecognizer = new TapGestureRecognizer { AutomationId = "ATRecognizer_Close" };
            mTapRecognizer.Tapped += (sender, e) =>
            {
                // tapCount is shared with SendBackButtonPressed and never reset, so only the first
                // tap or back press closes the popup and later ones do nothing.
                tapCount++;
                if (tapCount == 1)
                {
                    OnBackButtonPressed -= BackButtonPressed;
                    ExecCancel();
                }
            };
            buttonView.GestureRecognizers.Add(mTapRecognizer);

            var popupBorder = new AbsoluteLayout
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_POPUP_BORDER),// 枠線描画用
            };
            // The border layout is added before the panel so the panel draws over it, and only its
            // 1-unit oversize shows as an outline.
            mLayout.Children.Add(popupBorder);

            var popupPanel = new AbsoluteLayout
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_OVERLAY_POPUP),
            };
            mLayout.Children.Add(popupPanel);

            var popupHeight = PopupLayout(popupPanel, contentWidth);

            var posX = (aWidth - contentWidth - 1.0f) / 2.0f;
            var posY = (aHeight - popupHeight - 1.0f) / 2.0f;

            // 背景の四角 ※四角線の1dpが切れないように1dp大きくする
            AbsoluteLayout.SetLayoutFlags(popupBorder, AbsoluteLayoutFlags.None);
            // Example: width 375, content 345 gives posX (375 - 345 - 1) / 2 = 14.5 with width
            // 346, so the border spans 14.5 to 360.5 around the panel's 15 to 360, showing half a
            // unit on each side; the vertical position follows the same rule.
            AbsoluteLayout.SetLayoutBounds(popupBorder, new Rectangle(posX, posY, contentWidth + 1, popupHeight + 1));

            posX = (aWidth - contentWidth) / 2.0f;
            posY = (aHeight - popupHeight) / 2.0f;

            // 内側の四角
            AbsoluteLayout.SetLayoutFlags(popupPanel, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(popupPanel, new Rectangle(posX, posY, contentWidth, popupHeight));

            OnBackButtonPressed -= BackButtonPressed;
        }

        /// <summary>
        /// ポップアップのレイアウト設定
        /// </summary>
        /// <param name="aPanel">ポップアップのパネル</param>
        /// <param name="aPopupWidth">幅</param>
        /// <returns>ポップアップの高さ</returns>
        public double PopupLayout(AbsoluteLayout aPanel, double aPopupWidth)
        {
            var theme = App.Model.AppTheme();
            var depen = DependencyService.Get<IDependencyUtils>();

            // The label gets 20 of inset on each side: a popup width of 345 gives a label width of
            // 305.
            var panelWidth = aPopupWidth - 20 - 20;

            LabelDescription = new DordarioLabel
            {
                AutomationId = "ATLabel_Description",

                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                Text = mDescriptionText,
                FontSize = 11,
                TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_POP_TEXT),

                LineSpacingExtra = 3,
            };

            aPanel.Children.Add(LabelDescription);
            AbsoluteLayout.SetLayoutFlags(LabelDescription, AbsoluteLayoutFlags.None);
            // The label is placed 20 from the left and 30 from the top; its measured height at
            // panelWidth drives the popup height.
            AbsoluteLayout.SetLayoutBounds(LabelDescription, new Rectangle(20f, 30f, panelWidth, AbsoluteLayout.AutoSize));

            //内側の高さを戻す
            var height = depen.GetHeight2(LabelDescription, panelWidth);

            // 30 of padding above and below the text: a measured height of 100 gives a popup
            // height of 160.
            var popupHeight = height + 30 + 30;

            return popupHeight;
        }

        /// <summary>
        /// リターンキーハンドラ
        /// </summary>
        /// <returns>デフォルトキー処理許可フラグ</returns>
        public override bool SendBackButtonPressed()
        {
            // Back presses share the counter with the close tap, so whichever comes first closes
            // the popup.
            tapCount++;
            if (tapCount == 1)
            {
                BackButtonPressed(this, new EventArgs());
            }
            // True is returned on every press, including repeats that do nothing.
            return true;
        }

        /// <summary>
        /// リターンキー押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackButtonPressed(object sender, EventArgs e)
        {
            OnBackButtonPressed -= BackButtonPressed;
            ExecCancel();
        }

        /// <summary>
        /// ダイアログ表示アニメーション
        /// </summary>
        protected override void ShowAnimation()
        {
            //ダイアログ表示アニメーションを実施しない
        }


        /// <summary>
        /// ダイアログ非表示アニメーション
        /// </summary>
        protected override void HideAnimation()
        {
            //ダイアログ非表示アニメーションを実施しない
        }

        private double TopMargin()
        {
            // The close image and its tap area both use this offset, so they move together below
            // the status bar and the navigation margin.
            return DordarioNavigationPage.ContentsAreaMargin.Top + DordarioViewConstants.STATUS_BAR_HEIGHT;
        }


        #endregion
    }
}
