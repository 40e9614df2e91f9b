/*
 * Connects shared code to the service's global time sync. The Enabled and EnabledTestMode flags
 * are written to SyraZoPrefs and also passed to the running service. The constructor subscribes to
 * the ServiceWrapper's time-sync and time-zone events. It raises them again as OnTimeUpdated and
 * OnTimeZoneChanged, with the native time-zone types converted to managed ones. DumpLogs builds a
 * text report of the time-correction state and the collected accurate-time logs.
 */
[assembly: Xamarin.Forms.Dependency(typeof(SyraZo.Droid.AndroidGTSManager))]
namespace SyraZo.Droid {
    using Native;
    using System;

    public class AndroidGTSManager : IGTSManager {
        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

        /// <summary>
        /// Both events start with empty handlers, so the service callbacks can raise them even when
        /// no one has subscribed.
        /// </summary>
        public event EventHandler OnTimeUpdated = (e, args) => { };
        public event EventHandler<OnTimeZoneChangedEventArgs> OnTimeZoneChanged =
                (e, args) => { };

        public bool Enabled {
            get => Com.Dordario.Syrazo.Util.SyraZoPrefs.IsGlobalTimeSyncEnabled(
                    mServiceWrapper.Service);
            // Writes the preference first, then tells the service, so both the stored flag and the
            // running sync are changed.
            set {
                Com.Dordario.Syrazo.Util.SyraZoPrefs.SetGlobalTimeSyncEnabled(
                        mServiceWrapper.Service, value);
                mServiceWrapper.Service.SetGlobalTimeSyncEnabled(value);
            }
        }
        public bool EnabledTestMode {
            get => Com.Dordario.Syrazo.Util.SyraZoPrefs.IsGlobalTimeSyncTestEnabled(
                    mServiceWrapper.Service);
            set {
                Com.Dordario.Syrazo.Util.SyraZoPrefs.SetGlobalTimeSyncTestEnabled(
                        mServiceWrapper.Service, value);
                mServiceWrapper.Service.SetGlobalTimeSyncTestEnabled(value);
            }
        }
        /// <summary>
        /// Always reads false, and the setter ignores what it is given.
        /// </summary>
        public bool EnabledLocationNotification {
            get {
                return false;
            }
            set {
                // DO NOTHING
            }
        }
        /// <summary>
        /// Built fresh on each read. It queries the collected log list and five named config
        /// values. The report holds the TimeCorrectInfo dump, the config values as key=value lines,
        /// then the count and one line per log entry in the form "id&gt; time(millis)".
        /// </summary>
        public string DumpLogs {
            get {
                Com.Dordario.Syrazo.Util.SyraZoDBHelper dbHelper = Com.Dordario.Syrazo.Application.SyraZo.Instance.DBHelper;
                Com.Dordario.Syrazo.Firebase.Firebase firebase = Com.Dordario.Syrazo.Application.SyraZo.Instance.Firebase;
                System.Collections.Generic.IList<Com.Dordario.Syrazo.Gts.AccurateTimeCollectLogInfo> collectList = dbHelper.AccurateTimeCollectLogList;
                bool tAccurateEnabled = firebase.GetBoolean("accurate_time_collect_enabled");
                long tAccurateDelay = firebase.GetLong("accurate_time_collect_delay");
                long tAccurateHold = firebase.GetLong("accurate_time_collect_hold");
                long tAccuratePeriod = firebase.GetLong("accurate_time_collect_period");
                long tAccurateSend = firebase.GetLong("accurate_time_collect_send");
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(Com.Dordario.Syrazo.Gts.TimeCorrectInfo.Instance.DumpText).Append(System.Environment.NewLine);
                sb.Append("--- Accurate Time Logs ---").Append(System.Environment.NewLine);
                sb.Append("Enabled=").Append(tAccurateEnabled).Append(System.Environment.NewLine);
                sb.Append("Delay=").Append(tAccurateDelay).Append(System.Environment.NewLine);
                sb.Append("Hold=").Append(tAccurateHold).Append(System.Environment.NewLine);
                sb.Append("Period=").Append(tAccuratePeriod).Append(System.Environment.NewLine);
                sb.Append("Send=").Append(tAccurateSend).Append(System.Environment.NewLine);
                // The leading "\n" adds an empty line between the config values and the count.
                sb.Append("\nCount=").Append(collectList.Count).Append(System.Environment.NewLine);
                foreach (Com.Dordario.Syrazo.Gts.AccurateTimeCollectLogInfo info in collectList) {
                    sb.Append(info.MId);
                    sb.Append("> ");
                    sb.Append(info.MGtsCurrentTime);
                    sb.Append("(");
                    sb.Append(info.MGtsCurrentTimeMillis);
                    sb.Append(")");
                    sb.Append(System.Environment.NewLine);
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Each new instance subscribes to the wrapper's events, so every constructed manager
        /// receives the updates.
        /// </summary>
        public AndroidGTSManager() {
            mServiceWrapper.OnGtsUpdatedEvent += this.OnGtsUpdated;
            mServiceWrapper.OnAppTimeZoneChangedEvent += this.OnAppTimeZoneChanged;
        }

        public void StartUpdate() {
            mServiceWrapper.Service.RequestUpdateTimeCorrectInfoForDemoMode();
        }

        /// <summary>
        /// Raises OnTimeUpdated with null event args; the isUpdated flag is only written to the
        /// log.
        /// </summary>
        public void OnGtsUpdated(bool isUpdated) {
            Log.Debug("SyraZo", "OnGtsUpdated() updated=" + isUpdated);
            OnTimeUpdated(this, null);
        }

        public void OnAppTimeZoneChanged(
                Com.Dordario.Syrazo.Ble.Common.OnExtraBleEventListenerChangeTimeZoneType type,
                Com.Dordario.Syrazo.Airdata.Dstinfo.CityInfo cityInfo) {
            // The native city number is cast to uint for the event args.
            uint cityNo = (uint) cityInfo.CityNo;
            Log.Debug("SyraZo", "OnAppTimeZoneChanged() type=" + type + ", cityNo=" + cityNo);
            OnTimeZoneChanged(this, new OnTimeZoneChangedEventArgs{
                Type = GetChangeType(type),
                CityNo = cityNo,
            });
        }

        /// <summary>
        /// ChangeCity and ChangeUnknown map to the values of the same name; every other native type
        /// becomes Change.
        /// </summary>
        private static ChangeTimeZoneType GetChangeType(
                Com.Dordario.Syrazo.Ble.Common.OnExtraBleEventListenerChangeTimeZoneType nativeType) {
            if (nativeType ==
                    Com.Dordario.Syrazo.Ble.Common.OnExtraBleEventListenerChangeTimeZoneType.ChangeCity) {
                return ChangeTimeZoneType.ChangeCity;
            } else if (nativeType ==
                    Com.Dordario.Syrazo.Ble.Common.OnExtraBleEventListenerChangeTimeZoneType.ChangeUnknown) {
                return ChangeTimeZoneType.ChangeUnknown;
            }
            return ChangeTimeZoneType.Change;
        }
    }
}
