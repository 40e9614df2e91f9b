// Stand-in for com.dordario.syrazo.ble.client (and ble.common) of the bound SyraZo library: the Android service
// that scans for and connects watches (GattClientService), the per-watch client and its servers. Only the members
// SyraZo.Droid calls. Binding the service hands back one in-process service. No watch is found by scanning and
// connection attempts never succeed, so the client list stays empty; listeners are kept and removed as asked,
// and the watches the app registers (SaveWatchInfo) are kept. The phone's time-zone changes reach the GTS listeners.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Com.Dordario.Syrazo.Airdata;
using Com.Dordario.Syrazo.Airdata.Dstinfo;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Ble.Common;
using Com.Dordario.Syrazo.Calendar;
using Com.Dordario.Syrazo.Location;
using Com.Dordario.Syrazo.Timeadjustment;
using Com.Dordario.Syrazo.Util;

namespace Com.Dordario.Syrazo.Ble.Client
{
    public interface IOnConnectionStateChangeListener
    {
        void OnBluetoothStateChange(int state);
        void OnConnectionStateChange(OnConnectionStateChangeListenerConnectionStateChangeArgs args);
        void OnChangedAdvertiseState(WatchInfo watchInfo);
        void OnLiveCheckRequest();
        void OnSetLiveCheckResult(bool alive);
        void OnUpdateTimeConnectionLogHistory(BluetoothDevice device, IList<Java.Util.Calendar> history, int wfsBlefKindsOfConnection, bool isNewConnect);
        void OnFixedKindsOfConnection(BluetoothDevice device, Java.Util.Calendar utcTime, int wfsBlefKindsOfConnection, bool isNewConnect);
    }

    public class OnConnectionStateChangeListenerConnectionStateChangeArgs : Java.Lang.Object
    {
        public BluetoothDevice MDevice { get; set; }
        public ConnectWatchClient.ConnectionState MConnectionState { get; set; }
        public int MWfsBlefKindsOfConnection { get; set; }
        public bool MIsNewConnect { get; set; }
        public bool MWaitForConnection { get; set; }
        public string MConnectedMessage { get; set; }
        public bool MIsDisconnectedForUpdateWatchSoft { get; set; }
    }

    public interface IOnFinishListener
    {
        void OnFinish(bool success);
    }

    /// <summary>Values last read from a watch's characteristics, by service and characteristic.</summary>
    public class RemoteValueCache : Java.Lang.Object
    {
        private readonly Dictionary<string, byte[]> mValues = new Dictionary<string, byte[]>();

        public byte[] Get(BleConstants.GattUuid service, BleConstants.GattUuid characteristic) =>
            mValues.TryGetValue(service + "/" + characteristic, out var value) ? value : null;

        public void Put(BleConstants.GattUuid service, BleConstants.GattUuid characteristic, byte[] value) =>
            mValues[service + "/" + characteristic] = value;

        private byte[] GetUnit(string name, sbyte unit) => mValues.TryGetValue(name + "/" + unit, out var value) ? value : null;

        public byte[] GetCityNameValue(sbyte unit) => GetUnit("CITY_NAME", unit);
        public byte[] GetReminderNameValue(sbyte unit) => GetUnit("REMINDER_NAME", unit);
        public byte[] GetSettingForReminderValue(sbyte unit) => GetUnit("SETTING_FOR_REMINDER", unit);
        public byte[] GetCountDownAlarmNameValue(sbyte unit) => GetUnit("COUNT_DOWN_ALARM_NAME", unit);
        public byte[] GetTimerNameValue(sbyte unit) => GetUnit("TIMER_NAME", unit);
    }

    /// <summary>The library's Android service: registered watches, scanning and connections.</summary>
    public class GattClientService : Service
    {
        public interface IServiceLifecycleCallbacks
        {
            void OnServiceDestroy(Service service);
        }

        public class LocalBinder : Binder
        {
            public LocalBinder(GattClientService service) => Service = service;
            public GattClientService Service { get; }
        }

