/*
 * Android renderer for DordarioCompoundControl. Its touch handler forwards finger down, lift and
 * cancel to the element's OnDown, OnClicked and OnCancel, but only while the element is enabled
 * and its opacity is above zero. The element-change overrides only defer to the base renderer.
 */
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(BraroVex.DordarioCompoundControl), typeof(BraroVex.Droid.DordarioCompoundControlRenderer))]
namespace BraroVex.Droid
{
    public class DordarioCompoundControlRenderer : ViewRenderer<DordarioCompoundControl, ViewGroup>, Android.Views.View.IOnTouchListener
    {
        public DordarioCompoundControlRenderer()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<DordarioCompoundControl> e)
        {
            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
        }

        bool Android.Views.View.IOnTouchListener.OnTouch(Android.Views.View v, MotionEvent e)
        {
            var element = Element;
            if (element is { IsEnabled: true, Opacity: > 0 })
            {
                switch (e.Action)
                {
                    case MotionEventActions.Down:
                        element.OnDown();
                        break;

                    case MotionEventActions.Up:
                        // Any lift counts as a click, wherever the finger is when it lifts.
                        element.OnClicked();
                        break;

                    case MotionEventActions.Cancel:
                        element.OnCancel();
                        break;
                }
            }
            // Every event is reported as handled, even when the element is disabled or
            // transparent, so touches do not pass through to views beneath.
            return true;
        }
    }
}
