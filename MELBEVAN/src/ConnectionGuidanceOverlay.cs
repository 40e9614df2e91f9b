/*
 * Builds a full-screen overlay that asks the user to connect the watch: a tinted background, a
 * close button at the top left, and a centred panel holding a description, a watch image and a
 * balloon guide. Create picks a subclass for the watch model. The caller then runs LayoutContent
 * with the available size, which places the background elements and hands the panel to PopupLayout
 * to fill. Every size, text and image in the panel comes from a virtual property, so subclasses
 * can change content without touching layout code. The close button and the back button both
 * cancel through the base popup.
 */
using System;
using Xamarin.Forms;
using BraroVex;
using MELBEVAN.Resx;

namespace MELBEVAN
{
	internal class ConnectionGuidanceOverlay : DordarioPopupBase
	{


		// Virtual Properties

		protected virtual double PopupWidth {
			// Panel size in layout units. LayoutContent centres a panel of this size, and
			// PopupLayout derives its label width from PopupWidth.
			get { return 270.0f; }
		}

		protected virtual double PopupHeight {
			get { return 400.0f; }
		}


		protected virtual string DescriptionText {
			get { return AppResources.connecting_the_watch_is_necessary_for_this_function_connect_the_watch; }
		}


		protected virtual string WatchImageSource {
			get { return "qx_vn8_dialogimage"; }
		}

		protected virtual double WatchImageWidth {
			get { return 230.0f; }
		}

		protected virtual double WatchImageHeight {
			get { return 297.0f; }
		}


		protected virtual double GuideWidth {
			get { return 248.0f; }
		}

		protected virtual double GuideHeight {
			get { return 76.0f; }
		}


		protected virtual string GuideTitle {
			get { return AppResources.hold_2_s; }
		}

		/// <summary>
		/// Font family for non-Japanese text in the balloon title; the message has its own property
		/// below.
		/// </summary>
		protected virtual DordarioLabel.DordarioLabelFontFamily GuideTitleNonJapaneseFontFamily {
			get { return DordarioLabel.DordarioLabelFontFamily.Default; }
		}

		protected virtual string GuideMessage {
			get { return AppResources.to_connect_the_watch_press_and_hold_r2; }
		}

		protected virtual DordarioLabel.DordarioLabelFontFamily GuideMessageNonJapaneseFontFamily {
			get { return DordarioLabel.DordarioLabelFontFamily.Default; }
		}


		// Create Instance

		public static ConnectionGuidanceOverlay Create(SyraZo.WatchConstants.WatchModel aWatchModel)
		{
			// Any model other than QXVN9 falls back to the QXVN8 overlay, so the method never
			// returns null.
			switch (aWatchModel) {
			case SyraZo.WatchConstants.WatchModel.QXVN8: {
				return new ConnectionGuidanceOverlayQXVN8();
			}
			case SyraZo.WatchConstants.WatchModel.QXVN9: {
				return new ConnectionGuidanceOverlayQXVN9();
			}
			default: {
				return new ConnectionGuidanceOverlayQXVN8();
			}
			}
		}

		/// <summary>
		/// Protected, so instances come from Create or from a subclass.
		/// </summary>
		protected ConnectionGuidanceOverlay() {
		}


		// Layout

