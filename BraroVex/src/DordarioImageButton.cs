/*
 * Pressable compound control that holds a DordarioImage child and forwards its Source to every
 * Image child. It tints its children gray while pressed: OnDown applies the tint, and OnClicked or
 * OnCancel clear it, each before the base handler runs.
 */
using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// DordarioImageButton
	/// </summary>
	public class DordarioImageButton : DordarioCompoundControl, IControlProperty
	{
		public static readonly string ThemeKey = "DordarioImageButton";
		private ImageSource mSource;
		private Color mColorFilter;

		public ImageSource Source {
			set {
				// This is write-only. The value goes to every Image child, including the
				// DordarioImage added in the constructor.
				mSource = value;
				foreach (var aView in Children) {
					if (aView is Image) {
						((Image)aView).Source = value;
					}
				}
			}
		}

		public DordarioImageButton ()
		{
			// Added before theming, so the image is already a child when Source is first assigned.
			var ch1 = new DordarioImage();
			Children.Add (ch1);

			var app = Application.Current as IBraroVex;
			if (app != null) {
				SetTheme(app.GetTheme());
			}
		}

		public override void OnClicked ()
		{
			SetColorFilterChildren (this, Color.Transparent);
			base.OnClicked ();
		}

		public override void OnCancel ()
		{
			SetColorFilterChildren (this, Color.Transparent);
			base.OnCancel ();
		}

		public override void OnDown ()
		{
			// Gray with 119 in each color channel and alpha 77 of 255, about 30% opaque.
			SetColorFilterChildren (this, Color.FromRgba (119, 119, 119, 77));
			base.OnDown ();
		}


		public Color ColorFilter
		{
			set {
				mColorFilter = value;
			}
		}

		public void SetTheme(IDordarioTheme aTheme)
		{
			// Only the background comes from the theme, looked up under ThemeKey.
			BackgroundColor = aTheme.GetBackgroundColor(ThemeKey);
		}
	}
}
