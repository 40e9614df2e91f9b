// Stand-in for Android.App (Mono.Android). An Activity started by Intent is created and runs
// OnCreate/OnStart/OnResume as on a phone; Finish runs OnPause/OnStop/OnDestroy, resumes the activity below and hands
// a result back to the one that asked for it. The Application's lifecycle callbacks hear every activity. Dialogs,
// notifications and alarms keep what the code sets; nothing is shown.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
  public partial class Activity : Android.Views.ContextThemeWrapper
  {
    // The activities that are running, the top one last.
    static readonly List<Activity> sRunning = new List<Activity>();

    Android.Views.View mContent;
    Activity mCaller;
    int mRequestCode = -1;
    Result mResultCode = Result.Canceled;
    Intent mResultData;
    bool mResumed;

    public Activity() { }
    protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public static IReadOnlyList<Activity> Running => sRunning;

    // The intents that the phone's other apps (settings, browser) have opened.
    static readonly List<Intent> sOpenedElsewhere = new List<Intent>();
    public static IReadOnlyList<Intent> OpenedElsewhere => sOpenedElsewhere;

    public Intent Intent { get; set; }
    public Application Application => Application.Current;
    public Window Window { get; } = new Window();
    public IWindowManager WindowManager => (IWindowManager)GetSystemService(WindowService);
    public LayoutInflater LayoutInflater => LayoutInflater.From(this);
    public ComponentName ComponentName => new ComponentName(this, GetType());
    public bool IsFinishing { get; private set; }
    public bool IsDestroyed { get; private set; }

    internal static Activity Launch(Context from, Intent intent, int requestCode)
    {
      Activity caller = from as Activity;
      Type type = intent.ComponentType;
      // The phone's own apps take the system settings screens and web pages: they come to the front over the app.
      if (type == null && ((intent.Action ?? "").StartsWith("android.settings.") ||
          intent.Action == Intent.ActionView && intent.Data?.ToString().StartsWith("http") == true))
      {
        sOpenedElsewhere.Add(intent);
        return null;
      }
      // Implicit intents are not matched against IntentFilter attributes here, so any other one
      // without a component type throws, where Android would look for a matching activity.
      if (type == null)
        throw new ActivityNotFoundException("No Activity found to handle " + intent.Action);
      var attribute = (ActivityAttribute)Attribute.GetCustomAttribute(type, typeof(ActivityAttribute));
      // Every launch mode but Standard, SingleTop included, reuses the last running instance of
      // the type and finishes all above it, and the reused one always runs OnRestart and OnStart;
      // on Android SingleTop reuses only an instance already on top, which gets no restart or
      // start.
      bool single = attribute != null && attribute.LaunchMode != LaunchMode.Standard;
      Activity existing = sRunning.LastOrDefault(a => a.GetType() == type);
      if (existing != null && (single || (intent.Flags & ActivityFlags.ClearTop) != 0))
      {
        foreach (Activity above in sRunning.Skip(sRunning.IndexOf(existing) + 1).Reverse().ToList())
          above.Finish();
        if (existing.mResumed)
          existing.OnPause();
        existing.OnNewIntent(intent);
        existing.OnRestart();
        existing.OnStart();
        existing.OnResume();
        return existing;
      }
      var activity = (Activity)Activator.CreateInstance(type);
      activity.AttachBaseContext(from.ApplicationContext);
      activity.Intent = intent;
      activity.mCaller = caller;
      activity.mRequestCode = requestCode;
      Activity below = sRunning.LastOrDefault();
      if (below != null && below.mResumed)
        below.OnPause();
      sRunning.Add(activity);
      activity.OnCreate(null);
      activity.OnStart();
      activity.OnResume();
      below?.OnStop();
      // The activity below is finished only when it and the new one both carry NoHistory and
      // differ in type; Android finishes a NoHistory activity whenever the user leaves it.
      if (attribute != null && attribute.NoHistory && below != null && below.GetType() != type &&
          ((ActivityAttribute)Attribute.GetCustomAttribute(below.GetType(), typeof(ActivityAttribute)))?.NoHistory == true)
        below.Finish();
      return activity;
    }

    static void Dispatch(Action<Application.IActivityLifecycleCallbacks> call) => Application.Current?.DispatchLifecycle(call);

    protected virtual void OnCreate(Bundle savedInstanceState) => Dispatch(c => c.OnActivityCreated(this, savedInstanceState));
    protected virtual void OnStart() => Dispatch(c => c.OnActivityStarted(this));
    protected virtual void OnRestart() { }
    protected virtual void OnResume() { mResumed = true; Dispatch(c => c.OnActivityResumed(this)); }
    protected virtual void OnPause() { mResumed = false; Dispatch(c => c.OnActivityPaused(this)); }
    protected virtual void OnStop() => Dispatch(c => c.OnActivityStopped(this));
    protected virtual void OnDestroy() { IsDestroyed = true; Dispatch(c => c.OnActivityDestroyed(this)); }
    protected virtual void OnNewIntent(Intent intent) { }
    protected virtual void OnSaveInstanceState(Bundle outState) => Dispatch(c => c.OnActivitySaveInstanceState(this, outState));
    protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
    public virtual void OnBackPressed() => Finish();
    public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }
    public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

    public virtual void SetContentView(int layoutResID) => SetContentView(LayoutInflater.Inflate(layoutResID, null));
    // As on Android, the view goes into the window's content frame (android.R.id.content).
    public virtual void SetContentView(Android.Views.View view)
    {
      var content = new Android.Widget.FrameLayout(this) { Id = Android.Resource.Id.Content };
      content.AddView(view);
      mContent = content;
      Window.DecorView = content;
      // The window lays its content out at the display's size.
      content.Layout(0, 0, Resources.DisplayMetrics.WidthPixels, Resources.DisplayMetrics.HeightPixels);
    }

    public virtual Android.Views.View FindViewById(int id) => mContent?.FindViewById(id);
    public T FindViewById<T>(int id) where T : Android.Views.View => (T)FindViewById(id);

    public virtual void StartActivityForResult(Intent intent, int requestCode) => Launch(this, intent, requestCode);

    public void SetResult([GeneratedEnum] Result resultCode) { mResultCode = resultCode; }
    public void SetResult([GeneratedEnum] Result resultCode, Intent data) { mResultCode = resultCode; mResultData = data; }

    // The permissions are granted at once, as the stand-in grants every permission.
    public void RequestPermissions(string[] permissions, int requestCode)
      => OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Permission.Granted).ToArray());

    /// <summary>
    /// Runs the action at once on the calling thread; Android posts it to the UI thread when called
    /// from another thread.
    /// </summary>
    public void RunOnUiThread(Action action) => action();

    public virtual void Finish()
    {
      if (IsFinishing)
        return;
      IsFinishing = true;
      if (mResumed)
        OnPause();
      int index = sRunning.IndexOf(this);
      sRunning.Remove(this);
      // Only a finishing activity that was on top brings back the one below, and its result
      // reaches the caller only when the caller is that one; Android hands the result to the
      // caller whenever the caller comes back to the front.
      Activity below = index > 0 && index == sRunning.Count ? sRunning[index - 1] : null;
      if (below != null)
      {
        if (mCaller == below && mRequestCode >= 0)
          below.OnActivityResult(mRequestCode, mResultCode, mResultData);
        below.OnRestart();
        below.OnStart();
        below.OnResume();
      }
      OnStop();
      OnDestroy();
    }
  }

  public partial class Application : ContextWrapper
  {
    static Application sCurrent;
    readonly List<IActivityLifecycleCallbacks> mCallbacks = new List<IActivityLifecycleCallbacks>();

    public Application() : base(null) { sCurrent = this; }
    protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { sCurrent = this; }

    // The running Application (the one the host created last); a plain one until the host creates the app's own.
    internal static Application Current => sCurrent;

    public static Context Context => sCurrent ?? new Application();

    public override Context ApplicationContext => this;

    public virtual void OnCreate() { }
    public virtual void OnTerminate() { }
    public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }

    public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) { lock (mCallbacks) mCallbacks.Add(callback); }
    public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) { lock (mCallbacks) mCallbacks.Remove(callback); }

    internal void DispatchLifecycle(Action<IActivityLifecycleCallbacks> call)
    {
      IActivityLifecycleCallbacks[] callbacks;
      lock (mCallbacks)
        callbacks = mCallbacks.ToArray();
      foreach (var callback in callbacks)
        call(callback);
    }

    public partial interface IActivityLifecycleCallbacks : IJavaObject
    {
      void OnActivityCreated(Activity activity, Bundle savedInstanceState);
      void OnActivityDestroyed(Activity activity);
      void OnActivityPaused(Activity activity);
      void OnActivityResumed(Activity activity);
      void OnActivitySaveInstanceState(Activity activity, Bundle outState);
      void OnActivityStarted(Activity activity);
      void OnActivityStopped(Activity activity);
    }
  }

  public abstract partial class Service : ContextWrapper
  {
    // The services that are running, one per class.
    static readonly Dictionary<Type, Service> sRunning = new Dictionary<Type, Service>();
    int mStartId;

    public Service() : base(null) { }
    protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    internal static Service Start(Context from, Intent intent)
    {
      Type type = intent.ComponentType;
      if (type == null)
        return null;
      if (!sRunning.TryGetValue(type, out Service service))
      {
        service = (Service)Activator.CreateInstance(type);
        service.AttachBaseContext(from.ApplicationContext);
        sRunning[type] = service;
        service.OnCreate();
      }
      service.OnStartCommand(intent, 0, ++service.mStartId);
      return service;
    }

    internal static bool Stop(Intent intent)
    {
      if (intent.ComponentType == null || !sRunning.TryGetValue(intent.ComponentType, out Service service))
        return false;
      service.StopSelf();
      return true;
    }

    public virtual void OnCreate() { }
    [return: GeneratedEnum]
    public virtual StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
    public abstract IBinder OnBind(Intent intent);
    public virtual void OnDestroy() { }

    public void StopSelf()
    {
      if (sRunning.TryGetValue(GetType(), out Service running) && running == this)
      {
        sRunning.Remove(GetType());
        OnDestroy();
      }
    }
  }

  [Flags]
  public enum StartCommandFlags { Redelivery = 1, Retry = 2 }

  public enum StartCommandResult { StickyCompatibility = 0, Sticky = 1, NotSticky = 2, RedeliverIntent = 3 }

  public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

  [AttributeUsage(AttributeTargets.Class)]
  public sealed partial class ActivityAttribute : Attribute
  {
    public string Name { get; set; }
    public string Label { get; set; }
    public string Icon { get; set; }
    public string Theme { get; set; }
    public bool MainLauncher { get; set; }
    public bool NoHistory { get; set; }
    public bool Exported { get; set; }
    public ConfigChanges ConfigurationChanges { get; set; }
    public LaunchMode LaunchMode { get; set; }
    public ScreenOrientation ScreenOrientation { get; set; }
  }

  [AttributeUsage(AttributeTargets.Class)]
  public sealed partial class ServiceAttribute : Attribute
  {
    public string Name { get; set; }
    public string Label { get; set; }
    public bool Exported { get; set; }
  }

  [AttributeUsage(AttributeTargets.Class)]
  public sealed partial class ApplicationAttribute : Attribute
  {
  }

  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public sealed partial class IntentFilterAttribute : Attribute
  {
    public IntentFilterAttribute(string[] actions) { Actions = actions; }
    public string[] Actions { get; }
    public string[] Categories { get; set; }
    public string DataScheme { get; set; }
    public string DataHost { get; set; }
    public string DataPath { get; set; }
    public string DataPathPrefix { get; set; }
    public int Priority { get; set; }
  }

  public partial class Dialog : Java.Lang.Object, IDialogInterface
  {
    public Dialog(Context context) { Context = context; }
    protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public Context Context { get; }
    public bool IsShowing { get; private set; }

    // The dialogs on the screen, the top one last (what the host shows and taps: examples/AndroidHost).
    static readonly List<Dialog> sShowing = new List<Dialog>();
    public static IReadOnlyList<Dialog> Showing => sShowing;
    public Window Window { get; } = new Window();

    public event EventHandler ShowEvent;
    public event EventHandler CancelEvent;
    public event EventHandler DismissEvent;

    IDialogInterfaceOnShowListener mOnShowListener;
    public void SetOnShowListener(IDialogInterfaceOnShowListener listener) { mOnShowListener = listener; }
    public virtual void SetCancelable(bool flag) { }
    public virtual void SetCanceledOnTouchOutside(bool cancel) { }

    public virtual void Show()
    {
      if (IsShowing)
        return;
      IsShowing = true;
      sShowing.Add(this);
      mOnShowListener?.OnShow(this);
      ShowEvent?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// The cancel event fires on every call, even for a dialog that is not showing; Android sends
    /// its cancel message at most once per showing.
    /// </summary>
    public virtual void Cancel()
    {
      CancelEvent?.Invoke(this, EventArgs.Empty);
      Dismiss();
    }

    public virtual void Dismiss()
    {
      if (!IsShowing)
        return;
      IsShowing = false;
      sShowing.Remove(this);
      DismissEvent?.Invoke(this, EventArgs.Empty);
    }
  }

  public partial class AlertDialog : Dialog
  {
    readonly Dictionary<int, Android.Widget.Button> mButtons = new Dictionary<int, Android.Widget.Button>();

    protected AlertDialog(Context context) : base(context) { }

    public string Title { get; private set; }
    public string Message { get; private set; }
    public string[] Items { get; private set; }
    EventHandler<DialogClickEventArgs> mItemsHandler;

    public void SetTitle(string title) { Title = title; }
    public void SetMessage(string message) { Message = message; }

    // A button's click hands the dialog's click on to the handler and closes the dialog, as Android does.
    public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
    {
      var button = new Android.Widget.Button(Context) { Text = text };
      button.Click += (sender, e) =>
      {
        handler?.Invoke(this, new DialogClickEventArgs(whichButton));
        Dismiss();
      };
      mButtons[whichButton] = button;
    }

    public Android.Widget.Button GetButton(int whichButton) => mButtons.TryGetValue(whichButton, out var button) ? button : null;

    // Picks one of the items set with Builder.SetItems, as a tap on it would.
    public void ClickItem(int which)
    {
      mItemsHandler?.Invoke(this, new DialogClickEventArgs(which));
      Dismiss();
    }

    public partial class Builder : Java.Lang.Object
    {
      readonly AlertDialog mDialog;

      public Builder(Context context) : this(new AlertDialog(context)) { }
      protected Builder(AlertDialog dialog) { mDialog = dialog; }

      public Builder SetTitle(string title) { mDialog.SetTitle(title); return this; }
      public Builder SetMessage(string message) { mDialog.SetMessage(message); return this; }
      public Builder SetCancelable(bool cancelable) { mDialog.SetCancelable(cancelable); return this; }
      public Builder SetIcon(int iconId) => this;
      public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { mDialog.SetButton((int)DialogButtonType.Positive, text, handler); return this; }
      public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { mDialog.SetButton((int)DialogButtonType.Negative, text, handler); return this; }
      public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { mDialog.SetButton((int)DialogButtonType.Neutral, text, handler); return this; }
      public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton(mDialog.Context.GetString(textId), handler);
      public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetNegativeButton(mDialog.Context.GetString(textId), handler);
      public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) { mDialog.Items = items; mDialog.mItemsHandler = handler; return this; }
      /// <summary>
      /// Gives the same dialog on every call; Android's Create builds a new AlertDialog each time.
      /// </summary>
      public AlertDialog Create() => mDialog;
      public AlertDialog Show() { mDialog.Show(); return mDialog; }
    }
  }

  public partial class Fragment : Java.Lang.Object
  {
    public Fragment() { }
    protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  public partial class DialogFragment : Fragment
  {
    public DialogFragment() { }
    protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  public partial class Notification : Java.Lang.Object
  {
    public Notification() { }
    protected Notification(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public string ContentTitle { get; internal set; }
    public string ContentText { get; internal set; }
    public PendingIntent ContentIntent { get; internal set; }

    public partial class Builder : Java.Lang.Object
    {
      readonly Notification mNotification = new Notification();

      public Builder(Context context) { }
      public Builder(Context context, string channelId) { }

      public Builder SetContentTitle(string title) { mNotification.ContentTitle = title; return this; }
      public Builder SetContentText(string text) { mNotification.ContentText = text; return this; }
      public Builder SetContentIntent(PendingIntent intent) { mNotification.ContentIntent = intent; return this; }
      public Builder SetSmallIcon(int icon) => this;
      public Builder SetTicker(string tickerText) => this;
      public Builder SetOngoing(bool ongoing) => this;
      public Builder SetAutoCancel(bool autoCancel) => this;
      public Builder SetDefaults([GeneratedEnum] NotificationDefaults defaults) => this;
      public Builder SetStyle(Style style) => this;
      public Builder SetWhen(long when) => this;
      /// <summary>
      /// Gives the same Notification on every call, where Android builds a new one.
      /// </summary>
      public Notification Build() => mNotification;
    }

    public abstract partial class Style : Java.Lang.Object
    {
    }

    public partial class BigTextStyle : Style
    {
      public BigTextStyle() { }
      public BigTextStyle(Builder builder) { }
      public BigTextStyle BigText(string text) => this;
      public BigTextStyle SetBigContentTitle(string title) => this;
      /// <summary>
      /// Gives null, unlike Android, which builds a Notification from the builder.
      /// </summary>
      public Notification Build() => null;
    }
  }

  [Flags]
  public enum NotificationDefaults { All = -1, Sound = 1, Vibrate = 2, Lights = 4 }

  // Keeps the notifications that are posted, by id.
  public partial class NotificationManager : Java.Lang.Object
  {
    public NotificationManager() { }
    protected NotificationManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public Dictionary<int, Notification> Posted { get; } = new Dictionary<int, Notification>();

    public void Notify(int id, Notification notification) => Posted[id] = notification;
    public void Cancel(int id) => Posted.Remove(id);
  }

  // An intent to be sent later on the app's behalf: Send() does what Android does with it.
  public sealed partial class PendingIntent : Java.Lang.Object
  {
    enum Kind { Activity, Broadcast, Service }

    readonly Kind mKind;
    readonly Context mContext;

    PendingIntent(Kind kind, Context context, Intent intent) { mKind = kind; mContext = context; Intent = intent; }

    public Intent Intent { get; }

    /// <summary>
    /// The request code and flags are ignored: each call makes a new PendingIntent, so NoCreate
    /// never gives null; Android hands back the existing PendingIntent for an equal intent and
    /// request code.
    /// </summary>
    public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags) => new PendingIntent(Kind.Activity, context, intent);
    public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags) => new PendingIntent(Kind.Broadcast, context, intent);
    public static PendingIntent GetService(Context context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags) => new PendingIntent(Kind.Service, context, intent);

    public void Send()
    {
      switch (mKind)
      {
        case Kind.Activity: mContext.StartActivity(Intent); break;
        case Kind.Broadcast: mContext.SendBroadcast(Intent); break;
        case Kind.Service: mContext.StartService(Intent); break;
      }
    }
  }

  [Flags]
  public enum PendingIntentFlags { OneShot = 0x40000000, NoCreate = 0x20000000, CancelCurrent = 0x10000000, UpdateCurrent = 0x08000000, Immutable = 0x04000000 }

  public enum AlarmType { RtcWakeup = 0, Rtc = 1, ElapsedRealtimeWakeup = 2, ElapsedRealtime = 3 }

  // Keeps the alarms that are set; none goes off by itself.
  public partial class AlarmManager : Java.Lang.Object
  {
    public AlarmManager() { }
    protected AlarmManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public List<PendingIntent> Alarms { get; } = new List<PendingIntent>();

    public void Set([GeneratedEnum] AlarmType type, long triggerAtMillis, PendingIntent operation) => Alarms.Add(operation);
    public void SetInexactRepeating([GeneratedEnum] AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) => Alarms.Add(operation);
    /// <summary>
    /// Removes only this same PendingIntent object; Android cancels every alarm whose intent
    /// matches.
    /// </summary>
    public void Cancel(PendingIntent operation) => Alarms.Remove(operation);
  }

  public partial class ActivityManager : Java.Lang.Object
  {
    public ActivityManager() { }
    protected ActivityManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    /// <summary>
    /// Always false in this stub, unlike Android, which reports whether the user restricted the
    /// app's background work.
    /// </summary>
    public bool IsBackgroundRestricted => false;
  }
}
