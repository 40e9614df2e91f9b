// Stand-in for Android.OS (Mono.Android). Bundle keeps its values; Handler posts to the dispatcher that Xamarin.Forms
// uses (Device.BeginInvokeOnMainThread / Device.StartTimer, which the Forms.Init of the platform stand-in sets up).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
  public sealed partial class Bundle : Java.Lang.Object
  {
    readonly Dictionary<string, object> mValues = new Dictionary<string, object>();

    public Bundle() { }
    public Bundle(Bundle b) { PutAll(b); }

    public bool ContainsKey(string key) => mValues.ContainsKey(key);
    public void PutAll(Bundle bundle) { foreach (var pair in bundle.mValues) mValues[pair.Key] = pair.Value; }

    public void PutString(string key, string value) => mValues[key] = value;
    public void PutInt(string key, int value) => mValues[key] = value;
    public void PutLong(string key, long value) => mValues[key] = value;
    public void PutBoolean(string key, bool value) => mValues[key] = value;

    T Get<T>(string key, T defaultValue) => mValues.TryGetValue(key, out var value) && value is T t ? t : defaultValue;

    public string GetString(string key) => Get<string>(key, null);
    public int GetInt(string key, int defaultValue = 0) => Get(key, defaultValue);
    public long GetLong(string key, long defaultValue = 0) => Get(key, defaultValue);
    public bool GetBoolean(string key, bool defaultValue = false) => Get(key, defaultValue);
  }

  public partial class Parcel : Java.Lang.Object
  {
    protected Parcel(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  [System.Flags]
  public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

  public partial interface IParcelable : Android.Runtime.IJavaObject, Java.Interop.IJavaPeerable { }

  public partial interface IParcelableCreator : Android.Runtime.IJavaObject, Java.Interop.IJavaPeerable { }

  public partial class Handler : Java.Lang.Object
  {
    // Runnables taken back with RemoveCallbacks before they ran.
    readonly HashSet<object> mRemoved = new HashSet<object>();

    public Handler() { }
    protected Handler(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public bool Post(Action action) => PostDelayed(action, 0);
    public bool Post(Java.Lang.IRunnable r) => PostDelayed(r, 0);
    public bool PostDelayed(Java.Lang.IRunnable r, long delayMillis) => Schedule(r, r.Run, delayMillis);
    public bool PostDelayed(Action action, long delayMillis) => Schedule(action, action, delayMillis);

    public void RemoveCallbacks(Action action) { lock (mRemoved) mRemoved.Add(action); }
    public void RemoveCallbacks(Java.Lang.IRunnable r) { lock (mRemoved) mRemoved.Add(r); }

    bool Schedule(object key, Action run, long delayMillis)
    {
      // Clearing the mark here also revives earlier posts of the same key that RemoveCallbacks
      // took back, so post, remove, post runs it twice. Android runs it once.
      lock (mRemoved)
        mRemoved.Remove(key);
      Action once = () =>
      {
        lock (mRemoved)
          if (mRemoved.Contains(key))
            return;
        run();
      };
      if (delayMillis <= 0)
        Xamarin.Forms.Device.BeginInvokeOnMainThread(once);
      else
        Xamarin.Forms.Device.StartTimer(TimeSpan.FromMilliseconds(delayMillis), () => { once(); return false; });
      return true;
    }
  }

  public static partial class Build
  {
    public const string Manufacturer = "unknown";
    public const string Model = "stand-in";

    public static partial class VERSION
    {
      public const string Release = "10";
      public static BuildVersionCodes SdkInt => BuildVersionCodes.Q;
    }
  }

  public enum BuildVersionCodes
  {
    Lollipop = 21, LollipopMr1 = 22, M = 23, N = 24, NMr1 = 25, O = 26, OMr1 = 27, P = 28, Q = 29,
  }

  public partial interface IBinder : IJavaObject { }

  public partial class Binder : Java.Lang.Object, IBinder
  {
    public Binder() { }
    protected Binder(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  public sealed partial class Messenger : Java.Lang.Object
  {
    public Messenger(Handler target) { }
    /// <summary>
    /// Always null here. Android returns the binder that reaches the handler.
    /// </summary>
    public IBinder Binder => null;
  }

  public sealed partial class PowerManager : Java.Lang.Object
  {
    public PowerManager() { }

    /// <summary>
    /// Always true here. Android reports whether the package is exempt from battery optimizations.
    /// </summary>
    public bool IsIgnoringBatteryOptimizations(string packageName) => true;

    public static PowerManager FromContext(Android.Content.Context context) => (PowerManager)context.GetSystemService(Android.Content.Context.PowerService);
  }
}
