/*
 * Shows a popup announcing that a new watch was found. A top box holds a close button, a message,
 * a brand image and the model name, and a bottom box holds a register button. The constructor
 * builds no content; Update creates the layout once a caller has assigned both ShowEvent and
 * HideEvent handlers. Update chains the views in a RelativeLayout from the top box, fades it in
 * and raises the show event. Close, register, back and erase all end in ExecHideOverlay, which
 * restores the status bar text setting saved at show time and raises the hide event.
 */
using System;
using Xamarin.Forms;
using BraroVex;

namespace MELBEVAN
{
	internal abstract class DetectWatchPopup : DordarioPopupBase
	{
		/// <summary>
		/// Root of the popup content, assigned by Update; the fade helpers act on it.
		/// </summary>
		private RelativeLayout mPopupLayout;

		public event EventHandler OnShowOverlay;

		public EventHandler ShowEvent
		{
			// Assigning null clears every show handler, while any other value is added rather than
			// replacing. Update runs after any assignment that leaves both events with handlers.
			set
			{
				if (value == null)
				{
					this.OnShowOverlay = null;
				}
				else
				{
					OnShowOverlay += value;
				}

				if (OnShowOverlay != null && OnHideOverlay != null)
				{
					Update();
				}
			}
		}

		public event EventHandler OnHideOverlay;

