// Stand-in for Android.Provider (Mono.Android): the settings actions and values the app names.
namespace Android.Provider
{
  public sealed partial class Settings : Java.Lang.Object
  {
    Settings() { }

    public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
    public const string ActionBluetoothSettings = "android.settings.BLUETOOTH_SETTINGS";
    public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
    public const string ActionManageOverlayPermission = "android.settings.action.MANAGE_OVERLAY_PERMISSION";

    /// <summary>
    /// Always true here; Android checks the overlay permission.
    /// </summary>
    public static bool CanDrawOverlays(Android.Content.Context context) => true;

    public sealed partial class Global : Java.Lang.Object
    {
      Global() { }
      public const string AnimatorDurationScale = "animator_duration_scale";
      /// <summary>
      /// Always the default here, not the stored value Android gives.
      /// </summary>
      public static float GetFloat(Android.Content.ContentResolver cr, string name, float def) => def;
    }
  }

  public sealed partial class MediaStore : Java.Lang.Object
  {
    MediaStore() { }

    public sealed partial class Audio : Java.Lang.Object
    {
      Audio() { }

      public sealed partial class Media : Java.Lang.Object
      {
        Media() { }
        public static Android.Net.Uri ExternalContentUri { get; } = Android.Net.Uri.Parse("content://media/external/audio/media");
      }
    }
  }
}
