// Android's part, and no more: what the system does to start the app from its manifest, then the user's taps.
// 1. Installs the app afresh, loads the package's assemblies, creates the <application> class of AndroidManifest.xml and runs its OnCreate.
// 2. On the main thread (the Forms stand-in's dispatcher, which also runs the timers), starts the activity whose
//    intent filter is MAIN/LAUNCHER; the app opens the rest itself.
// 3. Prints what is on the screen, then runs each step of the command line and prints the screen again:
//      wait:SECONDS   let the main thread and its timers run
//      tap:TEXT       touch the element that shows TEXT (a text, an image's file name, or "switch on"/"switch off");
//                     the finger rests for a short touch (the main thread runs) before it lifts
//      type:TEXT      type TEXT into the first entry on the screen (with no entry: set the first time picker to H:MM)
//      scroll         scroll the first web view or scroll view down by a screen
//      scroll:right   scroll the first sideways scroll view right by its width
//      back           press the Back key
//      call:NAME[:ARG...]  invoke the method the app exports to Java as NAME on the top activity, as instrumentation
//                     does (the AutoTest_* hooks of MainActivity), and print what it returns
//      broadcast:ACTION  deliver an intent for ACTION to the receiver the manifest registers for it, as the system
//                     does when the user taps a notification that carries it
//      alarm          fire the alarms the app set (AlarmManager), as the system does when their time comes
//      timezone:ZONE  set the phone's time zone (an IANA id) and broadcast the change, as the system does
//      location:on|off  switch the phone's location setting and broadcast the change, as the system does
// Exits 0, or 1 when a step can't be done (nothing shows its text).
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Google.Android.Vending.Expansion.Downloader;
using Xamarin.Forms;

namespace AndroidHost
{
  public static class Program
  {
    static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

    public static int Main(string[] args)
    {
      Launch();
      try
      {
        foreach (var step in args)
        {
          Screen.Do(step);
          Console.WriteLine(Screen.Describe(step));
        }
      }
      catch (ArgumentException e)
      {
        Console.WriteLine(e.Message);
        return 1;
      }
      return 0;
    }

    /// <summary>Starts the app as Android does from its launcher icon and prints the first screen.</summary>
    public static void Launch()
    {
      var manifest = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml")).Root.Element("application");
      foreach (var dll in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
        try { AssemblyLoadContext.Default.LoadFromAssemblyPath(dll); } catch (BadImageFormatException) { } catch (FileLoadException) { }

      // A fresh install: new private storage (the stand-in's app folder; Realm's files under local app data), and
      // the package's main expansion file in the OBB folder, where the store puts it. The repository holds no
      // expansion images, so the file is an empty archive: images the app would load from it are not there.
      string data = Path.Combine(Path.GetTempPath(), "AndroidHost", Guid.NewGuid().ToString("N"));
      Context.DataDirectory = data;
      Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(data, "files"));
      var system = Android.App.Application.Context;
      string obb = "main." + (string)manifest.Parent.Attribute(AndroidNs + "versionCode") + "." + system.PackageName + ".obb";
      ZipFile.Open(Path.Combine(Helpers.GetSaveFilePath(system), obb), ZipArchiveMode.Create).Dispose();

      var app = (Android.App.Application)Activator.CreateInstance(JavaType((string)manifest.Attribute(AndroidNs + "name")),
        IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
      app.OnCreate();

      var launcher = manifest.Elements("activity").First(a => a.Elements("intent-filter").Any(f =>
        f.Elements("action").Any(x => (string)x.Attribute(AndroidNs + "name") == Intent.ActionMain) &&
        f.Elements("category").Any(x => (string)x.Attribute(AndroidNs + "name") == "android.intent.category.LAUNCHER")));
      var intent = new Intent(Intent.ActionMain).SetClass(app, JavaType((string)launcher.Attribute(AndroidNs + "name")))
        .AddFlags(ActivityFlags.NewTask);
      Screen.OnMain(() => app.StartActivity(intent));
      Screen.Settle(1);
      Console.WriteLine(Screen.Describe("start"));
    }

    /// <summary>As the system delivers an intent for the action (a tapped notification's, say) to the receiver the manifest registers for it.</summary>
    public static void Broadcast(string action)
    {
      var manifest = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml")).Root.Element("application");
      var receiver = manifest.Elements("receiver").FirstOrDefault(r => r.Elements("intent-filter").Any(f =>
        f.Elements("action").Any(x => (string)x.Attribute(AndroidNs + "name") == action))) ?? throw new ArgumentException("no receiver for " + action);
      var app = Android.App.Application.Context;
      app.SendBroadcast(new Intent(action).SetClass(app, JavaType((string)receiver.Attribute(AndroidNs + "name"))));
    }

    /// <summary>As the system fires the alarms the app set with AlarmManager when their time comes.</summary>
    public static void Alarm()
    {
      var alarms = ((AlarmManager)Android.App.Application.Context.GetSystemService(Context.AlarmService)).Alarms.ToList();
      if (alarms.Count == 0)
        throw new ArgumentException("no alarm is set");
      alarms.ForEach(a => a.Send());
    }

    /// <summary>As the system does when the user sets the phone's time zone: the zone changes and TIMEZONE_CHANGED is broadcast.</summary>
    public static void SetTimeZone(string zone)
    {
      Environment.SetEnvironmentVariable("TZ", zone);
      TimeZoneInfo.ClearCachedData();
      Android.App.Application.Context.SendBroadcast(new Intent(Intent.ActionTimezoneChanged).PutExtra(Intent.ExtraTimezone, zone));
    }

    /// <summary>As the system does when the user switches location on or off: MODE_CHANGED is broadcast with the new state.</summary>
    public static void SetLocation(string state) => Android.App.Application.Context.SendBroadcast(
      new Intent(Android.Locations.LocationManager.ModeChangedAction).PutExtra(Android.Locations.LocationManager.ExtraLocationEnabled, state == "on"));

    /// <summary>The class a manifest names: by its [Activity(Name)] or [BroadcastReceiver(Name)], else by lowercase namespace and class name.</summary>
    static Type JavaType(string javaName) => AppDomain.CurrentDomain.GetAssemblies()
      .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
      .First(t => t.GetCustomAttribute<ActivityAttribute>()?.Name == javaName || t.GetCustomAttribute<BroadcastReceiverAttribute>()?.Name == javaName ||
                  (t.Namespace ?? "").ToLowerInvariant() + "." + t.Name == javaName);
  }
}
