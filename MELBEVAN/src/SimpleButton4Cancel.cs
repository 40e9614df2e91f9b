/*
 * A rounded, borderless cancel button in which a shape view fills the control behind a centered
 * label showing the localized cancel text, with colors and font taken from the app theme when one
 * is available. Pressing dims it to 0.7 opacity, and cancelling or completing the click restores
 * full opacity.
 */
using BraroVex;
using MELBEVAN.Resx;
using Xamarin.Forms;

namespace MELBEVAN
{
    class SimpleButton4Cancel : DordarioCompoundControl
    {

        private DordarioLabel mLabel;
        private DordarioShapeView mBoxFrame;

        public SimpleButton4Cancel() : base()
        {
            Margin = new Thickness(15.0, 0.0, 15.0, 15.0);


            mBoxFrame = new DordarioShapeView()
            {
                Shape = DordarioShapeView.ShapeType.Radii,
                BorderWidth = 0.0,
                CornerRadius = 2.0f,
            };
            // SizeProportional makes a width and height of 1.0 fill the control, while the
            // position 0,0 stays absolute.
            AbsoluteLayout.SetLayoutBounds(mBoxFrame, new Rectangle(0.0, 0.0, 1.0, 1.0));
            AbsoluteLayout.SetLayoutFlags(mBoxFrame, AbsoluteLayoutFlags.SizeProportional);
            Children.Add(mBoxFrame);


            mLabel = new DordarioLabel()
            {
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(15, 0),
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = 14,
                Text = AppResources.cancel,
            };

            // PositionProportional at 0.5,0.5 centers the auto-sized label in both directions.
            AbsoluteLayout.SetLayoutBounds(mLabel, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(mLabel, AbsoluteLayoutFlags.PositionProportional);
            Children.Add(mLabel);

            // Theme colors and font are applied only when the running Application implements
            // IBraroVex; otherwise the controls keep their defaults.
            if (Xamarin.Forms.Application.Current is IBraroVex uiKit)
            {
                var theme = uiKit.GetTheme();
                mBoxFrame.BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_POPUP_BUTTON_BACKGROUND);
                mLabel.DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR);
                mLabel.TextColor = theme.GetTextColor(DordarioButton.ThemeKey);
            }
        }

        public override void OnDown()
        {
            Opacity = 0.7f;
            // The children are dimmed along with the control itself.
            DordarioCompoundControl.SetOpacityChildren(this, 0.7f);
            base.OnDown();
        }

        public override void OnCancel()
        {
            base.OnCancel();
            Opacity = 1.0f;
            DordarioCompoundControl.SetOpacityChildren(this, 1.0f);
        }

        public override void OnClicked()
        {
            base.OnClicked();
            Opacity = 1.0f;
            DordarioCompoundControl.SetOpacityChildren(this, 1.0f);
        }
    }
}