        public abstract class AirDataUserInterfaceBase : Java.Lang.Object
        {
            public virtual void OnAirDataUpdateAsked(BluetoothDevice device, AirData.Type dataType) { }
            public virtual void OnAirDataCannotUpdated(BluetoothDevice device, AirData.Type dataType, int reasonOnConvoy) { }
            public virtual void OnAirDataProgressUpdated(BluetoothDevice device, AirData.Type dataType, int progress, bool canceled) { }
            public virtual void OnAirDataUpdateCompleted(BluetoothDevice device, AirData.Type dataType, bool success) { }
            public virtual void OnAirDataUpdateCompletedAll(BluetoothDevice device) { }
        }

        public abstract class WatchDataUserInterfaceBase : Java.Lang.Object
        {
            public class LogHeaderDataInfo : Java.Lang.Object
            {
                public int MDataCount { get; set; }
                public Java.Util.Calendar MDate { get; set; }
            }

            public class LogDataInfo : Java.Lang.Object
            {
                public Java.Util.Calendar MLogHeaderDate { get; set; }
                public Java.Util.Calendar MDate { get; set; }
                public double MLatitude { get; set; }
                public double MLongitude { get; set; }
                public int MAltitude { get; set; }
                public int MPressure { get; set; }
                public int MTemperature { get; set; }
            }

            public class PointMemoryDataInfo : Java.Lang.Object
            {
                public Java.Util.Calendar MDate { get; set; }
                public double MLatitude { get; set; }
                public double MLongitude { get; set; }
                public int MAltitude { get; set; }
                public int MPressure { get; set; }
                public int MTemperature { get; set; }
                public int MIconID { get; set; }
            }

            public virtual void OnWatchDataTransmitStarted(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType) { }
            public virtual void OnWatchDataTransmitAsked(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType) { }
            public virtual void OnWatchDataTransmitProgressUpdated(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType, int progress, bool canceled) { }
            public virtual void OnWatchDataTransmitCompleted(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType, bool success, bool showPopup, int reasonOnConvoy, byte[] data) { }
            public virtual void OnWatchDataDeleteCompleted(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType, bool success, int reasonOnConvoy) { }
            public virtual void OnWatchDataTransmitNoData(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType) { }
            public virtual void OnLogHeaderDataReceived(BluetoothDevice device, IList<LogHeaderDataInfo> logHeaderDataList) { }
            public virtual void OnLogAndPointMemoryDataReceived(BluetoothDevice device, IList<LogDataInfo> logDataList, IList<PointMemoryDataInfo> pointMemoryDataList) { }
            public virtual void OnMissionLogReceived(BluetoothDevice device, sbyte commandId, Java.Util.Calendar endDateAndTime) { }
            public virtual void OnActivityAndGpsLogReceived(BluetoothDevice device, byte[] actLogHeaderData, byte[] actLogData, byte[] actLapData, byte[] gpsLogHeaderData, byte[] gpsLogData) { }
            public virtual void OnRunModeLocationServerStateUpdated(BluetoothDevice device, RunModeLocationServer.State state) { }
            public virtual void OnRunModeLocationServerWriteRunningDistance(BluetoothDevice device, bool success) { }
        }

        private static GattClientService sService;

        private readonly List<IOnConnectionStateChangeListener> mConnectionStateChangeListeners = new List<IOnConnectionStateChangeListener>();
        private readonly List<IOnExtraBleEventListener> mExtraBleEventListeners = new List<IOnExtraBleEventListener>();
        private readonly List<IServiceLifecycleCallbacks> mServiceLifecycleCallbacks = new List<IServiceLifecycleCallbacks>();
        private readonly List<AirDataUserInterfaceBase> mAirDataUserInterfaces = new List<AirDataUserInterfaceBase>();
        private readonly List<WatchDataUserInterfaceBase> mWatchDataUserInterfaces = new List<WatchDataUserInterfaceBase>();
        private readonly Dictionary<string, Java.Lang.Object> mExternalObjects = new Dictionary<string, Java.Lang.Object>();
        private readonly List<WatchInfo> mWatchInfoList = new List<WatchInfo>();

