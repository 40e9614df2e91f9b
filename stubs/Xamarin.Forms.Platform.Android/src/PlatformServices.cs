// Stand-in for the Android platform services of Xamarin.Forms.Platform.Android (what Forms.Init gives the Forms
// core through Device.PlatformServices). In place of Android's main looper there is one dispatcher thread: every
// BeginInvokeOnMainThread action, timer tick and animation frame runs on it, one at a time, in the order posted.
// Text is measured with a simple fixed-width rule; nothing is drawn.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
  /// <summary>
  /// The main (UI) thread. It is also the SynchronizationContext there, so awaits in main-thread code come back to
  /// it. An exception thrown by an action is written to stderr and the loop goes on.
  /// </summary>
  sealed class MainThreadDispatcher : SynchronizationContext
  {
    readonly BlockingCollection<Action> mQueue = new BlockingCollection<Action>();
    readonly Thread mThread;

    public MainThreadDispatcher()
    {
      mThread = new Thread(Loop) { IsBackground = true, Name = "main" };
      mThread.Start();
    }

    public bool IsCurrent => Thread.CurrentThread == mThread;

    public void Post(Action action) => mQueue.Add(action);

    public override void Post(SendOrPostCallback d, object state) => Post(() => d(state));

    public override void Send(SendOrPostCallback d, object state)
    {
      if (IsCurrent)
      {
        d(state);
        return;
      }
      using (var done = new ManualResetEventSlim())
      {
        Post(() => { try { d(state); } finally { done.Set(); } });
        done.Wait();
      }
    }

    void Loop()
    {
      SetSynchronizationContext(this);
      foreach (var action in mQueue.GetConsumingEnumerable())
      {
        try
        {
          action();
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Unhandled exception on the main thread: " + e);
        }
      }
    }
  }

  /// <summary>
  /// Animation frames: about 60 a second, sent on the main thread while the Forms core has animations running.
  /// </summary>
  sealed class AndroidTicker : Ticker
  {
    readonly MainThreadDispatcher mMain;
    Timer mTimer;
    int mFramePending;

    public AndroidTicker(MainThreadDispatcher main) { mMain = main; }

    /// <summary>
    /// A busy main thread gets one frame when it is free again, not one for every 16 ms it was busy.
    /// </summary>
    protected override void EnableTimer()
    {
      mTimer?.Dispose();
      mTimer = new Timer(_ =>
      {
        if (Interlocked.Exchange(ref mFramePending, 1) == 0)
          mMain.Post(() => { mFramePending = 0; SendSignals(); });
      }, null, 16, 16);
    }

    protected override void DisableTimer()
    {
      mTimer?.Dispose();
      mTimer = null;
    }
  }

  sealed class AndroidPlatformServices : IPlatformServices
  {
    readonly MainThreadDispatcher mMain = new MainThreadDispatcher();

    public bool IsInvokeRequired => !mMain.IsCurrent;

    public string RuntimePlatform => Device.Android;

    public OSAppTheme RequestedTheme => OSAppTheme.Light;

    public void BeginInvokeOnMainThread(Action action) => mMain.Post(action);

    public Ticker CreateTicker() => new AndroidTicker(mMain);

    /// <summary>
    /// Runs callback on the main thread every interval for as long as it returns true.
    /// </summary>
    public void StartTimer(TimeSpan interval, Func<bool> callback)
    {
      Timer timer = null;
      timer = new Timer(_ => mMain.Post(() =>
      {
        if (callback())
          timer.Change(interval, Timeout.InfiniteTimeSpan);
        else
          timer.Dispose();
      }), null, Timeout.Infinite, Timeout.Infinite);
      timer.Change(interval, Timeout.InfiniteTimeSpan);
    }

    /// <summary>
    /// An app's assemblies are all loaded on Android, so the Forms core finds every [assembly: Dependency] and
    /// [assembly: ExportRenderer]: the assemblies already loaded and everything they reference.
    /// </summary>
    public Assembly[] GetAssemblies()
    {
      var found = new Dictionary<string, Assembly>();
      var pending = new Stack<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
      while (pending.Count > 0)
      {
        var assembly = pending.Pop();
        if (assembly.IsDynamic || found.ContainsKey(assembly.FullName))
          continue;
        found[assembly.FullName] = assembly;
        foreach (var name in assembly.GetReferencedAssemblies())
        {
          if (found.ContainsKey(name.FullName))
            continue;
          try { pending.Push(Assembly.Load(name)); }
          catch (IOException) { }
          catch (BadImageFormatException) { }
        }
      }
      return found.Values.ToArray();
    }

    public string GetHash(string input) => GetMD5Hash(input);

    public string GetMD5Hash(string input)
    {
      var bytes = MD5.HashData(Encoding.UTF8.GetBytes(input));
      return string.Concat(bytes.Select(b => b.ToString("x2")));
    }

    /// <summary>
    /// Android's sizes in dp; the old sizes are the ones before Forms 2.x.
    /// </summary>
    public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
    {
      switch (size)
      {
        case NamedSize.Micro: return useOldSizes ? 9 : 10;
        case NamedSize.Small: return useOldSizes ? 11 : 14;
        case NamedSize.Medium: return useOldSizes ? 14 : 17;
        case NamedSize.Large: return useOldSizes ? 18 : 22;
        case NamedSize.Body: return 16;
        case NamedSize.Caption: return 12;
        case NamedSize.Header: return 96;
        case NamedSize.Subtitle: return 16;
        case NamedSize.Title: return 24;
        default:
          if (typeof(Entry).IsAssignableFrom(targetElementType) || typeof(Editor).IsAssignableFrom(targetElementType)
            || typeof(SearchBar).IsAssignableFrom(targetElementType))
            return 18;
          return 14;
      }
    }

    public Color GetNamedColor(string name) => Color.Default;

    public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
      => new HttpClient().GetStreamAsync(uri, cancellationToken);

    public IIsolatedStorageFile GetUserStoreForApplication() => new AndroidIsolatedStorageFile();

    /// <summary>
    /// No browser here: the request is only written out.
    /// </summary>
    public void OpenUriAction(Uri uri) => Console.WriteLine("OpenUri: " + uri);

    public void QuitApplication() { }

    /// <summary>
    /// The size text needs: each character 0.55 of the font size wide, each line 1.2 of it high; a label wraps at
    /// the width it is given. Views without text need no room of their own.
    /// </summary>
    public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
    {
      string text;
      double fontSize;
      bool wraps = false;
      switch (view)
      {
        case Label label:
          text = label.FormattedText?.ToString() ?? label.Text;
          fontSize = label.FontSize;
          wraps = label.LineBreakMode == LineBreakMode.WordWrap || label.LineBreakMode == LineBreakMode.CharacterWrap;
          break;
        case Button button:
          text = button.Text;
          fontSize = button.FontSize;
          break;
        case Entry entry:
          text = string.IsNullOrEmpty(entry.Text) ? entry.Placeholder : entry.Text;
          fontSize = entry.FontSize;
          break;
        case Editor editor:
          text = editor.Text;
          fontSize = editor.FontSize;
          wraps = true;
          break;
        case SearchBar searchBar:
          text = string.IsNullOrEmpty(searchBar.Text) ? searchBar.Placeholder : searchBar.Text;
          fontSize = searchBar.FontSize;
          break;
        default:
          return new SizeRequest(Size.Zero);
      }

      double charWidth = fontSize * 0.55;
      double lineHeight = fontSize * 1.2;
      double width = 0;
      int lines = 0;
      foreach (var line in (text ?? string.Empty).Split('\n'))
      {
        double lineWidth = line.Length * charWidth;
        if (wraps && !double.IsInfinity(widthConstraint) && widthConstraint > 0 && lineWidth > widthConstraint)
        {
          lines += (int)Math.Ceiling(lineWidth / widthConstraint);
          width = widthConstraint;
        }
        else
        {
          lines += 1;
          width = Math.Max(width, lineWidth);
        }
      }
      var size = new Size(Math.Ceiling(width), Math.Ceiling(lines * lineHeight));
      return new SizeRequest(size, new Size(Math.Min(size.Width, charWidth), size.Height));
    }
  }

  /// <summary>
  /// The app's private storage: a folder under the temp folder.
  /// </summary>
  sealed class AndroidIsolatedStorageFile : IIsolatedStorageFile
  {
    static readonly string Root = Path.Combine(Path.GetTempPath(), "xamarin-forms-user-store");

    static string Full(string path) => Path.Combine(Root, path);

    public Task CreateDirectoryAsync(string path)
    {
      Directory.CreateDirectory(Full(path));
      return Task.CompletedTask;
    }

    public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

    public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

    public Task<DateTimeOffset> GetLastWriteTimeAsync(string path)
      => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

    public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access)
      => OpenFileAsync(path, mode, access, FileShare.Read);

    public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
    {
      Directory.CreateDirectory(Path.GetDirectoryName(Full(path)));
      return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
    }
  }

  /// <summary>
  /// The screen, in pixels and in dp, from the display's metrics; portrait.
  /// </summary>
  sealed class AndroidDeviceInfo : DeviceInfo
  {
    readonly global::Android.Util.DisplayMetrics mMetrics;

    public AndroidDeviceInfo(global::Android.Util.DisplayMetrics metrics) { mMetrics = metrics; }

    public override Size PixelScreenSize => new Size(mMetrics.WidthPixels, mMetrics.HeightPixels);

    public override Size ScaledScreenSize => new Size(mMetrics.WidthPixels / mMetrics.Density, mMetrics.HeightPixels / mMetrics.Density);

    public override double ScalingFactor => mMetrics.Density;
  }

  /// <summary>
  /// The system resources of the app's Application: none are looked up by the app.
  /// </summary>
  sealed class AndroidSystemResourcesProvider : ISystemResourcesProvider
  {
    public IResourceDictionary GetSystemResources() => new ResourceDictionary();
  }
}
