/*
 * Shows a modal alert with a description and two buttons over a full-area background, plus a close
 * icon in the corner. LayoutContent builds the outer layout, background and close target, then
 * calls the virtual PopupLayout to fill a white panel. It centres that panel only after
 * PopupLayout returns, because PopupLayout recalculates PopupHeight from the measured description
 * text. A close tap runs ExecErased once, the left button runs ExecOk, and the right button and
 * the back button run ExecCancel. Set Description and both button messages before LayoutContent,
 * since the buttons read their text only while they are built.
 */
using Xamarin.Forms;
using BraroVex;

namespace MELBEVAN
{
	public class AlertOverlay : DordarioPopupBase
	{
		double mWidth;
		double mHeight;
		AbsoluteLayout mLayout;

		public virtual double PopupWidth { get { return 270; } }
		/// <summary>
		/// Starts at 440, but the base PopupLayout overwrites it with the measured height, so 440
		/// is used only if an override leaves it unset.
		/// </summary>
		public virtual double PopupHeight { get; set; } = 440;

		protected string mDescriptionText;
		protected string mLeftButtonMessage;
		protected string mRightButtonMessage;
		public DordarioLabel LabelDescription { get; set; }

		/// <summary>
		/// Write-only: the text is kept for PopupLayout, and once the label exists it is also
		/// pushed to the label directly.
		/// </summary>
		public string Description { 
			set { 
				mDescriptionText = value;
				if(LabelDescription!=null)
				{
					LabelDescription.Text = value; 
				}
			} 
		}
		public string LeftButtonMessage { set { mLeftButtonMessage = value; } }
		public string RightButtonMessage { set { mRightButtonMessage = value; } }

		TapGestureRecognizer mTapRecognizer;
		/// <summary>
		/// Set on the first close tap and never cleared in this class, so later taps do not call
		/// ExecErased again.
		/// </summary>
		public bool mTapped;

		public AlertOverlay()
		{
		}