        /// <summary>Binds the service: the connection gets the one in-process service at once.</summary>
        public static void BindService(Context context, IServiceConnection connection)
        {
            sService ??= new GattClientService();
            connection.OnServiceConnected(null, new LocalBinder(sService));
        }

        public GattClientService() => Android.App.Application.Context.RegisterReceiver(new TimeZoneChangedReceiver(this), new IntentFilter(Intent.ActionTimezoneChanged));

        public override IBinder OnBind(Intent intent) => new LocalBinder(this);

        /// <summary>The phone's time zone changed: the GTS listeners hear the listed city of the new zone, or that it is unknown.</summary>
        private class TimeZoneChangedReceiver : BroadcastReceiver
        {
            private readonly GattClientService mService;

            public TimeZoneChangedReceiver(GattClientService service) => mService = service;

            public override void OnReceive(Context context, Intent intent)
            {
                var cityInfo = DstWatchStateValuesCreator.GetHTCityInfo(context);
                var type = cityInfo.TimeZoneId == TimeZoneInfo.Local.Id ? OnExtraBleEventListenerChangeTimeZoneType.ChangeCity : OnExtraBleEventListenerChangeTimeZoneType.ChangeUnknown;
                foreach (var listener in mService.mExtraBleEventListeners.ToArray())
                {
                    listener.OnAppTimeZoneChanged(type, cityInfo);
                }
            }
        }

        public static bool IsBluetoothEnabled(Context context) => SyraZoUtil.GetBluetoothAdapter(context).IsEnabled;

        public IList<WatchInfo> AndUpdateWatchInfoList => mWatchInfoList;
        public IList<ConnectWatchClient> ConnectWatchClientList { get; } = new List<ConnectWatchClient>();
        public ConnectWatchClient.ConnectionState ConnectionState => ConnectWatchClient.ConnectionState.Disconnected;
        public CountryJudgmentServer CountryJudgmentServer { get; } = new CountryJudgmentServer();
        public LocationAndHeightManager LocationAndHeightManager { get; } = new LocationAndHeightManager();
        public LocationSettings LocationSettings { get; } = new LocationSettings();
        public WatchSerialGetter WatchSerialGetter => mWatchSerialGetter ??= new WatchSerialGetter(this);
        private WatchSerialGetter mWatchSerialGetter;
        public bool EnabledDataTransmitOnConnection { get; set; }
        public bool EnabledWaitForConnection { get; set; }
        public ICollection<string> ExternalObjectNames => mExternalObjects.Keys;

        public void AddOnConnectionStateChangeListener(IOnConnectionStateChangeListener listener) => mConnectionStateChangeListeners.Add(listener);
        public void RemoveOnConnectionStateChangeListener(IOnConnectionStateChangeListener listener) => mConnectionStateChangeListeners.Remove(listener);
        public void AddOnExtraBleEventListener(IOnExtraBleEventListener listener) => mExtraBleEventListeners.Add(listener);
        public void RemoveOnExtraBleEventListener(IOnExtraBleEventListener listener) => mExtraBleEventListeners.Remove(listener);
        public void AddServiceLifecycleCallbacks(IServiceLifecycleCallbacks callbacks) => mServiceLifecycleCallbacks.Add(callbacks);
        public void RemoveServiceLifecycleCallbacks(IServiceLifecycleCallbacks callbacks) => mServiceLifecycleCallbacks.Remove(callbacks);
        public void AddAirDataUserInterface(AirDataUserInterfaceBase userInterface) => mAirDataUserInterfaces.Add(userInterface);
        public void RemoveAirDataUserInterface(AirDataUserInterfaceBase userInterface) => mAirDataUserInterfaces.Remove(userInterface);
        public void AddWatchDataUserInterface(WatchDataUserInterfaceBase userInterface) => mWatchDataUserInterfaces.Add(userInterface);
        public void RemoveWatchDataUserInterface(WatchDataUserInterfaceBase userInterface) => mWatchDataUserInterfaces.Remove(userInterface);

