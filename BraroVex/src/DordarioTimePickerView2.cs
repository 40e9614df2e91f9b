/*
 * Declares a time picker's state as bindable properties: time, number colour, design font, font
 * family and font size. It has no child views or drawing of its own. Time and NumberColor can be
 * read and written, while DesignFont and FontSize are write-only.
 */
using System;
using Xamarin.Forms;
using System.Globalization;

namespace BraroVex
{
	public class DordarioTimePickerView2 : View
	{
		public static readonly BindableProperty NumberColorProperty =
			BindableProperty.Create("NumberColor", typeof(Color), typeof(DordarioTimePickerView), Color.White);

		public static readonly BindableProperty TimeProperty = 
			BindableProperty.Create("Time", typeof(TimeSpan), typeof(DordarioTimePickerView), DEF_TIMESPAN);

		public static readonly BindableProperty DesignFontProperty = 
			BindableProperty.Create("DesignFont", typeof(string), typeof(DordarioTimePickerView), string.Empty);

		public static readonly BindableProperty FontFamilyProperty = 
			BindableProperty.Create("FontFamily", typeof(string), typeof(DordarioTimePickerView), string.Empty);

		/// <summary>
		/// The default is written as 22.0 because BindableProperty.Create checks the default
		/// against the declared double type and would reject an int literal.
		/// </summary>
		public static readonly BindableProperty FontSizeProperty = 
			BindableProperty.Create("FontSize", typeof(double), typeof(DordarioTimePickerView), 22.0);

		private static readonly CultureInfo CULTUREINFO_US = new CultureInfo("en-US");
		/// <summary>
		/// The en-US culture makes parsing "00:00:00" give a zero TimeSpan whatever the device
		/// locale.
		/// </summary>
		private static readonly TimeSpan DEF_TIMESPAN = TimeSpan.Parse("00:00:00", CULTUREINFO_US);

		public TimeSpan Time {
			get { return (TimeSpan)GetValue(TimeProperty); }
			set { SetValue(TimeProperty, value); }
		}

		public Color NumberColor {
			get { return (Color)GetValue(NumberColorProperty); }
			set { SetValue(NumberColorProperty, value); }
		}

		public string DesignFont {
			set { SetValue(DesignFontProperty, value); }
		}

		public double FontSize {
			set { SetValue(FontSizeProperty, value); }
		}
	}
}
