/*
 * Makes the page layout appear cut off from the right during a navigation transition. The Forms
 * element raises a position event for the transition. On API levels above 21, the renderer clips
 * its view to an outline rectangle whose width shrinks as the position grows. On older levels, it
 * slides the view left by the same fraction of its width. Handling starts when the element is
 * attached and stops at dispose.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Graphics;
using BraroVex;
using Rect = Android.Graphics.Rect;


[assembly: ExportRenderer(typeof(BraroVex.DordarioNavigationLayout), typeof(BraroVex.Droid.DordarioNavigationLayoutRenderer))]
namespace BraroVex.Droid
{
    /// <summary>
    /// Outline provider whose rectangle spans the view's full height and the share (1 −
    /// AnimPosition) of its width.
    /// </summary>
    class NavigationLayoutOutlineProvider : Android.Views.ViewOutlineProvider
    {
        // メンバ
        private double mViewWidth;

        // プロパティ
        public double AnimPosition { get; set; }


        public override void GetOutline(Android.Views.View view, Android.Graphics.Outline outline)
        {
            // The width is refreshed on every call with a positive value, so later
            // changes in view size are picked up.
            if (view.Width > 0)
            {
                mViewWidth = view.Width;
            }

            // Example: width 400 and AnimPosition 0.25 give an outline 300 pixels wide; position 0
            // shows the full view and 1 hides it. A view width of 0 falls back to the last
            // positive width.
            double animWidth = mViewWidth * (1.0 - AnimPosition);
            var rect = new Rect(0, 0, (int)animWidth, view.Height);

            outline.SetRect(rect);
        }
    }


    /// <summary>
    /// ナビゲーションページ用の画面遷移アニメーションに影を付与する
    /// </summary>
    public class DordarioNavigationLayoutRenderer : ViewRenderer
    {
        /// <summary>
        /// Fixes the choice between outline clipping and translation for the lifetime of the
        /// renderer.
        /// </summary>
        private readonly bool OutlineSupported = ((int)Android.OS.Build.VERSION.SdkInt > 21);

        private Android.Views.View mView = null;
        /// <summary>
        /// Typed as object so that a plain object can mark the setup as done when outlines are not
        /// used.
        /// </summary>
        private object mOutlineProvider = null;
        private bool mIsDisposed = false;


        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (Element != null)
            {
                var element = Element as DordarioNavigationLayout;
                if (element != null)
                {
                    // Unsubscribing keeps the element from calling back into a disposed renderer.
                    // mIsDisposed also makes any late call return at once.
                    element.OnTransitionAnimChanged -= View_OnTransitionAnimChanged;
                }
            }

            mIsDisposed = true;
            mView = null;
            mOutlineProvider = null;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);

            if (Element != null)
            {
                // Only a renderer whose view group exists subscribes to the transition event.
                mView = ViewGroup;
                if (mView != null)
                {
                    var element = (DordarioNavigationLayout)e.NewElement;
                    element.OnTransitionAnimChanged += View_OnTransitionAnimChanged;
                }
                else
                {
                    mView = null;
                    mOutlineProvider = null;
                }
            }

        }

        /// <summary>
        /// 画面遷移アニメーションの位置が変更された
        /// </summary>
        /// <param name="position">現在の位置</param>
        private void View_OnTransitionAnimChanged(double position)
        {
            if (mIsDisposed == true)
            {
                return;
            }

            // The provider is created on the first event and attached once. ClipToOutline stops
            // drawing at the outline.
            if (mOutlineProvider == null)
            {
                if (OutlineSupported == true)
                {
                    var provider = new NavigationLayoutOutlineProvider();
                    mView.OutlineProvider = provider;
                    mView.ClipToOutline = true;
                    mOutlineProvider = provider;
                }
                else
                {
                    mOutlineProvider = new object();
                }
            }

            if (OutlineSupported == true)
            {
                ((NavigationLayoutOutlineProvider)mOutlineProvider).AnimPosition = position;
                mView.InvalidateOutline();
            }
            else
            {
                // Example: width 400 and position 0.25 move the view 100 pixels to the left.
                double alpha = -mView.Width * (position);
                mView.TranslationX = (float)alpha;
            }
        }
    }
}
