/*
 * Defines a Xamarin.Forms view that holds an image source string, clipping geometry and fixed
 * display dimensions as state, with no drawing logic of its own. Each bindable property defaults
 * to two-way binding, so values set on the view flow back to bound sources.
 */
using Xamarin.Forms;

namespace MELBEVAN
{
    public class CasioAnimatableImage : View
    {
        /// <summary>
        /// Defaults to Rectangle.Zero, so no clipping area is set until one is assigned.
        /// </summary>
        public static readonly BindableProperty ClippingRectProperty = BindableProperty.Create(propertyName: "ClippingRect", returnType: typeof(Rectangle), declaringType: typeof(CasioAnimatableImage), defaultValue: Rectangle.Zero, defaultBindingMode: BindingMode.TwoWay);
        public static readonly BindableProperty ClippingRadiusProperty = BindableProperty.Create(propertyName: "ClippingRadius", returnType: typeof(double), declaringType: typeof(CasioAnimatableImage), defaultValue: 0d, defaultBindingMode: BindingMode.TwoWay);
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(propertyName: "Source", returnType: typeof(string), declaringType: typeof(CasioAnimatableImage), defaultValue: string.Empty, defaultBindingMode: BindingMode.TwoWay);
        /// <summary>
        /// TrimmingCircle has no CLR property, so it is read and written only through GetValue and
        /// SetValue with this field.
        /// </summary>
        public static readonly BindableProperty TrimmingCircleProperty = BindableProperty.Create(propertyName: "TrimmingCircle", returnType: typeof(Rectangle), declaringType: typeof(CasioAnimatableImage), defaultValue: Rectangle.Zero, defaultBindingMode: BindingMode.TwoWay);
        /// <summary>
        /// Fixed once by the constructor and kept separate from the Width and Height that layout
        /// assigns.
        /// </summary>
        public readonly double DisplayingWidth, DisplayingHeight;
        private bool mLoading = false;
        /// <summary>
        /// Write-only; the value is kept in mLoading.
        /// </summary>
        public bool IsLoading { set => mLoading = value; }
        public string Source
        {
            get => (string)GetValue(SourceProperty); set => SetValue(SourceProperty, value);
        }
        public Rectangle ClippingRect
        {
            get
            {
                return (Rectangle)GetValue(ClippingRectProperty);
            }
            set
            {
                SetValue(ClippingRectProperty, value);
            }
        }

        /// <summary>
        /// ClippingRadius has no setter, so it changes only through SetValue with
        /// ClippingRadiusProperty or through a binding.
        /// </summary>
        public double ClippingRadius
        {
            get => (double)GetValue(ClippingRadiusProperty);

        }
        public CasioAnimatableImage(double displayingWidth, double displayingHeight)
        {
            this.DisplayingWidth = displayingWidth;
            this.DisplayingHeight = displayingHeight;
        }
    }
}
