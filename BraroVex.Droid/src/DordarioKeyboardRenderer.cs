/*
 * Hosts a keyboard view supplied by the Forms element. On first creation, it wraps the element's
 * NativeEntry, which must be an Android view, in a RelativeLayout that fills its parent. That
 * layout is set as the native control before the base renderer runs.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BraroVex;

[assembly: ExportRenderer(typeof(BraroVex.DordarioKeyboardView), typeof(BraroVex.Droid.DordarioKeyboardRenderer))]
namespace BraroVex.Droid {
    /// <summary>
    /// 固有キーボード
    /// </summary>
    public class DordarioKeyboardRenderer : ViewRenderer<DordarioKeyboardView, Android.Views.View> {

        /// <summary>
        /// Constructor
        /// </summary>
        public DordarioKeyboardRenderer() {}

        /// <summary>
        /// Xamarin.Formsのビューの書き換えが完了したタイミングで呼ばれます。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnElementChanged(ElementChangedEventArgs<DordarioKeyboardView> e) {
            if(Control == null) {
                var formsView = e.NewElement;
                var relativeLayout = new Android.Widget.RelativeLayout(Context);
                var layoutParams = new Android.Widget.RelativeLayout.LayoutParams(Android.Widget.RelativeLayout.LayoutParams.MatchParent, Android.Widget.RelativeLayout.LayoutParams.MatchParent);
                relativeLayout.LayoutParameters = layoutParams;
                // The cast throws if NativeEntry is not an Android view. AddView throws if that
                // view already has a parent.
                var nativeKeyboardView = (Android.Views.View)formsView.NativeEntry;
                relativeLayout.AddView(nativeKeyboardView, layoutParams);
                SetNativeControl(relativeLayout);
            }
            base.OnElementChanged(e);
        }
    }
}
