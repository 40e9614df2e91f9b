/*
 * Builds and shows a modal popup: a full-size background view behind a 250-wide card made of a top
 * box (message and image) and a bottom box whose contents depend on the platform. The constructor
 * builds nothing. Assigning ShowEvent or HideEvent adds handlers, and whenever an assignment
 * leaves both events with handlers, Update builds the layout, fades the card in and starts the
 * overlay. Subclasses supply the texts and image through the virtual properties. The close button,
 * the Android setting button and the back button fade the card out, run the base cancel or OK
 * step, then end the overlay by restoring the saved status-bar flag and raising OnHideOverlay.
 */
using System;
using BraroVex;
using Xamarin.Forms;

namespace MELBEVAN
{
  internal class DeviceInfoPopupBase : DordarioPopupBase
  {
    private RelativeLayout mPopupLayout;
    private DordarioImageButton mBtnSettingBluetooth;
    private DordarioLabel mLblMessage;
    private StackLayout mBottomLayout;
    /// <summary>
    /// Holds the app's status-bar text flag as it was when ExecShowOverlay ran, so that hiding or
    /// erasing can put it back; it stays false if hiding happens before any show.
    /// </summary>
    private bool mIsReverseStatusBarTextColor;

    public event EventHandler OnShowOverlay;

    public EventHandler ShowEvent
    {
      set
      {
        // A null value drops every handler added so far instead of being ignored, so null is the
        // way to detach all handlers.
        if (value == null)
        {
          OnShowOverlay = null;
        }
        else
        {
          OnShowOverlay += value;
        }

        // Update runs on every assignment that leaves both events with handlers, not only the
        // first one, so a later assignment builds and shows the layout again.
        if (OnShowOverlay != null && OnHideOverlay != null)
        {
          Update();
        }
      }
    }

    public event EventHandler OnHideOverlay;

    public EventHandler HideEvent
    {
      // Mirrors ShowEvent: null clears OnHideOverlay, any other value is added, and Update runs
      // once both events have handlers.
      set
      {
        if (value == null)
        {
          OnHideOverlay = null;
        }
        else
        {
          OnHideOverlay += value;
        }

        if (OnShowOverlay != null && OnHideOverlay != null)
        {
          Update();
        }
      }
    }

    /// <summary>
    /// Each of these four text and image properties defaults to an empty string, so a subclass that
    /// does not override them shows an empty message, image or button caption.
    /// </summary>
    protected virtual string PopupMessage
    {
      get
      {
        return string.Empty;
      }
    }

    protected virtual string PopupImageSource
    {
      get
      {
        return string.Empty;
      }
    }

    protected virtual string ButtonMessageForAndroid
    {
      get
      {
        return string.Empty;
      }
    }

