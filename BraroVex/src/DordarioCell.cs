/*
 * Declares the bindable values that a platform cell renderer reads to draw a two-line list row,
 * each with a default. It exposes them through read-only getters, so values reach the cell through
 * bindings or SetValue, never through these properties.
 */
using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// Base of the list cells that the platform draws from these values: a title, a detail line,
	/// their sizes and colours, the cell height, background and separator colour.
	/// </summary>
	public class DordarioCell : Cell
	{
		public static readonly BindableProperty TitleProperty =
			BindableProperty.Create(propertyName: "Title", returnType: typeof(string), declaringType: typeof(DordarioCell), defaultValue: null);
		public static readonly BindableProperty DetailProperty =
			BindableProperty.Create(propertyName: "Detail", returnType: typeof(string), declaringType: typeof(DordarioCell), defaultValue: null);
		/// <summary>
		/// 44 is the row's default height. The Android renderer uses it as a minimum height after
		/// truncating it to an int.
		/// </summary>
		public static readonly BindableProperty CellHeightProperty =
			BindableProperty.Create(propertyName: "CellHeight", returnType: typeof(double), declaringType: typeof(DordarioCell), defaultValue: 44.0);
		/// <summary>
		/// Title text defaults to size 17 and detail text to 12. The Android renderer applies both
		/// sizes in density-independent pixels.
		/// </summary>
		public static readonly BindableProperty TitleFontSizeProperty =
			BindableProperty.Create(propertyName: "TitleFontSize", returnType: typeof(double), declaringType: typeof(DordarioCell), defaultValue: 17.0);
		/// <summary>
		/// Title text is black and detail text gray unless bound otherwise.
		/// </summary>
		public static readonly BindableProperty TitleColorProperty =
			BindableProperty.Create(propertyName: "TitleColor", returnType: typeof(Color), declaringType: typeof(DordarioCell), defaultValue: Color.Black);
		public static readonly BindableProperty DetailFontSizeProperty =
			BindableProperty.Create(propertyName: "DetailFontSize", returnType: typeof(double), declaringType: typeof(DordarioCell), defaultValue: 12.0);
		public static readonly BindableProperty DetailColorProperty =
			BindableProperty.Create(propertyName: "DetailColor", returnType: typeof(Color), declaringType: typeof(DordarioCell), defaultValue: Color.Gray);
		/// <summary>
		/// The separator is transparent by default, so no separator line shows until a colour is
		/// bound. The background is likewise transparent by default.
		/// </summary>
		public static readonly BindableProperty SeparatorColorProperty =
			BindableProperty.Create(propertyName: "SeparatorColor", returnType: typeof(Color), declaringType: typeof(DordarioCell), defaultValue: Color.Transparent);
		public static readonly BindableProperty CellBackgroundColorProperty =
			BindableProperty.Create(propertyName: "CellBackgroundColor", returnType: typeof(Color), declaringType: typeof(DordarioCell), defaultValue: Color.Transparent);

		/// <summary>
		/// Title and Detail default to null, and the renderer passes them to TextView.SetText as
		/// they are.
		/// </summary>
		public string Title { get { return (string)GetValue(TitleProperty); } }
		public string Detail { get { return (string)GetValue(DetailProperty); } }
		public double CellHeight { get { return (double)GetValue(CellHeightProperty); } }
		public double TitleFontSize { get { return (double)GetValue(TitleFontSizeProperty); } }
		public Color TitleColor { get { return (Color)GetValue(TitleColorProperty); } }
		public double DetailFontSize { get { return (double)GetValue(DetailFontSizeProperty); } }
		public Color DetailColor { get { return (Color)GetValue(DetailColorProperty); } }
		public Color SeparatorColor { get { return (Color)GetValue(SeparatorColorProperty); } }
		public Color CellBackgroundColor { get { return (Color)GetValue(CellBackgroundColorProperty); } }
	}
}