		public EventHandler HideEvent
		{
			// Same rules as ShowEvent: null clears and other values append. Because Update runs
			// once both are set, the order in which the two are assigned does not matter.
			set
			{
				if (value == null)
				{
					this.OnHideOverlay = null;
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

		public DetectWatchPopup()
		{
			// Only the background colour is set here; the content waits for both event handlers.
			CasioTheme w_Theme = App.Model.AppTheme();
			this.BackgroundColor = w_Theme.GetBackgroundColor(AppTheme.COLOR_POPUP_BACKGROUND);
		}

		public static DetectWatchPopup Create(SyraZo.WatchConstants.WatchModel aWatchModel)
		{
			// Models other than QXVN9 fall back to the QXVN8 popup.
			switch (aWatchModel) {
			case SyraZo.WatchConstants.WatchModel.QXVN8: {
					return new DetectWatchPopupQXVN8();
				}
			case SyraZo.WatchConstants.WatchModel.QXVN9: {
					return new DetectWatchPopupQXVN9();
				}
			default: {
					return new DetectWatchPopupQXVN8();
				}
			}
		}

		// Virtual Properties

		protected virtual string BrandLogName { get { return null; } }
		/// <summary>
		/// These default to null or zero; subclasses supply the brand image, the model name and the
		/// gap above the image that Update uses.
		/// </summary>
		protected virtual string ModelName { get { return null; } }
		protected virtual double TopMaginOfImage { get { return 0.0f; } }

		private void Update()
		{
			CasioTheme w_Theme = App.Model.AppTheme();

			var mTopBoxFrame = new DordarioShapeView {
				Shape = DordarioShapeView.ShapeType.Radii,
				BackgroundColor = w_Theme.GetBackgroundColor(AppTheme.COLOR_POPUP),
				BorderWidth = 0,
				Corner = new bool[] { true, true, false, false },
				CornerRadius = 4f
			};

			var mEscButton = new DordarioImageButton {
				AutomationId = "ATButton_Close",
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Start,
				Padding = new Thickness(15),
				Source = "cmn_btn_close"
			};

			var mMsgLabel = new DordarioLabel {
				AutomationId = "ATLabel_Text",
				Margin = new Thickness(15, 0),
				HorizontalTextAlignment = TextAlignment.Center,
				DesignFont = w_Theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor = w_Theme.GetTextColor(AppTheme.COLOR_POPUP),
				FontSize = 12.0f,
				LineSpacingExtra = 3.0f,
				Text = MELBEVAN.Resx.AppResources.a_new_watch_was_found
			};


			var mBrandNameImg = new DordarioImage {
				HorizontalOptions = LayoutOptions.Center,
				Source = this.BrandLogName,
			};

			var mModelNameLabel = new DordarioLabel {
				AutomationId = "ATLabel_ModelName",
				Margin = new Thickness(15, 0),
				HorizontalTextAlignment = TextAlignment.Center,
				DesignFont = w_Theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor = w_Theme.GetTextColor(AppTheme.COLOR_POPUP_WATCH),
				FontSize = 15.0f,
				Text = this.ModelName
			};

			var mBottomBoxFrame = new DordarioShapeView {
				Shape = DordarioShapeView.ShapeType.Radii,
				BorderWidth = 0,
				Corner = new bool[] { false, false, true, true },
				CornerRadius = 4f,
				BackgroundColor = w_Theme.GetBackgroundColor(AppTheme.COLOR_SEND_BUTTON)
			};

			var mRegistButton = new DordarioImageButton {
				AutomationId = "ATButton_RegistWatch",
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,

				Children = {
					new DordarioLabel {
						AutomationId = "ATLabel_RegistWatch",
						HeightRequest = 65,
						WidthRequest = 250,
						HorizontalOptions = LayoutOptions.CenterAndExpand,
						VerticalOptions = LayoutOptions.CenterAndExpand,
						HorizontalTextAlignment = TextAlignment.Center,
						VerticalTextAlignment = TextAlignment.Center,
						DesignFont = w_Theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
						TextColor = w_Theme.GetTextColor(AppTheme.COLOR_SEND_BUTTON),
						FontSize = 14.0f,
						Text = MELBEVAN.Resx.AppResources.register_the_watch_to_the_app
					}
				}
			};

			mPopupLayout = new RelativeLayout();
			// The top box is 250x200 and sits above the 65-high bottom box, so both are centred
			// together: y = (height - status bar)/2 - 265/2. With a height of 700 and a status bar
			// of 20, y = 340 - 132.5 = 207.5.
			mPopupLayout.Children.Add(mTopBoxFrame,
				Constraint.RelativeToParent((RelativeLayout p) => { return (p.Width / 2) - (250 / 2); }),
				Constraint.RelativeToParent((RelativeLayout p) => { return ((p.Height - DordarioViewConstants.STATUS_BAR_HEIGHT) / 2) - ((200 + 65) / 2.0); }),
				Constraint.Constant(250),
				Constraint.Constant(200)
			);

			// 44x44 close button placed 50 units in from the frame's right edge and 6 units down,
			// so its right edge ends 6 units inside the frame.
			mPopupLayout.Children.Add(mEscButton,
				Constraint.RelativeToView(mTopBoxFrame, (relativeLayout, view) => { return view.X + view.Width - 50f; }),
				Constraint.RelativeToView(mTopBoxFrame, (RelativeLayout relativeLayout, View view) => { return view.Y + 6f; }),
				Constraint.Constant(44),
				Constraint.Constant(44)
			);

			// Each following view takes its Y from the bottom of the view above, so the message,
			// brand image and model name stack in order. A null height lets each view size to its
			// content.
			mPopupLayout.Children.Add(mMsgLabel,
				Constraint.RelativeToView(mTopBoxFrame, (relativeLayout, view) => { return view.X; }),
				Constraint.RelativeToView(mEscButton, (relativeLayout, view) => { return view.Y + view.Height; }),
				Constraint.RelativeToParent((RelativeLayout p) => { return mTopBoxFrame.Width; }),
				null
			);


			// TopMaginOfImage adds a subclass-specific gap between the message and the brand
			// image.
			mPopupLayout.Children.Add(mBrandNameImg,
				Constraint.RelativeToView(mTopBoxFrame, (relativeLayout, view) => { return view.X; }),
				Constraint.RelativeToView(mMsgLabel, (relativeLayout, view) => { return view.Y + view.Height + TopMaginOfImage; }),
				Constraint.RelativeToParent((RelativeLayout p) => { return mTopBoxFrame.Width; }),
				null
			);

			mPopupLayout.Children.Add(mModelNameLabel,
				Constraint.RelativeToView(mTopBoxFrame, (relativeLayout, view) => { return view.X; }),
				Constraint.RelativeToView(mBrandNameImg, (relativeLayout, view) => { return view.Y + view.Height + 18f; }),
				Constraint.RelativeToParent((RelativeLayout p) => { return mTopBoxFrame.Width; }),
				null
			);

			// The bottom box starts at the top box's bottom edge, and the register button below
			// covers its full bounds.
			mPopupLayout.Children.Add(mBottomBoxFrame,
				Constraint.RelativeToView(mTopBoxFrame, (relativeLayout, view) => { return view.X; }),
				Constraint.RelativeToView(mTopBoxFrame, (relativeLayout, view) => { return view.Y + view.Height; }),
				Constraint.RelativeToParent((RelativeLayout p) => { return mTopBoxFrame.Width; }),
				Constraint.Constant(65)
			);

			mPopupLayout.Children.Add(mRegistButton,
				Constraint.RelativeToView(mBottomBoxFrame, (relativeLayout, view) => { return view.X; }),
				Constraint.RelativeToView(mBottomBoxFrame, (relativeLayout, view) => { return view.Y; }),
				Constraint.RelativeToParent((RelativeLayout p) => { return mBottomBoxFrame.Width; }),
				Constraint.RelativeToParent((RelativeLayout p) => { return mBottomBoxFrame.Height; })
			);

			// Proportional position 0.5,0.5 with auto size centres the whole group in the popup.
			AbsoluteLayout.SetLayoutFlags(mPopupLayout, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(mPopupLayout, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			mEscButton.Clicked += DoCancel;
			mRegistButton.Clicked += DoOK;

			mRegistButton.IsVisible = true;
			mEscButton.IsVisible = true;

			this.Children.Add(mPopupLayout);

			// Fades in, then ExecShowOverlay saves and switches the status bar text setting and
			// raises the show event.
			this.ShowLayoutAnimation(mPopupLayout);

			this.ExecShowOverlay();
		}

		/// <summary>
		/// Fades out, cancels through the base, then restores the status bar and raises the hide
		/// event.
		/// </summary>
		void DoCancel(object sender, EventArgs e)
		{
			this.HideLayoutAnimation(mPopupLayout);
			base.ExecCancel();

			this.ExecHideOverlay();
		}

		/// <summary>
		/// Same sequence as DoCancel, but reports OK through the base.
		/// </summary>
		void DoOK(object sender, EventArgs e)
		{
			this.HideLayoutAnimation(mPopupLayout);
			base.ExecOk();

			this.ExecHideOverlay();
		}

		/// <summary>
		/// Animates only when the passed view is non-null; the fade runs on mPopupLayout over 100
		/// ms.
		/// </summary>
		void ShowLayoutAnimation(View aLayout)
		{
			if (aLayout != null)
			{
				mPopupLayout.FadeTo(1, 100, Easing.Linear);
			}
		}

		void HideLayoutAnimation(View aLayout)
		{
			if (aLayout != null)
			{
				mPopupLayout.FadeTo(0, 100, Easing.Linear);
			}
		}

		public override bool SendBackButtonPressed()
		{
			this.HideLayoutAnimation(mPopupLayout);
			base.ExecCancel();

			this.ExecHideOverlay();

			// Returns false after cancelling and hiding.
			return false;
		}

		public void ExecShowOverlay()
		{
			// The current value is saved before being forced to true so that ExecHideOverlay can
			// put it back; theme listeners are then notified.
			mIsReverseStatusBarTextColor = App.Model.IsReverseStatusBarTextColor;
			App.Model.IsReverseStatusBarTextColor = true;
			App.Model.NotifyThemeChanged();

			if (this.OnShowOverlay != null)
			{
				this.OnShowOverlay(this, new EventArgs());
			}
		}

		public void ExecHideOverlay()
		{
			// Restores the saved value. If the overlay was never shown, the field still holds its
			// default of false.
			App.Model.IsReverseStatusBarTextColor = mIsReverseStatusBarTextColor;
			App.Model.NotifyThemeChanged();

			if (this.OnHideOverlay != null)
			{
				this.OnHideOverlay(this, new EventArgs());
			}
		}

		/// <summary>
		/// Status bar text setting in effect before ExecShowOverlay. It is written there and read
		/// by ExecHideOverlay and ExecErased.
		/// </summary>
		private bool mIsReverseStatusBarTextColor;





		/// <summary>
		/// Restores the status bar before the base erase; ExecHideOverlay then restores it again
		/// and raises the hide event.
		/// </summary>
		protected override void ExecErased()
		{
			App.Model.IsReverseStatusBarTextColor = mIsReverseStatusBarTextColor;
			App.Model.NotifyThemeChanged();

			base.ExecErased();
			this.ExecHideOverlay();
		}
	}
}
