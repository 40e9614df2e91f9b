// Stand-in for Android.Content (Mono.Android): the Context family keeps the state the app sets and reads back.
// Files live under Context.DataDirectory (a temp folder unless the host names another); starting an activity or a
// service by Intent creates it and runs its lifecycle as Android does; a broadcast goes to the receiver it names, or to
// the receivers registered for its action; no Java runs.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
  public partial class Context : Java.Lang.Object
  {
    public const string ActivityService = "activity";
    public const string AlarmService = "alarm";
    public const string LocationService = "location";
    public const string NotificationService = "notification";
    public const string PowerService = "power";
    public const string WindowService = "window";
    public const string LayoutInflaterService = "layout_inflater";

    // Stand-in hook: the folder of the program's own files (FilesDir, GetDir, external files).
    public static string DataDirectory { get; set; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MELBEVAN.Android");

    readonly Dictionary<string, Java.Lang.Object> mSystemServices = new Dictionary<string, Java.Lang.Object>();

    public Context() { }
    protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public virtual Context ApplicationContext => (Context)Application.Current ?? this;
    // The package of the app's AndroidManifest.xml.
    public virtual string PackageName => "com.dordario.melbevanconnected";
    public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;
    public virtual Android.Content.Res.AssetManager Assets => Android.Content.Res.AssetManager.Instance;
    public virtual ContentResolver ContentResolver { get; } = new ContentResolver();
    public virtual Java.IO.File FilesDir => Folder("files");
    public virtual Java.IO.File CacheDir => Folder("cache");
    public virtual Java.IO.File ObbDir => Folder("obb");

    public virtual Java.IO.File GetExternalFilesDir(string type) => Folder(type == null ? "external" : System.IO.Path.Combine("external", type));

    public virtual Java.IO.File GetDir(string name, FileCreationMode mode) => Folder("app_" + name);

    static Java.IO.File Folder(string name)
    {
      var dir = new Java.IO.File(System.IO.Path.Combine(DataDirectory, name));
      dir.Mkdirs();
      return dir;
    }

    public virtual Java.Lang.Object GetSystemService(string name)
    {
      if (ApplicationContext != this)
        return ApplicationContext.GetSystemService(name);
      lock (mSystemServices)
      {
        if (!mSystemServices.TryGetValue(name, out var service))
        {
          switch (name)
          {
            case ActivityService: service = new ActivityManager(); break;
            case AlarmService: service = new AlarmManager(); break;
            case LocationService: service = new Android.Locations.LocationManager(); break;
            case NotificationService: service = new NotificationManager(); break;
            case PowerService: service = new PowerManager(); break;
            case WindowService: service = new Android.Views.WindowManagerImpl(); break;
            case LayoutInflaterService: service = new Android.Views.LayoutInflater(this); break;
          }
          mSystemServices[name] = service;
        }
        return service;
      }
    }

    public virtual string GetString(int resId) => Resources.GetString(resId);

    /// <summary>
    /// Every permission is reported as granted in this stub, unlike Android, which answers Denied
    /// for a runtime permission the user has not granted.
    /// </summary>
    public virtual Android.Content.PM.Permission CheckSelfPermission(string permission) => Android.Content.PM.Permission.Granted;

    // Creates the activity that the intent names and runs OnCreate/OnStart/OnResume, as Android does.
    public virtual void StartActivity(Intent intent) => Activity.Launch(this, intent, -1);

    public virtual void StartActivity(Type type) => StartActivity(new Intent(this, type));

    // Creates the service that the intent names (once) and runs OnCreate and OnStartCommand.
    public virtual ComponentName StartService(Intent intent)
    {
      Service service = Service.Start(this, intent);
      return service == null ? null : new ComponentName(this, service.GetType());
    }

    public virtual bool StopService(Intent intent) => Service.Stop(intent);

    /// <summary>
    /// Binding never happens in this stub: it always returns false and never calls the connection
    /// back. On Android, binding to a service that exists returns true and later calls
    /// OnServiceConnected.
    /// </summary>
    public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags) => false;

    public virtual void UnbindService(IServiceConnection conn) { }

    // The receivers registered at run time, with their filters (system-wide, as the system keeps them).
    static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> sReceivers = new List<(BroadcastReceiver, IntentFilter)>();

    public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
    {
      lock (sReceivers)
        sReceivers.Add((receiver, filter));
      // The stub always returns null, unlike Android, which returns the current sticky broadcast
      // that matches the filter, if there is one.
      return null;
    }

    public virtual void UnregisterReceiver(BroadcastReceiver receiver)
    {
      lock (sReceivers)
        sReceivers.RemoveAll(r => r.Receiver == receiver);
    }

    // Delivers the intent to the receiver class it names, else to the registered receivers whose filter has its action.
    public virtual void SendBroadcast(Intent intent)
    {
      // Delivery is synchronous here: OnReceive runs on the caller's thread before SendBroadcast
      // returns. Android queues the broadcast and calls receivers later on the main thread. An
      // explicit intent whose class is not a BroadcastReceiver reaches no receiver at all.
      if (intent.ComponentType != null && Activator.CreateInstance(intent.ComponentType) is BroadcastReceiver receiver)
        receiver.OnReceive(this, intent);
      else if (intent.ComponentType == null)
        lock (sReceivers)
          foreach (var registered in sReceivers.ToArray())
            if (registered.Filter.HasAction(intent.Action))
              registered.Receiver.OnReceive(this, intent);
    }
  }

  public partial class ContextWrapper : Context
  {
    public ContextWrapper(Context @base) { BaseContext = @base; }
    protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public Context BaseContext { get; private set; }

    protected virtual void AttachBaseContext(Context @base) { BaseContext = @base; }
  }

  [Flags]
  public enum Bind { None = 0, AutoCreate = 1 }

  [Flags]
  public enum ActivityFlags
  {
    NoHistory = 0x40000000, SingleTop = 0x20000000, NewTask = 0x10000000, ClearTop = 0x04000000,
    NoAnimation = 0x00010000, ClearTask = 0x00008000,
  }

  [Flags]
  public enum FileCreationMode { Private = 0, Append = 0x8000 }

  public enum DialogButtonType { Positive = -1, Negative = -2, Neutral = -3 }

  public partial class Intent : Java.Lang.Object
  {
    public const string ActionMain = "android.intent.action.MAIN";
    public const string ActionView = "android.intent.action.VIEW";
    public const string ActionPick = "android.intent.action.PICK";
    public const string ActionTimezoneChanged = "android.intent.action.TIMEZONE_CHANGED";
    public const string ExtraTimezone = "time-zone";

    public Intent() { }
    public Intent(string action) { Action = action; }
    public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
    public Intent(Context packageContext, Type type) { SetClass(packageContext, type); }
    public Intent(Intent o)
    {
      Action = o.Action; Data = o.Data; Type = o.Type; Flags = o.Flags; Component = o.Component; ComponentType = o.ComponentType;
      if (o.Extras != null) Extras = new Bundle(o.Extras);
    }
    protected Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public string Action { get; set; }
    public Android.Net.Uri Data { get; set; }
    public string Type { get; set; }
    public ActivityFlags Flags { get; set; }
    public ComponentName Component { get; set; }
    public ClipData ClipData { get; set; }
    public Bundle Extras { get; private set; }

    // The managed class of the component the intent names (an Activity, Service or BroadcastReceiver).
    public Type ComponentType { get; private set; }

    public Intent SetAction(string action) { Action = action; return this; }
    public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
    public Intent SetType(string type) { Type = type; return this; }
    public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
    public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

    public Intent SetClass(Context packageContext, Type type)
    {
      ComponentType = type;
      Component = new ComponentName(packageContext, type);
      return this;
    }

    Bundle Store => Extras ?? (Extras = new Bundle());

    public Intent PutExtra(string name, string value) { Store.PutString(name, value); return this; }
    public Intent PutExtra(string name, int value) { Store.PutInt(name, value); return this; }
    public Intent PutExtra(string name, long value) { Store.PutLong(name, value); return this; }
    public Intent PutExtra(string name, bool value) { Store.PutBoolean(name, value); return this; }

    public bool HasExtra(string name) => Extras != null && Extras.ContainsKey(name);
    public string GetStringExtra(string name) => Extras?.GetString(name);
    public int GetIntExtra(string name, int defaultValue) => Extras == null ? defaultValue : Extras.GetInt(name, defaultValue);
    public long GetLongExtra(string name, long defaultValue) => Extras == null ? defaultValue : Extras.GetLong(name, defaultValue);
    public bool GetBooleanExtra(string name, bool defaultValue) => Extras == null ? defaultValue : Extras.GetBoolean(name, defaultValue);
  }

  public partial class ClipData : Java.Lang.Object
  {
    readonly List<Item> mItems = new List<Item>();

    /// <summary>
    /// The label and MIME types are ignored in this stub, unlike Android, which keeps them in the
    /// clip's ClipDescription.
    /// </summary>
    public ClipData(string label, string[] mimeTypes, Item item) { mItems.Add(item); }
    protected ClipData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public int ItemCount => mItems.Count;
    public Item GetItemAt(int index) => mItems[index];
    public void AddItem(Item item) => mItems.Add(item);

    public partial class Item : Java.Lang.Object
    {
      public Item(Android.Net.Uri uri) { Uri = uri; }
      public Android.Net.Uri Uri { get; }
    }
  }

  public sealed partial class ComponentName : Java.Lang.Object
  {
    public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }
    public ComponentName(Context pkg, Type cls) : this(pkg?.PackageName, cls.FullName) { }

    public string PackageName { get; }
    public string ClassName { get; }
    /// <summary>
    /// The full class name is returned unchanged here. Android instead drops the package prefix,
    /// leaving a leading dot, when the class name starts with the package name.
    /// </summary>
    public string ShortClassName => ClassName;
  }

  public partial class ContentResolver : Java.Lang.Object
  {
    public ContentResolver() { }
    protected ContentResolver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  // The actions a receiver registered at run time takes.
  public partial class IntentFilter : Java.Lang.Object
  {
    readonly List<string> mActions = new List<string>();

    public IntentFilter() { }
    public IntentFilter(string action) => AddAction(action);

    public void AddAction(string action) => mActions.Add(action);
    public bool HasAction(string action) => mActions.Contains(action);
  }

  public abstract partial class BroadcastReceiver : Java.Lang.Object
  {
    public BroadcastReceiver() { }
    protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public abstract void OnReceive(Context context, Intent intent);
  }

  [AttributeUsage(AttributeTargets.Class)]
  public sealed partial class BroadcastReceiverAttribute : Attribute
  {
    public bool Enabled { get; set; }
    public bool Exported { get; set; }
    public string Name { get; set; }
    public string Label { get; set; }
  }

  public partial class ActivityNotFoundException : Java.Lang.RuntimeException
  {
    public ActivityNotFoundException(string message) : base(message) { }
  }

  public partial interface IServiceConnection : IJavaObject
  {
    void OnServiceConnected(ComponentName name, IBinder service);
    void OnServiceDisconnected(ComponentName name);
  }

  public partial interface IDialogInterface : IJavaObject
  {
    void Cancel();
    void Dismiss();
  }

  public partial interface IDialogInterfaceOnShowListener : IJavaObject
  {
    void OnShow(IDialogInterface dialog);
  }

  public partial interface IDialogInterfaceOnClickListener : IJavaObject
  {
    void OnClick(IDialogInterface dialog, int which);
  }

  public partial class DialogClickEventArgs : EventArgs
  {
    public DialogClickEventArgs(int which) { Which = which; }
    public int Which { get; }
  }
}
