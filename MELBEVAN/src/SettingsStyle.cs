/*
 * Static factory for the Xamarin.Forms Style objects used by the settings screens, covering group
 * titles, group containers, rows, labels, images, separators, radio parts and buttons. Each call
 * builds a new Style with its own setters; nothing is cached or shared between calls. Methods that
 * take an IDordarioTheme read their colours and images at call time, so a theme change only takes
 * effect when the style is created again. The two row-height methods measure a label's text
 * through the IDependencyUtils dependency service and add vertical padding to get the button
 * height. Values set locally on a view take precedence over these setters.
 */
using Xamarin.Forms;
using BraroVex;

namespace MELBEVAN {
    class SettingsStyle {

        /// <summary>
        /// 設定画面-グループタイトル
        /// </summary>
        public static Style SettingGroupTitleStyle() {
            // Fills the width; the 31-unit top margin separates this group from the one above, and
            // the 8-unit bottom margin keeps the title close to its own group.
            var style = new Style(typeof( DordarioLabel )) {
                Setters = {
                    new Setter () { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter () { Property = View.MarginProperty, Value = new Thickness (15, 31, 15, 8) },
                    new Setter () { Property = Label.FontSizeProperty, Value = 11 },
                } };
            return style;
        }

        /// <summary>
        /// 設定画面-グループなしタイトル
        /// </summary>
        public static Style SettingGroupNoTitleStyle() {
            // A 35-unit spacer that stands in for a title, so that untitled groups keep a similar
            // vertical gap.
            var style = new Style(typeof(BoxView)) {
                Setters = {
                    new Setter () { Property = View.HeightRequestProperty, Value = 35 },
                } };
            return style;
        }

        /// <summary>
        /// 設定画面-グループ
        /// </summary>
        public static Style SettingGroupStyle(IDordarioTheme aTheme) {
            // Spacing 0 lets rows and separators sit flush against each other. The background uses
            // the theme's COLOR_CELL as read at call time.
            var style = new Style(typeof(StackLayout)) {
                Setters = {
                    new Setter () { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter () { Property = StackLayout.SpacingProperty, Value = 0 },
                    new Setter () { Property = View.BackgroundColorProperty, Value = aTheme.GetBackgroundColor(AppTheme.COLOR_CELL) },
                } };
            return style;
        }

        /// <summary>
        /// 設定画面-ラインボタン
        /// </summary>
        public static Style SettingCellSingleStyle() {
            // Row height of 45 with 15 units of padding on the left and right, which lines up with
            // the 15-unit separator inset.
            var style = new Style(typeof(DordarioSettingLineButton)) {
                Setters = {
                    new Setter () { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter () { Property = View.HeightRequestProperty, Value = 45 },
                    new Setter () { Property = Layout.PaddingProperty, Value = new Thickness { Left = 15, Top = 0, Right = 15, Bottom = 0 } },
                } };
            return style;
        }

        /// <summary>
        /// 設定画面-ラインボタン
        /// </summary>
        public static Style SettingCellDoubleStyle() {
            // The same as the single-line row except for a taller height of 55.
            var style = new Style(typeof(DordarioSettingLineButton)) {
                Setters = {
                    new Setter () { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter () { Property = View.HeightRequestProperty, Value = 55 },
                    new Setter () { Property = Layout.PaddingProperty, Value = new Thickness { Left = 15, Top = 0, Right = 15, Bottom = 0 } },
                } };
            return style;
        }

        /// <summary>
        /// 設定画面-設定名称
        /// </summary>
        public static Style SettingCellNameStyle() {
            // FillAndExpand takes up the spare width in a horizontal stack, pushing any following
            // view, such as a status label, to the far edge.
            var style = new Style(typeof(DordarioLabel)) {
                Setters = {
                    new Setter () { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter () { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center },
                    new Setter () { Property = Label.FontSizeProperty, Value = 13 },
                } };
            return style;
        }

        /// <summary>
        /// 設定画面-画像
        /// </summary>
        public static Style SettingCellImageStyle() {
            // A 5-unit right margin separates the image from whatever follows it in the row.
            var style = new Style(typeof(DordarioImage)) {
                Setters = {
                    new Setter () { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center },
                    new Setter () { Property = View.MarginProperty, Value = new Thickness { Left = 0, Top = 0, Right = 5, Bottom = 0  } },
                } };
            return style;
        }

        /// <summary>
        /// Same layout as the cell name, but in a slightly smaller size 12 font; unlike the
        /// sub-text style, it sets no truncation.
        /// </summary>
        public static Style DescriptionTextStyle() {
            var style = new Style(typeof(DordarioLabel)) {
                Setters =
                {
                    new Setter() { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand},
                    new Setter() { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center},
                    new Setter () { Property = Label.FontSizeProperty, Value = 12 },
                } };
            return style;
        }

        /// <summary>
        /// 設定画面-設定サブテキスト
        /// </summary>
        public static Style SettingCellSubTextStyle() {
            // Long text is cut off at the end by DordarioLabel's EllipsizeProperty, rather than
            // growing the row.
            var style = new Style(typeof(DordarioLabel)) {
                Setters = {
                    new Setter () { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter () { Property = DordarioLabel.EllipsizeProperty, Value = DordarioLabel.DordarioLabelTruncate.End },
                    new Setter () { Property = Label.FontSizeProperty, Value = 12 },
                } };
            return style;
        }

        /// <summary>
        /// 設定画面-設定ステータス
        /// </summary>
        public static Style SettingCellStatusStyle() {
            // Sets no horizontal options, so the status label keeps its natural width next to an
            // expanding name label.
            var style = new Style(typeof(DordarioLabel)) {
                Setters = {
                    new Setter () { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center },
                    new Setter () { Property = Label.FontSizeProperty, Value = 13 },
                } };
            return style;
        }

        /// <summary>
        /// 設定画面-インジケータ
        /// </summary>
        public static Style SettingCellIndicatorStyle(IDordarioTheme aTheme) {
            // A 5-unit left margin separates the indicator from the text before it; the image
            // source is resolved from the theme key when the style is built.
            var style = new Style(typeof(DordarioImage)) {
                Setters = {
                    new Setter () { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center },
                    new Setter () { Property = View.MarginProperty, Value = new Thickness { Left = 5, Top = 0, Right = 0, Bottom = 0  } },
                    new Setter () { Property = Image.SourceProperty, Value = aTheme.GetImageString(AppTheme.IMAGE_SETTING_INDICATOR)},
                }};
            return style;
        }

        /// <summary>
        /// 設定画面-区切り線画像
        /// </summary>
        public static Style SettingLineSeparatorStyle() {
            // Inset on the left only, by 15 units to match the row padding, so the line starts
            // under the text and runs to the right edge.
            var style = new Style(typeof(DordarioSeparator)) {
                Setters = {
                    new Setter () { Property = View.MarginProperty, Value = new Thickness { Left = 15, Top = 0, Right = 0, Bottom = 0  } },
                }};
            return style;
        }

        /// <summary>
        /// Radioボタン-ラベル
        /// </summary>
        public static Style SettingRadioLabelStyle() {
            // The text is centred vertically and indented 15 units from the left edge.
            var style = new Style(typeof(DordarioLabel)) {
                Setters = {
                    new Setter () { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center },
                    new Setter () { Property = View.MarginProperty, Value = new Thickness { Left = 15, Top = 0, Right = 0, Bottom = 0  } },
                    new Setter () { Property = Label.FontSizeProperty, Value = 13 },
                } };
            return style;
        }

        /// <summary>
        /// Radioボタン-画像
        /// </summary>
        public static Style SettingRadioImageStyle() {
            // A 15-unit right margin keeps the image off the right edge of the row.
            var style = new Style(typeof(DordarioImage)) {
                Setters = {
                    new Setter () { Property = View.MarginProperty, Value = new Thickness { Left = 0, Top = 0, Right = 15, Bottom = 0  } },
                } };
            return style;
        }

        /// <summary>
        /// Radioボタン-コンテナ
        /// </summary>
        public static Style SettingRadioContainerStyle(IDordarioTheme aTheme) {
            // Its height of 45 matches a single-line row. The background comes from
            // DordarioSettingLineButton.ThemeKey rather than from COLOR_CELL.
            var style = new Style(typeof(DordarioCheckboxContainer)) {
                Setters = {
                    new Setter () { Property = View.HeightRequestProperty, Value = 45 },
                    new Setter () { Property = View.BackgroundColorProperty, Value = aTheme.GetBackgroundColor(DordarioSettingLineButton.ThemeKey)},
                } };
            return style;
        }

        /// <summary>
        /// TranslationY moves the drawn button 66 units down from its laid-out slot, one more than
        /// its 65-unit height, without changing the space layout reserves for it. The corner radius
        /// is given as a float, 0f.
        /// </summary>
        public static Style SettingButtonStyle() {
            var style = new Style(typeof(DordarioButton)) {
                Setters = {
                    new Setter () { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter () { Property = View.MarginProperty, Value = new Thickness { Left = 0, Top = 0, Right = 0, Bottom = 0  } },
                    new Setter () { Property = View.HeightRequestProperty, Value = 65 },
                    new Setter () { Property = View.TranslationYProperty, Value = 66d },
                    new Setter () { Property = DordarioButton.CornerRadiusProperty, Value = 0f },
                } };
            return style;
        }

        /// <summary>
        /// 設定画面-キャプチャボタン
        /// </summary>
        public static Style SettingCaptureLineButton(DordarioLabel aLabel, double aLabelWidth) {

            // Measures the height of the given label's text when wrapped to aLabelWidth, so the
            // label's text and font settings are what get measured.
            double height = DependencyService.Get<IDependencyUtils>().GetHeight2(aLabel, aLabelWidth);
            // Adds fixed 15-unit padding above and below the measured text: a measured height of
            // 40 gives a row height of 70.
            double rowHeight = 15 + height + 15;
            var style = new Style(typeof(DordarioSettingLineButton)) {
                Setters = {
                    new Setter () { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter () { Property = View.HeightRequestProperty, Value = rowHeight },
                    new Setter () { Property = Layout.PaddingProperty, Value = new Thickness { Left = 15, Top = 0, Right = 15, Bottom = 0 } },
                } };
            return style;
        }

        /// <summary>
        /// 設定画面-ヘルプボタン: a line button as tall as its label's measured text plus the
        /// label's own top and bottom margins.
        /// </summary>
        public static Style SettingHelpButton(DordarioLabel aLabel, double aLabelWidth) {
            double height = DependencyService.Get<IDependencyUtils>().GetHeight2(aLabel, aLabelWidth);
            // Uses the label's own margins: with Margin top 10 and bottom 20 and a measured height
            // of 40, the row is 70; with Margin 15 all round it matches the capture button's
            // height.
            double rowHeight = aLabel.Margin.Top + height + aLabel.Margin.Bottom;
            var style = new Style(typeof(DordarioSettingLineButton)) {
                Setters = {
                    new Setter () { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter () { Property = View.HeightRequestProperty, Value = rowHeight },
                    new Setter () { Property = Layout.PaddingProperty, Value = new Thickness { Left = 15, Top = 0, Right = 15, Bottom = 0 } },
                } };
            return style;
        }
    }
}
