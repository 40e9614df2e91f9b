using System;
using System.Globalization;

namespace BraroVex
{
	/// <summary>
	/// A label showing the date of the time it is given, e.g. "Sun 12/13".
	/// </summary>
	public class DordarioDateView : DordarioLabel
	{
		public static new readonly string ThemeKey = "DordarioDateView";

		public DordarioDateView()
		{
			var app = Xamarin.Forms.Application.Current as IBraroVex;
			if (app != null)
			{
				TextColor = app.GetTheme().GetTextColor(ThemeKey);
				BackgroundColor = app.GetTheme().GetBackgroundColor(ThemeKey);
			}
		}

		public void Update(DateTime aDateTime)
		{
			Text = aDateTime.ToString("ddd M/d", new CultureInfo("en-US"));
		}
	}
}
