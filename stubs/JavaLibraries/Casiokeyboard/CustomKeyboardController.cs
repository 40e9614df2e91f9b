// Stand-in for the on-screen keyboard Java library's com.dordario.casiokeyboard_droid.CustomKeyboardController: it
// makes the keyboard view for an EditText (a plain view here; no keys are drawn or typed).
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Com.Dordario.Casiokeyboard_droid
{
  public class CustomKeyboardController : Java.Lang.Object
  {
    public CustomKeyboardController(EditText editText, Context context, Handler handler, Java.Lang.Object listener)
    {
      KeyboardView = new LinearLayout(context);
    }

    public View KeyboardView { get; }
  }
}
