/*
 * Draws a button as a rounded rectangle that fills the control, with a caption label centred on
 * it. The colours and font come from the theme when the running application implements IBraroVex.
 * IsEnable swaps the background between the enabled and disabled theme colours. Press handling
 * dims the control and its children to 0.7 on down and sets them back to 1 on cancel or click.
 */
using BraroVex;
using Xamarin.Forms;

namespace MELBEVAN
{
  internal class GoToCustomizeButton : DordarioCompoundControl
  {
    private DordarioLabel mLabel;
    private DordarioShapeView mBoxFrame;
    private readonly Color mEnabledBackground;
    private readonly Color mDisabledBackground;
    private readonly Color mEnabledText;
    private readonly Color mDisabledText;

    /// <summary>
    /// The caption properties are set-only and write straight to the label, so they can only be
    /// used after the constructor has created it.
    /// </summary>
    internal string CaptionAutomationId
    {
      set { mLabel.AutomationId = value; }
    }

    internal string Text
    {
      set { mLabel.Text = value; }
    }

    internal double FontSize
    {
      set { mLabel.FontSize = value; }
    }

    /// <summary>
    /// Sets the base IsEnabled and changes only the frame background and the label opacity (1
    /// enabled, 0.7 disabled). The label text colour stays as it was.
    /// </summary>
    internal bool IsEnable
    {
      set
      {
        IsEnabled = value;
        if (value)
        {
          mBoxFrame.BackgroundColor = mEnabledBackground;
          mLabel.Opacity = 1;
        }
        else
        {
          mBoxFrame.BackgroundColor = mDisabledBackground;
          mLabel.Opacity = 0.7;
        }
      }
    }

    public GoToCustomizeButton()
    {
      Margin = new Thickness(15, 0);
      mBoxFrame = new DordarioShapeView
      {
        Shape = DordarioShapeView.ShapeType.Rectangle,
        BorderWidth = 0,
        CornerRadius = 2
      };

      // Width and height are proportional and set to 1, while the position stays absolute at 0,0,
      // so the frame always fills the control.
      AbsoluteLayout.SetLayoutBounds(mBoxFrame, new Rectangle(0.0, 0.0, 1.0, 1.0));
      AbsoluteLayout.SetLayoutFlags(mBoxFrame, (AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.HeightProportional));
      Children.Add(mBoxFrame);

      mLabel = new DordarioLabel
      {
        VerticalOptions = LayoutOptions.Center,
        Margin = new Thickness(15, 0),
        HorizontalTextAlignment = TextAlignment.Center,
        FontSize = 14,
      };

      // The position is proportional at 0.5, 0.5 and the size is automatic, so the label is
      // centred on the frame whatever its text length.
      AbsoluteLayout.SetLayoutBounds(mLabel, new Rectangle(0.5f, 0.5f, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
      AbsoluteLayout.SetLayoutFlags(mLabel, AbsoluteLayoutFlags.PositionProportional);
      Children.Add(mLabel);

      // Colours and font are set only when the running application implements IBraroVex;
      // otherwise the readonly colours keep their default values.
      if (Xamarin.Forms.Application.Current is IBraroVex kit)
      {
        var theme = kit.GetTheme();
        mEnabledBackground = theme.GetBackgroundColor(AppTheme.COLOR_SEND_BUTTON);
        mDisabledBackground = theme.GetBackgroundColor(AppTheme.COLOR_SEND_DISABLED);
        mEnabledText = theme.GetTextColor(AppTheme.COLOR_SEND_BUTTON);
        mDisabledText = theme.GetTextColor(AppTheme.COLOR_SEND_DISABLED);
        mBoxFrame.BackgroundColor = mEnabledBackground;
        mLabel.DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR);
        mLabel.TextColor = mEnabledText;
      }
    }

    /// <summary>
    /// Dims the control and its children before the base press handling runs.
    /// </summary>
    public override void OnDown()
    {
      Opacity = 0.7f;
      SetOpacityChildren(this, 0.7f);
      base.OnDown();
    }

    /// <summary>
    /// The base step runs first, then full opacity is restored for the control and its children.
    /// </summary>
    public override void OnCancel()
    {
      base.OnCancel();
      Opacity = 1;
      SetOpacityChildren(this, 1.0f);
    }

    public override void OnClicked()
    {
      base.OnClicked();
      Opacity = 1;
      SetOpacityChildren(this, 1.0f);
    }
  }
}
