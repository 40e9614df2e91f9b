/*
 * Draws a DordarioShapeView as a rectangle, a rectangle with selected rounded corners, an oval, or
 * a dotted horizontal line. The first three are GradientDrawable backgrounds built in
 * OnElementChanged from dp values, converted to pixels by screen density. DotLine only switches to
 * a software layer there and is painted in OnDraw. Shape settings are read only when the element
 * is attached, and the view takes no touches.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using BraroVex.Droid;
using BraroVex;

[assembly: ExportRenderer(typeof(BraroVex.DordarioShapeView), typeof(BraroVex.Droid.DordarioShapeViewRenderer))]
namespace BraroVex.Droid
{
    public class DordarioShapeViewRenderer : BoxRenderer
    {
#region BoxRenderer overridable methods
        protected override void OnElementChanged( ElementChangedEventArgs<BoxView> e )
        {
            base.OnElementChanged( e );

            var uiControl = Element as DordarioShapeView;
            // Element must be a DordarioShapeView; any other BoxView makes uiControl null and this
            // line throws.
            var shapeType = uiControl.Shape;

            switch ( shapeType )
            {
                case DordarioShapeView.ShapeType.Rectangle:
                    {
                        var gradientDrawable = new Android.Graphics.Drawables.GradientDrawable();

                        var density  = Resources.DisplayMetrics.Density;
                        // Corner radius and border width are in dp; for example, CornerRadius 4 at
                        // density 3 gives 12 px.
                        var radiusPx = uiControl.CornerRadius * density;

                        gradientDrawable.SetCornerRadius( radiusPx );
                        // Adding 0.5 before the int cast rounds to the nearest pixel: border 1 at
                        // density 2.625 gives 3.125, so 3 px. Color sets the stroke and
                        // BackgroundColor sets the fill.
                        gradientDrawable.SetStroke( (int)( uiControl.BorderWidth * density + 0.5 ), uiControl.Color.ToAndroid() );
                        gradientDrawable.SetColor( (int)uiControl.BackgroundColor.ToAndroid() );
                        ViewGroup.SetBackground( gradientDrawable );
                        break;
                    }

                case DordarioShapeView.ShapeType.Radii:
                    {
                        var density  = Resources.DisplayMetrics.Density;
                        var radiusPx = uiControl.CornerRadius * density;
                        // Eight floats hold an x and a y radius for each corner, in the order
                        // top-left, top-right, bottom-right, bottom-left.
                        var pCorner  = new float[ 8 ];

                        // Each Corner flag sets both radii of one corner. For example, {true,
                        // false, false, true} gives {r, r, 0, 0, 0, 0, r, r}, rounding only the
                        // left side. Slots beyond Corner's length stay 0.
                        for ( int position = 0; position < uiControl.Corner.Length; position++ )
                        {
                            pCorner[ position * 2 ]     = uiControl.Corner[ position ] ? radiusPx : 0;
                            pCorner[ position * 2 + 1 ] = uiControl.Corner[ position ] ? radiusPx : 0;
                        }

                        var gradientDrawable = new Android.Graphics.Drawables.GradientDrawable();

                        gradientDrawable.SetCornerRadii( pCorner );
                        gradientDrawable.SetStroke( (int)( uiControl.BorderWidth * density + 0.5 ), uiControl.Color.ToAndroid() );
                        gradientDrawable.SetColor( (int)uiControl.BackgroundColor.ToAndroid() );
                        ViewGroup.SetBackground( gradientDrawable );
                        break;
                    }

                case DordarioShapeView.ShapeType.Oval:
                    {
                        var gradientDrawable = new Android.Graphics.Drawables.GradientDrawable();

                        // The oval fills the view bounds with no stroke, so Color, BorderWidth and
                        // CornerRadius are not used here.
                        gradientDrawable.SetShape( Android.Graphics.Drawables.ShapeType.Oval );
                        gradientDrawable.SetColor( (int)uiControl.BackgroundColor.ToAndroid() );
                        ViewGroup.SetBackground( gradientDrawable );
                        break;
                    }

                case DordarioShapeView.ShapeType.DotLine:
                    {
                        // No background is set for DotLine; OnDraw draws the line on this software
                        // layer.
                        ViewGroup.SetLayerType( LayerType.Software, null );
                        break;
                    }
            }
        }
#endregion

#region VisualElementRenderer<TElement, TNativeElement> overridable methods
        protected override void OnElementPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
        {
            base.OnElementPropertyChanged( sender, e );
        }
#endregion

#region View overridable methods
        protected override void OnDraw( Canvas canvas )
        {
            base.OnDraw( canvas );

            // OnDraw runs for every shape but adds drawing only for DotLine.
            var uiSeparator = Element as DordarioShapeView;

            if ( ( uiSeparator != null ) && ( uiSeparator.Shape == DordarioShapeView.ShapeType.DotLine ) )
            {
                using ( var paint = new Paint() )
                {
                    var density = Resources.DisplayMetrics.Density;
                    // Dashes and gaps are each 1.5 dp and the stroke is 1 dp. At density 2 that is
                    // 3 px on, 3 px off and 2 px thick, drawn along y = 0 across the full width.
                    var size    = 1.5f * density;
                    var pattern = new float[] { size, size };

                    paint.SetPathEffect( new DashPathEffect( pattern, 0 ) );
                    paint.SetStyle( Paint.Style.Stroke );
                    paint.StrokeWidth = density;
                    paint.Color       = uiSeparator.Color.ToAndroid();
                    canvas.DrawLine( 0, 0, Width, 0, paint );
                }
            }
        }

        public override bool DispatchTouchEvent( MotionEvent e )
        {
            // Returning false reports every touch as unhandled, so neither this view nor its
            // children consume touches.
            return false;
        }
#endregion
    }
}