        public void AddExternalObject(string name, Java.Lang.Object instance) => mExternalObjects[name] = instance;
        public Java.Lang.Object GetExternalObject(string name) => mExternalObjects.TryGetValue(name, out var instance) ? instance : null;

        public WatchInfo GetWatchInfo(BluetoothDevice device)
        {
            foreach (var watchInfo in mWatchInfoList)
            {
                if (watchInfo.Device.Address == device?.Address)
                {
                    return watchInfo;
                }
            }
            return null;
        }

        /// <summary>Stores a watch (new or changed).</summary>
        public void SaveWatchInfo(WatchInfo watchInfo)
        {
            var stored = GetWatchInfo(watchInfo.Device);
            if (stored != null && stored != watchInfo)
            {
                mWatchInfoList.Remove(stored);
            }
            if (!mWatchInfoList.Contains(watchInfo))
            {
                mWatchInfoList.Add(watchInfo);
            }
        }

        public void DeleteWatchInfo(BluetoothDevice device)
        {
            var watchInfo = GetWatchInfo(device);
            if (watchInfo != null)
            {
                mWatchInfoList.Remove(watchInfo);
            }
        }

        /// <summary>The latest connected watch gets the highest order.</summary>
        public void SetWatchInfoConnectedOrderToLatest(WatchInfo watchInfo)
        {
            var max = 0;
            foreach (var info in mWatchInfoList)
            {
                max = Math.Max(max, info.ConnectedOrder);
            }
            watchInfo.ConnectedOrder = max + 1;
        }

        public ConnectWatchClient GetConnectWatchClient(BluetoothDevice device)
        {
            foreach (var client in ConnectWatchClientList)
            {
                if (client.Device.Address == device?.Address)
                {
                    return client;
                }
            }
            return null;
        }

        // Scanning finds no watch and connection attempts never succeed here.
        public void SetScanConnectorMode(ScanConnectorBase.Mode mode) { }
        public void SetScanConnectorReconnectMode(BluetoothDevice device) { }
        public void ReloadScanConnector() { }
        public void UpdateEnabledScanConnectorForCurrentConnection() { }
        public void Connect(BluetoothDevice device) { }
        public void SetWaitForConnectionResult(BluetoothDevice device, bool connect) { }
        public void NotifyAirDataUpdateAskResult(BluetoothDevice device, AirData.Type type, bool update) { }
        public void NotifyAirDataUpdateCancelRequest(BluetoothDevice device, AirData.Type type) { }
        public void NotifyWatchDataTransmitAskResult(BluetoothDevice device, WatchDataManager.WatchDataType type, bool transmit) { }
        public void NotifyWatchDataTransmitCancelRequest(BluetoothDevice device, WatchDataManager.WatchDataType type) { }
        public void NotifySelectLogHeaderAndTransmit(BluetoothDevice device, IList<Java.Util.Calendar> selected) { }
        public void NotifyOnSetLiveCheckResult(bool alive)
        {
            foreach (var listener in mConnectionStateChangeListeners.ToArray())
            {
                listener.OnSetLiveCheckResult(alive);
            }
        }
        public void SetGlobalTimeSyncEnabled(bool enabled) { }
        public void SetGlobalTimeSyncTestEnabled(bool enabled) { }
        public void RequestUpdateTimeCorrectInfoForDemoMode() { }
    }

    public class ScanConnectorBase : Java.Lang.Object
    {
        public sealed class Mode : SyraZoEnum
        {
            private Mode(string name) : base(name) { }
            public static Mode Stop { get; } = new Mode("STOP");
            public static Mode Scan { get; } = new Mode("SCAN");
            public static Mode Reconnect { get; } = new Mode("RECONNECT");
            public static Mode ScanAndReconnect { get; } = new Mode("SCAN_AND_RECONNECT");
        }
    }

