/*
 * Android renderer for DordarioHintBase that reports the start of a touch to the element through
 * OnDown. DispatchTouchEvent replaces the default touch dispatch entirely.
 */
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(BraroVex.DordarioHintBase), typeof(BraroVex.Droid.DordarioHintBaseRenderer))]
namespace BraroVex.Droid
{
    public class DordarioHintBaseRenderer : ViewRenderer<DordarioHintBase, ViewGroup>, Android.Views.View.IOnTouchListener
    {
        public DordarioHintBaseRenderer()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<DordarioHintBase> e)
        {
            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
        }

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            var element = Element;
            if (element != null)
            {
                if (e.Action == MotionEventActions.Down)
                {
                    element.OnDown();
                }
            }
            // Returning false without calling the base means no child view gets the event. Because
            // the down is reported as unhandled, the rest of that gesture is not delivered to this
            // view.
            return false;
        }
    }
}
