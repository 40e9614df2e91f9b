/*
 * Android renderer for DordarioWebView that reports scroll progress and page completion back to
 * the element. On attach it gives the WebView a software layer and a transparent background. It
 * picks a scroll source by API level: on M and later, a scroll-change listener plus a touch
 * listener that calls NotifyPageScrolled; before M, a touch listener that samples the scroll
 * position while moving and after the finger lifts. It also subscribes to the element's Navigating
 * and Navigated events. Scroll events end in UpdateScrollPosition, which stores a vertical
 * fraction capped at 1. Navigated, and polling for HTML-string sources, run OnPageFinished to
 * measure the content height and notify the element.
 */
using System;
using System.Threading.Tasks;
using Android.Graphics;
using Android.OS;
using Android.Webkit;
using Xamarin.Forms;
using Android.Views;
using BraroVex;
using BraroVex.Droid;
using Xamarin.Forms.Platform.Android;

using AView = Android.Views.View;

[assembly: ExportRenderer(typeof(DordarioWebView), typeof(DordarioWebViewRenderer))]
namespace BraroVex.Droid
{
    public class DordarioWebViewRenderer : WebViewRenderer
    {
        /// <summary>
        /// Delegate shared by both scroll-reporting listeners.
        /// </summary>
        private delegate void ScrollPositionChangedHandler(AView v, double scrollX, double scrollY);

        /// <summary>
        /// Upper limit, in milliseconds, for OnPageFinished's wait for a positive content height.
        /// </summary>
        private static readonly int MeasureHeightTimeout = 5000;

        private DordarioWebView mElement;
        private global::Android.Webkit.WebView mWebView;
        private ScrollChangeListener mScrollListener;
        private WebViewTouchListener mOnTouchListener;
        private WebViewTouchListenerForScroll mTouchListenerForScroll;

        /// <summary>
        /// Posts the repeated VerifyPageFinished checks. Dispose sets it to null, which ends that
        /// polling.
        /// </summary>
        private global::Android.OS.Handler mHandler;

        public DordarioWebViewRenderer() : base()
        {
            // Handler() binds to the constructing thread's looper, so posted checks run on that
            // thread.
            this.mHandler = new global::Android.OS.Handler();
        }

