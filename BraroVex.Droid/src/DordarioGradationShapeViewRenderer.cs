/*
 * Keeps the Android background of a gradation shape view in step with its element's properties.
 * Setting IsGradation puts the GradationLine drawable on the ViewGroup. A GradiateColors change
 * then recolors that background in place as a three-color linear gradient. Height and unmatched
 * properties are passed to the base shape renderer.
 */
using Xamarin.Forms;
using System;

using Xamarin.Forms.Platform.Android;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;

[assembly: ExportRenderer(typeof(BraroVex.DordarioGradationShapeView), typeof(BraroVex.Droid.DordarioGradationShapeViewRenderer))]
namespace BraroVex.Droid
{
    public class DordarioGradationShapeViewRenderer : DordarioShapeViewRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<BoxView> e)
        {
            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            DordarioGradationShapeView element = Element as DordarioGradationShapeView;
            // The resource is applied on any change of IsGradation, whether the new value is true
            // or false.
            if (string.Equals(e.PropertyName, DordarioGradationShapeView.IsGradationProperty.PropertyName))
            {
                ViewGroup.SetBackgroundResource(Resource.Drawable.GradationLine);
            }
            else if (string.Equals(e.PropertyName, DordarioGradationShapeView.GradiateColorsProperty.PropertyName))
            {
                // The cast needs the ViewGroup background to be a GradientDrawable at this point;
                // any other drawable throws InvalidCastException.
                GradientDrawable bg = (GradientDrawable)ViewGroup.Background;
                // Mutate gives this drawable its own state, so recoloring does not change other
                // drawables loaded from the same resource that share its constant state.
                bg = (GradientDrawable)bg.Mutate();
                // Only indexes 0 to 2 are read, so GradiateColors must hold at least three colors;
                // any further entries are ignored.
                Xamarin.Forms.Color[] gradiateColors = element.GradiateColors;
                int color1 = gradiateColors[0].ToAndroid().ToArgb();
                int color2 = gradiateColors[1].ToAndroid().ToArgb();
                int color3 = gradiateColors[2].ToAndroid().ToArgb();
                var colors = new int[] { color1, color2, color3 };
                bg.SetColors(colors);
                // Only the gradient type is set; orientation and shape stay as the drawable
                // already defines them.
                bg.SetGradientType(GradientType.LinearGradient);
                ViewGroup.SetBackground(bg);
                
            }
            else if (string.Equals(e.PropertyName, DordarioGradationShapeView.GradiatePointsProperty.PropertyName))
            {
                
            }
            else if (string.Equals(e.PropertyName, DordarioGradationShapeView.HeightProperty.PropertyName))
            {
                base.OnElementPropertyChanged(sender, e);
            }
            else
            {
                base.OnElementPropertyChanged(sender, e);
            }
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
        }
    }
}
