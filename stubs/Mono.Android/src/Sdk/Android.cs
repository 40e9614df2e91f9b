// Stand-in for the Android namespace's Manifest and Resource classes (Mono.Android): permission names and the
// framework's resource ids that the app names.
namespace Android
{
  public sealed partial class Manifest : Java.Lang.Object
  {
    Manifest() { }

    public static partial class Permission
    {
      public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
      public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
      public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
      public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
      public const string Bluetooth = "android.permission.BLUETOOTH";
      public const string BluetoothAdmin = "android.permission.BLUETOOTH_ADMIN";
    }
  }

  public sealed partial class Resource
  {
    public static partial class Attribute
    {
      public const int StateChecked = 16842912;
      public const int StateEnabled = 16842910;
      public const int StatePressed = 16842919;
    }

    public static partial class Drawable
    {
      public const int IcDialogAlert = 17301543;
    }

    public static partial class Id
    {
      public const int Content = 16908290;
    }

    public static partial class String
    {
      public const int Ok = 17039370;
      public const int Cancel = 17039360;
    }
  }
}
