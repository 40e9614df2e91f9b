/*
 * Builds a guide balloon: a rounded or transparent shape drawn behind a title label and/or a
 * detail label, sometimes with an arrow image, in one of the arrangements named by WinType. The
 * constructor picks the detail line spacing and then calls one Init method. That method creates
 * the shape, labels and stack layouts and pins them at the origin of this RelativeLayout, sizing
 * the shape from the stack layout or, for TitleAndButton, from GetWidth and GetHeight. Label text
 * must be set before measuring, because widths come from that text. SetWidth writes label
 * WidthRequest values that GetLabelWidth, GetWidth and GetHeight read back, so wrapped heights
 * appear only after SetWidth has run.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using SyraZo;
using BraroVex;

namespace MELBEVAN
{
    /// <summary>
    /// ガイドバルーン ビュー
    /// </summary>
    internal class GuideBalloonView : RelativeLayout
    {
        /// <summary>
        /// Platform helper resolved once per balloon through DependencyService; it supplies font
        /// descent, text width and wrapped label height for every layout and size calculation
        /// below.
        /// </summary>
        private readonly IDependencyUtils mUtil = DependencyService.Get<IDependencyUtils>();

        /// <summary>
        /// The chosen member decides which Init method builds the view, and GetWidth, GetHeight and
        /// SetWidth each switch on it again to apply the matching padding and arrow allowances.
        /// </summary>
        internal enum WinType
        {
            /// <summary>
            /// 線付、見出し付（次）
            /// </summary>
            TitleAndLinkNext,

            /// <summary>
            /// 線付、見出し付（一つ下向き矢印付）
            /// </summary>
            TitleAndLinkAtBottom,

            /// <summary>
            /// 線無、見出し付
            /// </summary>
            TitleAndLinkNone,

            /// <summary>
            /// 線付き、見出し付（一つ前）
            /// </summary>
            TitleAndLinkBack,

            /// <summary>
            /// ボタン付、見出し付
            /// </summary>
            TitleAndButton,

            /// <summary>
            /// 線付、見出し無（次）
            /// </summary>
            NoTitleAndLinkNext,

            /// <summary>
            /// 線付、見出し無（一つ前）
            /// </summary>
            NoTitleAndLinkAtBottom,

            /// <summary>
            /// 線無、見出し無
            /// </summary>
            NoTitleAndNoLink,

            /// <summary>
            /// 線無、見出し付(横配置)
            /// </summary>
            H_TitleAndLinkNone
        }

        /// <summary>
        /// Fixed at construction so that the size methods use the same arrangement that the Init
        /// method built.
        /// </summary>
        private readonly WinType mWinType;
        /// <summary>
        /// メインレイアウト（見出しと説明文）
        /// </summary>
        private StackLayout mBaseLayout;
        /// <summary>
        /// バルーンの枠線
        /// </summary>
        private DordarioShapeView mShape;
        /// <summary>
        /// 見出し用ラベル
        /// </summary>
        private DordarioLabel mTitle;
        /// <summary>
        /// 説明文用ラベル
        /// </summary>
        private DordarioLabel mDetail;

        /// <summary>
        /// Write-only pass-through to the title label; call it only for types whose Init method
        /// creates mTitle, since the NoTitle types leave it unassigned.
        /// </summary>
        internal string Title
        {
            // Changing the text changes what GetLabelWidth measures, so set it before GetWidth or
            // SetWidth.
            set { mTitle.Text = value; }
        }

        /// <summary>
        /// Forwards layout options to the title label; same precondition as Title.
        /// </summary>
        internal LayoutOptions TitleHorizontalOptions
        {
            // Only affects placement inside the parent layout, not the width that GetLabelWidth
            // computes.
            set { mTitle.HorizontalOptions = value; }
        }

        /// <summary>
        /// Write-only pass-through to the detail label; TitleAndButton never creates mDetail, so
        /// this applies to the other types only.
        /// </summary>
        internal string Detail
        {
            // Newlines in this text are honoured by GetLabelWidth, which measures each line
            // separately and keeps the widest.
            set { mDetail.Text = value; }
        }

        /// <summary>
        /// Forwards layout options to the detail label; same precondition as Detail.
        /// </summary>
        internal LayoutOptions DetailHorizontalOptions
        {
            // Placement only; the computed widths ignore it.
            set { mDetail.HorizontalOptions = value; }
        }

        /// <summary>
        /// Text alignment inside the detail label's own width, which matters once SetWidth or the
        /// TitleAndLinkNone widening gives the label a wider WidthRequest than its text.
        /// </summary>
        internal TextAlignment DetailHorizontalAlignment
        {
            // Sets only the alignment, leaving widths and heights unchanged.
            set { mDetail.HorizontalTextAlignment = value; }
        }

        /// <summary>
        /// Test identifier for the title label; same precondition as Title.
        /// </summary>
        internal string TitleAutomationId
        {
            // Set directly on the label so the identifier follows the label, not the balloon.
            set { mTitle.AutomationId = value; }
        }

        /// <summary>
        /// Test identifier for the detail label; same precondition as Detail.
        /// </summary>
        internal string DetailAutomationId
        {
            // Set directly on the detail label.
            set { mDetail.AutomationId = value; }
        }

        /// <summary>
        /// Extra line spacing given to detail labels through LineSpacingExtra; readonly, so the
        /// constructor is the only place it can change.
        /// </summary>
        private readonly double mDetailSpacing = 3.0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="win_type">ウィンドウ種別</param>
        public GuideBalloonView(WinType win_type)
        {
            // Stored first because the size methods later switch on it.
            this.mWinType = win_type;

            // This check must run before the switch below, because every Init method that reads
            // mDetailSpacing copies its value into the new detail label.
            if (Device.RuntimePlatform == Device.iOS)
            {
                // Two-letter ISO code of the UI language, for example "ko" for Korean or "zh" for
                // Chinese.
                string cultureISO = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
                // Only iOS running in these two languages loses the extra spacing; all other
                // platforms and languages keep 3.0.
                if (cultureISO == "ko" || cultureISO == "zh")
                {
                    // Allowed here because a readonly field may still be assigned inside the
                    // constructor.
                    mDetailSpacing = 0.0;
                }
            }

            // Each WinType member has a case, so every balloon gets exactly one Init call and its
            // own shape.
            switch (win_type)
            {
                // The four titled vertical types share one builder, which branches on the type for
                // padding, colours and arrow placement.
                case WinType.TitleAndLinkNext:
                case WinType.TitleAndLinkAtBottom:
                case WinType.TitleAndLinkNone:
                case WinType.TitleAndLinkBack:
                    // The type is passed along because this builder decides between the framed and
                    // the unframed variants.
                    this.InitVLayoutWithTitle(win_type);
                    break;
                case WinType.TitleAndButton:
                    // No stack layout here: both the shape and the title are sized by constraints
                    // that call GetWidth and GetHeight, so they follow whatever SetWidth later
                    // applies.
                    this.InitVLayoutWithTitleAndButton();
                    break;
                case WinType.NoTitleAndLinkNext:
                    // Detail label with a trailing arrow on a highlighted frame.
                    this.InitVLayoutNoTitleAndLinkNext();
                    break;
                case WinType.NoTitleAndLinkAtBottom:
                    // Like NoTitleAndLinkNext, but the arrow is aligned to the bottom of the row.
                    this.InitVLayoutNoTitleAndLinkAtBottom();
                    break;
                case WinType.H_TitleAndLinkNone:
                    // Title and detail side by side with no frame.
                    this.InitHLayoutTitleAndNoLink();
                    break;
                case WinType.NoTitleAndNoLink:
                    // Detail label only, on a highlighted frame, with no arrow.
                    this.InitVLayoutNoTitleAndNoLink();
                    break;
            }
        }

        /// <summary>
        /// 縦レイアウトを作成する - 見出し付
        /// </summary>
        /// <param name="link_type">リンク種別</param>
        private void InitVLayoutWithTitle(WinType link_type)
        {
            // テーマ取得
            CasioTheme current_theme = App.Model.AppTheme();

            // メインレイアウトを生成
            mBaseLayout = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                Margin = new Thickness(0.0),
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                Spacing = 0.0,
            };

            // バルーンシェイプを設定
            mShape = new DordarioShapeView
            {
                BorderWidth = 0.0,
            };

            // レイアウトを貼り付け
            this.Children.Add(
                mShape,
                Constraint.Constant(0.0),
                Constraint.Constant(0.0),
                Constraint.RelativeToView(mBaseLayout, (parent, view) => { return view.Width; }),
                Constraint.RelativeToView(mBaseLayout, (parent, view) => { return view.Height; })
            );

            // 見出し用ラベルを作成
            mTitle = new DordarioLabel
            {
                HorizontalOptions = LayoutOptions.Start,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                Padding = new Thickness(0.0, 0.0, 0.0, 0.0),
                FontSize = 10.0,
            };

            // 説明文用ラベルを生成
            mDetail = new DordarioLabel
            {
                HorizontalOptions = LayoutOptions.Start,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = 10.0,
                TextColor = current_theme.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL),
                LineSpacingExtra = mDetailSpacing
            };

            // 見出しと説明との間隔生成
            mBaseLayout.Spacing = 5.0 - mUtil.GetFontMetricsDescent(mTitle.DesignFont, mTitle.FontSize);

            // 線付き
            if (link_type != WinType.TitleAndLinkNone)
            {
                // 8 on each side, which GetWidth and SetWidth count as the 16.0 added to each
                // label width and GetHeight counts as the 16 added to the height.
                mBaseLayout.Padding = new Thickness(8.0);

                // バックグラウンドカラー必要
                mShape.BackgroundColor = current_theme.GetBackgroundColor(AppTheme.COLOR_GUIDE_CATE_ON);
                // Rounds the frame's corners; the unframed branch leaves the default.
                mShape.CornerRadius = 2.0f;

                // 文字色を設定
                mTitle.TextColor = current_theme.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_TITLE_VOID);
                // The framed variant uses the *_VOID text colours, which differ from the colours
                // the unframed branch uses.
                mDetail.TextColor = current_theme.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL_VOID);

                // 下部レイアウトを生成
                StackLayout bottom_layout = new StackLayout()
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.Start,
                    Spacing = 5.0,
                };

                // 迷子線用画像（右向きは次。下向きは一つ下。上向きは一つ前。）
                DordarioImage arrow = new DordarioImage()
                {
                    WidthRequest = 6,
                    HeightRequest = 10,
                };

                // Next and AtBottom share the same arrow image; only AtBottom changes its vertical
                // alignment.
                if (link_type == WinType.TitleAndLinkNext || link_type == WinType.TitleAndLinkAtBottom)
                {
                    // 迷子線用矢印の右向き
                    arrow.Source = "cmn_arrow_guide_prev";
                    // アライメント変更
                    if (link_type == WinType.TitleAndLinkAtBottom)
                    {
                        // Aligns the arrow with the last line of a wrapped detail text instead of
                        // the default row alignment.
                        arrow.VerticalOptions = LayoutOptions.End;
                    }

                    // 下部レイアウトに追加
                    bottom_layout.Children.Add(mDetail);
                    // Detail first and arrow second puts the arrow on the right of the text; the
                    // 5.0 row spacing and 6.0 arrow width are what GetWidth adds to the detail
                    // width.
                    bottom_layout.Children.Add(arrow);
                }
                else if (link_type == WinType.TitleAndLinkBack)
                {
                    // 迷子線用画像
                    arrow.Source = "cmn_arrow_guide_back";

                    // 下部レイアウトに追加
                    bottom_layout.Children.Add(arrow);
                    // Arrow first puts it on the left of the detail text for the Back variant.
                    bottom_layout.Children.Add(mDetail);
                }

                // レイアウトを貼り付け
                mBaseLayout.Children.Add(mTitle);
                // Title above the row, separated by the base layout spacing of 5 minus the title
                // font descent.
                mBaseLayout.Children.Add(bottom_layout);
            }
            // 線なし
            else if (link_type == WinType.TitleAndLinkNone)
            {
                // No padding, so GetWidth and GetHeight add nothing beyond the label sizes for
                // this type.
                mBaseLayout.Padding = new Thickness(0.0);

                // バックグラウンドカラー必要
                mShape.BackgroundColor = Color.Transparent;

                // 文字色を設定
                mTitle.TextColor = current_theme.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_TITLE);
                // Unframed text colours, as opposed to the *_VOID colours of the framed branch.
                mDetail.TextColor = current_theme.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL);
                
                // レイアウトを貼り付け
                mBaseLayout.Children.Add(mTitle);
                // Title and detail stack directly, with no arrow row.
                mBaseLayout.Children.Add(mDetail);
            }

            // 画面レイアウトに貼り付け
            this.Children.Add(mBaseLayout, Constraint.Constant(0.0), Constraint.Constant(0.0), null, null);
        }

        /// <summary>
        /// 縦レイアウトを作成する - 見出し付、選択ボタン付
        /// </summary>
        private void InitVLayoutWithTitleAndButton()
        {
            // テーマ取得
            CasioTheme current_theme = App.Model.AppTheme();

            // バルーンシェイプを設定
            mShape = new DordarioShapeView
            {
                BorderWidth = 0.0,
                BackgroundColor = current_theme.GetBackgroundColor(AppTheme.COLOR_GUIDE_CATE_ON),
                CornerRadius = 2.0f,
            };

            // 見出し用ラベルを作成
            mTitle = new DordarioLabel
            {
                HorizontalOptions = LayoutOptions.Start,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(8.0),
                FontSize = 10.0,
                TextColor = current_theme.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_TITLE_VOID)
            };

            // 高さ調整
            this.Margin = new Thickness(0.0, 0.0, 0.0, mUtil.GetFontMetricsDescent(mTitle.DesignFont, mTitle.FontSize));

            // レイアウトを貼り付け
            this.Children.Add(
                mShape,
                Constraint.Constant(0.0),
                Constraint.Constant(0.0),
                Constraint.RelativeToParent((parent) => { return GetWidth(); }),
                Constraint.RelativeToParent((parent) => { return GetHeight(); })
            );

            // レイアウトを貼り付け
            this.Children.Add(
                mTitle,
                Constraint.Constant(0.0),
                Constraint.Constant(0.0),
                Constraint.RelativeToParent((parent) => { return GetWidth(); }),
                Constraint.RelativeToParent((parent) => { return GetHeight(); })
            );
        }

        /// <summary>
        /// 縦レイアウトを作成する - 見出し無、説明線付、右向き矢印赤線
        /// </summary>
        private void InitVLayoutNoTitleAndLinkNext()
        {
            // テーマ取得
            CasioTheme current_theme = App.Model.AppTheme();

            // メインレイアウトを生成
            StackLayout base_layout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0.0, 0.0, 0.0, 0.0),
                Spacing = 0.0,
            };

            // バルーンのフレームを設定
            mShape = new DordarioShapeView
            {
                BorderWidth = 0.0,
                BackgroundColor = current_theme.GetBackgroundColor(AppTheme.COLOR_GUIDE_CATE_ON),
                CornerRadius = 2.0f,
            };

            // レイアウトを貼り付け
            this.Children.Add(
                mShape,
                Constraint.Constant(0.0),
                Constraint.Constant(0.0),
                Constraint.RelativeToView(base_layout, (parent, view) => { return view.Width; }),
                Constraint.RelativeToView(base_layout, (parent, view) => { return view.Height; })
            );

            // 説明文用ラベルを生成
            mDetail = new DordarioLabel
            {
                HorizontalTextAlignment = TextAlignment.Start,
                Margin = new Thickness(8.0, 8.0, 5.0, 8.0),
                FontSize = 10.0,
                TextColor = current_theme.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL),
                LineSpacingExtra = mDetailSpacing
            };

            // 迷子線用矢印の右向き
            DordarioImage link_annex = new DordarioImage()
            {
                Margin = new Thickness(0.0, 8.0, 8.0, 8.0),
                Source = "cmn_arrow_guide_prev"
            };

            // レイアウトを貼り付け
            base_layout.Children.Add(mDetail);
            // Detail then arrow gives a right-hand arrow; the detail's left and right margins (8 +
            // 5) plus 6.0 for the arrow and the arrow's 8.0 right margin make up the extras in
            // GetWidth.
            base_layout.Children.Add(link_annex);

            // 画面レイアウトに貼り付け
            this.Children.Add(base_layout, Constraint.Constant(0.0), Constraint.Constant(0.0), null, null);
        }

        /// <summary>
        /// 縦レイアウトを作成する - 見出し無、説明線無
        /// </summary>
        private void InitVLayoutNoTitleAndNoLink()
        {
            // テーマ取得
            CasioTheme current_theme = App.Model.AppTheme();

            // メインレイアウトを生成
            StackLayout base_layout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0.0, 0.0, 0.0, 0.0),
                Spacing = 0.0,
            };

            // バルーンのフレームを設定
            mShape = new DordarioShapeView
            {
                BorderWidth = 0.0,
                BackgroundColor = current_theme.GetBackgroundColor(AppTheme.COLOR_GUIDE_CATE_HIGHLIGHT),
                CornerRadius = 2.0f,
            };

            // レイアウトを貼り付け
            this.Children.Add(
                mShape,
                Constraint.Constant(0.0),
                Constraint.Constant(0.0),
                Constraint.RelativeToView(base_layout, (parent, view) => { return view.Width; }),
                Constraint.RelativeToView(base_layout, (parent, view) => { return view.Height; })
            );

            // 説明文用ラベルを生成
            mDetail = new DordarioLabel
            {
                Margin = new Thickness(8.0, 8.0, 5.0, 8.0),
                FontSize = 10.0,
                TextColor = current_theme.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL_VOID),
                LineSpacingExtra = mDetailSpacing
            };

            // レイアウトを貼り付け
            base_layout.Children.Add(mDetail);

            // 画面レイアウトに貼り付け
            this.Children.Add(base_layout, Constraint.Constant(0.0), Constraint.Constant(0.0), null, null);
        }

        /// <summary>
        /// 縦レイアウトを作成する - 見出し無、説明線付、下向き矢印赤線
        /// </summary>
        private void InitVLayoutNoTitleAndLinkAtBottom()
        {
            // テーマ取得
            CasioTheme current_theme = App.Model.AppTheme();

            // メインレイアウトを生成
            StackLayout base_layout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0.0, 0.0, 0.0, 0.0),
                Spacing = 0.0,
            };

            // バルーンのフレームを設定
            mShape = new DordarioShapeView
            {
                BorderWidth = 0.0,
                BackgroundColor = current_theme.GetBackgroundColor(AppTheme.COLOR_GUIDE_CATE_HIGHLIGHT),
                CornerRadius = 2.0f,
            };

            // レイアウトを貼り付け
            this.Children.Add(
                mShape,
                Constraint.Constant(0.0),
                Constraint.Constant(0.0),
                Constraint.RelativeToView(base_layout, (parent, view) => { return view.Width; }),
                Constraint.RelativeToView(base_layout, (parent, view) => { return view.Height; })
            );

            // 説明文用ラベルを生成
            mDetail = new DordarioLabel
            {
                Margin = new Thickness(8.0, 8.0, 5.0, 8.0),
                FontSize = 10.0,
                TextColor = current_theme.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL_VOID),
                LineSpacingExtra = mDetailSpacing
            };

            // 迷子線用矢印の下向き
            DordarioImage link_annex = new DordarioImage()
            {
                Margin = new Thickness(0.0, 8.0, 8.0, 8.0),
                VerticalOptions = LayoutOptions.End,
                Source = "cmn_arrow_guide_prev",
            };

            // レイアウトを貼り付け
            base_layout.Children.Add(mDetail);
            // Same order as NoTitleAndLinkNext; the arrow's End vertical option places it at the
            // bottom of the row.
            base_layout.Children.Add(link_annex);

            // 画面レイアウトに貼り付け
            this.Children.Add(base_layout, Constraint.Constant(0.0), Constraint.Constant(0.0), null, null);
        }

        /// <summary>
        /// 横レイアウトを作成する - 見出し付、説明線無
        /// </summary>
        private void InitHLayoutTitleAndNoLink()
        {
            // テーマ取得
            CasioTheme current_theme = App.Model.AppTheme();

            // メインレイアウトを生成
            mBaseLayout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0.0),
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                Spacing = 5.0,
            };

            // 枠設定
            mShape = new DordarioShapeView
            {
                BorderWidth = 0.0,

                BackgroundColor = Color.Transparent,
            };

            // レイアウトを貼り付け
            this.Children.Add(
                mShape,
                Constraint.Constant(0.0),
                Constraint.Constant(0.0),
                Constraint.RelativeToView(mBaseLayout, (parent, view) => { return view.Width; }),
                Constraint.RelativeToView(mBaseLayout, (parent, view) => { return view.Height; })
            );

            // 見出し用ラベルを作成
            mTitle = new DordarioLabel
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalTextAlignment = TextAlignment.Start,
                Padding = new Thickness(0.0, 0.0, 0.0, 0.0),
                Margin = new Thickness(0.0, 0.0, 0.0, 0.0),
                FontSize = 10.0,
                TextColor = current_theme.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_TITLE)
            };

            // 説明文用ラベルを生成
            mDetail = new DordarioLabel
            {
                HorizontalOptions = LayoutOptions.Start,
                HorizontalTextAlignment = TextAlignment.Start,
                Margin = new Thickness(0.0),
                FontSize = 10.0,
                TextColor = current_theme.GetTextColor(AppTheme.COLOR_GUIDE_BALLOON_DETAIL)
            };

            // レイアウトを貼り付け
            mBaseLayout.Children.Add(mTitle);
            // Side by side with Spacing 5.0, the same 5.0 that GetWidth and SetWidth put between
            // the two label widths.
            mBaseLayout.Children.Add(mDetail);

            // 画面レイアウトに貼り付け
            this.Children.Add(mBaseLayout, Constraint.Constant(0.0), Constraint.Constant(0.0), null, null);
        }

        /// <summary>
        /// 横幅のチェック・サイズ調整
        /// </summary>
        /// <returns>バルーン横幅</returns>
        internal double GetWidth()
        {
            // Entry trace only.
            Log.Debug("", "GuideBalloonView.GetWidth()");

            // Stays 0.0 only through the default branch, which no current member reaches.
            double balloon_width = 0.0;
            double vTitleWidth = 0.0;
            double vDetailWidth = 0.0;

            // Each case adds to the measured label widths the padding, margins and arrow allowance
            // that the matching Init method lays out.
            switch (mWinType)
            {
                case WinType.TitleAndLinkNext:
                case WinType.TitleAndLinkAtBottom:
                case WinType.TitleAndLinkBack:
                    // 見出し文字列の幅「8 + 8」
                    vTitleWidth = GetLabelWidth(mTitle) + GetMarginWidth(mTitle) + 16.0;

                    // 説明文字列の幅「8 + 5 + 矢印 + 8」
                    vDetailWidth = GetLabelWidth(mDetail) + GetMarginWidth(mDetail) + 5.0 + 6.0 + 16.0;

                    // Wider of the two lines wins; for example a 60 title gives 60 + 0 + 16 = 76
                    // and a 90 detail gives 90 + 0 + 5 + 6 + 16 = 117, so the width is 117.
                    balloon_width = Math.Max(vTitleWidth, vDetailWidth);
                    break;

                // Unframed titled type: no padding and no arrow, so only label widths and margins
                // count.
                case WinType.TitleAndLinkNone:
                    // 見出し文字列の幅
                    vTitleWidth = GetLabelWidth(mTitle) + GetMarginWidth(mTitle);

                    // 説明文字列の幅
                    vDetailWidth = GetLabelWidth(mDetail) + GetMarginWidth(mDetail);

                    // For example, a 70 title and a 110 detail with no margins give 110.
                    balloon_width = Math.Max(vTitleWidth, vDetailWidth);
                    break;

                // Title width plus its 8 + 8 margin plus 2.0, for example 50 + 16 + 2 = 68.
                case WinType.TitleAndButton:
                    // 見出し文字列の幅「8 + 2」
                    balloon_width = GetLabelWidth(mTitle) + GetMarginWidth(mTitle) + 2.0;
                    break;

                // All three share one formula, including NoTitleAndNoLink, which has no arrow.
                case WinType.NoTitleAndLinkNext:
                case WinType.NoTitleAndLinkAtBottom:
                case WinType.NoTitleAndNoLink:
                    // 説明文字列の幅「マージン + 矢印 + 8」
                    balloon_width = GetLabelWidth(mDetail) + GetMarginWidth(mDetail) + 6.0 + 8.0;
                    break;
                // Horizontal type: the two label widths plus the 5.0 spacing between them.
                case WinType.H_TitleAndLinkNone:
                    // 見出し文字列の幅 + 5 + 説明文字列の幅
                    balloon_width = GetLabelWidth(mTitle) + 5.0 + GetLabelWidth(mDetail);
                    break;
                default:
                    // Reached only if a new WinType member is added without a case here.
                    balloon_width = 0.0;
                    break;
            }

            // WidthRequest is -1 until SetWidth sets it, so afterwards the result is capped at the
            // fitted width; for example the 145 above becomes 120 after SetWidth(120).
            if (WidthRequest > -1) balloon_width = Math.Min(balloon_width, WidthRequest);

            // GetLabelWidth already returns any WidthRequest set by SetWidth, so this value
            // reflects earlier fitting.
            return balloon_width;
        }

        /// <summary>
        /// 縦幅のチェック・サイズ調整
        /// </summary>
        /// <returns>バルーン縦幅</returns>
        internal double GetHeight()
        {
            // Entry trace only.
            Log.Debug("", "GuideBalloonView.GetHeight()");

            // Width handed to GetHeight2 by the single-label cases; -1 asks for the label's
            // default width.
            double width = -1.0;
            // Each WinType member has a case, so this 0 is always replaced.
            double balloon_height = 0;

            // Heights are measured after fitting, so call SetWidth first if labels need to wrap to
            // the balloon width.
            switch (mWinType)
            {
                case WinType.TitleAndLinkNext:
                case WinType.TitleAndLinkAtBottom:
                case WinType.TitleAndLinkBack:
                {
                    // A positive WidthRequest means SetWidth narrowed the label, and the height is
                    // measured at that width so wrapped lines are counted; otherwise -1 is passed.
                    double vTitleWidthRequest = mTitle.WidthRequest > 0 ? mTitle.WidthRequest : -1;
                    // Same rule for the detail label.
                    double vDetailWidthRequest = mDetail.WidthRequest > 0 ? mDetail.WidthRequest : -1;

                    // 見出し文字列の高さ
                    double vTitleHeight = mUtil.GetHeight2(mTitle, vTitleWidthRequest);

                    // 説明文字列の高さ
                    double vDetailHeight = mUtil.GetHeight2(mDetail, vDetailWidthRequest);

                    // 全体
                    balloon_height = vTitleHeight + 5 + vDetailHeight + 16;
                    // Title height, 5 for the spacing, detail height, and 16 for the 8 + 8
                    // padding; for example 14 + 5 + 28 + 16 = 63.
                    break;
                }

                // Same measurement as the framed types but with no padding added.
                case WinType.TitleAndLinkNone:
                {
                        // ラベルにWidthRequest の設定を行っているのでGetHeight2() を使用する。
                        // GetHeight2() は、WidthRequest が-1 の場合はデフォルトのWidth 算出。

                        // WidthRequestのバックアップ
                        double vTitleWidthRequest  = mTitle.WidthRequest > 0  ? mTitle.WidthRequest : -1;
                        // SetWidth may have widened one of these labels to the full balloon width,
                        // which this passes to GetHeight2.
                        double vDetailWidthRequest = mDetail.WidthRequest > 0 ? mDetail.WidthRequest : -1;

                        // The title's wrapped height at its fitted width, or at its default width
                        // when -1.
                        double vTitleHeight  = mUtil.GetHeight2(mTitle, vTitleWidthRequest);
                        double vDetailHeight = mUtil.GetHeight2(mDetail, vDetailWidthRequest);
                        // For example 14 + 5 + 28 = 47.
                        balloon_height = vTitleHeight + 5 + vDetailHeight;
                    
                        // ログデバッグ
                        if (vTitleWidthRequest > 0 || vDetailWidthRequest > 0)
                        {
                            // Logged only when at least one label was given a width, that is,
                            // after SetWidth changed something.
                            Log.Debug("", "GuideBalloonView.GetHeight(TitleAndLinkNone): vTitleHeight={0}, vDetailHeight={1}", vTitleHeight, vDetailHeight);
                        }

                        break;
                }

                // Single title label whose WidthRequest SetWidth always sets to the full balloon
                // width.
                case WinType.TitleAndButton:
                {
                    // 見出し文字列の高さ + マージン
                    width = mTitle.WidthRequest > 0 ? mTitle.WidthRequest : -1;
                    // Title height at that width plus its 8 + 8 margin, for example 14 + 16 = 30.
                    balloon_height = mUtil.GetHeight2(mTitle, width) + GetMarginHeight(mTitle);
                    break;
                }

                // Single detail label; its 8 top and 8 bottom margins are added to its height.
                case WinType.NoTitleAndLinkNext:
                case WinType.NoTitleAndLinkAtBottom:
                case WinType.NoTitleAndNoLink:
                {
                    // 説明文字列の高さ + マージン
                    width = mDetail.WidthRequest > 0 ? mDetail.WidthRequest : -1;
                    // For example a 28 high detail gives 28 + 16 = 44.
                    balloon_height = mUtil.GetHeight2(mDetail, width) + GetMarginHeight(mDetail);
                    break;
                }
                // Side by side, so the taller label sets the height instead of the two being
                // added.
                case WinType.H_TitleAndLinkNone:
                {
                    double vTitleWidthRequest = mTitle.WidthRequest > 0 ? mTitle.WidthRequest : -1;
                    double vDetailWidthRequest = mDetail.WidthRequest > 0 ? mDetail.WidthRequest : -1;
                    double vTitleHeight = mUtil.GetHeight2(mTitle, vTitleWidthRequest);
                    double vDetailHeight = mUtil.GetHeight2(mDetail, vDetailWidthRequest);
                    // For example a 14 title beside a 28 detail gives 28.
                    balloon_height = Math.Max(vTitleHeight, vDetailHeight);
                    break;
                }
            }

            // No padding or margin is added after the switch; each case already includes its own.
            return balloon_height;
        }

        /// <summary>
        /// Fits the balloon to a given width by narrowing only the labels whose natural width plus
        /// extras exceed it, and records the width on the view so that GetWidth caps at it.
        /// WidthRequest values it sets are never reset, and GetLabelWidth returns them on later
        /// calls instead of measuring the text.
        /// </summary>
        internal void SetWidth(double balloon_width)
        {
            // Entry trace with the requested width.
            Log.Debug("", "GuideBalloonView.SetWidth({0})", balloon_width);

            // ラベル幅
            double vTitleWidth  = 0;
            // Natural widths including extras, recomputed per type below.
            double vDetailWidth = 0;
            // Only the horizontal type uses this, for the combined width of both labels.
            double balloon_width_temp;

            // ウィンドウ幅設定
            this.WidthRequest = balloon_width;

            // The extras subtracted in each case match those GetWidth adds for the same type.
            switch (mWinType)
            {
                // Framed titled types: title and detail are fitted independently against the same
                // width.
                case WinType.TitleAndLinkNext:
                case WinType.TitleAndLinkAtBottom:
                case WinType.TitleAndLinkBack:
                    // 見出し文字列の幅「8 + 8」
                    vTitleWidth = GetLabelWidth(mTitle) + GetMarginWidth(mTitle) + 16.0;
                    // For example, a balloon of 100 and a 120 title give 136 > 100, so the title
                    // is held to 100 - 0 - 16 = 84.
                    if (vTitleWidth > balloon_width) mTitle.WidthRequest = balloon_width - GetMarginWidth(mTitle) - 16.0;

                    // 説明文字列の幅「8 + 5 + 矢印 + 8」
                    vDetailWidth = GetLabelWidth(mDetail) + GetMarginWidth(mDetail) + 5.0 + 6.0 + 16.0;
                    // The detail budget here uses 16 for padding, the same as GetWidth, so the
                    // width measured by GetWidth and the width fitted here agree
                    // for these types.
                    if (vDetailWidth > balloon_width) mDetail.WidthRequest = balloon_width - GetMarginWidth(mDetail) - 5.0 - 6.0 - 16.0;
                    // A label that already fits keeps its natural width.
                    break;

                // Unframed titled type: no padding, so only margins are subtracted.
                case WinType.TitleAndLinkNone:
                    // 見出し文字列の幅
                    vTitleWidth = GetLabelWidth(mTitle) + GetMarginWidth(mTitle);
                    // For example, a balloon of 90 and a 100 title give WidthRequest 90.
                    if (vTitleWidth > balloon_width) mTitle.WidthRequest = balloon_width - GetMarginWidth(mTitle);

                    // 説明文字列の幅
                    vDetailWidth = GetLabelWidth(mDetail) + GetMarginWidth(mDetail);
                    // Same rule for the detail label.
                    if (vDetailWidth > balloon_width) mDetail.WidthRequest = balloon_width - GetMarginWidth(mDetail);

                    // 両ラベルの幅を超えて余白がある場合は、どちらかを拡大する
                    if (mTitle.WidthRequest < 0 && mDetail.WidthRequest < 0 && balloon_width > vTitleWidth && balloon_width > vDetailWidth)
                    {
                        // どちらかの最大に合わせてWidthRequestを設定
                        if (vTitleWidth > vDetailWidth)
                        {
                            // Reached only when neither label was narrowed and both are narrower
                            // than the balloon; the wider label is stretched to the full width, so
                            // for a balloon of 200 with a 130 title and an 80 detail the title
                            // gets 200.
                            mTitle.WidthRequest = balloon_width - GetMarginWidth(mTitle);
                        }
                        else
                        {
                            // On a tie or a wider detail, the detail is stretched: a balloon of
                            // 200 with an 80 title and a 120 detail gives the detail 200.
                            mDetail.WidthRequest = balloon_width - GetMarginWidth(mDetail);
                        }
                    }

                    // ログデバッグ
                    Log.Debug("", "GuideBalloonView.SetWidth(TitleAndLinkNone): mTitle.WidthRequest={0}, mDetail.WidthRequest={1}", mTitle.WidthRequest, mDetail.WidthRequest);
                    // Only the TitleAndLinkNone case logs its resulting requests.
                    break;

                case WinType.TitleAndButton:
                    // 見出し文字列の幅
                    mTitle.WidthRequest = balloon_width;
                    // Title always takes the full width, which GetHeight then uses; its 8 + 8
                    // margin sits inside the constraints that GetWidth and GetHeight supply.
                    break;

                case WinType.NoTitleAndLinkNext:
                case WinType.NoTitleAndLinkAtBottom:
                // Shared with NoTitleAndNoLink, using the same arrow allowance as GetWidth.
                case WinType.NoTitleAndNoLink:
                    // 説明文字列の幅「マージン + 矢印 + 8」
                    vDetailWidth = GetLabelWidth(mDetail) + GetMarginWidth(mDetail) + 6.0 + 8.0;
                    // The expression reduces to balloon_width minus margins minus 14; for example
                    // a 100 detail with margins 13 is 127 wide, and a balloon of 110 gives 127 -
                    // 27 - 17 = 83.
                    if (vDetailWidth > balloon_width) mDetail.WidthRequest = vDetailWidth - (GetMarginWidth(mDetail) + 6.0 + 8.0) - (vDetailWidth - balloon_width);
                    // A detail that already fits is left unchanged.
                    break;
                // Only the detail label is narrowed; the title keeps its natural width.
                case WinType.H_TitleAndLinkNone:
                    // ラベル幅を取得
                    vTitleWidth = GetLabelWidth(mTitle);
                    // Margins are not included here, matching GetWidth for this type.
                    vDetailWidth = GetLabelWidth(mDetail);

                    // 全文字列幅
                    balloon_width_temp = vTitleWidth + 5.0 + vDetailWidth; // 5.0はラベル間に空けるマージン

                    // 幅を縮める必要がある場合は、詳細文ラベルで行う
                    if (balloon_width_temp > balloon_width)
                    {
                        // Takes the overflow plus another 5.0 from the detail; for example a 40
                        // title and a 100 detail make 145, and a balloon of 120 gives 100 - 5 - 25
                        // = 70.
                        mDetail.WidthRequest = vDetailWidth - 5.0 - (balloon_width_temp - balloon_width);
                    }
                    // When the combined width fits, neither label gets a WidthRequest.
                    break;
            }
        }

        /// <summary>
        /// Returns the label's WidthRequest when one is set (the default is -1); otherwise it
        /// measures the text with the platform helper, line by line, and returns the widest line
        /// rounded down.
        /// </summary>
        private double GetLabelWidth(DordarioLabel aLabel)
        {
            // Font name and size are passed to the measuring helper together with each line.
            string font_type = aLabel.DesignFont;
            double font_size = aLabel.FontSize;
            // Running maximum over the lines; it stays 0 only if every line measures 0.
            double width = 0;

            // 指定された可変横幅があれば、それを使う
            if (aLabel.WidthRequest > -1)
            {
                // A width set by SetWidth or by a caller takes priority over measuring, so a
                // narrowed label keeps reporting its narrowed width.
                width = aLabel.WidthRequest;
            }
            else
            {
                // 改行で区切られた部分を順次取り出す
                string text = aLabel.Text;
                int match;
                // Each pass cuts off the text before the next "\n" and keeps the remainder, so a
                // text with two newlines is measured as three lines.
                while ((match = text.IndexOf("\n")) >= 0)
                {
                    string aTitle = text.Substring(0, match);
                    // Drops the separator itself before the next search.
                    text = text.Substring(match + "\n".Length);
                    // Rounded down so fractional measurements do not add a pixel, for example 57.8
                    // counts as 57.
                    double t = Math.Floor(mUtil.GetMeasureText(aTitle, font_type, font_size));
                    width = Math.Max(t, width);
                }

                // The text after the last newline, or the whole text when it has none, is measured
                // here.
                double tmp = Math.Floor(mUtil.GetMeasureText(text, font_type, font_size));
                width = Math.Max(tmp, width);
            }

            // In the same units as the margins and constants the callers add to it.
            return width;
        }

        private double GetMarginWidth(DordarioLabel aLabel)
        {
            // Horizontal margin only; label Padding is not included.
            return aLabel.Margin.Left + aLabel.Margin.Right;
        }

        private double GetMarginHeight(DordarioLabel aLabel)
        {
            // Vertical margin, added to label heights by GetHeight for the single-label types.
            return aLabel.Margin.Top + aLabel.Margin.Bottom;
        }
    }
}
