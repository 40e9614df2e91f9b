/*
 * A button whose centred content is an optional image and a text label in a horizontal stack. Its
 * text and image properties pass straight through to those child views. Pressing dims the
 * children, and the current app theme sets the button's colours when it is created.
 */
using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// A compound button: an optional image and a label side by side, centred.
	/// </summary>
	public class DordarioButton : DordarioCompoundControl
	{
		public static readonly string ThemeKey = "DordarioButton";

		public static readonly BindableProperty CornerRadiusProperty =
			BindableProperty.Create("CornerRadius", typeof(float), typeof(DordarioButton), 0f);

		StackLayout mStack;
		DordarioImage mImage;
		DordarioLabel mLabel;

		public DordarioButton()
		{
			mImage = new DordarioImage { VerticalOptions = LayoutOptions.Center, IsVisible = false };
			mLabel = new DordarioLabel { VerticalOptions = LayoutOptions.Center };
			// InputTransparent lets touches pass through the stack to the button itself, so the
			// press handlers below receive them.
			mStack = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.Center,
				InputTransparent = true,
				Children = { mImage, mLabel },
			};
			AbsoluteLayout.SetLayoutFlags(mStack, AbsoluteLayoutFlags.PositionProportional);
			// A proportional position of 0.5, 0.5 with auto size keeps the stack centred in the
			// button, whatever the text length.
			AbsoluteLayout.SetLayoutBounds(mStack, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			Children.Add(mStack);

			var app = Application.Current as IBraroVex;
			// When the app does not implement IBraroVex, the default colours stay until SetTheme
			// is called.
			if (app != null)
			{
				SetTheme(app.GetTheme());
			}
		}

		public string Text
		{
			get { return mLabel.Text; }
			set { mLabel.Text = value; }
		}

		public double FontSize
		{
			get { return mLabel.FontSize; }
			set { mLabel.FontSize = value; }
		}

		public Color TextColor
		{
			get { return mLabel.TextColor; }
			set { mLabel.TextColor = value; }
		}

		public DordarioLabel.DordarioLabelFontFamily NonJapaneseFontFamily
		{
			get { return mLabel.NonJapaneseFontFamily; }
			set { mLabel.NonJapaneseFontFamily = value; }
		}

		public TextAlignment HorizontalTextAlignment
		{
			get { return mLabel.HorizontalTextAlignment; }
			set { mLabel.HorizontalTextAlignment = value; }
		}

		public TextAlignment VerticalTextAlignment
		{
			get { return mLabel.VerticalTextAlignment; }
			set { mLabel.VerticalTextAlignment = value; }
		}

		/// <summary>
		/// Space between the image and the text.
		/// </summary>
		public double Spacing
		{
			get { return mStack.Spacing; }
			set { mStack.Spacing = value; }
		}

		public ImageSource Source
		{
			get { return mImage.Source; }
			set
			{
				mImage.Source = value;
				// A null source hides the image, leaving the label alone in the stack.
				mImage.IsVisible = value != null;
			}
		}

		public override void OnClicked()
		{
			SetOpacityChildren(this, 1f);
			base.OnClicked();
		}

		public override void OnCancel()
		{
			SetOpacityChildren(this, 1f);
			base.OnCancel();
		}

		public override void OnDown()
		{
			// A press dims every child to 0.7; release and cancel set them back to 1. The button's
			// own background keeps full opacity, because SetOpacityChildren skips the view it is
			// given.
			SetOpacityChildren(this, 0.7f);
			base.OnDown();
		}

		public void SetTheme(IDordarioTheme aTheme)
		{
			TextColor = aTheme.GetTextColor(ThemeKey);
			BackgroundColor = aTheme.GetBackgroundColor(ThemeKey);
		}
	}
}
