/*
 * Adds a bindable ImageSource, defaulting to null, to DordarioCell. There is no public setter, so
 * the value comes from a binding or from SetValue on ImageSourceProperty.
 */
using Xamarin.Forms;

namespace BraroVex
{
	public class DordarioImageCell : DordarioCell
	{
		public static readonly BindableProperty ImageSourceProperty =
			BindableProperty.Create(
				propertyName: "ImageSource",
				returnType: typeof(ImageSource),
				declaringType: typeof(DordarioImageCell),
				defaultValue: null
			);

		public ImageSource ImageSource {
			get {
				return (ImageSource)GetValue(ImageSourceProperty);
			}
		}
	}
}
