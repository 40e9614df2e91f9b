// Stand-in for the AndroidX AppCompat, Fragment and Activity libraries (Xamarin.AndroidX.*): the activity base
// classes of the app (Activity <- FragmentActivity <- AppCompatActivity) and the AppCompat dialog and widgets.
using System;
using Android.Content;
using Android.Runtime;

namespace AndroidX.Fragment.App
{
  public partial class FragmentActivity : Android.App.Activity
  {
    public FragmentActivity() { }
    protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}

namespace AndroidX.AppCompat.App
{
  public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
  {
    public AppCompatActivity() { }
    protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  public partial class AlertDialog : Android.App.AlertDialog
  {
    protected AlertDialog(Context context) : base(context) { }

    public new partial class Builder : Android.App.AlertDialog.Builder
    {
      /// <summary>
      /// Unlike AndroidX, where the AppCompat AlertDialog derives from AppCompatDialog and its
      /// Builder from Java.Lang.Object, here both derive from the framework AlertDialog classes.
      /// </summary>
      public Builder(Context context) : base(new AlertDialog(context)) { }

      public new AlertDialog Create() => (AlertDialog)base.Create();
    }
  }
}

namespace AndroidX.AppCompat.Widget
{
  public partial class AppCompatEditText : Android.Widget.EditText
  {
    public AppCompatEditText(Context context) : base(context) { }
    public AppCompatEditText(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }
    protected AppCompatEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}