        protected override void Dispose(bool disposing)
        {
            // Once mHandler is null, VerifyPageFinished stops reposting itself.
            base.Dispose(disposing);
            this.mHandler = null;
            if (this.mElement != null)
            {
                this.mElement.Navigating -= this.MElement_Navigating;
                this.mElement.Navigated -= this.MElement_Navigated;
            }
            if (this.mScrollListener != null)
            {
                this.mScrollListener.ScrollPositionChanged -= this.MScrollListener_ScrollPositionChanged;
                this.mScrollListener.Dispose();
            }
            if (this.mOnTouchListener != null)
            {
                this.mOnTouchListener.ScrollPositionChanged -= this.MOnTouchListener_ScrollPositionChanged;
                this.mOnTouchListener.Dispose();
            }
            if (this.mTouchListenerForScroll != null)
            {
                this.mTouchListenerForScroll.Dispose();
            }
        }

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);
            // Unsubscribes from the previous element first, so navigation events from an element
            // no longer rendered do not reach this renderer.
            if (this.mElement != null)
            {
                this.mElement.Navigating -= this.MElement_Navigating;
                this.mElement.Navigated -= this.MElement_Navigated;
            }
            if (this.Element != null)
            {
                this.mElement = this.Element as DordarioWebView;
                if (this.Control != null)
                {
                    this.mWebView = this.Control;

                    this.mWebView.SetLayerType(LayerType.Software, null);
                    this.mWebView.SetBackgroundColor(Xamarin.Forms.Color.Transparent.ToAndroid());

                    // API 23 (M) and later can listen for scroll changes directly. Older versions
                    // fall back to reading the scroll position on touch.
                    if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.M)
                    {
                        this.mScrollListener = new ScrollChangeListener(this.mWebView);
                        this.mScrollListener.ScrollPositionChanged += this.MScrollListener_ScrollPositionChanged;
                        this.mWebView.SetOnScrollChangeListener(this.mScrollListener);

                        // On this branch, touches only ask the element to announce its stored
                        // ScrollPosition. ScrollChangeListener supplies the positions themselves.
                        this.mTouchListenerForScroll = new WebViewTouchListenerForScroll(this.mElement);
                        this.mWebView.SetOnTouchListener(this.mTouchListenerForScroll);
                    }
                    else
                    {
                        this.mOnTouchListener = new WebViewTouchListener(this.Context, this.mWebView);
                        this.mOnTouchListener.ScrollPositionChanged += this.MOnTouchListener_ScrollPositionChanged;
                        this.mWebView.SetOnTouchListener(this.mOnTouchListener);
                    }

                    this.mElement.Navigating += this.MElement_Navigating;
                    this.mElement.Navigated += this.MElement_Navigated;

                    // For HTML-string sources, page completion is detected by polling here as well
                    // as through the Navigated event.
                    if (this.mElement.Source is HtmlWebViewSource)
                    {
                        this.VerifyPageFinished();
                    }
                }
            }
        }

        /// <summary>
        /// Checks every 500 ms until the WebView is shown with a content height above zero, then
        /// calls OnPageFinished once.
        /// </summary>
        private void VerifyPageFinished()
        {
            if (this.mHandler != null)
            {
                if (this.mWebView.IsShown && mWebView.ContentHeight > 0)
                {
                    this.OnPageFinished();
                }
                else
                {
                    this.mHandler.PostDelayed(this.VerifyPageFinished, 500);
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
        }

        private void MScrollListener_ScrollPositionChanged(AView v, double scrollX, double scrollY)
        {
            this.UpdateScrollPosition(scrollY);
        }

        private void MOnTouchListener_ScrollPositionChanged(AView v, double scrollX, double scrollY)
        {
            this.UpdateScrollPosition(scrollY);
        }

        private void UpdateScrollPosition(double scrollY)
        {
            // The scrollY argument is not used; the position is read live from the WebView.
            // ContentHeight is scaled by ScaleY and density to compare it with pixel values.
            // Example: ScrollY 900, Height 1000, density 2, ContentHeight 1000, ScaleY 1 gives
            // (900+1000+2)/2000 = 0.951.
            float density = this.Resources.DisplayMetrics.Density;
            double pos;
            if (this.mWebView.ContentHeight > 0)
            {
                pos = (this.mWebView.ScrollY + this.mWebView.Height + density) / (this.mWebView.ContentHeight * this.mWebView.ScaleY * density);
                pos = Math.Min(pos, 1);
            }
            else
            {
                // A page with no measured content is reported as fully scrolled.
                pos = 1;
            }
            if (this.mWebView != null)
            {
                // X is always reported as 1; only Y carries the fraction.
                this.mElement.ScrollPosition = new Xamarin.Forms.Point(1, pos);
            }
        }

        private void MElement_Navigating(object sender, WebNavigatingEventArgs e)
        {
            this.OnPageStarted();
        }

        private void MElement_Navigated(object sender, WebNavigatedEventArgs e)
        {
            this.OnPageFinished();
        }

        private void OnPageStarted()
        {
        }

        private async void OnPageFinished()
        {
            // Polls every 50 ms until ContentHeight times ScaleY is positive. After 5000 ms it
            // gives up and reports -1.
            double measuredHeight = -1;
            var sw = new System.Diagnostics.Stopwatch();
            sw.Start();
            measuredHeight = this.mWebView.ContentHeight * this.mWebView.ScaleY;
            // Stopping and restarting the stopwatch only reads the elapsed time; the count keeps
            // accumulating.
            while (measuredHeight <= 0)
            {
                sw.Stop();
                long timeout = sw.ElapsedMilliseconds;
                sw.Start();
                if (timeout >= DordarioWebViewRenderer.MeasureHeightTimeout)
                {
                    measuredHeight = -1;
                    break;
                }
                await Task.Delay(50);
                measuredHeight = this.mWebView.ContentHeight * this.mWebView.ScaleY;
            }
            sw.Stop();

            if (this.mElement.IsFlashScrollBarOnPageFinished)
            {
                // Scrolling down and back up by one pixel leaves the position unchanged, but the
                // scroll triggers Android's scrollbar display.
                this.mWebView.ScrollBy(0, 1);
                this.mWebView.ScrollBy(0, -1);
            }
            // The height is stored before NotifyPageFinished, so code reacting to that
            // notification sees the measured value.
            this.mElement.ContentHeight = measuredHeight;

            // Notify that we've finished rendering the page.
            this.mElement.NotifyPageFinished();

            // Update the current scroll position
            Device.BeginInvokeOnMainThread(() =>
            {
                // Runs on the main thread after the notification and recomputes the fraction for
                // the loaded page.
                this.UpdateScrollPosition(0);
            });
        }

        /// <summary>
        /// Pre-M scroll source. It reports on every Move event. After Up, it keeps re-checking
        /// every 100 ms while ScrollY still changes, which catches fling motion after the finger
        /// lifts.
        /// </summary>
        private class WebViewTouchListener : Java.Lang.Object, AView.IOnTouchListener
        {
            public event ScrollPositionChangedHandler ScrollPositionChanged = delegate { };

            private readonly global::Android.OS.Handler mHandler;
            private global::Android.Webkit.WebView mNativeWebView;
            private float mLastScrollY;

            public WebViewTouchListener(global::Android.Content.Context context, global::Android.Webkit.WebView nativeWebView) : base()
            {
                this.mHandler = new global::Android.OS.Handler();
                this.mNativeWebView = nativeWebView;
            }

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
                this.mNativeWebView = null;
            }


            public bool OnTouch(AView v, MotionEvent e)
            {
                if (e.Action == MotionEventActions.Move)
                {
                    this.OnScroll();
                }
                else if (e.Action == MotionEventActions.Up)
                {
                    this.mHandler.PostDelayed(this.VerifyScrolling, 100);
                }
                // Returning false leaves the touch unconsumed, so the WebView still scrolls
                // normally.
                return false;
            }

            private void OnScroll()
            {
                this.ScrollPositionChanged(this.mNativeWebView, this.mNativeWebView.ScrollX, this.mNativeWebView.ScrollY);
                // The reported value is remembered so VerifyScrolling can tell whether the view is
                // still moving.
                this.mLastScrollY = this.mNativeWebView.ScrollY;
            }

            private void VerifyScrolling()
            {
                // Any difference at all counts as movement. The polling ends on the first
                // unchanged sample, or once Dispose has cleared the view.
                if (this.mNativeWebView != null && Math.Abs(this.mNativeWebView.ScrollY - this.mLastScrollY) > float.Epsilon)
                {
                    this.OnScroll();
                    this.mHandler.PostDelayed(this.VerifyScrolling, 100);
                }
            }
        }

        private class ScrollChangeListener : Java.Lang.Object, AView.IOnScrollChangeListener
        {
            public event ScrollPositionChangedHandler ScrollPositionChanged = delegate { };

            private global::Android.Webkit.WebView mNativeWebView;

            public ScrollChangeListener(global::Android.Webkit.WebView nativeWebView) : base()
            {
                this.mNativeWebView = nativeWebView;
            }

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
                this.mNativeWebView = null;
            }

            public void OnScrollChange(AView v, int scrollX, int scrollY, int oldScrollX, int oldScrollY)
            {
                // After Dispose clears the view, no further events are raised.
                if (this.mNativeWebView != null)
                {
                    this.ScrollPositionChanged(this.mNativeWebView, scrollX, scrollY);
                }
            }
        }

        /// <summary>
        /// On every touch event, asks the element to announce its current ScrollPosition, which the
        /// scroll-change path keeps up to date.
        /// </summary>
        private class WebViewTouchListenerForScroll : Java.Lang.Object, AView.IOnTouchListener
        {
            private DordarioWebView mPclView;

            public WebViewTouchListenerForScroll(DordarioWebView pclView) : base()
            {
                this.mPclView = pclView;
            }

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
                this.mPclView = null;
            }

            public bool OnTouch(AView v, MotionEvent e)
            {
                // Posted to the main thread, so it runs after this touch returns. The null check
                // covers a Dispose that happens in between.
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (this.mPclView != null)
                    {
                        this.mPclView.NotifyPageScrolled(this.mPclView.ScrollPosition);
                    }
                });
                return false;
            }
        }
    }
}
