/*
 * Declares gradient settings for a shape view as bindable properties: an array of colours, an
 * array of stop positions defaulting to 0 and 1, and an on/off flag defaulting to false. Only the
 * colours get a read-only accessor, so the other two are read through GetValue.
 */
using Xamarin.Forms;


namespace BraroVex
{
    public class DordarioGradationShapeView : DordarioShapeView
    {
        public static readonly BindableProperty GradiateColorsProperty = BindableProperty.Create(
            nameof(GradiateColors), typeof(Color[]), typeof(DordarioGradationShapeView), null);

        public Color[] GradiateColors => (Color[])GetValue(GradiateColorsProperty);

        public static readonly BindableProperty GradiatePointsProperty = BindableProperty.Create(
            "GradiatePoints", typeof(double[]), typeof(DordarioGradationShapeView), new double[] { 0, 1 });
        public static readonly BindableProperty IsGradationProperty = BindableProperty.Create(
            "IsGradation", typeof(bool), typeof(DordarioGradationShapeView), false);
    }
}