    /// <summary>The client of one connected watch and the servers it runs. None is created here.</summary>
    public class ConnectWatchClient : Java.Lang.Object
    {
        public sealed class ConnectionState : SyraZoEnum
        {
            private ConnectionState(string name) : base(name) { }
            public static ConnectionState Disconnected { get; } = new ConnectionState("DISCONNECTED");
            public static ConnectionState Connecting { get; } = new ConnectionState("CONNECTING");
            public static ConnectionState Connected { get; } = new ConnectionState("CONNECTED");
        }

        public sealed class ConnectionProcessTokenType : SyraZoEnum
        {
            private ConnectionProcessTokenType(string name) : base(name) { }
            public static ConnectionProcessTokenType ClientWriteCharacteristic { get; } = new ConnectionProcessTokenType("CLIENT_WRITE_CHARACTERISTIC");
            public static ConnectionProcessTokenType ClientWriteCccd { get; } = new ConnectionProcessTokenType("CLIENT_WRITE_CCCD");
        }

        public class ConnectionProcessToken : Java.Lang.Object
        {
            public void ReleaseToken() { }
        }

        public abstract class ConnectionProcessTokenTask : Java.Lang.Object
        {
            internal void RunTask(ConnectionProcessToken token) => Run(token);
            protected abstract void Run(ConnectionProcessToken token);
        }

        private readonly List<IOnRemoteRssiChangedListener> mRssiListeners = new List<IOnRemoteRssiChangedListener>();
        private ConnectionState mConnectionState = ConnectionState.Disconnected;

        public ConnectWatchClient(BluetoothDevice device, SyraZoUtil.DeviceType deviceType)
        {
            Device = device;
            DeviceType = deviceType;
        }

        public BluetoothDevice Device { get; }
        public SyraZoUtil.DeviceType DeviceType { get; }
        public RemoteValueCache RemoteValueCache { get; } = new RemoteValueCache();
        public ConnectionProcessToken ConnectionProcessTokenFromAppSetting { get; } = new ConnectionProcessToken();
        public RemoteDordarioWatchFeaturesService DordarioWatchFeaturesService { get; }
        public RemoteImmediateAlertService ImmediateAlertService { get; }
        public ExtendConnectingServer ExtendConnectingServer { get; }
        public ConvoyDataReceiveServer ConvoyDataReceiveServer { get; }
        public LocationAndHeightServer LocationAndHeightServer { get; }
        public RunModeLocationServer RunModeLocationServer { get; }
        public ScheduleTimerServer ScheduleTimerServer { get; }
        public TimeAdjustmentServerForAlwaysConnect TimeAdjustmentServerForAlwaysConnect { get; }

        public ConnectionState GetConnectionState() => mConnectionState;

        public void AddOnRemoteRssiChangedListener(IOnRemoteRssiChangedListener listener) => mRssiListeners.Add(listener);
        public void RemoveOnRemoteRssiChangedListener(IOnRemoteRssiChangedListener listener) => mRssiListeners.Remove(listener);

        /// <summary>Runs the task at once with a fresh token: no other process holds the connection here.</summary>
        public void RequestConnectionProcessToken(ConnectionProcessTokenType type, string name, ConnectionProcessTokenTask task) =>
            task.RunTask(new ConnectionProcessToken());

        public void DisconnectCompatible() => mConnectionState = ConnectionState.Disconnected;
        public void ReadyReadTxPower() { }
        public void ReadyReadTxPowerForLongInterval() { }
    }

    public class ExtendConnectingServer : Java.Lang.Object
    {
        public void RequestExtention() { }
    }

    /// <summary>Receives bulk data from a connected watch.</summary>
    public class ConvoyDataReceiveServer : Java.Lang.Object
    {
        public sealed class DataType : SyraZoEnum
        {
            private DataType(string name) : base(name) { }
            public static DataType Split { get; } = new DataType("SPLIT");
            public static DataType SplitSingle { get; } = new DataType("SPLIT_SINGLE");
            public static DataType Lap { get; } = new DataType("LAP");
            public static DataType LapSingle { get; } = new DataType("LAP_SINGLE");
            public static DataType ExerciseQw3475 { get; } = new DataType("EXERCISE_QW3475");
            public static DataType Dive { get; } = new DataType("DIVE");
            public static DataType Fish { get; } = new DataType("FISH");
            public static DataType GoogleAnalytics { get; } = new DataType("GOOGLE_ANALYTICS");
        }

