using Xamarin.Forms;
namespace BraroVex
{
	/// <summary>
	/// ImageSource and State have no public setters, so give them values through bindings or
	/// SetValue on their properties. State starts as noIcon, and ImageSource starts as null. This
	/// ImageSourceProperty is separate from the one on DordarioImageCell.
	/// </summary>
	public class DordarioSectionCell : DordarioCell
	{
		public DordarioSectionCell() : base()
		{
		}
        
		/// <summary>
		/// Gets the image source property.
		/// </summary>
		public static readonly BindableProperty ImageSourceProperty =
			BindableProperty.Create(
				propertyName: "ImageSource",
				returnType: typeof(ImageSource),
				declaringType: typeof(DordarioSectionCell),
				defaultValue: null
			);

		/// <summary>
		/// Gets the image source.
		/// </summary>
		public ImageSource ImageSource {
			get {
				return (ImageSource)GetValue(ImageSourceProperty);
			}
		}

		/// <summary>
		/// Gets the state property.
		/// </summary>
		public static readonly BindableProperty StateProperty =
			BindableProperty.Create(
				propertyName: "State",
				returnType: typeof(DordarioSectionCellState),
				declaringType: typeof(DordarioSectionCell),
                defaultValue: DordarioSectionCellState.noIcon
			);

        /// <summary>
        /// Gets the cell state.
        /// </summary>
        public DordarioSectionCellState State {
            get {
                return (DordarioSectionCellState)GetValue(StateProperty);
            }
        }
	}
}
