/*
 * Renders the shared tab-bar scroll view with the stock Android scroll view renderer and hides its
 * scroll bars. On each property change of the element, both scroll bars of the first native child
 * are turned off, if that child exists yet.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using MELBEVAN.Droid;
[assembly: ExportRenderer(typeof(MELBEVAN.TabBarScrollView), typeof(TabBarScrollViewRenderer))]

namespace MELBEVAN.Droid
{
	public class TabBarScrollViewRenderer : ScrollViewRenderer
	{
        protected override void OnElementChanged(VisualElementChangedEventArgs e)
		{
            base.OnElementChanged(e);

            // The handler is attached only when an element first appears.
            if (e.OldElement != null || this.Element == null)
                return;

            if (e.OldElement != null)
            {
                e.OldElement.PropertyChanged -= OnElementPropertyChanged;
            }

            e.NewElement.PropertyChanged += new PropertyChangedEventHandler(this.OnElementPropertyChanged);
		}

        protected void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (ChildCount > 0)
			{
				GetChildAt(0).HorizontalScrollBarEnabled = false;
                GetChildAt(0).VerticalScrollBarEnabled = false;
			}
		}
	}
}
