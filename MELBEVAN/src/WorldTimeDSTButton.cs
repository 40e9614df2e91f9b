/*
 * Builds a small tappable box for the summer-time setting. A thin rounded frame fills the whole
 * control, a label sits 10 in from the left at a height worked out from the font's descent, and an
 * image is pinned to the right edge and centred vertically. Press feedback works by dimming:
 * OnDown sets the control and its children to 0.7 opacity, and OnClicked and OnCancel set them
 * back to 1. Setting IsEnabled to false dims the children to 0.3. Theme colours, font and image
 * are applied only when the current Application implements IBraroVex; otherwise the controls keep
 * their defaults.
 */
using System;
using Xamarin.Forms;
using BraroVex;

namespace MELBEVAN
{
    /// <summary>サマータイム設定ボタンの汎用UI
    /// </summary>
    internal class WorldTimeDSTButton : DordarioCompoundControl
    {
        /// <summary>コントロールの外枠
        /// </summary>
        private DordarioShapeView mBoxFrame;
        /// <summary>タイトル表示ラベル
        /// </summary>
        private DordarioLabel mLabel;
        /// <summary>タイトル横の画像
        /// </summary>
        private DordarioImage mImage;
        /// <summary>表示テキストプロパティ
        /// </summary>
        public string Text
        {
            get { return mLabel.Text; }
            set { mLabel.Text = value; }
        }
        /// <summary>有効無効プロパティーを横取りして不透明度を変更する
        /// </summary>
        public new bool IsEnabled
        {
            set
            {
                // The base value is stored first so the getter reflects it. Only the children are
                // dimmed, to 0.3 when disabled and back to 1 when enabled, and the control's own
                // Opacity is left as it is.
                base.IsEnabled = value;
                SetOpacityChildren(this, value ? 1 : 0.3f);
            }
            get
            {
                return base.IsEnabled;
            }
        }

        static readonly String FONT_DESIGN = DordarioLabel.HELVETICA_NEUE_MEDIUM;
        
        /// <summary>
        /// Measured once per instance through the platform service, at size 11 to match the label's
        /// FontSize, and used to centre the text in a 17-unit band.
        /// </summary>
        private readonly double mDecent = DependencyService.Get<IDependencyUtils>().GetFontMetricsDescent(FONT_DESIGN, 11);
		
        /// <summary>初期化処理
        /// </summary>
        public WorldTimeDSTButton()
            : base()
        {
            // コントロールの外枠コントロールの作成 /////////////////////////////////
            mBoxFrame = new DordarioShapeView()
            {
                BorderWidth = 0.5,
                CornerRadius = 2
            };
            // With size-proportional flags, a width and height of 1 stretch the frame over the
            // whole 75x28 control.
            AbsoluteLayout.SetLayoutFlags(mBoxFrame, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(mBoxFrame, new Rectangle(0, 0, 1, 1));
            /////////////////////////////////////////////////////////////////////

            // タイトル表示ラベルの作成 ///////////////////////////////////////////
            mLabel = new DordarioLabel()
            {
                FontSize = 11,
                Text = " ",
            };
            mLabel.PropertyChanged += MLabel_PropertyChanged;
AbsoluteLayout.SetLayoutFlags(mLabel, AbsoluteLayoutFlags.None);
            // Worked example: with a descent of 3, yinc = (17 - 3) / 2 = 7, so the label's top
            // sits 7 below the control's top.
            double yinc = (17 - mDecent) / 2;
            AbsoluteLayout.SetLayoutBounds(mLabel, new Rectangle(10, yinc, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            /////////////////////////////////////////////////////////////////////

            // タイトル横に表示の画像コントロールの初期化 ///////////////////////////
            mImage = new DordarioImage()
            {
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 10, 0),
                WidthRequest = 10,
                HeightRequest = 13,
            };
            AbsoluteLayout.SetLayoutFlags(mImage, AbsoluteLayoutFlags.PositionProportional);
            // With position-proportional flags, x = 1 puts the image's right edge on the control's
            // right edge and y = 0.5 centres it vertically. The 10 right margin keeps it off the
            // border.
            AbsoluteLayout.SetLayoutBounds(mImage, new Rectangle(1, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            /////////////////////////////////////////////////////////////////////

            WidthRequest = 75;
            HeightRequest = 28;
            // The order of adding sets the stacking, so the frame is drawn behind the label and
            // the image.
            Children.Add(mBoxFrame);
            Children.Add(mLabel);
            Children.Add(mImage);

            // テーマのロード
            if (Application.Current is IBraroVex)
            {
                IDordarioTheme theme = ((IBraroVex)Application.Current).GetTheme();
                mBoxFrame.BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_WORLD_HOME_DST);
                mBoxFrame.Color = Color.FromHex("#666666");
                mLabel.DesignFont = theme.GetDesignFont(AppTheme.FONT_CITY_VIEW_SUMMERTIME);
                mLabel.TextColor = theme.GetTextColor(AppTheme.COLOR_WORLD_HOME_DST);
                mImage.Source = theme.GetImageString(AppTheme.IMAGE_WORLD_HOME_DST);
            }
        }

        /// <summary>タップ終了処理
        /// </summary>
        public override void OnClicked()
        {
            base.OnClicked();

            // Undoes the 0.7 dimming from OnDown on both the control and its children.
            this.Opacity = 1;
            SetOpacityChildren(this, 1);
        }

        /// <summary>キャンセル処理
        /// </summary>
        public override void OnCancel()
        {
            base.OnCancel();

            this.Opacity = 1;
            SetOpacityChildren(this, 1);
        }

        /// <summary>タップ開始処理
        /// </summary>
        public override void OnDown()
        {
            // The dimming is applied before the base handler runs.
            this.Opacity = 0.7;
            SetOpacityChildren(this, 0.7f);

            base.OnDown();
        }

        private void MLabel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on the label, including Text, queues the same bounds calculation
            // as the constructor on the main thread, so the label's layout is refreshed there.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => 
            {
                double yinc = (17 - mDecent) / 2;
                AbsoluteLayout.SetLayoutBounds(mLabel, new Rectangle(10, yinc, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            });
        }
    }
}