    protected virtual string ButtonMessageForIOS
    {
      get
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// Chooses between the Android and iOS layouts in Update and the bottom box height. It is
    /// virtual, so a subclass can force one layout whatever device it runs on.
    /// </summary>
    protected virtual string ButtonPlatform
    {
      get
      {
        return Device.RuntimePlatform;
      }
    }

    public DeviceInfoPopupBase()
    {
    }

    /// <summary>
    /// Layout is built top-down, and each view's constraints refer to views added before it: top
    /// box, close button, message, image, then bottom box and its contents.
    /// </summary>
    private void Update()
    {
      CasioTheme appTheme = App.Model.AppTheme();

      // The background is added to Children before the card, so it sits behind it and stretches
      // over the whole popup through proportional bounds (0, 0, 1, 1).
      View backgroundView = AppModel.CreateBackgroundView();
      Children.Add(backgroundView);
      AbsoluteLayout.SetLayoutFlags(backgroundView, AbsoluteLayoutFlags.All);
      AbsoluteLayout.SetLayoutBounds(backgroundView, new Rectangle(0, 0, 1, 1));

      // Its corner flags are the inverse of ButtomBoxFrame's, so the top box and the bottom box,
      // stacked edge to edge, look like one card.
      DordarioShapeView casioShapeViewTopBox = new DordarioShapeView
      {
        Shape = DordarioShapeView.ShapeType.Radii,
        BackgroundColor = appTheme.GetBackgroundColor(AppTheme.COLOR_POPUP),
        BorderWidth = 0.0,
        Corner = new bool[] { true, true, false, false },
        CornerRadius = 4
      };

      DordarioImageButton closeImageButton = new DordarioImageButton
      {
        AutomationId = "ATButton_Close",
        HorizontalOptions = LayoutOptions.End,
        VerticalOptions = LayoutOptions.Start,
        Padding = new Thickness(14.0),
        Source = "cmn_btn_close"
      };

      DordarioLabel casioLabelMessage = new DordarioLabel
      {
        AutomationId = "ATLabel_Text2",
        Margin = new Thickness(15.0, 0),
        HorizontalTextAlignment = TextAlignment.Center,
        DesignFont = appTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
        TextColor = appTheme.GetTextColor(AppTheme.COLOR_POPUP),
        FontSize = 12.0,
        LineSpacingExtra = 3.0,
        Text = PopupMessage
      };

      DordarioImage casioImage = new DordarioImage
      {
        Margin = new Thickness(0.0, 30.0, 0.0, 0.0),
        HorizontalOptions = LayoutOptions.Center,
        Source = PopupImageSource
      };

      DordarioShapeView ButtomBoxFrame = new DordarioShapeView
      {
        Shape = DordarioShapeView.ShapeType.Radii,
        BackgroundColor = appTheme.GetBackgroundColor(AppTheme.COLOR_BACKGROUND),
        BorderWidth = 0.0,
        Corner = new bool[] { false, false, true, true },
        CornerRadius = 4
      };

      // The Android label is 65 high, the same as the Android bottom box, so the button fills that
      // box.
      if (ButtonPlatform == "Android")
      {
        mBtnSettingBluetooth = new DordarioImageButton
        {
          AutomationId = "ATButton_SettingBT",
          HorizontalOptions = LayoutOptions.CenterAndExpand,
          VerticalOptions = LayoutOptions.CenterAndExpand,
          BackgroundColor = appTheme.GetBackgroundColor(AppTheme.COLOR_SEND_BUTTON),
          Children =
            {
              new DordarioLabel
              {
                AutomationId = "ATLabel_SettingBT",
                HeightRequest = 65,
                WidthRequest = 250,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                DesignFont = appTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor = appTheme.GetTextColor(AppTheme.COLOR_SEND_BUTTON),
                FontSize = 14.0,
                Text = ButtonMessageForAndroid
              }
            }
        };
      }
      else if (ButtonPlatform == "iOS")
      {
        mLblMessage = new DordarioLabel
        {
          AutomationId = "ATLabel_Text3",
          Margin = new Thickness(15.0, 0),
          HorizontalTextAlignment = TextAlignment.Center,
          DesignFont = appTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
          TextColor = appTheme.GetTextColor(AppTheme.COLOR_POPUP),
          FontSize = 12.0,
          LineSpacingExtra = 3.0,
          Text = ButtonMessageForIOS
        };

        mBottomLayout = new StackLayout
        {
          Spacing = 0.0,
          Margin = new Thickness(0.0, 0.0, 0.0, 0.0),
          Orientation = StackOrientation.Horizontal,
          HorizontalOptions = LayoutOptions.Center,
          Children =
            {
              new DordarioLabel
              {
                AutomationId = "ATLabel_Text4",
                VerticalTextAlignment = TextAlignment.Center,
                DesignFont = appTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor = appTheme.GetTextColor(AppTheme.COLOR_POPUP),
                FontSize = 12.0,
                Text = MELBEVAN.Resx.AppResources.settings
              },
              new DordarioImage
              {
                Margin = new Thickness(10, 0.0, 0.0, 0.0),
                Source = "cmn_icon_step_arrow"
              },
              new DordarioImage
              {
                Margin = new Thickness(15, 0.0, 0.0, 0.0),
                Source = "cmn_icon_bluetooth"
              },
              new DordarioLabel
              {
                AutomationId = "ATLabel_Text5",
                Margin = new Thickness(10, 0.0, 0.0, 0.0),
                VerticalTextAlignment = TextAlignment.Center,
                DesignFont = appTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor = appTheme.GetTextColor(AppTheme.COLOR_POPUP),
                FontSize = 12.0,
                Text = MELBEVAN.Resx.AppResources.bluetooth
              }
            }
        };
      }

      mPopupLayout = new RelativeLayout();
      IDependencyUtils dependencyUtils = DependencyService.Get<IDependencyUtils>(DependencyFetchTarget.GlobalInstance);
      // Centres the whole card (top box 280 plus bottom box) vertically below the status bar.
      // Example: content height 700 and status bar 20 give num 680. On Android num2 is 345, so the
      // top box starts at (680 - 345) / 2 + 20 = 187.5. On iOS and other platforms num2 is 370.
      double num = App.Model.Navigation.ContentsArea.Height - DordarioViewConstants.STATUS_BAR_HEIGHT;
      double num2 = 280.0 + ((ButtonPlatform == "Android") ? 65.0 : 90.0);
      // An x of width / 2 - 125 centres the 250-wide box horizontally.
      mPopupLayout.Children.Add(casioShapeViewTopBox, Constraint.RelativeToParent((RelativeLayout p) => p.Width / 2.0 - 125.0), Constraint.Constant((num - num2) / 2.0 + DordarioViewConstants.STATUS_BAR_HEIGHT), Constraint.Constant(250.0), Constraint.Constant(280.0));
      // The 44x44 close button sits 45 in from the top box's right edge and 1 below its top.
      mPopupLayout.Children.Add(closeImageButton, Constraint.RelativeToView(casioShapeViewTopBox, (RelativeLayout relativeLayout, View view) => view.X + view.Width - 45.0), Constraint.RelativeToView(casioShapeViewTopBox, (RelativeLayout relativeLayout, View view) => view.Y + 1.0), Constraint.Constant(44.0), Constraint.Constant(44.0));
      // The message height is measured once here, at the fixed card width of 250, and passed in as
      // a constant height.
      double height = dependencyUtils.GetHeight2(casioLabelMessage, 250.0);
      mPopupLayout.Children.Add(casioLabelMessage, Constraint.RelativeToView(casioShapeViewTopBox, (RelativeLayout relativeLayout, View view) => view.X), Constraint.RelativeToView(closeImageButton, (RelativeLayout relativeLayout, View view) => view.Y + view.Height - 1.5), Constraint.RelativeToParent((RelativeLayout p) => 250.0), Constraint.Constant(height));
      // The image is placed 75 left of the message's centre, just under the message.
      mPopupLayout.Children.Add(casioImage, Constraint.RelativeToView(casioLabelMessage, (RelativeLayout relativeLayout, View view) => view.X + view.Width / 2.0 - 75.0), Constraint.RelativeToView(casioLabelMessage, (RelativeLayout relativeLayout, View view) => view.Y + view.Height - 1.5));

      if (ButtonPlatform == "Android")
      {
        // The bottom box starts at the top box's bottom edge. On Android it is 65 high and the
        // setting button takes its full width and height.
        mPopupLayout.Children.Add(ButtomBoxFrame, Constraint.RelativeToParent((RelativeLayout p) => p.Width / 2.0 - 125.0), Constraint.RelativeToView(casioShapeViewTopBox, (RelativeLayout relativeLayout, View view) => view.Y + view.Height), Constraint.Constant(250.0), Constraint.Constant(65.0));
        mPopupLayout.Children.Add(mBtnSettingBluetooth, Constraint.RelativeToView(ButtomBoxFrame, (RelativeLayout relativeLayout, View view) => view.X), Constraint.RelativeToView(ButtomBoxFrame, (RelativeLayout relativeLayout, View view) => view.Y), Constraint.RelativeToParent((RelativeLayout p) => ButtomBoxFrame.Width), Constraint.RelativeToParent((RelativeLayout p) => ButtomBoxFrame.Height));
      }
      else if (ButtonPlatform == "iOS")
      {
        // On iOS the box is 90 high. The hint label starts 13.5 below its top, and the settings
        // row sits 35 above its bottom edge.
        mPopupLayout.Children.Add(ButtomBoxFrame, Constraint.RelativeToParent((RelativeLayout p) => p.Width / 2.0 - 125.0), Constraint.RelativeToView(casioShapeViewTopBox, (RelativeLayout relativeLayout, View view) => view.Y + view.Height), Constraint.Constant(250.0), Constraint.Constant(90.0));
        mPopupLayout.Children.Add(mLblMessage, Constraint.RelativeToView(ButtomBoxFrame, (RelativeLayout relativeLayout, View view) => view.X), Constraint.RelativeToView(ButtomBoxFrame, (RelativeLayout relativeLayout, View view) => view.Y + 15.0 - 1.5), Constraint.Constant(250.0), Constraint.Constant(dependencyUtils.GetHeight2(mLblMessage, 250.0)));
        mPopupLayout.Children.Add(mBottomLayout, Constraint.RelativeToView(ButtomBoxFrame, (RelativeLayout relativeLayout, View view) => view.X), Constraint.RelativeToView(ButtomBoxFrame, (RelativeLayout relativeLayout, View view) => view.Y + view.Height - 15.0 - 20.0), Constraint.Constant(250.0));
      }

      AbsoluteLayout.SetLayoutFlags(mPopupLayout, AbsoluteLayoutFlags.PositionProportional);
      // The card is centred horizontally and pinned to the top. Its vertical position comes only
      // from the constant y of the top box.
      AbsoluteLayout.SetLayoutBounds(mPopupLayout, new Rectangle(0.5, 0.0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
      // Only Android gets an OK path. On iOS the close button is the only control that ends the
      // popup.
      closeImageButton.Clicked += DoCancel;
      closeImageButton.IsVisible = true;
      if (ButtonPlatform == "Android")
      {
        mBtnSettingBluetooth.Clicked += DoOK;
        mBtnSettingBluetooth.IsVisible = true;
      }

      Children.Add(mPopupLayout);
      ShowLayoutAnimation(mPopupLayout);
      // The card is added after the background so it draws on top. ExecShowOverlay comes last, so
      // OnShowOverlay handlers see the layout already in place.
      ExecShowOverlay();
    }

    /// <summary>
    /// Fades out, runs the base cancel step, then restores the status-bar flag and raises
    /// OnHideOverlay.
    /// </summary>
    private void DoCancel(object sender, EventArgs e)
    {
      HideLayoutAnimation(mPopupLayout);
      ExecCancel();
      ExecHideOverlay();
    }

    private void DoOK(object sender, EventArgs e)
    {
      HideLayoutAnimation(mPopupLayout);
      ExecOk();
      ExecHideOverlay();
    }

    /// <summary>
    /// The argument is only checked for null. The fade, 100 ms and linear, is always applied to
    /// mPopupLayout, which is the object every caller passes.
    /// </summary>
    private void ShowLayoutAnimation(View aLayout)
    {
      if (aLayout != null)
      {
        mPopupLayout.FadeTo(1.0, 100U, Easing.Linear);
      }
    }

    private void HideLayoutAnimation(View aLayout)
    {
      if (aLayout != null)
      {
        mPopupLayout.FadeTo(0.0, 100U, Easing.Linear);
      }
    }

    /// <summary>
    /// Goes through the same steps as the close button and then returns false.
    /// </summary>
    public override bool SendBackButtonPressed()
    {
      HideLayoutAnimation(mPopupLayout);
      ExecCancel();
      ExecHideOverlay();
      return false;
    }

    /// <summary>
    /// The current flag must be saved before it is forced to true, because ExecHideOverlay and
    /// ExecErased restore from this saved value.
    /// </summary>
    public void ExecShowOverlay()
    {
      mIsReverseStatusBarTextColor = App.Model.IsReverseStatusBarTextColor;
      App.Model.IsReverseStatusBarTextColor = true;
      App.Model.NotifyThemeChanged();
      OnShowOverlay?.Invoke(this, new EventArgs());
    }

    public void ExecHideOverlay()
    {
      App.Model.IsReverseStatusBarTextColor = mIsReverseStatusBarTextColor;
      App.Model.NotifyThemeChanged();
      OnHideOverlay?.Invoke(this, new EventArgs());
    }

    /// <summary>
    /// Restores the flag before the base erase step. It then calls ExecHideOverlay, which restores
    /// it again and raises OnHideOverlay.
    /// </summary>
    protected override void ExecErased()
    {
      App.Model.IsReverseStatusBarTextColor = mIsReverseStatusBarTextColor;
      App.Model.NotifyThemeChanged();
      base.ExecErased();
      ExecHideOverlay();
    }
  }
}