        public sealed class TimeOutType : SyraZoEnum
        {
            private TimeOutType(string name) : base(name) { }
            public static TimeOutType Abort { get; } = new TimeOutType("ABORT");
        }

        public abstract class OnStateChangedListener : Java.Lang.Object
        {
            public virtual void OnFinishGoogleAnalyticsDataTrans(WatchGoogleAnalyticsInfo data) { }
        }

        private readonly List<OnStateChangedListener> mListeners = new List<OnStateChangedListener>();

        public void AddListener(OnStateChangedListener listener) => mListeners.Add(listener);
        public void RemoveListener(OnStateChangedListener listener) => mListeners.Remove(listener);
        public void StartDataTransfer(DataType dataType, TimeOutType timeOutType) { }
    }
}

namespace Com.Dordario.Syrazo.Ble.Common
{
    using Com.Dordario.Syrazo.Airdata.Dstinfo;

    public interface IOnExtraBleEventListener
    {
        void OnGtsUpdated(bool isUpdated);
        void OnAppTimeZoneChanged(OnExtraBleEventListenerChangeTimeZoneType type, CityInfo cityInfo);
        void OnScheduleTimerScheduleUpdated(Android.Bluetooth.BluetoothDevice device, bool success);
        void OnNotificationChanged();
    }

    public sealed class OnExtraBleEventListenerChangeTimeZoneType : SyraZoEnum
    {
        private OnExtraBleEventListenerChangeTimeZoneType(string name) : base(name) { }
        public static OnExtraBleEventListenerChangeTimeZoneType ChangeCity { get; } = new OnExtraBleEventListenerChangeTimeZoneType("CHANGE_CITY");
        public static OnExtraBleEventListenerChangeTimeZoneType ChangeUnknown { get; } = new OnExtraBleEventListenerChangeTimeZoneType("CHANGE_UNKNOWN");
    }
}

namespace Com.Dordario.Syrazo.Action
{
    using System.Collections.Generic;

    /// <summary>Per-watch preferences: keeps what is written, by watch address.</summary>
    public class SyraZoWatchPrefs : Java.Lang.Object
    {
        private static readonly Dictionary<string, SyraZoWatchPrefs> sInstances = new Dictionary<string, SyraZoWatchPrefs>();

        private byte[] mNotificationManagerValue;

        public static SyraZoWatchPrefs GetInstance(Android.Content.Context context, string address)
        {
            lock (sInstances)
            {
                if (!sInstances.TryGetValue(address, out var prefs))
                {
                    sInstances[address] = prefs = new SyraZoWatchPrefs();
                }
                return prefs;
            }
        }

        public byte[] GetNotificationManagerValue() => mNotificationManagerValue;
        public void SetNotificationManagerValue(byte[] value) => mNotificationManagerValue = value;
    }
}

namespace Com.Dordario.Syrazo.Notification
{
    using System.Collections.Generic;

    /// <summary>The phone notifications the library passed on to watches (none here).</summary>
    public class NotificationDataForPreAlpha : Java.Lang.Object
    {
        public class NotificationInfo : Java.Lang.Object
        {
            public string MPackageName { get; set; }
            public string MCategory { get; set; }
            public int MFlags { get; set; }
            public string MTitle { get; set; }
            public long MOSPostTime { get; set; }
            public long MAppReceivePostTime { get; set; }
            public long MAppReceiveRemoveTime { get; set; }
            public long MNotifyWatchPostTime { get; set; }
            public long MNotifyWatchRemoveTime { get; set; }
        }

        public static NotificationDataForPreAlpha Instance { get; } = new NotificationDataForPreAlpha();

        public IList<NotificationInfo> NotificationInfoList { get; } = new List<NotificationInfo>();
    }
}
