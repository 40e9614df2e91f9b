/*
 * Builds a small tappable button that shows a text label followed by an indicator image, sized
 * from the measured width of the label text. The constructor places the label and image in a
 * horizontal stack centred inside the control. When the running application implements IBraroVex,
 * it then swaps in that theme's font, colour and chevron and recomputes the sizes that depend on
 * the font descent. UpdateLayout can later narrow the button so the text wraps. The press handlers
 * dim the button and restore its opacity, and SetBtTheme swaps in another theme colour and image.
 */
using BraroVex;
using PT_EXTRA_Lib;
using System.Timers;
using Xamarin.Forms;

namespace MELBEVAN
{
    internal class HomeGuideUsageButton : DordarioCompoundControl
    {
        private readonly IDependencyUtils mUtil = DependencyService.Get<IDependencyUtils>();
        private readonly static string FONT_DESIGN = DordarioLabel.ROBOTO_REGULAR;

        /// <summary>
        /// Descent of the size-13 font, used for the icon offset and in OffsetBottom; the
        /// constructor replaces it once the theme font is known.
        /// </summary>
        private readonly double mDecent = DependencyService.Get<IDependencyUtils>().GetFontMetricsDescent(FONT_DESIGN, 13);

        internal double OffsetLeft { get { return 5; } }
        internal double OffsetRight { get { return 5; } }
        /// <summary>
        /// Combines the 5 stack margin with the label's measured height less the font descent.
        /// </summary>
        internal double OffsetBottom { get { return 5 + mUtil.GetHeight2(mLabel, -1) - mDecent; } }

        private DordarioLabel mLabel = null;
        private DordarioImage mIcon = null;
        private StackLayout mLayout = null;

        public HomeGuideUsageButton(string aText)
        {
            CasioTheme theme = App.Model.AppTheme();
            mLabel = new DordarioLabel
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = 13,
                Text = aText,
            };
            // The icon grows by half the descent and gets the same amount as bottom margin; with a
            // descent of 4 the height is 17 and the bottom margin 2.
            double heightoffset = mDecent / 2;
            mIcon = new DordarioImage
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 10,
                HeightRequest = 15 + heightoffset,
                Margin = new Thickness(0, 0, 0, heightoffset),
                Source = (ImageSource)theme.GetImageString(AppTheme.IMAGE_SETTING_INDICATOR),
            };
            mLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(5),

                Spacing = 10,
                Children = 
                {
                    mLabel,
                    mIcon
                }
            };

            // Centres the stack inside the control at its natural size until UpdateLayout gives it
            // a fixed width.
            AbsoluteLayout.SetLayoutFlags(mLayout, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(mLayout, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            double width = mUtil.GetMeasureText(mLabel);
            // Adds 10 for the icon width, 10 for the stack spacing and 10 for the 5 margin on each
            // side; a label measuring 60 gives a width of 90.
            WidthRequest = width + 10 + 10 + 10;
            HeightRequest = 23;

            Children.Add(mLayout);

            // The theme font, text colour and chevron image apply only when the application
            // implements IBraroVex. Otherwise the defaults set above stay.
            IBraroVex uikit = Application.Current as IBraroVex;
            if (uikit != null)
            {
                IDordarioTheme theme2 = uikit.GetTheme();
                string fontDesign = theme2.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR);

                // Recomputed with the theme font so that the icon offset below matches the text
                // actually shown.
                mDecent = DependencyService.Get<IDependencyUtils>().GetFontMetricsDescent(fontDesign, 13);
                mLabel.DesignFont = fontDesign;
                mLabel.TextColor = theme2.GetTextColor(AppTheme.COLOR_GUIDE_HOME_TEXT);
                mIcon.Source = (ImageSource)theme2.GetImageString(AppTheme.IMAGE_BUTTON_CHEVRON);

                heightoffset = mDecent / 2;
                mIcon.HeightRequest = 15 + heightoffset;
                mIcon.Margin = new Thickness(0, 0, 0, heightoffset);
                // Measured again because the new font changes the width of the label text.
                WidthRequest = mUtil.GetMeasureText(mLabel) + 10 + 10 + 10;
            }
        }

        internal void UpdateLayout(double aWidth)
        {
            // Only narrows the button: a width equal to or above the current request leaves
            // everything unchanged.
            if (aWidth < WidthRequest)
            {
                WidthRequest = aWidth;

                AbsoluteLayout.SetLayoutFlags(mLayout, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(mLayout, new Rectangle(0.5, 0.5, aWidth, AbsoluteLayout.AutoSize));

                // Text space is the given width less the same 30 used in the constructor; the
                // height is the wrapped label height plus 10 for the top and bottom margins.
                double width = aWidth - 10 - 10 - 10;
                HeightRequest = mUtil.GetHeight2(mLabel, width) + 10;

                UpdateChildrenLayout();
            }
        }

        public override void OnClicked()
        {
            base.OnClicked();
            Opacity = 1;
            SetOpacityChildren(this, 1);
        }

        public override void OnCancel()
        {
            base.OnCancel();
            Opacity = 1;
            SetOpacityChildren(this, 1);
        }

        public override void OnDown()
        {
            // Dims before the base handling; OnClicked and OnCancel restore full opacity after
            // theirs, so either ending undoes the press.
            Opacity = 0.7;
            SetOpacityChildren(this, 0.7f);
            base.OnDown();
        }

        public void SetBtTheme()
        {
            // Without IBraroVex the button keeps its current colour and image.
            IBraroVex uikit = Application.Current as IBraroVex;
            if (uikit != null)
            {
                IDordarioTheme theme = uikit.GetTheme();
                mLabel.TextColor = theme.GetTextColor(AppTheme.COLOR_BLUETOOTH_TEXT);
                mIcon.Source = (ImageSource)theme.GetImageString(AppTheme.IMAGE_BLUETOOTH_CHEVRON);
            }
        }
    }
}
