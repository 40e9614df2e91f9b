/*
 * Web view that reports scrolling and page completion through delegates. The ScrollPosition setter
 * stores a position and raises Scrolled, NotifyPageScrolled raises Scrolled without storing
 * anything, and NotifyPageFinished calls the private PageFinished handler.
 */
using Xamarin.Forms;

namespace BraroVex
{
    public class DordarioWebView : WebView, IControlProperty
    {
        /// <summary>
        /// Both handlers start as empty lambdas, so they can be invoked without a null check even
        /// when nothing has subscribed.
        /// </summary>
        public event ScrolledHandler Scrolled = (scrollPosition) => {};
        private PageFinishedHandler PageFinished = (webView) => {};
        private Point mScrollPosition = Point.Zero;

        public DordarioWebView()
        {
            var ui = Xamarin.Forms.Application.Current as IBraroVex;
            if (ui != null)
            {
                SetTheme(ui.GetTheme());
            }
        }

        /// <summary>
        /// The content height starts at -1, which no real height can be, until ContentHeight is
        /// assigned.
        /// </summary>
        private double mContentHeight = -1;

        private Color mColorFilter;

        private bool mIsFlashScrollBarOnPageFinished = true;
        
        public Point ScrollPosition
        {
            get { return mScrollPosition; }
            set
            {
                mScrollPosition = value;
                Scrolled(mScrollPosition);
            }
        }
        
        public double ContentHeight
        {
            set { mContentHeight = value; }
        }
        
        public bool IsFlashScrollBarOnPageFinished
        {
            get { return mIsFlashScrollBarOnPageFinished; }
        }

        public Color ColorFilter
        {
            set { mColorFilter = value; }
        }

        public void SetTheme(IDordarioTheme aTheme)
        {
        }

        public void NotifyPageFinished()
        {
            PageFinished(this);
        }

        /// <summary>
        /// Unlike the ScrollPosition setter, this leaves mScrollPosition unchanged, so the getter
        /// keeps returning the last value assigned to it.
        /// </summary>
        public void NotifyPageScrolled(Point scrollPosition)
        {
            Scrolled(scrollPosition);
        }

        public delegate void ScrolledHandler(Point scrollPosition);

        public delegate void PageFinishedHandler(DordarioWebView webView);
    }
}
