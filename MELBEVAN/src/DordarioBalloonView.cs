/*
 * Shows a fixed-size rounded balloon made of a themed shape background with a title label and a
 * message label layered over it. The constructor builds all three children with theme colors and
 * fonts, and the write-only properties push text and font settings into the labels. UpdateLayout
 * must then be called so the message font is fitted and both labels are placed vertically from
 * their measured heights.
 */
using System;
using Xamarin.Forms;
using BraroVex;
namespace MELBEVAN
{
    class DordarioBalloonView:AbsoluteLayout
    {
        private DordarioLabel mTitle;
        private DordarioLabel mMessage;
        private DordarioShapeView mShapeView;

        /// <summary>
        /// These properties only have setters, and changing the text does not move the labels, so
        /// UpdateLayout should run after them.
        /// </summary>
        internal string Title { set{mTitle.Text = value;} }
        internal DordarioLabel.DordarioLabelFontFamily TitleNonJapaneseFontFamily { set{mTitle.NonJapaneseFontFamily = value;} }
        internal double TitleFontSize { set{mTitle.FontSize =value;} }
        internal string Message {set{mMessage.Text = value;} }
        internal DordarioLabel.DordarioLabelFontFamily MessageNonJapaneseFontFamily { set{mMessage.NonJapaneseFontFamily = value;} }
        internal double MessageFontSize { set{mMessage.FontSize = value;} }

        public DordarioBalloonView()
        {
            var tTheme = App.Model.AppTheme();
            WidthRequest = 260;
            HeightRequest = 77;
            mShapeView = new DordarioShapeView{
                Shape = DordarioShapeView.ShapeType.Radii,
                BackgroundColor = tTheme.GetBackgroundColor(AppTheme.COLOR_GUIDE_POP_BASE),
                Color = tTheme.GetTextColor(AppTheme.COLOR_GUIDE_POP_BASE),
                BorderWidth=1,
            };
            // The All flags with bounds (0,0,1,1) stretch the shape over the whole view; it is
            // added first so the labels added after it are drawn on top.
            AbsoluteLayout.SetLayoutFlags(mShapeView,AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(mShapeView,new Rectangle(0,0,1,1));
            Children.Add(mShapeView);

            mTitle = new DordarioLabel{
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(15,0),
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                DesignFont = tTheme.GetDesignFont(AppTheme.FONT_HIRA_W6),
                NonJapaneseFontFamily = DordarioLabel.DordarioLabelFontFamily.Default,
                TextColor = tTheme.GetTextColor(AppTheme.COLOR_GUIDE_POP_TITLE),
                FontSize = 12,
            };
            Children.Add(mTitle);

            mMessage = new DordarioLabel{
                Margin= new Thickness(15,0),
                DesignFont = tTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor = tTheme.GetTextColor(AppTheme.COLOR_GUIDE_POP_TEXT),
                FontSize = 11,
                LineSpacingExtra = 3,
            };
            Children.Add(mMessage);
        }

        /// <summary>
        /// aLongMessage passes 3 instead of 2 to the font fit, and the message is fitted before it
        /// is measured so its height reflects the final font size; measuring uses WidthRequest, not
        /// the rendered width.
        /// </summary>
        internal void UpdateLayout(bool aLongMessage){
            var tDependency = DependencyService.Get<IDependencyUtils>();
            var tWidth = WidthRequest;
            GarrezoAppPage.FitFontSize(mMessage,tWidth,aLongMessage?3:2,8,false);
            var tTitleHeight = tDependency.GetHeight2(mTitle,tWidth);
            var tMessageHeight = tDependency.GetHeight2(mMessage,tWidth);

            // The title's top gap is half the vertical space left after the title, a 10 gap and
            // the message, clamped to 10..15; for example, height 77, title 16 and message 30 give
            // (77-16-10-30+1.5)/2 = 11.25.
            var tRemaining = Math.Max(10,Math.Min(15,(HeightRequest-tTitleHeight-10-tMessageHeight+1.5)/2));
            AbsoluteLayout.SetLayoutFlags(mTitle,AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(mTitle,new Rectangle(0,tRemaining,1,AbsoluteLayout.AutoSize));
            var tMessageMargin1 = tRemaining+tTitleHeight+10;
            var tMessageMargin2 = HeightRequest-tMessageHeight-15;
            // The message starts either just below the title or where its bottom sits 15 above the
            // view's bottom, whichever is lower, then is lifted by 3; with the numbers above,
            // max(37.25, 32) - 3 = 34.25.
            var tMessageMargin = Math.Max(tMessageMargin1,tMessageMargin2)-3;
            AbsoluteLayout.SetLayoutFlags(mMessage,AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(mMessage,new Rectangle(0,tMessageMargin,1,AbsoluteLayout.AutoSize));
        }
    }
}
