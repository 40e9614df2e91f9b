/*
 * Renders a themed two-line button whose colors follow a three-value State. Disabled uses the
 * disabled background and text colors. Ready keeps the disabled background but shows the enabled
 * text color at 0.3 opacity, and Enabled uses the enabled colors. The colors are read from the app
 * theme in the constructor, and only assigning CurrentState applies them.
 */
using System;
using BraroVex;
using Xamarin.Forms;

namespace MELBEVAN
{
	internal class PrivacyAgreeButton : DordarioCompoundControl
	{
		private readonly Color mEnabledBackground;
		private readonly Color mDisabledBackground;
		private readonly Color mEnabledText;
		private readonly Color mDisabledText;

		private DordarioLabel mLabel;

		private State mState;

		internal String Text
		{
			set
			{
				mLabel.Text = value;
			}
		}

		internal State CurrentState
		{
			get
			{
				return mState;
			}
			set
			{
				// The field is stored before painting, and the control is repainted on every
				// assignment, even when the value is unchanged.
				mState = value;
				switch (value)
				{
					case State.Disabled:
						this.BackgroundColor = mDisabledBackground;
						mLabel.TextColor = mDisabledText;
						mLabel.Opacity = 1;
						break;
					case State.Ready:
						this.BackgroundColor = mDisabledBackground;
						mLabel.TextColor = mEnabledText;
						mLabel.Opacity = 0.3;
						break;
					case State.Enabled:
						this.BackgroundColor = mEnabledBackground;
						mLabel.TextColor = mEnabledText;
						mLabel.Opacity = 1;
						break;
				}
			}
		}

		public PrivacyAgreeButton()
		{
			// Taps pass through the label to the control itself, and the text can shrink down to
			// size 8 to fit in two lines.
			this.mLabel = new DordarioLabel()
			{
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				FontSize = 14,
				MinimumFontSize = 8,
				MaxLines = 2,
				LineSpacingExtra = 3,
				InputTransparent = true,
			};
			this.Children.Add(mLabel);

			// When the app is not an IBraroVex, the four colors keep their defaults and no state
			// is painted.
			if (Application.Current is IBraroVex kit)
			{
				IDordarioTheme theme = kit.GetTheme();

				mEnabledBackground = theme.GetBackgroundColor(AppTheme.COLOR_SEND_BUTTON);
				mDisabledBackground = theme.GetBackgroundColor(AppTheme.COLOR_SEND_DISABLED);
				mEnabledText = theme.GetTextColor(AppTheme.COLOR_SEND_BUTTON);
				mDisabledText = theme.GetTextColor(AppTheme.COLOR_SEND_DISABLED);

				mLabel.DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR);

				CurrentState = State.Disabled;
			}
		}

		public override void OnDown()
		{
			this.Opacity = 0.7;
			SetOpacityChildren(this, 0.7f);
			base.OnDown();
		}

		public override void OnCancel()
		{
			base.OnCancel();
			this.Opacity = 1.0;
			SetOpacityChildren(this, 1.0f);
		}

		public override void OnClicked()
		{
			base.OnClicked();
			this.Opacity = 1.0;
			SetOpacityChildren(this, 1.0f);
		}

		/// <summary>
		/// Re-anchors the label to the control's full size on each layout pass so its centered text
		/// stays centered in the button.
		/// </summary>
		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			base.LayoutChildren(x, y, width, height);
			AbsoluteLayout.SetLayoutBounds(mLabel, new Rectangle(0, 0, width, height));
		}

		internal enum State
		{
			Disabled,
			Ready,
			Enabled,
		}
	}
}
