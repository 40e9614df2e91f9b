/*
 * Animates a page transition by clipping and sliding the native view of a content view as the
 * element reports an animation position. Above API level 21, an outline provider clips the view to
 * a rectangle that narrows as the position grows and shifts it left by up to 30% of its width. On
 * older versions the view is only translated by its full width times the position. The renderer
 * also handles an element event that turns off split touch dispatch across the whole view tree.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using BraroVex;
using BraroVex.Droid;
using Java.Interop;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly:ExportRenderer (typeof (DordarioPageContentView), typeof (DordarioPageContentViewRenderer))]

namespace BraroVex.Droid
{
	internal class PageContentViewOutlineProvider : ViewOutlineProvider
	{
		public double AnimPosition { get; set; }
		private double mViewWidth;
		private double mWidthDelta;

		public override void GetOutline(Android.Views.View view, Outline outline)
		{
			// The width is refreshed on every call with a positive value, so a later resize is picked up.
			if (view.Width > 0) {
				this.mViewWidth = (double)view.Width;
				this.mWidthDelta = this.mViewWidth * 0.3;
			}

			// On a 1000 px view at position 0.5, the clip is 500 px wide and the view shifts 150
			// px left.
			double lDeltaWidth = this.mViewWidth * (1.0 - this.AnimPosition);
			double lDeltaX = -this.mWidthDelta * this.AnimPosition;

			Android.Graphics.Rect lRect = new Android.Graphics.Rect(0, 0, (int)lDeltaWidth, view.Height);
			outline.SetRect(lRect);
            view.TranslationX = (float)lDeltaX;
		}
	}

	internal class DordarioPageContentViewRenderer : Xamarin.Forms.Platform.Android.ViewRenderer
	{
		private Android.Views.View mView;
		private object mOutlineProvider;
        private bool mIsDisposed = false;

		private readonly bool OutlineSupported = ((int)Build.VERSION.SdkInt > 21);

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (Element != null)
            {
                (Element as DordarioPageContentView).OnDisableMultitouch -= Element_OnDisableMultitouch;
            }
            mIsDisposed = true;
            mView = null;
            mOutlineProvider = null;
        }

        private void View_TransitionAnimChanged(double position)
        {
            if (mIsDisposed)
            {
                return;
            }

            // The provider is created on the first event. On older versions a plain object is
            // stored as a marker, so this block runs only once.
            if (this.mOutlineProvider == null)
            {
                if (OutlineSupported)
                {
                    PageContentViewOutlineProvider lOutlineProvider = new PageContentViewOutlineProvider();

                    this.mView.OutlineProvider = lOutlineProvider;
                    this.mView.ClipToOutline = true;

					this.mOutlineProvider = lOutlineProvider;
				}
                else
                {
                    this.mOutlineProvider = new object();
				}
			}
			if (this.OutlineSupported)
			{
				((PageContentViewOutlineProvider)this.mOutlineProvider).AnimPosition = position;
				this.mView.InvalidateOutline();
			}
			else
			{
				// On older versions the whole width slides: position 1 moves the view one full
				// width left.
				double lDeltaX = -this.mView.Width * position;
				this.mView.TranslationX = (float)lDeltaX;
			}
		}

		protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);
            if (Element != null)
            {
                (Element as DordarioPageContentView).OnDisableMultitouch += Element_OnDisableMultitouch;
                this.mView = this.ViewGroup;

                if (this.mView != null)
                {
                    (e.NewElement as DordarioPageContentView).TransitionAnimChanged += this.View_TransitionAnimChanged;
                }
                else
                {
                    this.mView = null;
                    this.mOutlineProvider = null;
                }
            }
        }

        /// <summary>
        /// マルチタッチ無効イベントを受けて、マルチタッチ無効を呼ぶ
        /// </summary>
        private void Element_OnDisableMultitouch()
        {
            DisableMultitouch(ViewGroup);
        }

        /// <summary>
        /// マルチタッチ無効
        /// </summary>
        /// <param name="vg"></param>
        private void DisableMultitouch(Android.Views.ViewGroup vg)
        {
            // Stops this ViewGroup from sending separate pointers to different children, and
            // recurses into every nested ViewGroup.
            vg.MotionEventSplittingEnabled = false;
            for (int i = 0; i < vg.ChildCount; i++)
            {
                Android.Views.View lView = vg.GetChildAt(i);
                if (lView is Android.Views.ViewGroup lVge)
                {
                    DisableMultitouch(lVge);
                }
            }
        }
    }
}
