/*
 * Declares nine bindable properties for the cell's three extra texts, and each text gets a string,
 * a font size and a colour. All three groups share the same defaults: null text, a size of 12.0
 * and black. The CLR properties only read. Values come in through SetValue or bindings on the
 * static property fields, and the getters cast the stored object back to its type.
 */
using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// A DordarioCell with three more texts: the time zone before and after, and the summer time.
	/// </summary>
	public class DordarioStatusCell : DordarioCell
	{
		/// <summary>
		/// Defaults to null, so the text stays unset until a value or a binding supplies one.
		/// </summary>
		public static readonly BindableProperty TimeZoneBeforeTextProperty =
			BindableProperty.Create(propertyName: "TimeZoneBeforeText", returnType: typeof(string), declaringType: typeof(DordarioStatusCell), defaultValue: null);
		/// <summary>
		/// The default is written as 12.0 so that it is a double and matches returnType; an int
		/// literal would be a different type.
		/// </summary>
		public static readonly BindableProperty TimeZoneBeforeTextFontSizeProperty =
			BindableProperty.Create(propertyName: "TimeZoneBeforeTextFontSize", returnType: typeof(double), declaringType: typeof(DordarioStatusCell), defaultValue: 12.0);
		/// <summary>
		/// Black is the default until a value or binding sets the colour.
		/// </summary>
		public static readonly BindableProperty TimeZoneBeforeTextColorProperty =
			BindableProperty.Create(propertyName: "TimeZoneBeforeTextColor", returnType: typeof(Color), declaringType: typeof(DordarioStatusCell), defaultValue: Color.Black);
		public static readonly BindableProperty TimeZoneAfterTextProperty =
			BindableProperty.Create(propertyName: "TimeZoneAfterText", returnType: typeof(string), declaringType: typeof(DordarioStatusCell), defaultValue: null);
		public static readonly BindableProperty TimeZoneAfterTextFontSizeProperty =
			BindableProperty.Create(propertyName: "TimeZoneAfterTextFontSize", returnType: typeof(double), declaringType: typeof(DordarioStatusCell), defaultValue: 12.0);
		public static readonly BindableProperty TimeZoneAfterTextColorProperty =
			BindableProperty.Create(propertyName: "TimeZoneAfterTextColor", returnType: typeof(Color), declaringType: typeof(DordarioStatusCell), defaultValue: Color.Black);
		/// <summary>
		/// Same pattern as the time-zone entries: text, then size, then colour, with the same
		/// defaults.
		/// </summary>
		public static readonly BindableProperty SummerTimeTextProperty =
			BindableProperty.Create(propertyName: "SummerTimeText", returnType: typeof(string), declaringType: typeof(DordarioStatusCell), defaultValue: null);
		public static readonly BindableProperty SummerTimeTextFontSizeProperty =
			BindableProperty.Create(propertyName: "SummerTimeTextFontSize", returnType: typeof(double), declaringType: typeof(DordarioStatusCell), defaultValue: 12.0);
		public static readonly BindableProperty SummerTimeTextColorProperty =
			BindableProperty.Create(propertyName: "SummerTimeTextColor", returnType: typeof(Color), declaringType: typeof(DordarioStatusCell), defaultValue: Color.Black);

		/// <summary>
		/// The getters have no setters, so code sets the values with
		/// SetValue(TimeZoneBeforeTextProperty, …) or a binding instead.
		/// </summary>
		public string TimeZoneBeforeText { get { return (string)GetValue(TimeZoneBeforeTextProperty); } }
		public double TimeZoneBeforeTextFontSize { get { return (double)GetValue(TimeZoneBeforeTextFontSizeProperty); } }
		public Color TimeZoneBeforeTextColor { get { return (Color)GetValue(TimeZoneBeforeTextColorProperty); } }
		public string TimeZoneAfterText { get { return (string)GetValue(TimeZoneAfterTextProperty); } }
		public double TimeZoneAfterTextFontSize { get { return (double)GetValue(TimeZoneAfterTextFontSizeProperty); } }
		public Color TimeZoneAfterTextColor { get { return (Color)GetValue(TimeZoneAfterTextColorProperty); } }
		/// <summary>
		/// Each getter casts GetValue's object to the declared return type; a stored value of
		/// another type would fail that cast.
		/// </summary>
		public string SummerTimeText { get { return (string)GetValue(SummerTimeTextProperty); } }
		public double SummerTimeTextFontSize { get { return (double)GetValue(SummerTimeTextFontSizeProperty); } }
		public Color SummerTimeTextColor { get { return (Color)GetValue(SummerTimeTextColorProperty); } }
	}
}
