/*
 * Colors the native Android SeekBar behind a DordarioSlider. When an element is attached it tints
 * two layers of the progress drawable and the thumb from the element's three tint colors. After
 * that, it re-tints only the matching part when one of those color properties changes. All other
 * property changes go to the base SliderRenderer handler.
 */
using System.ComponentModel;

using Android.Graphics.Drawables;
using Android.Views;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;

using AView = Android.Views.View;
using BraroVex;
using BraroVex.Droid;

[assembly: ExportRenderer(typeof(DordarioSlider), typeof(DordarioSliderRenderer))]
namespace BraroVex.Droid
{
    public class DordarioSliderRenderer : SliderRenderer
    {
        public DordarioSliderRenderer() : base()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Slider> e)
        {
            base.OnElementChanged(e);
            // The base call runs first because it sets up Control, the SeekBar that everything
            // below works on.
            Android.Widget.SeekBar seekbar = this.Control;
            seekbar.SetLayerType(LayerType.Hardware, null);

            if (this.Element is DordarioSlider pclSlider)
            {
                // The current progress drawable must be a LayerDrawable with at least three
                // layers, or the cast or GetDrawable(2) throws. Layer 2 takes the minimum (filled)
                // track color and layer 0 the maximum (remaining) track color, and the
                // property-change handler below uses the same indexes.
                LayerDrawable lDrawable = (LayerDrawable)seekbar.ProgressDrawable.Current;
                lDrawable.GetDrawable(2).SetTint((int)pclSlider.MinimumTrackTintColor.ToAndroid());
                lDrawable.GetDrawable(0).SetTint((int)pclSlider.MaximumTrackTintColor.ToAndroid());
                seekbar.Thumb.SetTint((int)pclSlider.ThumbTintColor.ToAndroid());
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Android.Widget.SeekBar seekbar = this.Control;
            if (this.Element is DordarioSlider targetView)
            {
                // A ColorFilter change is matched here and handled by doing nothing, so it never
                // reaches the base handler.
                if (e.PropertyName == DordarioSlider.ColorFilterProperty.PropertyName)
                {
                }
                else if(e.PropertyName == DordarioSlider.ThumbTintColorProperty.PropertyName)
                {
                    seekbar.Thumb.SetTint((int)targetView.ThumbTintColor.ToAndroid());
                }
                else if (e.PropertyName == DordarioSlider.MinimumTrackTintColorProperty.PropertyName)
                {
                    ((LayerDrawable)seekbar.ProgressDrawable.Current).GetDrawable(2).SetTint((int)targetView.MinimumTrackTintColor.ToAndroid());
                }
                else if (e.PropertyName == DordarioSlider.MaximumTrackTintColorProperty.PropertyName)
                {
                    ((LayerDrawable)seekbar.ProgressDrawable.Current).GetDrawable(0).SetTint((int)targetView.MaximumTrackTintColor.ToAndroid());
                }
                else
                {
                    // The base handler is reached only for other properties when the element is a
                    // DordarioSlider. For other element types it is not called at all.
                    base.OnElementPropertyChanged(sender, e);
                }
            }
        }
    }
}
