/*
 * Draws a map image shifted so a projected coordinate lands on an anchor point, adds a second copy
 * beside it so the map wraps horizontally, and fades it toward the bottom. The renderer creates
 * one native view for its element and calls Refresh at creation and whenever LastRefreshed
 * changes. Refresh composes the image into a bitmap the size of the view and installs a shader;
 * OnDraw only fills the view with that shader. Because Refresh needs a size, the first real
 * composition happens when the view is first laid out with a positive width.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Views;
using AView = Android.Views.View;
using Color = Android.Graphics.Color;
using XForms = Xamarin.Forms;

[assembly: Xamarin.Forms.ExportRenderer(typeof(MELBEVAN.HomeMapView), typeof(MELBEVAN.Droid.HomeMapViewRenderer))]
namespace MELBEVAN.Droid
{
    internal class HomeMapViewRenderer : XForms.Platform.Android.ViewRenderer
    {
        HomeMapView mElement = null;
        NativeHomeMapView mNativeView = null;

        /// <summary>
        /// The native view, and with it its bitmap, is released after the base renderer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (mNativeView != null)
            {
                mNativeView.Dispose();
                mNativeView = null;
            }
        }

        protected override void OnElementChanged(XForms.Platform.Android.ElementChangedEventArgs<XForms.View> e)
        {
            base.OnElementChanged(e);

            if (Element != null)
            {
                mElement = Element as HomeMapView;

                if (mNativeView == null)
                {
                    mNativeView = new NativeHomeMapView(Context, mElement);
                    SetNativeControl(mNativeView);
                    // While the new view still has zero width this composes nothing; OnSizeChanged
                    // repeats it once the view is laid out.
                    mNativeView.Refresh();
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Invalidate is needed because Refresh only updates the bitmap and shader.
            if (e.PropertyName == HomeMapView.LastRefreshedProperty.PropertyName && mNativeView != null)
            {
                mNativeView.Refresh();
                mNativeView.Invalidate();
            }
        }

        private class NativeHomeMapView : AView
        {
            /// <summary>
            /// Guards the one-time Refresh on the first layout with positive width.
            /// </summary>
            bool mIsLayoutFinished = false;
            HomeMapView mPclView = null;
            Paint mPaint;
            Bitmap mBitmap;

            public NativeHomeMapView(Context context, HomeMapView pclView) : base(context)
            {
                mPclView = pclView;
                mPaint = new Paint();
            }

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);

                if (mBitmap != null)
                {
                    mBitmap.Recycle();
                    mBitmap = null;
                }
            }

            protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
            {
                base.OnSizeChanged(w, h, oldw, oldh);

                if (!mIsLayoutFinished && w > 0)
                {
                    Refresh();
                    mIsLayoutFinished = true;
                }
            }

            public void Refresh()
            {
                Bitmap org_bitmap = null;

                // Looks the image up by name among the app's drawables; 0 means no match, and then
                // nothing is composed.
                int resid = Context.Resources.GetIdentifier(mPclView.MapImageSource, "drawable", Context.PackageName);
                if (resid != 0)
                {
                    org_bitmap = BitmapFactory.DecodeResource(Context.Resources, resid);
                }

                if (org_bitmap != null && Width > 0 && Height > 0)
                {
                    // The buffer is created at the first size seen and reused on later refreshes.
                    if (mBitmap == null)
                    {
                        mBitmap = Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb4444);
                    }
                    var density = Resources.DisplayMetrics.Density;
                    var anchorX = (float)(mPclView.AnchorPoint.X * density);
                    var anchorY = (float)(mPclView.AnchorPoint.Y * density);
                    // The anchor and the projected coordinate are both scaled to pixels, and the
                    // map is shifted by their difference so the coordinate lands on the anchor,
                    // e.g. anchor (100, 50) and projected (300, 120) at density 2 give a top-left
                    // of (-400, -140).
                    var designatedPoint = mPclView.Projection.Project(mPclView.Coord);
                    var desiredX = (float)(designatedPoint.X * density);
                    var desiredY = (float)(designatedPoint.Y * density);
                    var mapW = (float)(mPclView.MapSize.Width * density);
                    var mapH = (float)(mPclView.MapSize.Height * density);
                    // First image
                    var src = new RectF(anchorX - desiredX, anchorY - desiredY, anchorX - desiredX + mapW, anchorY - desiredY + mapH);
                    // Second image, to maintain a consistent display
                    var src2 = new RectF(src);
                    // With src.Left at -400 and a map 1000 pixels wide, a projected X of 600 is
                    // not below 500, so the copy moves to 600 and fills the gap on the right; a
                    // point in the left half would put the copy at -1400 instead.
                    if (desiredX < mapW / 2)
                    {
                        src2.Offset(-mapW, 0);
                    }
                    else
                    {
                        src2.Offset(mapW, 0);
                    }

                    Canvas canvas = new Canvas(mBitmap);
                    // The buffer is cleared first because it is reused between refreshes.
                    canvas.DrawColor(Color.Transparent, PorterDuff.Mode.Clear);
                    // Only the left and top of each rectangle are used; the decoded image is drawn
                    // at its own pixel size.
                    canvas.DrawBitmap(org_bitmap, src.Left, src.Top, null);
                    canvas.DrawBitmap(org_bitmap, src2.Left, src2.Top, null);

                    var shader_1 = new BitmapShader(mBitmap, Shader.TileMode.Clamp, Shader.TileMode.Clamp);
                    var centerX = (float)(Width / 2.0);
                    var centerY = (float)(Height * 0.43661971830985913);
                    var shader_2 = new LinearGradient(centerX, centerY, centerX, Height, Color.White, Color.Transparent, Shader.TileMode.Clamp);
                    // Multiplying the image by a vertical white-to-transparent gradient leaves the
                    // upper part unchanged and fades the image out from a fixed fraction of the
                    // height down to the bottom edge.
                    var shader = new ComposeShader(shader_1, shader_2, PorterDuff.Mode.Multiply);
                    mPaint.SetShader(shader);
                    org_bitmap.Recycle();
                }
            }

            protected override void OnDraw(Canvas canvas)
            {
                base.OnDraw(canvas);

                if (mBitmap != null)
                {
                    // The shader holds the composed buffer, so filling the view rectangle draws
                    // the map with its fade.
                    canvas.DrawRect(new Rect(0, 0, Width, Height), mPaint);
                }
            }
        }
    }

}
