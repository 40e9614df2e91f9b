/*
 * Draws a Forms gradient view on Android as a native view that fills its whole area with one
 * rectangle painted by a shader. The renderer creates the inner view once and loads an optional
 * drawable bitmap by name. It asks the view to rebuild its shader whenever a gradient property
 * changes. The view also rebuilds the shader on every size change, because the gradient
 * coordinates come from its width and height. When a bitmap is present, the gradient is multiplied
 * over it, so the image appears tinted by the gradient.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using BraroVex;
using Rect = Android.Graphics.Rect;

[assembly: ExportRenderer(typeof(BraroVex.DordarioGradientView), typeof(BraroVex.Droid.DordarioGradientViewRenderer))]
namespace BraroVex.Droid {
    public class DordarioGradientViewRenderer : ViewRenderer {

        // 描画用
        private NativeView nativeView;

        // デストラクタ
        protected override void Dispose(bool disposing) {
            // Disposing the inner view also disposes its shader and recycles its bitmap, so
            // nothing may draw with them afterwards.
            base.Dispose(disposing);
            if(nativeView != null) {
                nativeView.Dispose();
                nativeView = null;
            }
        }

        // コントロールセット
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e) {
            base.OnElementChanged(e);
            // The native view is built only once; later element changes reuse it.
            if(Element != null && Control == null) {
                nativeView = new NativeView(Context) { Owner = this };
                SetNativeControl(nativeView);
                // UpdateImage already rebuilds the shader when it loads a bitmap, so the explicit
                // UpdateShader call covers the no-image case. Before layout, Width and Height are
                // 0, and OnSizeChanged later rebuilds the shader with the real size.
                UpdateImage();
                nativeView.UpdateShader();
            }
        }

        // プロパティが変更された
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.OnElementPropertyChanged(sender, e);
            // A change to any of these seven gradient properties rebuilds the shader and requests
            // a redraw.
            if(e.PropertyName == DordarioGradientView.GradientDirectionProperty.PropertyName ||
               e.PropertyName == DordarioGradientView.GradientStartPointProperty.PropertyName ||
               e.PropertyName == DordarioGradientView.GradientStartColorProperty.PropertyName ||
               e.PropertyName == DordarioGradientView.GradientEndColorProperty.PropertyName ||
               e.PropertyName == DordarioGradientView.GradientMultiColorModeProperty.PropertyName ||
               e.PropertyName == DordarioGradientView.GradientColorsProperty.PropertyName ||
               e.PropertyName == DordarioGradientView.GradientPointsProperty.PropertyName) {
                if(nativeView != null) {
                    nativeView.UpdateShader();
                    nativeView.Invalidate();
                }
            }
            else if(e.PropertyName == DordarioGradientView.ImageResourceProperty.PropertyName) {
                // The bitmap is replaced here and the shader is rebuilt with it.
                UpdateImage();
            }
        }

        // 画像を更新
        private void UpdateImage() {
            var element = Element as DordarioGradientView;
            if(element != null && nativeView != null) {
                // If ImageResource is null or names no drawable (GetIdentifier returns 0), the
                // current bitmap is kept unchanged.
                if (element.ImageResource != null) {
                    var resourceId = Context.Resources.GetIdentifier(element.ImageResource, "drawable", Context.PackageName);
                    if (resourceId != 0) {
                        var bitmap = BitmapFactory.DecodeResource(Context.Resources, resourceId);
                        nativeView.SetImage(bitmap);
                    }
                }
            }
        }

        // ビュー
        class NativeView : global::Android.Views.View {

            // メンバ
            public DordarioGradientViewRenderer Owner {
                // Set by the object initializer right after construction. UpdateShader reads the
                // Forms element through it, so it must be set before the first shader build.
                get; set;
            }
            private Paint mPaint;
            private Shader mShader;
            private Bitmap mImage;


            public NativeView(Context context) : base(context) {
                mPaint = new Paint();
            }

            protected override void Dispose(bool disposing) {
                base.Dispose(disposing);
                // Releases the shader's native object and frees the bitmap's pixel memory.
                if(mShader != null) {
                    mShader.Dispose();
                    mShader = null;
                }
                if(mImage != null) {
                    mImage.Recycle();
                    mImage = null;
                }
            }

            public void SetImage(Bitmap image) {
                // The previous bitmap is recycled after the shader is rebuilt with the new one, so
                // it must not be used elsewhere after this call.
                var oldImage = mImage;
                mImage = image;
                UpdateShader();
                Invalidate();
                if(oldImage != null) {
                    oldImage.Recycle();
                }
            }

            public void UpdateShader() {
                var element = this.Owner.Element as DordarioGradientView;
                if(element != null) {
                    // Chooses the two-color gradient when multi-color mode is off, otherwise the
                    // multi-stop gradient.
                    if(element.GradientMultiColorMode == false) {
                        mShader = MakeNormalGradientShader(element);
                    }
                    else {
                        mShader = MakeMultiColorGradientShader(element);
                    }
                    if(mImage != null && mShader != null) {
                        // With Clamp, the bitmap is drawn at its pixel size from the top-left
                        // corner, and its edge pixels are repeated beyond it. Multiply makes each
                        // pixel the product of the image and gradient colors, so white parts of
                        // the image show the gradient unchanged.
                        var bitmapShader = new BitmapShader(mImage, Shader.TileMode.Clamp, Shader.TileMode.Clamp);
                        mShader = new ComposeShader(bitmapShader, mShader, PorterDuff.Mode.Multiply);
                    }
                    // A null shader (a direction other than the two handled) leaves the paint
                    // without a shader, and the bitmap is then not composed in either.
                    mPaint.SetShader(mShader);
                }
            }

            private Shader MakeNormalGradientShader(DordarioGradientView element) {
                var direction = element.GradientDirection;
                switch(direction) {
                    case DordarioGradientView.Direction.Horizontal:
                        // Example: Width 200 and GradientStartPoint 0.25 give a gradient from x =
                        // 50 to x = 200 along the middle row. Clamp fills x < 50 with the start
                        // color.
                        float startPointX = (float)(Width * element.GradientStartPoint);
                        float posY = (float)(Height / 2.0);
                        return new LinearGradient(startPointX, posY, Width, posY, element.GradientStartColor.ToAndroid(), element.GradientEndColor.ToAndroid(), Shader.TileMode.Clamp);
                    case DordarioGradientView.Direction.Vertical:
                        float posX = (float)(Width / 2.0);
                        // Same scheme vertically: Height 400 and start point 0.5 run the gradient
                        // from y = 200 to the bottom edge.
                        float startPointY = (float)(Height * element.GradientStartPoint);
                        return new LinearGradient(posX, startPointY, posX, Height, element.GradientStartColor.ToAndroid(), element.GradientEndColor.ToAndroid(), Shader.TileMode.Clamp);
                }
                return null;
            }

            private Shader MakeMultiColorGradientShader(DordarioGradientView element) {
                // Precondition: GradientColors and GradientPoints have equal length, with at least
                // two colors, as Android's LinearGradient requires.
                var colors = new int[element.GradientColors.Length];
                var points = new float[element.GradientPoints.Length];
                for(int i = 0; i < element.GradientColors.Length; i++) {
                    colors[i] = (int)element.GradientColors[i].ToAndroid();
                }
                for(int i = 0; i < element.GradientPoints.Length; i++) {
                    points[i] = (float)element.GradientPoints[i];
                }
                // The gradient runs diagonally from the top-left to the bottom-right corner. Each
                // point gives the relative position of its color on that line.
                return new LinearGradient(0, 0, Width, Height, colors, points, Shader.TileMode.Clamp);
            }

            protected override void OnSizeChanged(int w, int h, int oldw, int oldh) {
                base.OnSizeChanged(w, h, oldw, oldh);
                // The gradient endpoints depend on Width and Height, so the shader is rebuilt for
                // the new size.
                UpdateShader();
            }

            protected override void OnDraw(Canvas canvas) {
                base.OnDraw(canvas);
                // The whole view is one rectangle, and the shader supplies all of its color.
                var rect = new Rect(0, 0, Width, Height);
                canvas.DrawRect(rect, mPaint);
            }
        }
    }
}
