/*
 * Draws a named drawable resource into a custom Android view for a CasioAnimatableImage, rescaled
 * to the element's displayed size and optionally clipped by a rectangle or a circle. The renderer
 * decodes the resource off the UI thread and shrinks it into an Argb4444 bitmap at display
 * density. It shares that bitmap across all renderers through a static, reference-counted cache
 * keyed by source name. A renderer takes one reference when it shows a bitmap and gives it back
 * when the source changes or the element is detached, and the last release recycles the bitmap.
 * Clipping is reapplied on the main thread after each load because circle mode works on whatever
 * bitmap the view currently holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AColor = Android.Graphics.Color;
using AView = Android.Views.View;
using Color = Xamarin.Forms.Color;
using Region = Android.Graphics.Region;
using View = Xamarin.Forms.View;
using Rect = Android.Graphics.Rect;

[assembly: ExportRenderer(typeof(MELBEVAN.CasioAnimatableImage), typeof(MELBEVAN.Droid.DordarioAnimatableImageRenderer))]
namespace MELBEVAN.Droid
{
    /// <summary>
    /// Renders a CasioAnimatableImage by drawing a scaled bitmap into a custom view, optionally
    /// clipped to a rectangle or a circle.
    /// </summary>
    public class DordarioAnimatableImageRenderer : ViewRenderer
    {
        /// <summary>
        /// Set only when the control is first created and cleared on detach; the background loader
        /// captures its own copy, so a later change here does not redirect a finished load.
        /// </summary>
        private DordarioAnimatableImageView mNativeView = null;
        /// <summary>
        /// Instances hold no state of their own; all of them use the same static dictionary, so
        /// counts are shared between renderers.
        /// </summary>
        private BitmapCacheManager mCacheManager;
        /// <summary>
        /// Pixels per density-independent unit, read once when the control is created; every size
        /// and clip value from the element is multiplied by it, e.g. 50 units at density 2 become
        /// 100 pixels.
        /// </summary>
        private float mDensity = 1f;

        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);

            if (Element != null)
            {
                // A fresh manager is made on each element change, which is harmless because the
                // cache behind it is static.
                mCacheManager = new BitmapCacheManager();

                if (Control == null)
                {
                    mDensity = Resources.DisplayMetrics.Density;
                    mNativeView = new DordarioAnimatableImageView(Context);
                    SetNativeControl(mNativeView);
                    // ReloadImage runs after SetNativeControl because the background load only
                    // finishes its work while Control is non-null.
                    ReloadImage();
                }
            }
            else if (mNativeView != null)
            {
                // On detach the view's reference to the shared bitmap is returned before the view
                // is disposed, so the last renderer using a name recycles it; names that were
                // never cached are ignored by RemoveBitmap.
                if (mNativeView.BitmapName != null)
                {
                    mCacheManager.RemoveBitmap(mNativeView.BitmapName);
                }
                mNativeView.Dispose();
                mNativeView = null;
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // A source change reloads the bitmap, which also resets clipping and reapplies it once
            // the bitmap is in place.
            if (e.PropertyName.Equals(CasioAnimatableImage.SourceProperty.PropertyName))
            {
                ReloadImage();
            }
            else if (e.PropertyName.Equals(CasioAnimatableImage.ClippingRectProperty.PropertyName))
            {
                UpdateClippingRect();
            }
            else if (e.PropertyName.Equals(CasioAnimatableImage.ClippingRadiusProperty.PropertyName))
            {
                UpdateClippingRadius();
            }
        }

        private void ReloadImage()
        {
            // Calls arriving after the view was disposed do nothing.
            if (mNativeView.IsDisposed)
            {
                return;
            }

            // Resetting to None makes a later switch to ClipRadius count as a change, so the new
            // bitmap gets its own circle mask.
            mNativeView.SetClippingMode(DordarioAnimatableImageView.ClippingModes.None);
            var oldName = mNativeView.BitmapName;
            if (oldName != null)
            {
                // The view lets go of the old bitmap before its cache reference is returned, so it
                // never holds a bitmap the cache may recycle; an owned circle mask is disposed
                // here too.
                mNativeView.SetBitmap(null, null);
                mCacheManager.RemoveBitmap(oldName);
            }

            var element = Element as CasioAnimatableImage;
            var name = element.Source;
            if (!string.IsNullOrEmpty(name))
            {
                // IsLoading stays true from here until a bitmap has been handed to the view.
                element.IsLoading = true;
                if (mCacheManager.Contains(name))
                {
                    // Another renderer already holds this name; RequestBitmap raises its count,
                    // e.g. from 1 to 2, and the same bitmap is shared with no decoding.
                    var cachedBitmap = mCacheManager.RequestBitmap(name);
                    mNativeView.SetBitmap(name, cachedBitmap);
                    element.IsLoading = false;
                    // Clipping is queued on the main thread even on this synchronous path; a
                    // non-empty rectangle takes precedence over a positive radius.
                    Device.BeginInvokeOnMainThread(() => {
                        if (!element.ClippingRect.IsEmpty)
                        {
                            UpdateClippingRect();
                        }
                        else if (element.ClippingRadius > 0)
                        {
                            UpdateClippingRadius();
                        }
                        if (mNativeView != null && !mNativeView.IsDisposed)
                        {
                            mNativeView.Invalidate();
                        }
                    });
                    return;
                }
                // The source string must be the name of a field in the generated Resource.Drawable
                // class; reflection reads its integer id.
                var resourceId = (int)typeof(Resource.Drawable).GetField(element.Source).GetValue(null);
                var task = BitmapFactory.DecodeResourceAsync(Resources, resourceId);
                // The view is captured so the task works on the view present at start, even if
                // mNativeView is later cleared.
                var nativeView = mNativeView;
                // Do the heavy-weight work in another thread to avoid the shaking.
                Task.Run(async () =>
                {
                    // Awaiting here keeps decoding and rescaling on a thread-pool thread.
                    var org_bitmap = await task;
                    // Convert the orgin bitmap to avoid the "cannot allocate memory" error on Android 8
                    if (Control != null)
                    {
						// If the view was disposed meanwhile, the decoded image is freed and
						// nothing is cached.
						if (nativeView.IsDisposed)
						{
							org_bitmap.Recycle();
							return;
						}
                        // The decoded image is redrawn at display size, e.g. 120 by 80 units at
                        // density 2 gives a 240 by 160 bitmap at 16 bits per pixel.
                        var bitmap = Bitmap.CreateBitmap((int)(element.DisplayingWidth * mDensity), (int)(element.DisplayingHeight * mDensity), Bitmap.Config.Argb4444);
                        using (var canvas = new Canvas(bitmap))
                        {
                            canvas.DrawColor(AColor.Transparent, PorterDuff.Mode.Clear);
                            canvas.DrawBitmap(org_bitmap,
                                new Rect(0, 0, org_bitmap.Width, org_bitmap.Height),
                                new Rect(0, 0, bitmap.Width, bitmap.Height), null);
                        }

                        // If another renderer cached the same name while this one was decoding,
                        // AddBitmap returns false; the local copy is recycled and the cached one
                        // requested, which counts this renderer as a holder. On success the count
                        // starts at 1 for this renderer.
                        if (!mCacheManager.AddBitmap(name, bitmap))
                        {
                            bitmap.Recycle();
                            bitmap = mCacheManager.RequestBitmap(name);
                        }
                        nativeView.SetBitmap(name, bitmap);
                        element.IsLoading = false;
                        // View updates go back to the main thread, and the disposal check is
                        // repeated there because the view may be gone by then.
                        Device.BeginInvokeOnMainThread(() => {
                            if (!element.ClippingRect.IsEmpty)
                            {
                                UpdateClippingRect();
                            }
                            else if (element.ClippingRadius > 0)
                            {
                                UpdateClippingRadius();
                            }
                            if(!nativeView.IsDisposed)
                            {
                                nativeView.Invalidate();
                            }
                        });
                    }
                    // The full-size decode is freed on both paths that reach here; only the
                    // smaller copy is kept.
                    org_bitmap.Recycle();
                });
            }
            else
            {
                // With no source, a non-transparent background color is moved into a display-size
                // bitmap and the element's own background is cleared, so the color is drawn by the
                // view and can be clipped like an image.
                if (Element.BackgroundColor != Color.Transparent)
                {
                    Color color = Element.BackgroundColor;
                    Element.BackgroundColor = Color.Transparent;
                    var bitmap = Bitmap.CreateBitmap((int)(element.DisplayingWidth * mDensity), (int)(element.DisplayingHeight * mDensity), Bitmap.Config.Argb4444);
                    using (var canvas = new Canvas(bitmap))
                    {
                        canvas.DrawColor(color.ToAndroid());
                    }
                    // This placeholder name is never added to the cache, so later RemoveBitmap
                    // calls for it do nothing.
                    mNativeView.SetBitmap(Class.Name + "_tmp_background", bitmap);
                }
            }
        }

        /// <summary>
        /// Converts the element's rectangle from units to pixels, e.g. Left 10 at density 3 becomes
        /// 30, and switches the view to rectangle clipping; it does nothing when the view is
        /// missing or disposed.
        /// </summary>
        private void UpdateClippingRect()
        {
            if (mNativeView != null && !mNativeView.IsDisposed)
            {
                mNativeView.SetClippingMode(DordarioAnimatableImageView.ClippingModes.ClipRect);
                var rect = (Element as CasioAnimatableImage).ClippingRect;
                mNativeView.ClippingRect = new RectF((float)(rect.Left * mDensity), (float)(rect.Top * mDensity),
                                                     (float)(rect.Right * mDensity), (float)(rect.Bottom * mDensity));
                mNativeView.Invalidate();
            }
        }

        /// <summary>
        /// The circle is centered on the middle of the displayed size, e.g. 100 by 80 units at
        /// density 2 gives center (100, 80), with a radius of ClippingRadius times density.
        /// </summary>
        private void UpdateClippingRadius()
        {
            if (mNativeView != null && !mNativeView.IsDisposed)
            {
                // Circle mode replaces the view's bitmap with a mask, so this must follow
                // SetBitmap; with no bitmap yet the mode stays unchanged.
                mNativeView.SetClippingMode(DordarioAnimatableImageView.ClippingModes.ClipRadius);
                var element = Element as CasioAnimatableImage;
                mNativeView.SetClippingRadius((float)(element.DisplayingWidth * mDensity / 2),
                                              (float)(element.DisplayingHeight * mDensity / 2),
                                              (float)(element.ClippingRadius * mDensity));
                mNativeView.Invalidate();
            }
        }

        #region Nested classes

        // A bitmap manager.
        private class BitmapCacheManager
        {
            /// <summary>
            /// Static, so one dictionary serves every renderer and every manager instance; each
            /// entry counts how many views hold its bitmap.
            /// </summary>
            private static readonly Dictionary<string, BitmapCache> sCache = new Dictionary<string, BitmapCache>();

            public bool Contains(string name)
            {
                bool contains = false;
                lock(sCache)
                {
                    contains = sCache.ContainsKey(name);
                }
                return contains;
            }

            /// <summary>
            /// Adds the name with count 1 and returns true; if the name exists nothing changes and
            /// false is returned, leaving the caller to dispose its own bitmap.
            /// </summary>
            public bool AddBitmap(string name, Bitmap bitmap)
            {
                bool append = false;
                lock(sCache)
                {
                    // Contains takes the same lock again; C# locks are reentrant on one thread, so
                    // the nesting does not block.
                    if (!Contains(name))
                    {
                        sCache.Add(name, new BitmapCache() { Bitmap = bitmap, Count = 1 });
                        append = true;
                    }
                }
                return append;
            }

            /// <summary>
            /// Drops one reference; when the count falls below 1 the bitmap is recycled and the
            /// entry removed. Unknown names are ignored.
            /// </summary>
            public void RemoveBitmap(string name)
            {
                lock(sCache)
                {
                    if (Contains(name))
                    {
                        sCache[name].Count--;
                        if (sCache[name].Count < 1)
                        {
                            sCache[name].Bitmap.Recycle();
                            sCache.Remove(name);
                        }
                    }
                }
            }

            /// <summary>
            /// Returns the cached bitmap and counts the caller as a new holder, or null with no
            /// change when the name is absent; each non-null result is meant to be balanced by a
            /// RemoveBitmap.
            /// </summary>
            public Bitmap RequestBitmap(string name)
            {
                Bitmap desired = null;
                lock(sCache)
                {
                    if (Contains(name))
                    {
                        sCache[name].Count++;
                        desired = sCache[name].Bitmap;
                    }
                }
                return desired;
            }
        }

        /// <summary>
        /// One cache entry: the shared bitmap and how many holders it has.
        /// </summary>
        private class BitmapCache
        {
            public Bitmap Bitmap { get; set; }
            public int Count { get; set; }
        }

        /// <summary>
        /// Android view that draws one bitmap stretched to its full size under the current clipping
        /// mode.
        /// </summary>
        private class DordarioAnimatableImageView : AView
        {
            private readonly LayerType mOrgLayerType;
            private Bitmap mBitmap;
            /// <summary>
            /// True only for the circle mask the view made itself; bitmaps passed in through
            /// SetBitmap are never disposed by the view.
            /// </summary>
            private bool mIsOwningBitmap;

            internal enum ClippingModes
            {
                None,
                ClipRect,
                ClipRadius,
            }
            internal ClippingModes ClippingMode{ get; private set; }
            internal RectF ClippingRect { get; set; }
            /// <summary>
            /// Circle center and radius in pixels, set by SetClippingRadius and read only by OnDraw
            /// in circle mode.
            /// </summary>
            private float mClippingCenterX;
            private float mClippingCenterY;
            private float mClippingRadius;
            internal string BitmapName { get; private set; }
            // The chance for the native view being accessed after disposal is too high.
            // We add IsDisposed to signal the renderer.
            public bool IsDisposed { get; private set; }

            public DordarioAnimatableImageView(Context context) : base(context)
            {
                mOrgLayerType = LayerType;
            }

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);

                // The owned mask is disposed; a borrowed bitmap is just dropped, leaving its
                // release to the cache.
                IsDisposed = true;
                if (mBitmap != null)
                {
                    if (mIsOwningBitmap)
                    {
                        mBitmap.Dispose();
                    }
                    mBitmap = null;
                }
            }

            /// <summary>
            /// Replaces the shown bitmap without redrawing, so callers invalidate afterwards; the
            /// new bitmap is treated as borrowed.
            /// </summary>
            public void SetBitmap(string name, Bitmap bitmap)
            {
                if (IsDisposed)
                {
                    return;
                }

                if (mBitmap != null)
                {
                    if (mIsOwningBitmap)
                    {
                        mBitmap.Dispose();
                    }
                    mBitmap = null;
                }
                BitmapName = name;
                mBitmap = bitmap;
                mIsOwningBitmap = false;
            }

            public void SetClippingMode(ClippingModes mode)
            {
                if (IsDisposed)
                {
                    return;
                }

                // Nothing changes when the mode is already set or when circle mode is asked for
                // with no bitmap.
                if (ClippingMode != mode && (mode != ClippingModes.ClipRadius || mBitmap != null))
                {
                    ClippingMode = mode;

                    if (ClippingMode == ClippingModes.ClipRadius)
                    {
                        // Entering circle mode replaces mBitmap with a black mask of its opaque
                        // pixels; the mode is not entered while no bitmap is set.
                        Bitmap circleBitmap = Bitmap.CreateBitmap(mBitmap.Width, mBitmap.Height, Bitmap.Config.Argb4444);
                        Canvas circleCanvas = new Canvas(circleBitmap);
                        circleCanvas.DrawBitmap(mBitmap, null, new Rect(0, 0, circleBitmap.Width, circleBitmap.Height), null);
                        circleCanvas.DrawColor(AColor.Black, PorterDuff.Mode.SrcIn);

                        mBitmap = circleBitmap;
                        mIsOwningBitmap = true;
                    }
                }
            }

            public void SetClippingRadius(float centerX, float centerY, float radius)
            {
                if (IsDisposed)
                {
                    return;
                }

                mClippingCenterX = centerX;
                mClippingCenterY = centerY;
                mClippingRadius = radius;
            }

            protected override void OnDraw(Canvas canvas)
            {
                if (IsDisposed)
                {
                    return;
                }

                // Save and Restore bracket the clip so it does not carry over into later drawing
                // on this canvas.
                canvas.Save();
                if (ClippingMode == ClippingModes.ClipRadius)
                {
                    var path = new Path();
                    path.AddCircle(mClippingCenterX, mClippingCenterY, mClippingRadius, Path.Direction.Ccw);
                    // Difference keeps only the area outside the circle, so the mask is drawn
                    // around the circle and the circle itself is left empty.
                    canvas.ClipPath(path, Region.Op.Difference);
                    // Manually draw bitmap, because at least on Andorid Q, draw a bitmap with BitmapShader is extremely slow.
                    // Since the bitmap is already round, just scale it up.
                    if (mBitmap != null)
                    {
                        canvas.DrawBitmap(mBitmap, 
                                new Rect(0, 0, mBitmap.Width, mBitmap.Height),
                                new Rect(0, 0, Width, Height), null);
                    }
                }
                else if (ClippingMode == ClippingModes.ClipRect)
                {
                    // Only the part of the stretched bitmap inside ClippingRect is drawn.
                    canvas.ClipRect(ClippingRect);
                    if (mBitmap != null)
                    {
                        canvas.DrawBitmap(mBitmap,
                                new Rect(0, 0, mBitmap.Width, mBitmap.Height),
                                new Rect(0, 0, Width, Height), null);
                    }
                }
                else
                {
                    if (mBitmap != null)
                    {
                        canvas.DrawBitmap(mBitmap,
                                new Rect(0, 0, mBitmap.Width, mBitmap.Height),
                                new Rect(0, 0, Width, Height), null);
                    }
                }
                canvas.Restore();
            }
        }
        #endregion
    }
}
