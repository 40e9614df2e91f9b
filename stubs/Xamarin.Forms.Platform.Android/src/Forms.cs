// Stand-in for Xamarin.Forms.Forms of Xamarin.Forms.Platform.Android: Init hands the Forms core its platform services
// (see PlatformServices.cs) and the system resources, as the real Init does on Android. Renderers are not registered
// here: nothing is drawn.
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
  public static class Forms
  {
    public static Context Context { get; private set; }

    public static bool IsInitialized { get; private set; }

    /// <summary>
    /// The latest activity becomes Context. The services are set up once per process; a second Init (a new
    /// activity) keeps them, with the same main thread.
    /// </summary>
    public static void Init(Context activity, Bundle bundle)
    {
      lock (typeof(Forms))
      {
        Context = activity;
        if (IsInitialized)
          return;

        Device.PlatformServices = new AndroidPlatformServices();
        Device.Info = new AndroidDeviceInfo(global::Android.Content.Res.Resources.System.DisplayMetrics);
        Device.SetIdiom(TargetIdiom.Phone);
        DependencyService.Register<ISystemResourcesProvider, AndroidSystemResourcesProvider>();
        IsInitialized = true;
      }
    }
  }
}
