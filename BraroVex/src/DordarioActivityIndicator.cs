/*
 * Activity indicator that starts white and applies the application theme when Application.Current
 * implements IBraroVex. SetTheme is empty here, and ColorFilter is write-only: it stores its value
 * through ColorFilterProperty.
 */
using Xamarin.Forms;

namespace BraroVex
{
	public class DordarioActivityIndicator : ActivityIndicator, IControlProperty
	{
		public static readonly string ThemeKey = "DordarioActivityIndicator";

		public static readonly BindableProperty ColorFilterProperty = 
			BindableProperty.Create<DordarioImage, Color>(
				p => p.ColorFilter, Color.Transparent); 

		public DordarioActivityIndicator ()
		{
			Color = Color.White;

			var app = Application.Current as IBraroVex;
			if (app != null) {
				SetTheme(app.GetTheme());
			}
		}

		public Color ColorFilter {
			set {
				SetValue (ColorFilterProperty, value);
			}
		}

		public void SetTheme(IDordarioTheme aTheme)
		{
			
		}
	}
}
