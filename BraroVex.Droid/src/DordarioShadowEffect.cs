/*
 * Gives a view a shadow by replacing its background with a layered drawable, registered as the
 * effect "DORDARIO.ShadowEffect". OnAttached builds two gradient bands and a radial corner piece
 * and places them on the right edge, the bottom edge and the bottom-right corner, each shifted
 * outward by the shadow size. It adds a translucent white layer over the view's own area.
 * OnDetached leaves that background in place.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using BraroVex;
using BraroVex.Droid;

using AView = Android.Views.View;
using ALinearLayout = Android.Widget.LinearLayout;

[assembly: ResolutionGroupName( "DORDARIO" )]
[assembly: ExportEffect( typeof( DordarioShadowEffect ), "ShadowEffect" )]
namespace BraroVex.Droid
{
    internal class DordarioShadowEffect : PlatformEffect
    {
#region PlatformEffect overridable methods
        protected override void OnAttached()
        {
            try
            {
                // The shadow size is 4 dp in pixels; at density 2 that is 8 px. shadowRadius is a
                // fixed 5 px corner radius that is not scaled by density.
                var density = ( (AView)Container ).Resources.DisplayMetrics.Density;
                // White at alpha 76 of 255 (about 30%). As the last layer it is drawn above the
                // shadow pieces and covers the view's bounds.
                var denisuOne = new ColorDrawable( Android.Graphics.Color.Argb( 76, 255, 255, 255 ) );
                // Each shadow piece fades from black at alpha 32 to fully transparent.
                var shadowColor = Android.Graphics.Color.Argb( 32, 0, 0, 0 ).ToArgb();
                var darkColor = Android.Graphics.Color.Transparent.ToArgb();
                var shadowRadius = (float)5;
                var shadowSize = (int)( 4 * density );

                var left = new GradientDrawable();
                var leftColors = new int[ 2 ] {
                    shadowColor,
                    darkColor
                };
                // The gradient runs left to right with the dark end on the left, so the band fades
                // away from the view's right edge.
                left.SetOrientation( GradientDrawable.Orientation.LeftRight );
                // Radii pairs go top-left, top-right, bottom-right, bottom-left; only this band's
                // top-right corner is rounded.
                left.SetCornerRadii( new float[ 8 ] {
                    0, 0,
                    shadowRadius, shadowRadius,
                    0, 0,
                    0, 0
                } );
                left.SetColors( leftColors );

                var top = new GradientDrawable();
                var topColors = new int[ 2 ] {
                    shadowColor,
                    darkColor
                };
                // No orientation is set, so GradientDrawable's default top-to-bottom applies and
                // the band fades downward. Only its bottom-left corner is rounded.
                top.SetCornerRadii( new float[ 8 ] {
                    0, 0,
                    0, 0, 
                    0, 0,
                    shadowRadius, shadowRadius
                } );
                top.SetColors( topColors );

                var topLeftCorner = new GradientDrawable();
                var topLeftColors = new int[ 2 ] {
                    shadowColor,
                    darkColor
                };
                // A radial gradient centred at the piece's own top-left corner (relative 0,0) with
                // radius shadowSize, so it fades out diagonally from the view's bottom-right
                // corner.
                topLeftCorner.SetGradientType( GradientType.RadialGradient );
                topLeftCorner.SetGradientRadius( shadowSize );
                topLeftCorner.SetGradientCenter( 0, 0 );
                topLeftCorner.SetColors( topLeftColors );

                var layer = new LayerDrawable( new Drawable[]
                {
                    /* Layer index 0 */
                    left,
                    /* Layer index 1 */
                    top,
                    /* Layer index 2 */
                    topLeftCorner,
                    /* Layer index 3 */
                    denisuOne
                } );

                // gravity must be specified to layer index because insetLeft, insetRight, insetTop, insetBottom
                layer.SetLayerGravity( 0, GravityFlags.Right );
                // Band 0 is shadowSize wide at the right edge; its insets move it right by
                // shadowSize, outside the view.
                layer.SetLayerWidth( 0, shadowSize );
                layer.SetLayerInset( 0, shadowSize, 0, -shadowSize, 0 );

                layer.SetLayerGravity( 1, GravityFlags.Bottom );
                layer.SetLayerHeight( 1, shadowSize );
                // Band 1 is shadowSize tall at the bottom edge and is moved down by shadowSize in
                // the same way.
                layer.SetLayerInset( 1, 0, shadowSize, 0, -shadowSize );

                layer.SetLayerGravity( 2, GravityFlags.Bottom | GravityFlags.Right );
                layer.SetLayerSize( 2, shadowSize, shadowSize );
                // The corner piece is a shadowSize square at the bottom-right, moved right and
                // down so it meets both bands.
                layer.SetLayerInset( 2, shadowSize, shadowSize, -shadowSize, -shadowSize );

                ( (AView)Container ).Background = layer;

            }
            catch ( Exception ex )
            {
                // Failures are only logged. The background is assigned last, so after an error it
                // stays unchanged.
                System.Console.WriteLine( "Error: {0}", ex.Message );
            }
        }

        protected override void OnDetached()
        {
        }
#endregion
    }
}
