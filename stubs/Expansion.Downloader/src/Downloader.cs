// Stand-in for Google.Android.Vending.Expansion.Downloader (the APK expansion-file downloader, an app-store
// service). The expansion files count as present when a main expansion file (main.<version>.<package>.obb) is in the
// app's OBB folder. Nothing is downloaded: with no store to ask, a started download ends unlicensed.
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;

namespace Google.Android.Vending.Expansion.Downloader
{
  public enum DownloaderClientState
  {
    StateIdle = 1,
    StateFetchingUrl = 2,
    StateConnecting = 3,
    StateDownloading = 4,
    StateCompleted = 5,
    StatePausedNetworkUnavailable = 6,
    StatePausedByRequest = 7,
    StatePausedWifiDisabledNeedCellularPermission = 8,
    StatePausedNeedCellularPermission = 9,
    StatePausedWifiDisabled = 10,
    StatePausedNeedWifi = 11,
    StatePausedRoaming = 12,
    StatePausedNetworkSetupFailure = 13,
    StatePausedSdcardUnavailable = 14,
    StateFailedUnlicensed = 15,
    StateFailedFetchingUrl = 16,
    StateFailedSdcardFull = 17,
    StateFailedCanceled = 18,
    StateFailed = 19,
  }

  public enum DownloaderServiceRequirement
  {
    NoDownloadRequired = 0,
    LvlCheckRequired = 1,
    DownloadRequired = 2,
  }

  public class DownloadProgressInfo
  {
    public DownloadProgressInfo(long overallTotal, long overallProgress)
    {
      OverallTotal = overallTotal;
      OverallProgress = overallProgress;
    }

    public long OverallTotal { get; }

    public long OverallProgress { get; }
  }

  public interface IDownloaderClient
  {
    void OnServiceConnected(Messenger m);

    void OnDownloadStateChanged(DownloaderClientState newState);

    void OnDownloadProgress(DownloadProgressInfo progress);
  }

  public interface IDownloaderService
  {
    void OnClientUpdated(Messenger clientMessenger);
  }

  public interface IDownloaderServiceConnection
  {
    void Connect(Context context);

    void Disconnect(Context context);

    Messenger GetMessenger();
  }

  /// <summary>The base of the app's download service; the download itself is the store's.</summary>
  public abstract class DownloaderService : Service
  {
    public override IBinder OnBind(Intent intent) => null;
  }

  public static class Helpers
  {
    /// <summary>The folder the expansion files are kept in: the app's OBB folder.</summary>
    public static string GetSaveFilePath(Context context) => context.ObbDir.AbsolutePath;

    /// <summary>The main expansion file of the app on disk (the newest version), or null.</summary>
    public static string FindMainExpansionFile(Context context)
    {
      string folder = GetSaveFilePath(context);
      if (!Directory.Exists(folder))
        return null;
      // The folder is the app's own, so any main.<version>.<package>.obb in it is the app's.
      return Directory.GetFiles(folder, "main.*.obb").OrderByDescending(f => f, StringComparer.Ordinal).FirstOrDefault();
    }
  }

  public static class DownloaderClientMarshaller
  {
    public static DownloaderServiceRequirement StartDownloadServiceIfRequired(Context context, PendingIntent notificationClient, Type serviceType)
      => Helpers.FindMainExpansionFile(context) != null ? DownloaderServiceRequirement.NoDownloadRequired : DownloaderServiceRequirement.DownloadRequired;

    public static IDownloaderServiceConnection CreateStub(IDownloaderClient client, Type serviceType) => new Connection(client);

    sealed class Connection : IDownloaderServiceConnection
    {
      readonly IDownloaderClient mClient;
      readonly Messenger mMessenger = new Messenger(new Handler());

      public Connection(IDownloaderClient client) { mClient = client; }

      public void Connect(Context context)
      {
        mClient.OnServiceConnected(mMessenger);
        mClient.OnDownloadStateChanged(DownloaderClientState.StateFailedUnlicensed);
      }

      public void Disconnect(Context context) { }

      public Messenger GetMessenger() => mMessenger;
    }
  }

  public static class DownloaderServiceMarshaller
  {
    public static IDownloaderService CreateProxy(Messenger messenger) => new Proxy();

    sealed class Proxy : IDownloaderService
    {
      public void OnClientUpdated(Messenger clientMessenger) { }
    }
  }
}
