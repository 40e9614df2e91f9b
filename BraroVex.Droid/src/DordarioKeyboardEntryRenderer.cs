/*
 * Attaches a custom keyboard to an Android entry. Once the native text field exists, it builds a
 * keyboard controller around it and hides the controller's keyboard view. It then hands that view
 * to the Forms element and calls ChangeEntry on the element.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BraroVex;
using Com.Dordario.Casiokeyboard_droid;

[assembly: ExportRenderer(typeof(BraroVex.DordarioKeyboardEntry), typeof(BraroVex.Droid.DordarioKeyboardEntryRenderer))]
namespace BraroVex.Droid {
	/// <summary>
	/// Entryにキーボードを紐づける
	/// </summary>
	public class DordarioKeyboardEntryRenderer : DordarioEntryRenderer {
		private Handler mHandler;
		private CustomKeyboardController mKeyboardController;
		private Android.Views.View mKeyboardView;

        /// <summary>
        /// コントロールを構築
        /// </summary>
        /// <param name="e"></param>
		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Entry> e) {
			base.OnElementChanged(e);
			if(Control != null && Element != null) {
				var control = Control;
				var element = Element as DordarioKeyboardEntry;
				// A Handler bound to the looper of the thread running OnElementChanged, which is
				// passed to the controller.
				mHandler = new Handler();
				mKeyboardController = new CustomKeyboardController(control, this.Context, mHandler, null);
				mKeyboardView = mKeyboardController.KeyboardView;
				// Invisible hides the keyboard while it still takes part in layout.
				mKeyboardView.Visibility = ViewStates.Invisible;
				element.NativeControl = mKeyboardView;
				element.ChangeEntry();
			}
		}
	}
}
