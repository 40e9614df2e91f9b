/*
 * Produces bitmaps for a graph image element. It either draws GraphData as a filled area chart, or
 * fades the Source drawable through a vertical white alpha mask when both Source and
 * GraphMaskSource are file images. Chart drawing needs a measured control. When width or height is
 * still zero, the two flags record the skipped work. The next unrelated property change, once the
 * control has size, runs CreateGraphImage. The chart bitmap goes only into the inherited
 * mOriginalImage field; the masked source is set on the control directly.
 */
using Xamarin.Forms;
using System.Collections.Generic;
using Xamarin.Forms.Platform.Android;
using System;
using Android.Graphics;
using ColorMatrix = Android.Graphics.ColorMatrix;
using Math = System.Math;
using Color = Java.Lang.Long;
using Rect = Android.Graphics.Rect;

[assembly: ExportRenderer(typeof(BraroVex.DordarioGraphImage), typeof(BraroVex.Droid.DordarioGraphImageRenderer))]
namespace BraroVex.Droid
{
    public class DordarioGraphImageRenderer : DordarioImageRenderer
    {
        /// <summary>
        /// True means nothing is pending; false means a graph or a masked graph was requested while
        /// the control had no size, and a later property change must redo it.
        /// </summary>
        bool mIsCompleteCreateGraph = true;
        bool mIsCompleteMaskImage = true;

