/*
 * Draws a home status graph into a fixed 210 × 166 pixel bitmap. It uses the same right-to-left
 * area path and negative-gap handling as the graph image renderer, then always applies the
 * vertical white fade. The bitmap is set on the control and kept in mOriginalImage. The graph is
 * rebuilt on every property change, whichever property changed, while element attach builds it
 * only once the control has a size.
 */
using Xamarin.Forms;
using System.Collections.Generic;
using Xamarin.Forms.Platform.Android;
using Android.Graphics;
using ColorMatrix = Android.Graphics.ColorMatrix;
using Math = System.Math;
using Color = Java.Lang.Long;

[assembly: ExportRenderer(typeof(BraroVex.DordarioHomeStatusGraphImage), typeof(BraroVex.Droid.DordarioHomeStatusGraphImageRenderer))]
namespace BraroVex.Droid
{
    public class DordarioHomeStatusGraphImageRenderer : DordarioImageRenderer
    {
		bool mIsCompleteCreateGraph = true;
		bool mIsCompleteMaskImage = true;

		public DordarioHomeStatusGraphImageRenderer()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);
            DordarioHomeStatusGraphImage element = Element as DordarioHomeStatusGraphImage;
            if (element != null && element.GraphData != null)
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
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            DordarioHomeStatusGraphImage element = Element as DordarioHomeStatusGraphImage;
            if (element != null && Control != null)
            {
                // The rebuild runs before the base renderer sees the change, and it does not
                // depend on the control's size.
                CreateGraphImage(element);
                base.OnElementPropertyChanged(sender, e);
            }
        }

        private void CreateGraphImage(DordarioHomeStatusGraphImage element)
        {
            if (element != null && element.GraphData != null && element.GraphData.Count > 1)
            {
                List<double> graphData = element.GraphData;
                // The fixed size does not follow the element's bounds. Values are pixels above the
                // bottom of the 166-pixel bitmap, so a value of 166 reaches the top.
                double width = 210;
                double height = 166;
                // For example, LeftMargin 10 and Period 5 give a 40-pixel step. With Period below
                // 1, 8 samples give a step of 210/7 = 30.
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

				// Sample i sits at x = 210 − step·i. A run of negative samples drops the outline
				// to the baseline until the next non-negative sample.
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
				i--;
				_graphPath.LineTo((float)(width - period * i), (float)height);

				_graphPath.LineTo((float)width, (float)height);
				_graphPath.Close();

				Bitmap _result = Bitmap.CreateBitmap((int)width, (int)height, Bitmap.Config.Argb8888);
				Canvas _canvas = new Canvas(_result);
				_canvas.DrawPath(_graphPath, paint);

				// The mask is applied every time: partly opaque at the top, fully opaque from 20%
				// to 60% of the height, and transparent from 80%, combined with DstIn.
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

                if (Control != null)
                {
					Control.SetImageBitmap(_result);    
                }

				// The inherited field keeps the bitmap; clearing the local does not free it.
				mOriginalImage = _result;
				_result = null;
			}
        }
    }
}