		internal void LayoutContent(double aWidth, double aHeight)
		{
			double w_Width = aWidth;
			// The status bar height is removed here and added back through TopMargin, so vertical
			// centring happens within the area below the bar.
			double w_Height = aHeight - DordarioViewConstants.STATUS_BAR_HEIGHT;
			CasioTheme w_Theme = App.Model.AppTheme();

			this.BackgroundColor = w_Theme.GetBackgroundColor(AppTheme.COLOR_OVERLAY_BACKGROUND);

			var mTopRightCloseIcon = new DordarioImage {
				Source = w_Theme.GetImageString(AppTheme.IMAGE_OVERLAY_CLOSE),
			};
			AbsoluteLayout.SetLayoutFlags(mTopRightCloseIcon, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(
				mTopRightCloseIcon,
				new Rectangle(15, this.TopMargin() + 15, 16, 16)
			);
			base.Children.Add(mTopRightCloseIcon);

			DordarioCompoundControl mTopRightCloseButton = new DordarioCompoundControl() {
				AutomationId = "ATView_Close",
			};
			mTopRightCloseButton.Clicked += (object sender, EventArgs e) => {
				base.ExecCancel();
			};
			AbsoluteLayout.SetLayoutFlags(mTopRightCloseButton, AbsoluteLayoutFlags.None);
			// 44x44 tap area centred on the 16x16 icon. The icon centre is 15+8=23 and the button
			// centre is 1+22=23, and the same holds vertically, so the larger target sits over the
			// icon.
			Rectangle mTopRightCloseButtonRect = new Rectangle(1, this.TopMargin() + 15 - 14, 22 * 2, 22 * 2);
			AbsoluteLayout.SetLayoutBounds(mTopRightCloseButton, mTopRightCloseButtonRect);
			base.Children.Add(mTopRightCloseButton);

			var mPopupShadowBar = new BoxView {
				BackgroundColor = w_Theme.GetBackgroundColor(AppTheme.COLOR_OVERLAY_BORDER),
			};
			// The shadow bar is one unit larger than the panel and starts half a unit earlier.
			// With a width of 375, the bar is at x 52 with width 271 and the panel at x 52.5 with
			// width 270, leaving a half-unit outline on each side.
			double tDeviceXPos = (w_Width - PopupWidth - 1.0f) / 2.0f;
			double tDeviceYPos = TopMargin() + (w_Height - PopupHeight - 1.0f) / 2.0f;
			AbsoluteLayout.SetLayoutFlags(mPopupShadowBar, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(
				mPopupShadowBar,
				new Rectangle(tDeviceXPos, tDeviceYPos, PopupWidth + 1.0f, PopupHeight + 1.0f)
			);
			base.Children.Add(mPopupShadowBar);

			var mPopupPanel = new AbsoluteLayout {
				BackgroundColor = w_Theme.GetBackgroundColor(AppTheme.COLOR_OVERLAY_POPUP)
			};
			tDeviceXPos = (w_Width - PopupWidth) / 2.0f;
			tDeviceYPos = TopMargin() + (w_Height - PopupHeight) / 2.0f;
			AbsoluteLayout.SetLayoutFlags(mPopupPanel, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(
				mPopupPanel,
				new Rectangle(tDeviceXPos, tDeviceYPos, PopupWidth, PopupHeight)
			);
			// Added after the shadow bar so it is drawn above it.
			base.Children.Add(mPopupPanel);

			// Fills the panel; subclasses can override PopupLayout to replace its content.
			this.PopupLayout(mPopupPanel);
		}

		protected virtual void PopupLayout(AbsoluteLayout aPanel)
		{
			// Leaves 25 units on each side to match the label's x of 25; the default width of 270
			// gives 220.
			double w_LabelWidth = PopupWidth - 50.0f;
			CasioTheme w_Theme = App.Model.AppTheme();

			var mDescriptionText = new DordarioLabel {
				AutomationId = "ATLabel_Description",
				DesignFont = w_Theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor = w_Theme.GetTextColor(AppTheme.COLOR_POPUP),
				FontSize = 12.0f,
				LineSpacingExtra = 3.0f,
				Text = this.DescriptionText,
			};
			AbsoluteLayout.SetLayoutFlags(mDescriptionText, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(
				mDescriptionText,
				new Rectangle(25, 25, w_LabelWidth, AbsoluteLayout.AutoSize)
			);
			aPanel.Children.Add(mDescriptionText);

			var mWatchImage = new DordarioImage {
				Source = this.WatchImageSource,
			};
			// Proportional position 0.5,0.5 centres the image in the panel while keeping its fixed
			// size.
			AbsoluteLayout.SetLayoutFlags(mWatchImage, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(
				mWatchImage,
				new Rectangle(0.5f, 0.5f, this.WatchImageWidth, this.WatchImageHeight)
			);
			aPanel.Children.Add(mWatchImage);

			var mGuideText = new DordarioBalloonView() {
				AutomationId = "ATBalloonView_Guide",
				WidthRequest = this.GuideWidth,
				HeightRequest = this.GuideHeight,
				Margin = new Thickness(0, 0, 0, 10),
				Title = this.GuideTitle,
				TitleNonJapaneseFontFamily = this.GuideTitleNonJapaneseFontFamily,
				TitleFontSize = 13.0f,
				Message = this.GuideMessage,
				MessageNonJapaneseFontFamily = this.GuideMessageNonJapaneseFontFamily,
				MessageFontSize = 12.0f
			};
			mGuideText.UpdateLayout(false);
			// Only Y is proportional, so y 1 pins the balloon to the panel's bottom while x stays
			// at 10 absolute units. The height adds 10 to cover the bottom margin set on the
			// balloon.
			AbsoluteLayout.SetLayoutFlags(mGuideText, AbsoluteLayoutFlags.YProportional);
			AbsoluteLayout.SetLayoutBounds(
				mGuideText,
				new Rectangle(10, 1, AbsoluteLayout.AutoSize, this.GuideHeight + 10)
			);
			aPanel.Children.Add(mGuideText);
		}


		// Override

		public override bool SendBackButtonPressed()
		{
			base.ExecCancel();
			// Returning true reports the back press as handled after cancelling.
			return true;
		}

		/// <summary>
		/// Top of the usable area: the navigation content margin plus the status bar height.
		/// LayoutContent uses it for every vertical position.
		/// </summary>
		private double TopMargin()
		{
			return DordarioNavigationPage.ContentsAreaMargin.Top + DordarioViewConstants.STATUS_BAR_HEIGHT;
		}
	}
}