		public void LayoutContent(double aWidth, double aHeight)
		{
			IDordarioTheme theme = App.Model.AppTheme();
			IDependencyUtils depUtils = DependencyService.Get<IDependencyUtils>();

			mWidth = aWidth;
			mHeight = aHeight;

			mLayout = new AbsoluteLayout();
			Children.Add(mLayout);
			AbsoluteLayout.SetLayoutFlags(mLayout, AbsoluteLayoutFlags.None);
			// The overlay is shifted down by TopMargin, below the status bar and content margin,
			// and keeps the caller's full width and height.
			AbsoluteLayout.SetLayoutBounds(mLayout, new Rectangle(0, TopMargin(), mWidth, mHeight));


			// 背景
			View backView = AppModel.CreateBackgroundView();
			AbsoluteLayout.SetLayoutFlags(backView, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(backView, new Rectangle(0, 0, 1, 1));
			mLayout.Children.Add(backView);


			DordarioImage closeImage = new DordarioImage() { Source = "cmn_btn_close_white" };
			AbsoluteLayout.SetLayoutFlags(closeImage, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(closeImage, new Rectangle(15, 15, 16, 16));
			mLayout.Children.Add(closeImage);


			// This BoxView spans 26x46 from x=10 over the 16x16 icon, so the tap area is larger
			// than the icon.
			BoxView closeImageBack = new BoxView() { AutomationId = "ATView_Close" };
			AbsoluteLayout.SetLayoutFlags(closeImageBack, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(closeImageBack, new Rectangle(10, 0, 26, 46));
			mLayout.Children.Add(closeImageBack);

			mTapRecognizer = new TapGestureRecognizer() { AutomationId = "ATRecognizer_Close" };
			mTapRecognizer.Tapped += (sender, e) =>
			{
				if (!mTapped)
				{
					mTapped = true;
					ExecErased();

				}
			};
			closeImageBack.GestureRecognizers.Add(mTapRecognizer);


			AbsoluteLayout panel = new AbsoluteLayout() { BackgroundColor = Color.White };
			mLayout.Children.Add(panel);

			// PopupLayout must run before x and y are computed, because it sets PopupHeight.
			PopupLayout(panel);

			// Centres the panel, e.g. aWidth 375 and PopupWidth 270 give x = 52.5.
			double x = (aWidth - PopupWidth) / 2;
			double y = (aHeight - PopupHeight) / 2;

			AbsoluteLayout.SetLayoutFlags(panel, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(panel, new Rectangle(x, y, PopupWidth, PopupHeight));
		}

		public virtual void PopupLayout(AbsoluteLayout aPanel)
		{
			IDordarioTheme theme = App.Model.AppTheme();
			IDependencyUtils depUtils = DependencyService.Get<IDependencyUtils>();

			// Leaves a 25-unit margin on each side: 270 - 50 = 220 for the text.
			double width = PopupWidth - 25 - 25;

			LabelDescription = new DordarioLabel() { Text = mDescriptionText, FontSize = 12, TextColor = Color.FromRgb(26, 26, 26), LineSpacingExtra = 3, AutomationId = "ATLabel_Description" };
			aPanel.Children.Add(LabelDescription);
			double height = depUtils.GetHeight2(LabelDescription, width);
			AbsoluteLayout.SetLayoutFlags(LabelDescription, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(LabelDescription, new Rectangle(25, 25, width, AbsoluteLayout.AutoSize));
			// Panel height is the 25 top margin, the text height, a 15 gap and the 50-high button
			// row; e.g. text height 60 gives 150.
			PopupHeight = 25 + height + 15 + 50;


			// Each button takes half the panel width (135) and sits flush with the panel bottom at
			// PopupHeight - 50.
			double w = PopupWidth / 2;
			double h = 50;

			double x = 0;
			double y = PopupHeight - h;

			var leftButton = new SimpleButton(mLeftButtonMessage, Color.FromRgb(26, 26, 26), "Left") { AutomationId = "ATButton_Left", BackgroundColor = Color.FromRgb(204, 204, 204) };

			leftButton.Clicked += (sender, e) =>
			{
				ExecOk();
			};
			aPanel.Children.Add(leftButton);
			AbsoluteLayout.SetLayoutFlags(leftButton, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(leftButton, new Rectangle(x, y, w, h));
			leftButton.LayoutContent(w, h);

			// A 0.5 gap separates the buttons, and the right one is 0.5 narrower, so 135.5 + 134.5
			// ends exactly at 270.
			x += w+0.5;

			var rightButton = new SimpleButton(mRightButtonMessage, Color.White, "Right") { AutomationId = "ATButton_Right", BackgroundColor = Color.FromRgb(237, 42, 29) };
			rightButton.Clicked += (sender, e) =>
			{
				ExecCancel();
			};
			aPanel.Children.Add(rightButton);
			AbsoluteLayout.SetLayoutFlags(rightButton, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(rightButton, new Rectangle(x, y, w-0.5, h));
			rightButton.LayoutContent(w - 0.5, h);
		}

		/// <summary>
		/// The back button acts like the right button and returns false.
		/// </summary>
		public override bool SendBackButtonPressed()
		{
			ExecCancel();
			return false;
		}

		double TopMargin()
		{
			return DordarioNavigationPage.ContentsAreaMargin.Top + DordarioViewConstants.STATUS_BAR_HEIGHT;
		}

		/// <summary>
		/// A button made of one label; its Clicked event comes from the base control.
		/// </summary>
		private class SimpleButton : DordarioCompoundControl
		{
			DordarioLabel ButtonLabel;
			public SimpleButton(string aText, Color aTextColor, string aAutoID)
			{
				CasioTheme theme = App.Model.AppTheme();


				ButtonLabel = new DordarioLabel() { AutomationId = "ATLabel_" + aAutoID, FontSize = 12, TextColor = aTextColor, Text = aText, Margin = new Thickness(10, 0) };
				Children.Add(ButtonLabel);
			}

			public void LayoutContent(double aWidth, double aHeight)
			{
				// Proportional flags with 0.5, 0.5 and auto size centre the label in whatever size
				// the button gets.
				AbsoluteLayout.SetLayoutFlags(ButtonLabel, AbsoluteLayoutFlags.All);
				AbsoluteLayout.SetLayoutBounds(ButtonLabel, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
				GarrezoAppPage.FitFontSize(ButtonLabel, aWidth, 2, 8, false);
			}

		}
	}
}
