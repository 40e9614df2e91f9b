/*
 * Wraps the platform ILibrary, which it resolves through DependencyService, in one shared
 * instance. It re-raises the platform's events with itself as the sender. When a privacy setting
 * succeeds and is not mandatory, it deletes all stored data before notifying subscribers. It
 * answers every live-check request with true, and switches the BLE and location managers between
 * normal, virtual-watch and auto-test modes.
 */
using System;
using SyraZo.Internal;
using SyraZo.Native;
using Xamarin.Forms;

namespace SyraZo {
  public class Library {
    internal static readonly string TAG = "SyraZo";

    public static Library Instance { get; } = new Library();

    private readonly ILibrary mLibrary;

    /// <summary>
    /// Runs once, when Instance is first read.
    /// </summary>
    private Library() {
      mLibrary = DependencyService.Get<ILibrary>();

      mLibrary.OnInitCompleted += (sender, args) => OnInitCompleted(this, args);
      mLibrary.OnServiceDestroyed += (sender, args) => OnServiceDestroyed(this, args);
      // SyraZoProperties data is deleted before subscribers are told, so handlers see the data
      // already removed.
      mLibrary.OnPrivacySettingCompleted += (sender, args) => {
        // Other class use Library instead of SyraZoProperties. So, delete all data in Library's method.
        if (args.Success && !args.PrivacySetting.Mandatory) {
          SyraZoProperties.DeleteAllData();
        }
        OnPrivacySettingCompleted(this, args);
      };
      mLibrary.OnLiveCheckRequest += (sender, args) => {
        SetLiveCheckResult(true);
      };
    }

    public string AppVersionName => mLibrary.AppVersionName;

    /// <summary>
    /// These are private delegate fields, not events, so nothing outside this class can attach to
    /// them. Only the forwarding lambdas above invoke them.
    /// </summary>
    private EventHandler OnInitCompleted = delegate { };
    private EventHandler OnServiceDestroyed = delegate { };
    public event EventHandler<OnPrivacySettingCompletedEventArgs> OnPrivacySettingCompleted = delegate { };

    public RunningMode RunningMode { get; private set; }

    /// <summary>
    /// Normal stops both the virtual-watch mode and the auto-test modes. The other two modes record
    /// the entry time and then start their mode. Any other value only updates RunningMode.
    /// </summary>
    public void SetRunningMode(RunningMode runningMode, WatchConstants.WatchModel watchModel) {
      RunningMode = runningMode;

      BLEManager bleManager = BLEManager.Instance;
      switch (runningMode) {
      case RunningMode.Normal:
        bleManager.StopVirtualWatchMode();
        bleManager.AutoTest_StopAutoTestMode();

        LocationManager.Instance.AutoTest_StopAutoTestMode();
        break;
      case RunningMode.VirtualWatchMode:
        UTCTimeOnEnterVirtualWatchMode = LibraryUtils.UTCTime;
        bleManager.StartVirtualWatchMode(watchModel);
        break;
      case RunningMode.AutoTest:
        UTCTimeOnEnterVirtualWatchMode = LibraryUtils.UTCTime;
        bleManager.AutoTest_StartAutoTestMode(watchModel);

        LocationManager.Instance.AutoTest_StartAutoTestMode();
        break;
      }
    }

    public void ResetRunningMode() {
      // The Unknown model is passed only because the Normal branch never reads watchModel.
      SetRunningMode(RunningMode.Normal, WatchConstants.WatchModel.Unknown);
    }

    public void SetPrivacySetting(PrivacySetting privacySetting) {
      mLibrary.SetPrivacySetting(privacySetting);
    }

    public PrivacySetting PrivacySetting => mLibrary.PrivacySetting;

    private DateTime UTCTimeOnEnterVirtualWatchMode { set; get; }

    private void SetLiveCheckResult(bool alive) {
      Log.Debug(Library.TAG, "Library.SetLiveCheckResult");
      mLibrary.SetLiveCheckResult(alive);
    }
  }
}