        public DordarioGraphImageRenderer()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);
            DordarioGraphImage element = Element as DordarioGraphImage;
            if (element != null && element.GraphData != null)
            {
                // Control sizes are in Android pixels and stay zero until the first layout pass.
                if (Control.Width > 0 && Control.Height > 0)
                {
                    CreateGraphImage(element);
                    mIsCompleteCreateGraph = true;
                }
                else
                {
                    mIsCompleteCreateGraph = false;
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            DordarioGraphImage element = Element as DordarioGraphImage;
            if (element != null && Control != null)
            {
                if (string.Equals(e.PropertyName, DordarioGraphImage.GraphDataProperty.PropertyName))
                {
                    if (Control.Width > 0 && Control.Height > 0)
                    {
                        CreateGraphImage(element);
                        mIsCompleteCreateGraph = true;
                    }
                    else
                    {
                        mIsCompleteCreateGraph = false;
                    }
                }
                else if (string.Equals(e.PropertyName, DordarioGraphImage.GraphMaskSourceProperty.PropertyName) ||
                    string.Equals(e.PropertyName, Image.SourceProperty.PropertyName))
                {
                    // Only FileImageSource values are handled; any other kind of source reads as
                    // null here.
                    FileImageSource original = element.Source as FileImageSource;
                    FileImageSource mask = element.GraphMaskSource as FileImageSource;
                    if (mask != null && original != null)
                    {
                        SetMaskedDrawable(original.File, mask.File);
                        
                    }
                    // CreateGraphImage applies the fade only while mIsCompleteMaskImage is false,
                    // so the fade is drawn when this branch has set the flag false and the
                    // deferred call below later runs.
                    if (mask != null && original == null)
                    {
                        if (Control.Width > 0 && Control.Height > 0)
                        {
                            CreateGraphImage(element);
                            mIsCompleteMaskImage = true;
                        }
                        else
                        {
                            mIsCompleteMaskImage = false;
                        }
                    }
					if (mOriginalImage != null)
					{
                        mOriginalImage?.Dispose();
                        mOriginalImage = null;
                    }
				}
				else
				{
                    // The base handles the property first, then any deferred graph is rebuilt once
                    // the control reports a size.
                    base.OnElementPropertyChanged(sender, e);
					if (Control.Width > 0 && Control.Height > 0)
					{
						// The call reads mIsCompleteMaskImage before both flags are reset, so a
						// pending mask still gets its fade.
						if (!mIsCompleteCreateGraph || !mIsCompleteMaskImage)
						{
							CreateGraphImage(element);
                            mIsCompleteCreateGraph = true;
                            mIsCompleteMaskImage = true;
						}
					}
				}
            }
        }

        void SetMaskedDrawable(string originalName, string maskName)
        {
            if (!string.IsNullOrEmpty(originalName) && !string.IsNullOrEmpty(maskName))
            {
                var originalId = GetDrawableResourceId(originalName);
                // The named resource must load as a BitmapDrawable, or the cast throws.
                Bitmap originalBitmap = ((Android.Graphics.Drawables.BitmapDrawable)GetDrawable(originalId)).Bitmap;
                // Sets the bitmap density to 320 dpi, Android's xhdpi bucket.
                originalBitmap.Density = 320;

                // White stops: partly opaque at the top (0x88 alpha), fully opaque from 20% to 60%
                // of the height, and transparent at 80%. Clamp keeps the area below that
                // transparent. For a height of 200, the image is fully visible from y=40 to y=120
                // and hidden from y=160.
                int[] colorArray = new int[]{
                    (int)Android.Graphics.Color.ParseColor("#88ffffff"),
                    (int)Android.Graphics.Color.ParseColor("#ffffffff"),
                    (int)Android.Graphics.Color.ParseColor("#ffffffff"),
                    (int)Android.Graphics.Color.ParseColor("#00ffffff")
                };
                float[] positionArray = new float[]{
                     0f, .2f, .6f, .8f
                };

                LinearGradient shader = new LinearGradient(
                                     0, 0, 0, originalBitmap.Height,
                                     colorArray, positionArray,
                                     Shader.TileMode.Clamp);

                Bitmap maskedBitmap = Bitmap.CreateBitmap(originalBitmap.Width, originalBitmap.Height, Bitmap.Config.Argb8888);
                Canvas canvas = new Canvas(maskedBitmap);
                Paint paint = new Paint();

                paint.Dither = true;
                paint.SetShader(shader);
                // The gradient is drawn first as the destination. SrcIn then keeps the original's
                // pixels only where that gradient has alpha, scaled by it.
                canvas.DrawRect(new RectF(0, 0, originalBitmap.Width, originalBitmap.Height), paint);
                Android.Graphics.PorterDuff.Mode mode = Android.Graphics.PorterDuff.Mode.SrcIn;
                paint.SetXfermode(new PorterDuffXfermode(mode));
                canvas.DrawBitmap(originalBitmap, new Rect(0, 0, originalBitmap.Width, originalBitmap.Height), new Rect(0, 0, originalBitmap.Width, originalBitmap.Height), paint);
                Control.SetImageBitmap(maskedBitmap);
                // Dispose releases the managed wrapper only; the ImageView keeps using the Java
                // bitmap.
                maskedBitmap?.Dispose();
                maskedBitmap = null;
            }


        }



        private void CreateGraphImage(DordarioGraphImage element)
        {
            // At least two samples are required, since one sample gives no segment to draw.
            if (element != null && element.GraphData != null && element.GraphData.Count > 1)
            {
                List<double> graphData = element.GraphData;
                double width = element.Bounds.Width;
                double height = element.Bounds.Height;
                // Horizontal step per sample. For example, a width of 300, LeftMargin 20 and
                // Period 7 give a step of 40. A Period below 1 instead spreads all samples over
                // the full width, so 4 samples over 300 give 100.
                double period = (width - element.LeftMargin) / element.Period;
                if (element.Period < 1)
                {
                    period = width / (graphData.Count - 1);
                }

                Xamarin.Forms.Color _Gcolor = element.GraphColor;

                double r = _Gcolor.R;
                double g = _Gcolor.G;
                double b = _Gcolor.B;
                double a = _Gcolor.A;

				// Forms color channels run from 0 to 1 and are scaled to 0 to 255. The shadow
				// keeps the same hue at alpha 30, so the fill fades toward the bottom.
				Android.Graphics.Color color = new Android.Graphics.Color((int)(r * 255), (int)(g * 255), (int)(b * 255), (int)(a * 255));
				Android.Graphics.Color shadowColor = new Android.Graphics.Color((int)(r * 255), (int)(g * 255), (int)(b * 255), 30);

                LinearGradient colorShader = new LinearGradient(
                                     0, 0, 0, (float)height,
                                     color, shadowColor,
                                     Shader.TileMode.Clamp);

                Paint paint = new Paint();
                paint.AntiAlias = true;
                paint.SetShader(colorShader);
                paint.SetStyle(Paint.Style.FillAndStroke);
                Path _graphPath = new Path();

                // The graph runs right to left. Sample i sits at x = width − step·i, and each
                // value is a height in pixels above the bottom edge.
                _graphPath.MoveTo((float)width, (float)(height - graphData[0]));

                int i = 0;
                while (i < graphData.Count)
                {
                    
                    var _block = 1;
                    if (graphData[i] >= 0)
                    {
                        _graphPath.LineTo((float)(width - period * i), (float)(height - graphData[i]));
                        i++;
                    }
                    else
                    {
                        // A run of negative values becomes a gap along the baseline. Take [10, −1,
                        // −1, 20] with a step of 100 and a width of 300. The path reaches (300,
                        // h−10), then (200, h−20), then down to (200, h), across to (0, h), and up
                        // to (0, h−20). A trailing run of negatives just ends the loop.
                        while (i + _block < graphData.Count && graphData[i + _block] < 0)
                        {
                            _block++;
                        }
                        if (i + _block < graphData.Count)
                        {
                            _graphPath.LineTo((float)(width - period * i), (float)(height - graphData[i + _block]));
                            _graphPath.LineTo((float)(width - period * i), (float)height);
                            i = i + _block;
                            _graphPath.LineTo((float)(width - period * i), (float)height);
                        }
                        else
                        {
                            i = i + _block;
                        }
                    }
                }
                // The loop always leaves i equal to GraphData.Count, so this moves it back to the
                // last sample's index before the path is closed along the bottom.
                i--;
                _graphPath.LineTo((float)(width - period * i), (float)height);

                _graphPath.LineTo((float)width, (float)height);
                _graphPath.Close();

                // Bounds are truncated to whole pixels and must be positive, or CreateBitmap
                // throws.
                Bitmap _result = Bitmap.CreateBitmap((int)width, (int)height, Bitmap.Config.Argb8888);
                Canvas _canvas = new Canvas(_result);
                _canvas.DrawPath(_graphPath, paint);

				// The paint is reused. DstIn with the white-alpha shader keeps the chart's pixels
				// scaled by the mask's alpha, using the same stops as SetMaskedDrawable.
				if (!mIsCompleteMaskImage)
				{
                    int[] colorArray = new int[]{
                        (int)Android.Graphics.Color.ParseColor("#88ffffff"),
                        (int)Android.Graphics.Color.ParseColor("#ffffffff"),
                        (int)Android.Graphics.Color.ParseColor("#ffffffff"),
                        (int)Android.Graphics.Color.ParseColor("#00ffffff")
					};
					float[] positionArray = new float[]{
						 0f, .2f, .6f, .8f
					};

					LinearGradient maskShader = new LinearGradient(
										 0, 0, 0, (float)height,
										 colorArray, positionArray,
										 Shader.TileMode.Clamp);

					Android.Graphics.PorterDuff.Mode mode = Android.Graphics.PorterDuff.Mode.DstIn;
					paint.SetXfermode(new PorterDuffXfermode(mode));
					paint.Dither = true;
					paint.SetShader(maskShader);
					_canvas.DrawRect(new RectF(0, 0, (float)width, (float)height), paint);
				}

				mOriginalImage = _result;
			}
        }
    }
}
