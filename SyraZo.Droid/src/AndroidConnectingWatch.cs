/*
 * Connects one Android Bluetooth watch to the shared ConnectingWatch API. It stores the connection
 * state and kind pushed in through OnConnectionStateUpdate, and on Connected it attaches its RSSI,
 * feature-service and time-adjustment listeners to the client looked up from the shared service.
 * Reads go straight to per-target Request methods. Each either answers from the client's value
 * cache or registers a one-shot callback in RemoteWatchFeatureServiceListener and then calls the
 * native service. Characteristic and CCC writes first wait for a connection-process token from the
 * client's queue, and they hold it until NotifyOnWriteResponse or NotifyOnWriteCCCResponse
 * releases it. Native responses are posted to the main thread, matched to their target and raised
 * as OnUpdatedResponse, OnWriteResponse or OnWriteCCCResponse events. City values are cached in
 * mHTCity and mWTCity; city write, swap and read callbacks and time updates clear them, so the
 * next access reloads from the client or WatchInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Bluetooth;
using Com.Dordario.Syrazo.Airdata.Dstinfo;
using Com.Dordario.Syrazo.Analytics;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Ble.Common;
using Com.Dordario.Syrazo.Timeadjustment;
using SyraZo.Native;

namespace SyraZo.Droid
{
    /// <summary>
    /// One instance wraps one BluetoothDevice. It keeps no client or WatchInfo reference of its own
    /// and looks both up through the shared service on each access. The state held here is the
    /// connection state and kind, the two city caches, the captured services and the write token
    /// maps.
    /// </summary>
    public class AndroidConnectingWatch : ConnectingWatch
    {
        // Attribute.
        private readonly BluetoothDevice mDevice;

        /// <summary>
        /// The singleton wrapper is read once at construction. Every WatchInfo lookup, client
        /// lookup and save goes through its Service, so each access sees whatever the service holds
        /// at that moment.
        /// </summary>
        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

        /// <summary>
        /// Built once in the constructor, so the same object is passed to the add call on Connected
        /// and to the remove call on Disconnected.
        /// </summary>
        private readonly OnRemoteRssiChangedListener mOnRemoteRssiChangedListener;

        /// <summary>
        /// Captured from the client on Connected and left null if the client has no such service.
        /// Every Request method checks this field before anything else and reports ConnectionError
        /// when it is null.
        /// </summary>
        private RemoteDordarioWatchFeaturesService mWatchFeatureService;
        /// <summary>
        /// A single listener holds the pending read, write, CCC and change callback maps for all
        /// targets of this watch. Nothing here clears those maps on Disconnected, so an entry
        /// registered before a disconnect stays until a matching response removes it.
        /// </summary>
        private readonly RemoteWatchFeatureServiceListener mWatchFeatureServiceListener;

        /// <summary>
        /// Captured on Connected only so that the same server object can have the time listener
        /// removed on Disconnected.
        /// </summary>
        private TimeAdjustmentServerForAlwaysConnect mTimeAdjustmentServerForAlwaysConnect;
        /// <summary>
        /// The listener keeps a reference back to this object, so time updates can clear the city
        /// caches here and raise this object's internal events.
        /// </summary>
        private readonly TimeAdjustmentServerForAlwaysConnect.IOnUpdateTimeListener
            mTimeAdjustmentServerForAlwaysConnectListener;

        /// <summary>
        /// Starts as Disconnected. Until the first state update, every read and write reports
        /// ConnectionError, and the city getters return null because nothing is cached yet.
        /// </summary>
        private ConnectionState mConnectionState = ConnectionState.Disconnected;
        /// <summary>
        /// Holds the default enum value until OnConnectionStateUpdate stores the first real kind.
        /// </summary>
        private KindOfConnection mKindOfConnection;

        /// <summary>
        /// Null means nothing is cached. Only the HTCity getter fills it; the write, swap and read
        /// callbacks and the time listener set it back to null.
        /// </summary>
        private AndroidCity mHTCity;
        /// <summary>
        /// Filled only by the WTCity getter and cleared by the WTCity, WT5City, swap and read
        /// callbacks and by time updates. WT5CityInfo never reads or writes it.
        /// </summary>
        private AndroidCity mWTCity;

        /// <summary>
        /// Holds at most one connection-process token per target for characteristic and CCC writes.
        /// A token is stored when its queued task runs and released when the matching write
        /// response is reported. A newer token for the same target releases the older one first, so
        /// the queue is never left blocked by a superseded write.
        /// </summary>
        private Dictionary<WatchConstants.GattTarget, ConnectWatchClient.ConnectionProcessToken> mWriteCCCDTokenMap = new Dictionary<WatchConstants.GattTarget, ConnectWatchClient.ConnectionProcessToken>();
        /// <summary>
        /// Characteristic tokens are kept apart from CCC tokens. HandSetSetting can have both a
        /// characteristic write and a CCC write pending, and with separate maps neither response
        /// releases the other's token.
        /// </summary>
        private Dictionary<WatchConstants.GattTarget, ConnectWatchClient.ConnectionProcessToken> mWriteCharacteristicTokenMap = new Dictionary<WatchConstants.GattTarget, ConnectWatchClient.ConnectionProcessToken>();


        /// <summary>
        /// The constructor only stores the device and builds the listener objects. Nothing is
        /// registered with any client until OnConnectionStateUpdate reports Connected.
        /// </summary>
        public AndroidConnectingWatch(BluetoothDevice device) {
            Log.Debug("SyraZo", "AndroidConnectingWatch constract. device=" + device);

            mDevice = device;
            // The listener has already moved the call to the main thread, so
            // NotifyOnChangedRssiLevel receives the first RSSI sample there.
            mOnRemoteRssiChangedListener = new OnRemoteRssiChangedListener(rssi => {
                NotifyOnChangedRssiLevel(rssi);
            });
            // One feature-service listener is created for the object's lifetime, so callback maps
            // survive across reconnects while the service it is attached to is replaced.
            mWatchFeatureServiceListener = new RemoteWatchFeatureServiceListener();
            // Passing this lets the listener reach the private city caches and the internal events
            // of this instance.
            mTimeAdjustmentServerForAlwaysConnectListener = new TimeAdjustmentServerForAlwaysConnectListener(this);
        }

        /// <summary>
        /// State and kind are stored for every update. Listeners are attached only on
        /// ServiceDiscovered and removed only on Disconnected; other states leave them as they are.
        /// </summary>
        public void OnConnectionStateUpdate(ConnectionState connectionState, KindOfConnection kindOfConnection) {
            Log.Debug("SyraZo", "AndroidConnectingWatch OnConnectionStateUpdate. device=" + mDevice + ", state=" + connectionState + ", kind=" + kindOfConnection);
            // The new state is stored before any listener work, so ConnectionState already reads
            // the new value while services are attached or detached.
            mConnectionState = connectionState;
            mKindOfConnection = kindOfConnection;

            // The client is looked up once per update and used for both the add and the remove
            // calls in this method.
            var client = ConnectWatchClient;
            if (connectionState == ConnectionState.Connected) {
                // Only the RSSI listener is attached unconditionally. The two service listeners
                // depend on the services being present.
                client.AddOnRemoteRssiChangedListener(mOnRemoteRssiChangedListener);

                // Either service can be absent. The Request methods then report ConnectionError
                // for every target, because mWatchFeatureService stays null.
                mWatchFeatureService = client.DordarioWatchFeaturesService;
                if (mWatchFeatureService != null) {
                    mWatchFeatureService.AddListener(mWatchFeatureServiceListener);
                }

                // A null server here means no time updates are received, so the city caches are
                // cleared only by the write, swap and read callbacks.
                mTimeAdjustmentServerForAlwaysConnect = client.TimeAdjustmentServerForAlwaysConnect;
                if (mTimeAdjustmentServerForAlwaysConnect != null) {
                    mTimeAdjustmentServerForAlwaysConnect.AddOnUpdateTimeListener(mTimeAdjustmentServerForAlwaysConnectListener);
                }
            } else if (connectionState == ConnectionState.Disconnected) {
                // Removal uses the references saved at discovery, because the client may no longer
                // return these services after disconnecting. The fields are not reset, so later
                // reads in the disconnected state are stopped by the connection-state check.
                client.RemoveOnRemoteRssiChangedListener(mOnRemoteRssiChangedListener);

                // This uses the service captured on the last Connected update, which may be a
                // different object from what the client returns now.
                if (mWatchFeatureService != null) {
                    mWatchFeatureService.RemoveListener(mWatchFeatureServiceListener);
                }

                if (mTimeAdjustmentServerForAlwaysConnect != null) {
                    mTimeAdjustmentServerForAlwaysConnect.RemoveOnUpdateTimeListener(
                        mTimeAdjustmentServerForAlwaysConnectListener);
                }
            }
        }

        // Properties.
        public BluetoothDevice BluetoothDevice {
            get {
                return mDevice;
            }
        }

        /// <summary>
        /// Fetched from the service on every access. Setters must save the object back, as NickName
        /// does, for a change to persist.
        /// </summary>
        public WatchInfo WatchInfo {
            get {
                // The WatchInfo is fetched anew on every access. Code that reads several fields in
                // a row, such as BatteryLevel, keeps it in a local variable to avoid repeated
                // lookups.
                return mServiceWrapper.Service.GetWatchInfo(mDevice);
            }
        }

        public ConnectWatchClient ConnectWatchClient {
            get {
                // The client is looked up from the device on every access and is not stored. Cache
                // reads, token requests and the city reader and writer all reach the client
                // through this property.
                return mServiceWrapper.Service.GetConnectWatchClient(mDevice);
            }
        }

        /// <summary>
        /// The Bluetooth device address is used as the identifier.
        /// </summary>
        public override string Identifier {
            get {
                return mDevice.Address;
            }
        }

        public override WatchConstants.WatchModel WatchModel {
            get {
                // The model is recomputed from the device name on each access, which costs one
                // WatchInfo lookup. The cache bypass checks and BatteryLevel depend on this value.
                return NativeConverter.GetWatchModel(ModelName);
            }
        }

        public override string ModelName {
            get {
                // The device name reported in WatchInfo, not the user-editable name that NickName
                // returns.
                return WatchInfo.DeviceName;
            }
        }

        public override string NickName {
            get {
                // Reads the stored name each time, so a change saved by the setter is visible on
                // the next get.
                return WatchInfo.Name;
            }
            // Read-modify-save: a fresh WatchInfo is loaded, renamed, and stored through the
            // service.
            set {
                // The setter does not check connection state, so a rename is saved through the
                // service even while the watch is disconnected.
                var watchInfo = WatchInfo;
                watchInfo.Name = value;
                mServiceWrapper.Service.SaveWatchInfo(watchInfo);
            }
        }

        public override ConnectionState ConnectionState {
            get {
                return mConnectionState;
            }
        }

        public override KindOfConnection KindOfConnection {
            get {
                // Returns the kind from the most recent OnConnectionStateUpdate, whatever state
                // came with it.
                return mKindOfConnection;
            }
        }

        /// <summary>
        /// Returns null while disconnected if nothing is cached. Once cached, the value is returned
        /// even after disconnecting, until a city write, swap, read or time update clears mHTCity.
        /// </summary>
        public override City HTCity {
            get {
                // The early return covers only Disconnected. In any other state, including ones
                // that are not Connected, an empty cache still leads to a lookup through the
                // client.
                if ((mHTCity == null) && (ConnectionState == ConnectionState.Disconnected)) {
                    return null;
                }

                // The live client value is tried first, then the stored WatchInfo. If both are
                // null, null is returned and the cache stays empty, so the next call tries again.
                if (mHTCity == null) {
                    // WatchInfo から、都市情報と日付指定情報を取得し、変換する。
                    DSTCityInfo nativeCity = CityReaderWriter.GetHTCity(ConnectWatchClient);
                    // The stored WatchInfo is the fallback when the live client has no home city
                    // value.
                    if (nativeCity == null) {
                        nativeCity = CityReaderWriter.GetHTCity(WatchInfo);
                    }
                    if (nativeCity == null) {
                        return null;
                    }
                    // The native DST setting is converted to the shared enum, so the cached
                    // AndroidCity holds only shared types besides the native city info.
                    CityConstants.DstSetting dstSetting = NativeConverter.GetDstSetting(nativeCity.GetDSTSetting());
                    // The first city built is cached and reused. Later reads copy it until one of
                    // the clearing paths sets the field to null.
                    mHTCity = new AndroidCity(nativeCity.CityInfo, dstSetting);
                }

                // A copy is returned so callers cannot change the cached city.
                return new AndroidCity(mHTCity);
            }
        }

        /// <summary>
        /// Same caching rules as HTCity, cleared by the world time city write, swap, read and time
        /// update paths.
        /// </summary>
        public override City WTCity {
            get {
                // Mirrors HTCity: while disconnected, an empty cache returns null without asking
                // the client.
                if ((mWTCity == null) && (ConnectionState == ConnectionState.Disconnected)) {
                    return null;
                }

                if (mWTCity == null) {
                    // WatchInfo から、都市情報と日付指定情報を取得し、変換する。
                    DSTCityInfo nativeCity = CityReaderWriter.GetWTCity(ConnectWatchClient);
                    // WatchInfo is the fallback when the client returns no world time city.
                    if (nativeCity == null) {
                        nativeCity = CityReaderWriter.GetWTCity(WatchInfo);
                    }
                    if (nativeCity == null) {
                        return null;
                    }
                    // The DST setting is converted exactly as in HTCity before the city is cached.
                    CityConstants.DstSetting dstSetting = NativeConverter.GetDstSetting(nativeCity.GetDSTSetting());
                    // Cached here and reused until a WTCity write, WT5City write, swap, read or
                    // time update clears it.
                    mWTCity = new AndroidCity(nativeCity.CityInfo, dstSetting);
                }

                // A copy of the cached city is returned, as for HTCity.
                return new AndroidCity(mWTCity);
            }
        }

        /// <summary>
        /// Not cached. All five slots are read on every access, each from the client first and then
        /// from WatchInfo. A slot missing from both is null in the result.
        /// </summary>
        public override WT5CityInfo WT5CityInfo {
            get {
                // The client is looked up once for all five slots. WatchInfo is looked up again
                // for each slot that falls back to it.
                ConnectWatchClient client = ConnectWatchClient;
                // Slot numbers 1 to 5 are passed straight to the reader; slot 1 is WTCity1 in the
                // result, and so on.
                DSTCityInfo nativeCity1 = CityReaderWriter.GetWTCity(client, 1);
                if (nativeCity1 == null) {
                    nativeCity1 = CityReaderWriter.GetWTCity(WatchInfo, 1);
                }
                DSTCityInfo nativeCity2 = CityReaderWriter.GetWTCity(client, 2);
                if (nativeCity2 == null) {
                    nativeCity2 = CityReaderWriter.GetWTCity(WatchInfo, 2);
                }
                DSTCityInfo nativeCity3 = CityReaderWriter.GetWTCity(client, 3);
                if (nativeCity3 == null) {
                    nativeCity3 = CityReaderWriter.GetWTCity(WatchInfo, 3);
                }
                DSTCityInfo nativeCity4 = CityReaderWriter.GetWTCity(client, 4);
                if (nativeCity4 == null) {
                    nativeCity4 = CityReaderWriter.GetWTCity(WatchInfo, 4);
                }
                DSTCityInfo nativeCity5 = CityReaderWriter.GetWTCity(client, 5);
                if (nativeCity5 == null) {
                    nativeCity5 = CityReaderWriter.GetWTCity(WatchInfo, 5);
                }

                // Each slot is converted as in WTCity but not cached, so every access builds five
                // new city objects.
                WT5CityInfo ret = new WT5CityInfo() {
                    WTCity1 = (nativeCity1 == null) ? null : new AndroidCity(nativeCity1.CityInfo, NativeConverter.GetDstSetting(nativeCity1.GetDSTSetting())),
                    WTCity2 = (nativeCity2 == null) ? null : new AndroidCity(nativeCity2.CityInfo, NativeConverter.GetDstSetting(nativeCity2.GetDSTSetting())),
                    WTCity3 = (nativeCity3 == null) ? null : new AndroidCity(nativeCity3.CityInfo, NativeConverter.GetDstSetting(nativeCity3.GetDSTSetting())),
                    WTCity4 = (nativeCity4 == null) ? null : new AndroidCity(nativeCity4.CityInfo, NativeConverter.GetDstSetting(nativeCity4.GetDSTSetting())),
                    WTCity5 = (nativeCity5 == null) ? null : new AndroidCity(nativeCity5.CityInfo, NativeConverter.GetDstSetting(nativeCity5.GetDSTSetting()))
                };
                return ret;
            }
        }

        public override CityTimeInfo HTCityTimeInfo {
            get {
                // Uses the cached field directly when it is set, which skips the copy HTCity would
                // make. Otherwise it goes through HTCity, which may load the cache or return null.
                var htCity = (mHTCity == null) ? HTCity : mHTCity;
                // Null-conditional access yields null when no city could be found, instead of
                // throwing.
                return htCity?.CityTimeInfo;
            }
        }

        public override CityTimeInfo WTCityTimeInfo {
            get {
                // Same as HTCityTimeInfo for the world time city.
                var wtCity = (mWTCity == null) ? WTCity : mWTCity;
                return wtCity?.CityTimeInfo;
            }
        }

        public override WatchConstants.BatteryLevel BatteryLevel {
            get {
                // WatchInfo is fetched once so the latest log value and the history come from the
                // same object.
                var info = WatchInfo;
                // Start from the latest voltage in the battery log. The listed models below
                // replace it with a live reading when one is cached.
                uint currentVoltage = (uint)info.BatteryLogLatest;
                // Only STB_1000 has a case. Every other model keeps the voltage taken from the
                // battery log.
                switch(WatchModel) {
                    case WatchConstants.WatchModel.STB_1000:
                        {
                            // For these models, the first byte of the cached WatchCondition value
                            // is used as the current voltage. With no cached value, the log value
                            // is kept. An empty cached array is not checked for.
                            var byteArray = ConnectWatchClient.RemoteValueCache.Get(BleConstants.GattUuid.DordarioWatchFeaturesService,
                                BleConstants.GattUuid.DordarioWatchCondition);
                            if(byteArray != null) {
                                // The byte is widened to uint. For example, a cached array
                                // starting with 200 gives a current voltage of 200, and the log
                                // value is discarded.
                                currentVoltage = byteArray[0];
                            }
                        }
                        break;
                }
                // The history comes from the same WatchInfo as the latest log value.
                var history = info.GetBatteryLogHistory();
                // The history is copied into a uint array because WatchUtils.GetBatteryLevel takes
                // uint values.
                var unitList = new uint[history.Length];
                // The length is read once into n. An empty history gives an empty array, which is
                // passed on as it is.
                for(int i = 0, n = history.Length; i < n; i++) {
                    unitList[i] = history[i];
                }

                // The level is computed by WatchUtils from the chosen current voltage, the history
                // and the model, so the model decides how both readings are judged.
                return WatchUtils.GetBatteryLevel(currentVoltage, unitList, WatchModel);
            }
        }

        /// <summary>
        /// A new list is built on each call, so changes callers make do not reach WatchInfo.
        /// </summary>
        public override List<string> TimeAdjustmentHistories {
            get {
                var ret = new List<string>();
                // Entries are copied in the order WatchInfo returns them.
                foreach(string history in WatchInfo.AutoConnectHistory) {
                    ret.Add(history);
                }
                return ret;
            }
        }


        // Events.
        public override event EventHandler<UpdatedResponseEventArgs> OnUpdatedResponse = delegate {
        };

        /// <summary>
        /// Each event starts with an empty delegate. The Notify methods raise the events with no
        /// null check, and that stays valid when nothing is subscribed.
        /// </summary>
        public override event EventHandler<WriteResponseEventArgs> OnWriteResponse = delegate {
        };

        /// <summary>
        /// Raised only by NotifyOnWriteCCCResponse, for HandSetSetting and STWControl descriptor
        /// writes and for the ConnectionError paths of WriteEnabledCCCDescriptor.
        /// </summary>
        public override event EventHandler<WriteResponseEventArgs> OnWriteCCCResponse = delegate {
        };

        /// <summary>
        /// Raised only after the transfer start request has been sent. It is not raised when no
        /// receive server exists.
        /// </summary>
        public override event EventHandler<OnGoogleAnalyticsTransmitStartedEventArgs> OnGoogleAnalyticsTransmitStarted
            = delegate {
                  };

        /// <summary>
        /// Raised once per transfer, from the listener's finish callback, or at once with Success
        /// false when no server exists.
        /// </summary>
        public override event EventHandler<OnGoogleAnalyticsTransmitCompletedEventArgs>
            OnGoogleAnalyticsTransmitCompleted = delegate {
            };

        /// <summary>
        /// Raised only from the time adjustment listener. These events are internal, for other
        /// classes in this assembly.
        /// </summary>
        internal event EventHandler<OnWatchTimeStateUpdatedEventArgs> OnWatchTimeStateUpdated = delegate {
        };

        /// <summary>
        /// Raised from the time listener's OnUpdateTime for the three known results, after both
        /// city caches have been cleared.
        /// </summary>
        internal event EventHandler<OnCurrentTimeStateUpdatedEventArgs> OnCurrentTimeStateUpdated = delegate {
        };


        /// <summary>
        /// Ignored unless services have been discovered. True selects the normal transmit power
        /// read, and false the long-interval one.
        /// </summary>
        public override bool EnableCheckConnectionProcess {
            set {
                // Unlike the read and write paths, nothing is reported when the state check fails;
                // the value is simply dropped.
                if (ConnectionState != ConnectionState.Connected) {
                    return;
                }

                if (value) {
                    // The value chooses which transmit power read the client prepares. Whatever
                    // mode was set before is not reset when disconnected.
                    ConnectWatchClient.ReadyReadTxPower();
                } else {
                    ConnectWatchClient.ReadyReadTxPowerForLongInterval();
                }
            }

        }

        // Notify to Response.
        private void NotifyOnUpdatedResponse(WatchConstants.GattResult result, WatchConstants.GattTarget target,
            byte[] value) {
            // Read results, cache hits, change notifications, ReadWTCity completions and all read
            // ConnectionError paths converge here. The value can be null, for example on
            // ConnectionError or after a CityName cache hit with no name bytes.
            var args = new UpdatedResponseEventArgs() {
                Result = result,
                Target = target,
                Value = value
            };
            // Subscribers run on the caller's thread. That is the main thread for responses posted
            // by the listener, and whatever thread called ReadCharacteristic for cache hits and
            // early errors.
            OnUpdatedResponse(this, args);
        }

        private void NotifyOnWriteResponse(WatchConstants.GattResult result, WatchConstants.GattTarget target) {
            // Shared by characteristic writes, LinkCheck and the city operations. The city
            // operations never take a token, so for them only the event is raised.
            var args = new WriteResponseEventArgs() {
                Result = result,
                Target = target
            };
            // Subscribers are notified before the token is released and removed.
            OnWriteResponse(this, args);

            // Releasing the token here lets the next queued write run. Every write path must end
            // in this method, whether it succeeds, fails or finds no connection, or the token
            // stays held.
            if(mWriteCharacteristicTokenMap.ContainsKey(target)) {
                // ReleaseToken is called before the key is removed, so the token is released even
                // though the map no longer refers to it afterwards.
                mWriteCharacteristicTokenMap[target].ReleaseToken();
                mWriteCharacteristicTokenMap.Remove(target);
            }
        }

        private void NotifyOnWriteCCCResponse(WatchConstants.GattResult result, WatchConstants.GattTarget target) {
            // Only the CCC paths call this method, so the target is HandSetSetting or STWControl,
            // or whatever target a ConnectionError path received.
            var args = new WriteResponseEventArgs() {
                Result = result,
                Target = target
            };
            OnWriteCCCResponse(this, args);

            // CCC writes use a separate token map from characteristic writes. This releases only
            // the token taken for this descriptor target.
            if(mWriteCCCDTokenMap.ContainsKey(target)) {
                // Releasing the CCC token lets the next queued descriptor write for the client
                // run.
                mWriteCCCDTokenMap[target].ReleaseToken();
                mWriteCCCDTokenMap.Remove(target);
            }
        }

        // The implements of ConnectingWatch.
        public override void ReadCharacteristic(WatchConstants.GattTarget target, int unit = -1) {
            // 接続状態チェック
            if (ConnectionState != ConnectionState.Connected) {
                // Reads are not queued through connection-process tokens. After this check they go
                // straight to the Request method on the caller's thread.
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }

            // 各コマンドごとの処理
            switch (target) {
                // Each case calls a Request method that checks the service, may answer from the
                // cache, and otherwise registers a read callback before reading.
                case WatchConstants.GattTarget.BLESetting:
                    RequestReadBLESetting();
                    break;
                case WatchConstants.GattTarget.BasicSetting:
                    RequestReadBasicSetting();
                    break;
                case WatchConstants.GattTarget.AlarmSetting:
                    RequestReadAlarmSetting();
                    break;
                case WatchConstants.GattTarget.TimerSetting:
                    RequestReadTimerSetting();
                    break;
                case WatchConstants.GattTarget.CityNameForHarbor:
                    RequestReadCityNameForHarbor();
                    break;
                case WatchConstants.GattTarget.STWTargetTimeSetting:
                    RequestReadSTWTargetTimeSetting();
                    break;
                case WatchConstants.GattTarget.ProgramTMRSetting:
                    RequestReadProgramTMRSetting();
                    break;
                case WatchConstants.GattTarget.STWControl:
                    RequestReadSTWControl();
                    break;
                case WatchConstants.GattTarget.ExerciseSetting:
                    RequestReadExerciseSetting();
                    break;
                case WatchConstants.GattTarget.TideData:
                    RequestReadTideData();
                    break;
                // The four QW3482 tide targets share one overload that maps each target to units 2
                // to 5.
                case WatchConstants.GattTarget.TideDataQW3482TideSetting:
                case WatchConstants.GattTarget.TideDataQW3482User1:
                case WatchConstants.GattTarget.TideDataQW3482User2:
                case WatchConstants.GattTarget.TideDataQW3482User3:
                    RequestReadTideData(target);
                    break;
                case WatchConstants.GattTarget.SensorSetting:
                    RequestReadSensorSetting();
                    break;
                // The unit argument is used only by ReminderName, ReminderSetting,
                // CountDownAlarmName, CountDownAlarmSetting and TimerName. The other targets
                // ignore it.
                case WatchConstants.GattTarget.ReminderName:
                    RequestReadReminderName(unit);
                    break;
                case WatchConstants.GattTarget.ReminderSetting:
                    RequestReadReminderSetting(unit);
                    break;
                case WatchConstants.GattTarget.CountDownAlarmName:
                    RequestReadCountDownAlarmName(unit);
                    break;
                case WatchConstants.GattTarget.CountDownAlarmSetting:
                    RequestReadCountDownAlarmSetting(unit);
                    break;
                case WatchConstants.GattTarget.STWTargetLastTimeSetting:
                    RequestReadSTWTargetLastTimeSetting();
                    break;
                case WatchConstants.GattTarget.CorrectSensor:
                    RequestReadCorrectSensor();
                    break;
                case WatchConstants.GattTarget.ModeCustomizeSetting:
                    RequestReadModeCustomizeSetting();
                    break;
                case WatchConstants.GattTarget.ModeCustomize2Setting:
                    RequestReadModeCustomize2Setting();
                    break;
                // NotificationManager reads follow the same service check, cache check and
                // callback order as the other settings.
                case WatchConstants.GattTarget.NotificationManager:
                    RequestReadNotificationManager();
                    break;
                case WatchConstants.GattTarget.RunModeFaceSetting:
                    RequestReadRunModeFaceSetting();
                    break;
                case WatchConstants.GattTarget.CustomAlertSetting:
                    RequestReadCustomAlertSetting();
                    break;
                case WatchConstants.GattTarget.RunMeasurementSetting:
                    RequestReadRunMeasurementSetting();
                    break;
                case WatchConstants.GattTarget.HeartRateMonitorSetting:
                    RequestReadHeartRateMonitorSetting();
                    break;
                case WatchConstants.GattTarget.NotificationMethodSetting:
                    RequestReadNotificationMethodSetting();
                    break;
                case WatchConstants.GattTarget.TargetValueSetting:
                    RequestReadTargetValueSetting();
                    break;
                case WatchConstants.GattTarget.TimerName:
                    RequestReadTimerName(unit);
                    break;
                case WatchConstants.GattTarget.UserProfileSetting:
                    RequestReadUserProfileSetting();
                    break;
                case WatchConstants.GattTarget.MarkingNaviPointSetting:
                    RequestReadMarkingNaviPointSetting();
                    break;
                // WatchCondition has a read case but no write case. Its cache entry is the same
                // one BatteryLevel reads for STB_1000.
                case WatchConstants.GattTarget.WatchCondition:
                    RequestReadWatchCondition();
                    break;
                case WatchConstants.GattTarget.FishSetting:
                    RequestReadFishSetting();
                    break;
                default:
                    // Targets with no read case, such as LinkCheck or HandSetSetting, throw here
                    // on the caller's thread, after the connection check has passed.
                    throw new NotImplementedException("ReadCharacteristic target=" + target);
            }
        }

        /// <summary>
        /// The value is passed to the write unchanged. A null value is replaced only for CityName,
        /// which sends just the unit byte.
        /// </summary>
        public override void WriteCharacteristic(WatchConstants.GattTarget target, byte[] value) {
            if (ConnectionState != ConnectionState.Connected) {
                // No token is requested on this path, so NotifyOnWriteResponse finds no entry to
                // release and only raises the event.
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }

            // Logged when the task is queued. The matching log inside the task shows when the
            // token is actually granted.
            Log.Debug("SyraZo", "AndroidConnectingWatch - WriteCharacteristic() post. target=" + target);

            // The write does not start here. It waits in the client's connection-process queue,
            // keyed by token type and target name, and runs only when its token is granted. A
            // ConnectionError response is raised directly only when the link is not ready.
            ConnectWatchClient.RequestConnectionProcessToken(ConnectWatchClient.ConnectionProcessTokenType.ClientWriteCharacteristic, target.ToString(),
                new WriteConnectionProcessTokenTask(token => {
                    // Runs when the client grants the token, which can be after the connection
                    // state has changed; the Internal method checks it again.
                    Log.Debug("SyraZo", "AndroidConnectingWatch - WriteCharacteristic() run. target=" + target);

                    // Any token still held from an earlier write to this target is released before
                    // the new one is stored. Dictionary.Add would throw on a duplicate key.
                    if (mWriteCharacteristicTokenMap.ContainsKey(target)) {
                        mWriteCharacteristicTokenMap[target].ReleaseToken();
                        mWriteCharacteristicTokenMap.Remove(target);
                    }
                    // The map now owns this token until NotifyOnWriteResponse for the same target
                    // releases it.
                    mWriteCharacteristicTokenMap.Add(target, token);

                    // Runs inside the token task, so every response path below must reach
                    // NotifyOnWriteResponse for the token to be released.
                    WriteCharacteristicInternal(target, value);
                }));
        }

        /// <summary>
        /// Connection state is checked again because the link can drop while the task waits for its
        /// token. The ConnectionError path reports through NotifyOnWriteResponse, which also
        /// releases the token taken just before.
        /// </summary>
        private void WriteCharacteristicInternal(WatchConstants.GattTarget target, byte[] value)
        {
            // 接続状態チェック
            if (ConnectionState != ConnectionState.Connected) {
                // Reporting through NotifyOnWriteResponse on this path releases the token stored
                // just before in the task.
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }

            // 各コマンドごとの処理
            switch (target) {
                // LinkCheck ignores the value and reports its own write response.
                case WatchConstants.GattTarget.LinkCheck:
                    // WriteLinkCheck reports with target LinkCheck, which matches the token stored
                    // under LinkCheck, so that token is released.
                    WriteLinkCheck();
                    break;
                case WatchConstants.GattTarget.BLESetting:
                    RequestWriteBLESetting(value);
                    break;
                case WatchConstants.GattTarget.BasicSetting:
                    RequestWriteBasicSetting(value);
                    break;
                case WatchConstants.GattTarget.AlarmSetting:
                    RequestWriteAlarmSetting(value);
                    break;
                case WatchConstants.GattTarget.TimerSetting:
                    RequestWriteTimerSetting(value);
                    break;
                // HandSetSetting can only be written as a characteristic. Reading it throws in
                // ReadCharacteristic.
                case WatchConstants.GattTarget.HandSetSetting:
                    RequestWriteHandSetSetting(value);
                    break;
                // The caller passes only the name bytes; the Request method adds the leading unit
                // byte before sending.
                case WatchConstants.GattTarget.CityNameForHarbor:
                    RequestWriteCityNameForHarbor(value);
                    break;
                case WatchConstants.GattTarget.STWTargetTimeSetting:
                    RequestWriteSTWTargetTimeSetting(value);
                    break;
                case WatchConstants.GattTarget.ProgramTMRSetting:
                    RequestWriteProgramTMRSetting(value);
                    break;
                case WatchConstants.GattTarget.ExerciseSetting:
                    RequestWriteExerciseSetting(value);
                    break;
                case WatchConstants.GattTarget.TideData:
                    RequestWriteTideData(value);
                    break;
                case WatchConstants.GattTarget.TideDataQW3482TideSetting:
                case WatchConstants.GattTarget.TideDataQW3482User1:
                case WatchConstants.GattTarget.TideDataQW3482User2:
                case WatchConstants.GattTarget.TideDataQW3482User3:
                    // Passes the target on so the overload can pick the tide unit from it.
                    RequestWriteTideData(target, value);
                    break;
                case WatchConstants.GattTarget.SensorSetting:
                    RequestWriteSensorSetting(value);
                    break;

                // The name bytes are sent as given. Unlike CityNameForHarbor, no unit byte is
                // added here.
                case WatchConstants.GattTarget.ReminderName:
                    RequestWriteReminderName(value);
                    break;
                case WatchConstants.GattTarget.ReminderSetting:
                    RequestWriteReminderSetting(value);
                    break;
                case WatchConstants.GattTarget.CountDownAlarmName:
                    RequestWriteCountDownAlarmName(value);
                    break;
                case WatchConstants.GattTarget.CountDownAlarmSetting:
                    RequestWriteCountDownAlarmSetting(value);
                    break;
                case WatchConstants.GattTarget.STWTargetLastTimeSetting:
                    RequestWriteSTWTargetLastTimeSetting(value);
                    break;
                case WatchConstants.GattTarget.CorrectSensor:
                    RequestWriteCorrectSensor(value);
                    break;
                // Both mode customize writes also clear the cached alarm setting before sending.
                case WatchConstants.GattTarget.ModeCustomizeSetting:
                    RequestWriteModeCustomizeSetting(value);
                    break;
                case WatchConstants.GattTarget.ModeCustomize2Setting:
                    RequestWriteModeCustomize2Setting(value);
                    break;
                case WatchConstants.GattTarget.NotificationManager:
                    RequestWriteNotificationManager(value);
                    break;
                case WatchConstants.GattTarget.RunModeFaceSetting:
                    RequestWriteRunModeFaceSetting(value);
                    break;
                case WatchConstants.GattTarget.CustomAlertSetting:
                    RequestWriteCustomAlertSetting(value);
                    break;
                case WatchConstants.GattTarget.RunMeasurementSetting:
                    RequestWriteRunMeasurementSetting(value);
                    break;
                case WatchConstants.GattTarget.HeartRateMonitorSetting:
                    RequestWriteHeartRateMonitorSetting(value);
                    break;
                case WatchConstants.GattTarget.NotificationMethodSetting :
                    RequestWriteNotificationMethodSetting(value);
                    break;
                case WatchConstants.GattTarget.TargetValueSetting:
                    RequestWriteTargetValueSetting(value);
                    break;
                case WatchConstants.GattTarget.TimerName:
                    RequestWriteTimerName(value);
                    break;
                case WatchConstants.GattTarget.UserProfileSetting:
                    RequestWriteUserProfileSetting(value);
                    break;
                case WatchConstants.GattTarget.MarkingNaviPointSetting:
                    RequestWriteMarkingNaviPointSetting(value);
                    break;
                case WatchConstants.GattTarget.FishSetting:
                    RequestWriteFishSetting(value);
                    break;
                default:
                    // WatchCondition, STWControl and any other target without a write case end
                    // here, inside the task that already holds the token.
                    throw new NotImplementedException("WriteCharacteristic target=" + target);
            }
        }

        /// <summary>
        /// Only HandSetSetting and STWControl descriptors are supported. Any other target throws
        /// once its token is granted, from inside the queued task.
        /// </summary>
        public override void WriteEnabledCCCDescriptor(WatchConstants.GattTarget target, bool enabled)
        {
            if (ConnectionState != ConnectionState.Connected) {
                // As for characteristic writes, no token has been taken yet, so only the CCC event
                // is raised.
                NotifyOnWriteCCCResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }

            // Logged at queue time. The log inside the task marks when the CCCD token is granted.
            Log.Debug("SyraZo", "AndroidConnectingWatch - WriteEnabledCCCDescriptor() post. target=" + target);

            // Queued like characteristic writes but under the CCCD token type. The response is
            // reported through NotifyOnWriteCCCResponse, which releases the token.
            ConnectWatchClient.RequestConnectionProcessToken(ConnectWatchClient.ConnectionProcessTokenType.ClientWriteCccd, target.ToString(),
                new WriteConnectionProcessTokenTask(token => {
                    // Runs when the CCCD token is granted, possibly after the link has dropped.
                    Log.Debug("SyraZo", "AndroidConnectingWatch - WriteEnabledCCCDescriptor() run. target=" + target);

                    // A token still held for the same descriptor target is released first, so an
                    // unanswered earlier write does not block the queue.
                    if (mWriteCCCDTokenMap.ContainsKey(target)) {
                        mWriteCCCDTokenMap[target].ReleaseToken();
                        mWriteCCCDTokenMap.Remove(target);
                    }
                    // Held until NotifyOnWriteCCCResponse for this target runs.
                    mWriteCCCDTokenMap.Add(target, token);
                    // The enabled flag is captured by the lambda and applied only when the token
                    // arrives.
                    WriteEnabledCCCDescriptorInternal(target, enabled);
                }));
        }

        private void WriteEnabledCCCDescriptorInternal(WatchConstants.GattTarget target, bool enabled) {
            // 接続状態チェック
            if (ConnectionState != ConnectionState.Connected) {
                // This ConnectionError report also releases the CCCD token stored just before.
                NotifyOnWriteCCCResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }

            // 各コマンドごとの処理
            switch (target) {
                case WatchConstants.GattTarget.HandSetSetting:
                    // Sends a real descriptor write. Completion arrives later through
                    // OnWriteWfsSettingForHandSetCcc.
                    RequestWriteHandSetSettingCCC(enabled);
                    break;
                case WatchConstants.GattTarget.STWControl:
                    // Completes at once without sending anything to the watch; see
                    // RequestWriteSTWControlCCC.
                    RequestWriteSTWControlCCC(enabled);
                    break;
                default:
                    // Unsupported descriptor targets throw inside the token task after the token
                    // has been stored in mWriteCCCDTokenMap.
                    throw new NotImplementedException("WriteEnabledCCCDescriptor target=" + target);
            }
        }

        /// <summary>
        /// Reports success once the alert level has been sent, without waiting for any reply. It
        /// reports ConnectionError if services have not been discovered or the alert service is
        /// missing.
        /// </summary>
        public override void WriteLinkCheck() {
            // The result starts as ConnectionError and changes to Success only when the alert
            // level has been sent.
            var ret = WatchConstants.GattResult.ConnectionError;

            // The service is fetched before the state check, so this reads the client's current
            // service even when the state is not Connected.
            RemoteImmediateAlertService service = ConnectWatchClient.ImmediateAlertService;
            // Both conditions must hold. A Connected watch whose client has no alert service still
            // reports ConnectionError.
            if (ConnectionState == ConnectionState.Connected && service != null) {
                // HighAlert is sent for every link check.
                service.WriteAlertLevel(BleConstants.AlertLevel.HighAlert); // リンクチェック時は最大を送る
                ret = WatchConstants.GattResult.Success;
            }

            // When this runs through WriteCharacteristic, this report releases the LinkCheck
            // token. When it is called directly, no token exists and only the event is raised.
            NotifyOnWriteResponse(ret, WatchConstants.GattTarget.LinkCheck);
        }

        /// <summary>
        /// The DST write is not queued through connection-process tokens; it goes to
        /// CityReaderWriter at once.
        /// </summary>
        public override void WriteHTCityDstSetting(CityConstants.DstSetting dstSetting) {
            // 接続状態チェック
            if (ConnectionState != ConnectionState.Connected) {
                // HTCityDstSetting is used as the target for both this early error and the
                // completion, so subscribers can match them.
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, WatchConstants.GattTarget.HTCityDstSetting);
                return;
            }

            // On either outcome the cached home city is dropped, so the next HTCity access reloads
            // it.
            var callback = new WriteCityCallback(result => {
                // The cache is cleared before the event, so a subscriber that reads HTCity in its
                // handler already gets a reloaded value.
                mHTCity = null;
                NotifyOnWriteResponse(result, WatchConstants.GattTarget.HTCityDstSetting);
            });
            // The shared DST enum is converted to the native type that CityReaderWriter expects.
            DSTCityInfo.DSTSetting nativeDstSetting = NativeConverter.GetNativeDstSetting(dstSetting);
            // CityReaderWriter receives both the service and the client. Its boolean result
            // reaches the callback, which maps it to Success or ConnectionError.
            CityReaderWriter.WriteHTDst(mServiceWrapper.Service, ConnectWatchClient, callback, nativeDstSetting);
        }

        /// <summary>
        /// The city is identified by its number rather than a City object, and the DST setting is
        /// written together with it.
        /// </summary>
        public override void WriteWTCity(uint cityNo, CityConstants.DstSetting dstSetting) {
            // The city number is looked up in the shared air data city list. A number not in that
            // list is reported as ConnectionError without contacting the watch.
            var targetCity = Com.Dordario.Syrazo.Application.SyraZo.Instance.AirData.DstInfo.CityInfoList.Where(
                    city => city.CityNo == cityNo)
                .FirstOrDefault();
            // 接続状態チェック
            if (ConnectionState != ConnectionState.Connected || targetCity == null) {
                // An unknown city number and a missing connection both report ConnectionError, so
                // callers cannot tell them apart from the result.
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, WatchConstants.GattTarget.WTCity);
                return;
            }

            var callback = new WriteCityCallback(result => {
                // As for the HTCity write, the cache is cleared before subscribers are notified.
                mWTCity = null;
                NotifyOnWriteResponse(result, WatchConstants.GattTarget.WTCity);
            });
            DSTCityInfo.DSTSetting nativeDstSetting = NativeConverter.GetNativeDstSetting(dstSetting);
            // The full native city entry from the shared list is passed, not just the number.
            CityReaderWriter.WriteWTCity(mServiceWrapper.Service, ConnectWatchClient, callback, targetCity,
                nativeDstSetting);
        }

        /// <summary>
        /// All five cities must be given, and each must be an AndroidCity, because the native
        /// CityInfo is taken from it. Otherwise ConnectionError is reported and nothing is written.
        /// </summary>
        public override void WriteWT5City(WT5CityInfo wt5CityInfo) {
            // 接続状態チェック
            if (ConnectionState != ConnectionState.Connected) {
                // All five rejections use WTCity as the target, the same as the single city write.
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, WatchConstants.GattTarget.WTCity);
                return;
            }
            // Null slots are checked before types, so a missing city is logged as a null argument
            // even if another slot has the wrong type.
            if ((wt5CityInfo.WTCity1 == null) ||
                (wt5CityInfo.WTCity2 == null) ||
                (wt5CityInfo.WTCity3 == null) ||
                (wt5CityInfo.WTCity4 == null) ||
                (wt5CityInfo.WTCity5 == null)) {
                Log.Warn("SyraZo", "WriteWT5City() argument is null.");
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, WatchConstants.GattTarget.WTCity);
                return;
            }
            // Only AndroidCity carries the native CityInfo needed below, so any other City
            // implementation is rejected.
            if ((!(wt5CityInfo.WTCity1 is AndroidCity)) ||
                (!(wt5CityInfo.WTCity2 is AndroidCity)) ||
                (!(wt5CityInfo.WTCity3 is AndroidCity)) ||
                (!(wt5CityInfo.WTCity4 is AndroidCity)) ||
                (!(wt5CityInfo.WTCity5 is AndroidCity))) {
                Log.Warn("SyraZo", "WriteWT5City() WT City instance is unsupported class.");
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, WatchConstants.GattTarget.WTCity);
                return;
            }


            // The callback target is WTCity, so subscribers receive this completion the same way
            // as a single WTCity write.
            var callback = new WriteCityCallback(result => {
                // Only the single world time city cache is cleared. WT5CityInfo is never cached.
                mWTCity = null;
                NotifyOnWriteResponse(result, WatchConstants.GattTarget.WTCity);
            });
            // The earlier is checks guarantee that each as cast yields a non-null AndroidCity
            // here.
            AndroidCity city1 = wt5CityInfo.WTCity1 as AndroidCity;
            AndroidCity city2 = wt5CityInfo.WTCity2 as AndroidCity;
            AndroidCity city3 = wt5CityInfo.WTCity3 as AndroidCity;
            AndroidCity city4 = wt5CityInfo.WTCity4 as AndroidCity;
            AndroidCity city5 = wt5CityInfo.WTCity5 as AndroidCity;
            // The native structure holds five city and DST pairs. Slot n of the argument goes to
            // MCityInfo n and MDSTSetting n.
            var wt5Info = new CityReaderWriter.WT5CityInfo();
            wt5Info.MCityInfo1 = city1.CityInfo;
            // Each DST setting is converted back to the native enum. The city info is passed as
            // the AndroidCity holds it.
            wt5Info.MDSTSetting1 = NativeConverter.GetNativeDstSetting(city1.DstSetting);
            wt5Info.MCityInfo2 = city2.CityInfo;
            wt5Info.MDSTSetting2 = NativeConverter.GetNativeDstSetting(city2.DstSetting);
            wt5Info.MCityInfo3 = city3.CityInfo;
            wt5Info.MDSTSetting3 = NativeConverter.GetNativeDstSetting(city3.DstSetting);
            wt5Info.MCityInfo4 = city4.CityInfo;
            wt5Info.MDSTSetting4 = NativeConverter.GetNativeDstSetting(city4.DstSetting);
            wt5Info.MCityInfo5 = city5.CityInfo;
            wt5Info.MDSTSetting5 = NativeConverter.GetNativeDstSetting(city5.DstSetting);

            // The WT5 overload of WriteWTCity is used, which takes the whole structure instead of
            // a single city.
            CityReaderWriter.WriteWTCity(mServiceWrapper.Service, ConnectWatchClient, callback, wt5Info);
        }

        /// <summary>
        /// Swaps the two cities on the watch through CityReaderWriter, with no city number given.
        /// </summary>
        public override void WriteSwapHTWTCity() {
            // 接続状態チェック
            if (ConnectionState != ConnectionState.Connected) {
                // SwapHTWTCity is the target for the early error and the completion of both swap
                // overloads.
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, WatchConstants.GattTarget.SwapHTWTCity);
                return;
            }

            // A swap changes both cities, so both caches are cleared whatever the result.
            var callback = new WriteCityCallback(result => {
                mHTCity = null;
                mWTCity = null;
                NotifyOnWriteResponse(result, WatchConstants.GattTarget.SwapHTWTCity);
            });
            // Completion arrives through the WriteCityCallback, which clears both caches before
            // raising the event.
            CityReaderWriter.WriteReplaceHTWT(mServiceWrapper.Service, ConnectWatchClient, callback);
        }

        /// <summary>
        /// Same as the parameterless swap, but the world time city number is passed on to
        /// CityReaderWriter.
        /// </summary>
        public override void WriteSwapHTWTCity(int wtCityNo) {
            // 接続状態チェック
            if (ConnectionState != ConnectionState.Connected) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, WatchConstants.GattTarget.SwapHTWTCity);
                return;
            }

            // The overload with a world time city number clears the same caches.
            var callback = new WriteCityCallback(result => {
                mHTCity = null;
                mWTCity = null;
                NotifyOnWriteResponse(result, WatchConstants.GattTarget.SwapHTWTCity);
            });
            // The int city number is passed through unchanged; it is not checked against the air
            // data list as in WriteWTCity.
            CityReaderWriter.WriteReplaceHTWT(mServiceWrapper.Service, ConnectWatchClient, callback, wtCityNo);
        }

        /// <summary>
        /// This read reports through OnUpdatedResponse with a null value. Callers then read HTCity
        /// or WTCity again, which reload because both caches are cleared first.
        /// </summary>
        public override void ReadWTCity() {
            // 接続状態チェック
            if (ConnectionState != ConnectionState.Connected) {
                // Raised as an update, not a write response, so subscribers to OnUpdatedResponse
                // see it with target WTCity.
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, WatchConstants.GattTarget.WTCity, null);
                return;
            }

            // The write callback type is reused for this read. Its boolean is mapped to Success or
            // ConnectionError as for writes.
            var callback = new WriteCityCallback(result => {
                mHTCity = null;
                mWTCity = null;
                NotifyOnUpdatedResponse(result, WatchConstants.GattTarget.WTCity, null);
            });
            // The read result itself is not passed back here; only the success flag is reported,
            // and the data is taken from the client through the city getters.
            CityReaderWriter.ReadWTCity(mServiceWrapper.Service, ConnectWatchClient, callback);
        }

        
        /// <summary>
        /// Does nothing unless services are discovered and the client has an extend-connection
        /// server.
        /// </summary>
        public override void KeepConnection() {
            // No event is raised in any case, so callers get no sign of whether the extension was
            // requested.
            if (ConnectionState == ConnectionState.Connected) {
                var manager = ConnectWatchClient.ExtendConnectingServer;
                if (manager != null) {
                    // Called only when the client has an extend-connection server.
                    manager.RequestExtention();
                }
            }
        }

        /// <summary>
        /// Without a receive server, completion is reported at once as failed, and no started event
        /// is raised.
        /// </summary>
        public override void StartGoogleAnalyticsTransmit() {
            // The server is taken from the client without checking connection state first.
            var server = ConnectWatchClient.ConvoyDataReceiveServer;
            if (server == null) {
                // Raised synchronously on the caller's thread, and
                // OnGoogleAnalyticsTransmitStarted is skipped on this path.
                OnGoogleAnalyticsTransmitCompleted(this, new OnGoogleAnalyticsTransmitCompletedEventArgs() {
                    Success = false
                });
                return;
            }

            // The listener removes itself when the transfer finishes, so each transfer adds and
            // removes exactly one listener. A null data result counts as failure.
            server.AddListener(new GoogleAnalyticsDataTransListener(( listener, data ) => {
                // データ転送完了時の処理
                server.RemoveListener(listener);

                // Only received data updates the stored watch status. A null result skips the
                // update and is reported as failure.
                if (data != null)
                {
                    // The status is written through the service using a freshly fetched WatchInfo.
                    data.UpdateWatchStatusData(mServiceWrapper.Service, WatchInfo, -1, false);
                }

                // Success is true exactly when data arrived.
                OnGoogleAnalyticsTransmitCompleted(this, new OnGoogleAnalyticsTransmitCompletedEventArgs() {
                    Success = (data != null)
                });
            }));

            // データ転送開始
            server.StartDataTransfer(WatchInfo.DeviceType.GoogleAnalyticsDataType,
                ConvoyDataReceiveServer.TimeOutType.Abort);
            // The started event is raised after the start request, so a completion already
            // dispatched can arrive before it.
            OnGoogleAnalyticsTransmitStarted(this, new OnGoogleAnalyticsTransmitStartedEventArgs());
        }

        // Requests to the watch feature service.
        private void RequestReadBLESetting() {
            // Each Request method fixes its target at the start and uses it for the callback, the
            // cache answer and any ConnectionError.
            var target = WatchConstants.GattTarget.BLESetting;
            // The service check comes before the cache check, so with no service a cached value is
            // not returned and ConnectionError is reported instead.
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // A cache hit raises the update at once and returns without registering a callback or
            // contacting the watch.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForBle)) {
                return;
            }
            // The callback is registered before the read is issued, so it is already in the map
            // when the response is dispatched.
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // The response comes back through OnReadSettingForBLE on the listener.
            mWatchFeatureService.ReadDordarioSettingForBLE();
        }

        /// <summary>
        /// Write requests skip the cache. The value goes to the service unchanged, null included.
        /// </summary>
        private void RequestWriteBLESetting(byte[] value) {
            var target = WatchConstants.GattTarget.BLESetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            // The write callback ends in NotifyOnWriteResponse, which releases the BLESetting
            // characteristic token.
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completion arrives through OnWriteSettingForBLE.
            mWatchFeatureService.WriteDordarioSettingForBLE(value);
        }

        private void RequestReadBasicSetting() {
            var target = WatchConstants.GattTarget.BasicSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // The cache entry for basic settings is keyed by the feature service and the basic
            // setting characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForBasic)) {
                return;
            }
            // This callback is dropped if another BasicSetting read is already pending, and that
            // earlier callback delivers the response instead.
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForBasic.
            mWatchFeatureService.ReadDordarioSettingForBasic();
        }

        private void RequestWriteBasicSetting(byte[] value) {
            var target = WatchConstants.GattTarget.BasicSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            // Completed by OnWriteSettingForBasic, which removes this callback before invoking it.
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            mWatchFeatureService.WriteDordarioSettingForBasic(value);
        }

        private void RequestReadAlarmSetting() {
            var target = WatchConstants.GattTarget.AlarmSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // This cache entry is also emptied by both mode customize writes, so an alarm read
            // after such a write goes to the watch.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForAlm)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForALM.
            mWatchFeatureService.ReadDordarioSettingForALM();
        }

        private void RequestWriteAlarmSetting(byte[] value) {
            var target = WatchConstants.GattTarget.AlarmSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForALM.
            mWatchFeatureService.WriteDordarioSettingForALM(value);
        }

        private void RequestReadTimerSetting() {
            var target = WatchConstants.GattTarget.TimerSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached timer settings are found under the timer setting characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForTmr)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForTMR.
            mWatchFeatureService.ReadDordarioSettingForTMR();
        }

        private void RequestWriteTimerSetting(byte[] value) {
            var target = WatchConstants.GattTarget.TimerSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForTMR.
            mWatchFeatureService.WriteDordarioSettingForTMR(value);
        }

        /// <summary>
        /// HandSetSetting is write-only here. This callback goes into the plain write map, apart
        /// from the CCC write callback.
        /// </summary>
        private void RequestWriteHandSetSetting(byte[] value) {
            var target = WatchConstants.GattTarget.HandSetSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForHandSet.
            mWatchFeatureService.WriteDordarioSettingForHandSet(value);
        }

        /// <summary>
        /// Reached only from the CCC token task, so every path here must end in
        /// NotifyOnWriteCCCResponse to release that token.
        /// </summary>
        private void RequestWriteHandSetSettingCCC(bool enabled) {
            var target = WatchConstants.GattTarget.HandSetSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteCCCResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            // Indications are raised as OnUpdatedResponse with target HandSetSetting, so
            // subscribers receive them like read results.
            OnReadCallback changeCallback = (result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            };
            // The descriptor write completion goes to OnWriteCCCResponse, not OnWriteResponse.
            OnWriteCallback writeCallback = result => {
                NotifyOnWriteCCCResponse(result, target);
            };
            // When disabled, the change callback is removed, so HandSet change notifications stop
            // reaching OnUpdatedResponse even if the watch still sends them.
            mWatchFeatureServiceListener.SetCccCallback(target, writeCallback, enabled ? changeCallback : null);
            // Completion arrives through OnWriteWfsSettingForHandSetCcc. Indications then arrive
            // through OnChangedWfsSettingForHandSet.
            mWatchFeatureService.WriteEnabledDordarioSettingForHandSetIndication(enabled);
        }

        private void RequestReadCityNameForHarbor() {
            var target = WatchConstants.GattTarget.CityNameForHarbor;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // City name values are cached per unit. The unit used here is 16, and the cached bytes
            // still start with that unit byte.
            byte[] cachedValue = ConnectWatchClient.RemoteValueCache.GetCityNameValue((sbyte)16);
            // A real read is made when nothing is cached or when the model is always-connect. This
            // follows the same rule as NotifyHasReadValueCache.
            if (cachedValue == null || WatchUtils.IsAlwaysConnectWatchModel(WatchModel)) {
                mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                    NotifyOnUpdatedResponse(result, target, value);
                }));
                // Unit 16 is passed to the read, which matches the unit filter in OnReadCityName.
                mWatchFeatureService.ReadDordarioCityName((sbyte)16);
                return;
            }
            byte[] cityName = null;
            // Strips the leading unit byte. For example, cached bytes {16, a, b} give {a, b}. A
            // cached value holding only the unit byte is reported as success with a null name.
            if (1 < cachedValue.Length) {
                cityName = new byte[cachedValue.Length - 1];
                Array.Copy(cachedValue, 1, cityName, 0, cityName.Length);
            }
            // The stripped name is reported as a successful update without contacting the watch.
            NotifyOnUpdatedResponse(WatchConstants.GattResult.Success, target, cityName);
        }

        private void RequestWriteCityNameForHarbor(byte[] value) {
            var target = WatchConstants.GattTarget.CityNameForHarbor;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            // Null is turned into an empty array so the copy below has a length to work with.
            if (value == null) {
                value = new byte[0];
            }
            // The watch expects the unit byte in front of the name. A null or empty name is sent
            // as the single byte {16}.
            var valueWithUnit = new byte[value.Length + 1];
            valueWithUnit[0] = 16;
            // For example, name bytes {a, b} become {16, a, b}.
            Array.Copy(value, 0, valueWithUnit, 1, value.Length);
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteCityName, which accepts only unit 16 or -1.
            mWatchFeatureService.WriteDordarioCityName(valueWithUnit);
        }

        private void RequestReadSTWTargetTimeSetting() {
            var target = WatchConstants.GattTarget.STWTargetTimeSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the STW target time characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForStwTargetTime)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForSTWTargetTime.
            mWatchFeatureService.ReadDordarioSettingForSTWTargetTime();
        }

        private void RequestWriteSTWTargetTimeSetting(byte[] value) {
            var target = WatchConstants.GattTarget.STWTargetTimeSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForSTWTargetTime.
            mWatchFeatureService.WriteDordarioSettingForSTWTargetTime(value);
        }

        private void RequestReadProgramTMRSetting() {
            var target = WatchConstants.GattTarget.ProgramTMRSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the program timer setting characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForProgramTmr)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForProgramTMR.
            mWatchFeatureService.ReadDordarioSettingForProgramTMR();
        }

        private void RequestWriteProgramTMRSetting(byte[] value) {
            var target = WatchConstants.GattTarget.ProgramTMRSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForProgramTMR.
            mWatchFeatureService.WriteDordarioSettingForProgramTMR(value);
        }

        /// <summary>
        /// No descriptor write is sent to the watch for this target. Only the change callback is
        /// switched, and success is reported at once. That also releases the CCCD token taken in
        /// WriteEnabledCCCDescriptor.
        /// </summary>
        private void RequestWriteSTWControlCCC(bool enabled) {
            var target = WatchConstants.GattTarget.STWControl;
            if (mWatchFeatureService == null) {
                NotifyOnWriteCCCResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            // Change notifications arrive through OnChangedSTWControl and are raised as updates
            // with target STWControl.
            OnReadCallback changeCallback = (result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            };
            // A null write callback means nothing is put in the CCC write map for this target.
            // Disabling removes the change callback, so later change notifications are dropped.
            mWatchFeatureServiceListener.SetCccCallback(target, null, enabled ? changeCallback : null);
            // Reported synchronously inside the token task, so the CCCD token is released before
            // this method returns.
            NotifyOnWriteCCCResponse(WatchConstants.GattResult.Success, target);
        }

        private void RequestReadSTWControl() {
            var target = WatchConstants.GattTarget.STWControl;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the STW control characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioStwControl)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSTWControl. Change notifications arrive separately through
            // OnChangedSTWControl.
            mWatchFeatureService.ReadDordarioSTWControl();
        }

        private void RequestReadExerciseSetting() {
            var target = WatchConstants.GattTarget.ExerciseSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the exercise setting characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForExercise)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForExercise.
            mWatchFeatureService.ReadDordarioSettingForExercise();
        }

        private void RequestWriteExerciseSetting(byte[] value) {
            var target = WatchConstants.GattTarget.ExerciseSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForExercise.
            mWatchFeatureService.WriteDordarioSettingForExercise(value);
        }

        /// <summary>
        /// Tide data has no cache check and is always read from the watch.
        /// </summary>
        private void RequestReadTideData() {
            var target = WatchConstants.GattTarget.TideData;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // The listener maps responses for units 0 and 1 to TideData, so either one completes
            // this read.
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // The read takes no unit, unlike the overload for the QW3482 targets.
            mWatchFeatureService.ReadDordarioTideData();
        }

        private void RequestWriteTideData(byte[] value) {
            var target = WatchConstants.GattTarget.TideData;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteTideData with unit 0 or 1.
            mWatchFeatureService.WriteDordarioTideData(value);
        }

        /// <summary>
        /// Handles only TideData2 to TideData5, mapped to units 2 to 5. The standard target uses
        /// the overload without a target. Any other target throws ArgumentException before the
        /// service check.
        /// </summary>
        private void RequestReadTideData(WatchConstants.GattTarget target) {
            // For example, TideDataQW3482User1 gives unit 3, and the response for unit 3 is routed
            // back to the same target by OnReadTideData.
            sbyte unit;
            switch (target) {
                case WatchConstants.GattTarget.TideDataQW3482TideSetting:
                    unit = 2;
                    break;
                case WatchConstants.GattTarget.TideDataQW3482User1:
                    unit = 3;
                    break;
                case WatchConstants.GattTarget.TideDataQW3482User2:
                    unit = 4;
                    break;
                case WatchConstants.GattTarget.TideDataQW3482User3:
                    unit = 5;
                    break;
                default:
                    // Thrown on the caller's thread before any callback is registered or any
                    // response is raised.
                    throw new ArgumentException("RequestReadTideData() argument target=" + target);
            }
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // The callback is keyed by the specific target, so reads for different tide units can
            // be pending together.
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // The unit is passed to the read and comes back with the response, which selects the
            // callback.
            mWatchFeatureService.ReadDordarioTideData(unit);
        }

        /// <summary>
        /// Units 2 to 5 match TideData2 to TideData5. Other targets throw before anything is sent,
        /// so no write response is raised for them.
        /// </summary>
        private void RequestWriteTideData(WatchConstants.GattTarget target, byte[] value) {
            // The same target-to-unit table as the read overload, so a write to unit n is
            // completed by a response for unit n.
            sbyte unit;
            switch (target) {
                case WatchConstants.GattTarget.TideDataQW3482TideSetting:
                    unit = 2;
                    break;
                case WatchConstants.GattTarget.TideDataQW3482User1:
                    unit = 3;
                    break;
                case WatchConstants.GattTarget.TideDataQW3482User2:
                    unit = 4;
                    break;
                case WatchConstants.GattTarget.TideDataQW3482User3:
                    unit = 5;
                    break;
                default:
                    // Thrown inside the characteristic token task, after the token has been
                    // stored.
                    throw new ArgumentException("RequestReadTideData() argument target=" + target);
            }
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteTideData with the matching unit.
            mWatchFeatureService.WriteDordarioTideData(unit, value);
        }

        private void RequestReadSensorSetting() {
            var target = WatchConstants.GattTarget.SensorSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the sensor setting characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForSensor)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForSensor.
            mWatchFeatureService.ReadDordarioSettingForSensor();
        }

        private void RequestWriteSensorSetting(byte[] value) {
            var target = WatchConstants.GattTarget.SensorSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForSensor.
            mWatchFeatureService.WriteDordarioSettingForSensor(value);
        }

        private void RequestReadReminderName(int unit) {
            var target = WatchConstants.GattTarget.ReminderName;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // The reminder name cache is looked up per unit. The int unit is narrowed to sbyte, so
            // the default of -1 from ReadCharacteristic is passed as -1.
            byte[] cachedValue = ConnectWatchClient.RemoteValueCache.GetReminderNameValue((sbyte)unit);
            // The same cache rule as the other reads: a real read when nothing is cached or the
            // model is always-connect.
            if (cachedValue == null || WatchUtils.IsAlwaysConnectWatchModel(WatchModel)) {
                mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                    NotifyOnUpdatedResponse(result, target, value);
                }));
                // The response callback carries no unit, so a pending ReminderName read is
                // completed by whichever reminder name response comes first.
                mWatchFeatureService.ReadDordarioReminderName((sbyte)unit);
                return;
            }
            // The cached bytes are returned as stored. Unlike CityNameForHarbor, no leading byte
            // is stripped.
            NotifyOnUpdatedResponse(WatchConstants.GattResult.Success, target, cachedValue);
        }

        private void RequestWriteReminderName(byte[] value) {
            var target = WatchConstants.GattTarget.ReminderName;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteReminderName. The value is sent as the caller built it.
            mWatchFeatureService.WriteDordarioReminderName(value);
        }

        private void RequestReadReminderSetting(int unit) {
            var target = WatchConstants.GattTarget.ReminderSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // The reminder setting cache is kept per unit. A non-null cached value is returned as
            // success without contacting the watch, except on always-connect models.
            byte[] cachedValue = ConnectWatchClient.RemoteValueCache.GetSettingForReminderValue((sbyte)unit);
            if (cachedValue == null || WatchUtils.IsAlwaysConnectWatchModel(WatchModel)) {
                mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                    NotifyOnUpdatedResponse(result, target, value);
                }));
                // Completed by OnReadSettingForReminder, whose callback also has no unit.
                mWatchFeatureService.ReadDordarioSettingForReminder((sbyte)unit);
                return;
            }
            // The cached bytes are reported unchanged as a successful update.
            NotifyOnUpdatedResponse(WatchConstants.GattResult.Success, target, cachedValue);
        }

        private void RequestWriteReminderSetting(byte[] value) {
            var target = WatchConstants.GattTarget.ReminderSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForReminder.
            mWatchFeatureService.WriteDordarioSettingForReminder(value);
        }

        private void RequestReadCountDownAlarmName(int unit) {
            var target = WatchConstants.GattTarget.CountDownAlarmName;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // The countdown alarm name cache is looked up per unit, with the same bypass for
            // always-connect models.
            byte[] cachedValue = ConnectWatchClient.RemoteValueCache.GetCountDownAlarmNameValue((sbyte)unit);
            if (cachedValue == null || WatchUtils.IsAlwaysConnectWatchModel(WatchModel)) {
                mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                    NotifyOnUpdatedResponse(result, target, value);
                }));
                // Completed by OnReadCountDownAlarmName.
                mWatchFeatureService.ReadDordarioCountDownAlarmName((sbyte)unit);
                return;
            }
            // Reported at once from the per-unit cache with no read sent.
            NotifyOnUpdatedResponse(WatchConstants.GattResult.Success, target, cachedValue);
        }

        private void RequestWriteCountDownAlarmName(byte[] value) {
            var target = WatchConstants.GattTarget.CountDownAlarmName;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteCountDownAlarmName.
            mWatchFeatureService.WriteDordarioCountDownAlarmName(value);
        }

        /// <summary>
        /// Unlike the countdown alarm name, this setting read never consults the cache.
        /// </summary>
        private void RequestReadCountDownAlarmSetting(int unit) {
            var target = WatchConstants.GattTarget.CountDownAlarmSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // The unit is narrowed to sbyte. In an unchecked context an int outside -128 to 127
            // wraps; for example, 200 becomes -56.
            mWatchFeatureService.ReadDordarioSettingForCountDownAlarm((sbyte)unit);
        }

        private void RequestWriteCountDownAlarmSetting(byte[] value) {
            var target = WatchConstants.GattTarget.CountDownAlarmSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForCountDownAlarm.
            mWatchFeatureService.WriteDordarioSettingForCountDownAlarm(value);
        }

        private void RequestReadSTWTargetLastTimeSetting() {
            var target = WatchConstants.GattTarget.STWTargetLastTimeSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the STW target last time characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForStwTargetLastTime)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForSTWTargetLastTime.
            mWatchFeatureService.ReadDordarioSettingForSTWTargetLastTime();
        }

        private void RequestWriteSTWTargetLastTimeSetting(byte[] value) {
            var target = WatchConstants.GattTarget.STWTargetLastTimeSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForSTWTargetLastTime.
            mWatchFeatureService.WriteDordarioSettingForSTWTargetLastTime(value);
        }

        private void RequestReadCorrectSensor() {
            var target = WatchConstants.GattTarget.CorrectSensor;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the correct sensor characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioCorrectSensor)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadCorrectSensor.
            mWatchFeatureService.ReadDordarioCorrectSensor();
        }

        private void RequestWriteCorrectSensor(byte[] value) {
            var target = WatchConstants.GattTarget.CorrectSensor;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteCorrectSensor, which reports only the status.
            mWatchFeatureService.WriteDordarioCorrectSensor(value);
        }

        private void RequestReadModeCustomizeSetting() {
            var target = WatchConstants.GattTarget.ModeCustomizeSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the mode customize characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForModeCustomize)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForModeCustomize.
            mWatchFeatureService.ReadDordarioSettingForModeCustomize();
        }

        private void RequestWriteModeCustomizeSetting(byte[] value) {
            var target = WatchConstants.GattTarget.ModeCustomizeSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            // The alarm setting cache entry is emptied before the mode customize write. The next
            // alarm read then goes to the watch instead of returning a value cached before the
            // mode change.
            ClearValueCache(BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForAlm);
            // The cache is cleared whether or not the write later succeeds, because clearing
            // happens before the write is sent.
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForModeCustomize.
            mWatchFeatureService.WriteDordarioSettingForModeCustomize(value);
        }

        private void RequestReadModeCustomize2Setting() {
            var target = WatchConstants.GattTarget.ModeCustomize2Setting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the second mode customize characteristic, separate from the first.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForModeCustomize2)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForModeCustomize2.
            mWatchFeatureService.ReadDordarioSettingForModeCustomize2();
        }

        private void RequestWriteModeCustomize2Setting(byte[] value) {
            var target = WatchConstants.GattTarget.ModeCustomize2Setting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            // Same as for ModeCustomizeSetting: this write also invalidates the cached alarm
            // setting.
            ClearValueCache(BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForAlm);
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForModeCustomize2.
            mWatchFeatureService.WriteDordarioSettingForModeCustomize2(value);
        }

        private void RequestReadNotificationManager() {
            var target = WatchConstants.GattTarget.NotificationManager;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the notification manager characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioNotificationManager)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadNotificationManager.
            mWatchFeatureService.ReadDordarioNotificationManager();
        }

        private void RequestWriteNotificationManager(byte[] value) {
            var target = WatchConstants.GattTarget.NotificationManager;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteNotificationManager.
            mWatchFeatureService.WriteDordarioNotificationManager(value);
        }

        private void RequestReadRunModeFaceSetting() {
            var target = WatchConstants.GattTarget.RunModeFaceSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the run mode face characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForRunModeFace)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForRunModeFace.
            mWatchFeatureService.ReadDordarioSettingForRunModeFace();
        }

        private void RequestWriteRunModeFaceSetting(byte[] value) {
            var target = WatchConstants.GattTarget.RunModeFaceSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForRunModeFace.
            mWatchFeatureService.WriteDordarioSettingForRunModeFace(value);
        }

        private void RequestReadCustomAlertSetting() {
            var target = WatchConstants.GattTarget.CustomAlertSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the custom alert characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForCustomAlert)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForCustomAlert.
            mWatchFeatureService.ReadDordarioSettingForCustomAlert();
        }

        private void RequestWriteCustomAlertSetting(byte[] value) {
            var target = WatchConstants.GattTarget.CustomAlertSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForCustomAlert.
            mWatchFeatureService.WriteDordarioSettingForCustomAlert(value);
        }

        private void RequestReadRunMeasurementSetting() {
            var target = WatchConstants.GattTarget.RunMeasurementSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the run measurement characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForRunMeasurement)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForRunMeasurement.
            mWatchFeatureService.ReadDordarioSettingForRunMeasurement();
        }

        private void RequestWriteRunMeasurementSetting(byte[] value) {
            var target = WatchConstants.GattTarget.RunMeasurementSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForRunMeasurement.
            mWatchFeatureService.WriteDordarioSettingForRunMeasurement(value);
        }

        private void RequestReadHeartRateMonitorSetting() {
            var target = WatchConstants.GattTarget.HeartRateMonitorSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the heart rate monitor characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForHeartRateMonitor)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForHeartRateMonitor.
            mWatchFeatureService.ReadDordarioSettingForHeartRateMonitor();
        }

        private void RequestWriteHeartRateMonitorSetting(byte[] value) {
            var target = WatchConstants.GattTarget.HeartRateMonitorSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForHeartRateMonitor.
            mWatchFeatureService.WriteDordarioSettingForHeartRateMonitor(value);
        }

        private void RequestReadNotificationMethodSetting() {
            var target = WatchConstants.GattTarget.NotificationMethodSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the notification method characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForNotificationMethod)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForNotificationMethod.
            mWatchFeatureService.ReadDordarioSettingForNotificationMethod();
        }

        private void RequestWriteNotificationMethodSetting(byte[] value) {
            var target = WatchConstants.GattTarget.NotificationMethodSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForNotificationMethod.
            mWatchFeatureService.WriteDordarioSettingForNotificationMethod(value);
        }

        private void RequestReadTargetValueSetting() {
            var target = WatchConstants.GattTarget.TargetValueSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the target value characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForTargetValue)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForTargetValue.
            mWatchFeatureService.ReadDordarioSettingForTargetValue();
        }

        private void RequestWriteTargetValueSetting(byte[] value) {
            var target = WatchConstants.GattTarget.TargetValueSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForTargetValue.
            mWatchFeatureService.WriteDordarioSettingForTargetValue(value);
        }

        private void RequestReadTimerName(int unit) {
            var target = WatchConstants.GattTarget.TimerName;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // The timer name cache is looked up per unit. The unit is narrowed to sbyte as for the
            // other named units.
            byte[] cachedValue = ConnectWatchClient.RemoteValueCache.GetTimerNameValue((sbyte)unit);
            // A real read is sent when this unit has no cached name or when the model is
            // always-connect.
            if (cachedValue == null || WatchUtils.IsAlwaysConnectWatchModel(WatchModel)) {
                mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                    NotifyOnUpdatedResponse(result, target, value);
                }));
                // Completed by OnReadTimerName, whose callback carries no unit.
                mWatchFeatureService.ReadDordarioTimerName((sbyte)unit);
                return;
            }
            // The cached name bytes are returned unchanged.
            NotifyOnUpdatedResponse(WatchConstants.GattResult.Success, target, cachedValue);
        }

        private void RequestWriteTimerName(byte[] value) {
            var target = WatchConstants.GattTarget.TimerName;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteTimerName.
            mWatchFeatureService.WriteDordarioTimerName(value);
        }

        private void RequestReadUserProfileSetting() {
            var target = WatchConstants.GattTarget.UserProfileSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the user profile characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForUserProfile)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForUserProfile.
            mWatchFeatureService.ReadDordarioSettingForUserProfile();
        }

        private void RequestWriteUserProfileSetting(byte[] value) {
            var target = WatchConstants.GattTarget.UserProfileSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForUserProfile.
            mWatchFeatureService.WriteDordarioSettingForUserProfile(value);
        }

        private void RequestReadMarkingNaviPointSetting() {
            var target = WatchConstants.GattTarget.MarkingNaviPointSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the marking navi point characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForMarkingNaviPoint)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForMarkingNaviPoint.
            mWatchFeatureService.ReadDordarioSettingForMarkingNaviPoint();
        }

        private void RequestWriteMarkingNaviPointSetting(byte[] value) {
            var target = WatchConstants.GattTarget.MarkingNaviPointSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForMarkingNaviPoint.
            mWatchFeatureService.WriteDordarioSettingForMarkingNaviPoint(value);
        }

        private void RequestReadWatchCondition() {
            var target = WatchConstants.GattTarget.WatchCondition;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // On non-always-connect models this returns the same cached entry whose first byte
            // BatteryLevel uses for STB_1000.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioWatchCondition)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadWatchCondition.
            mWatchFeatureService.ReadDordarioWatchCondition();
        }

        private void RequestReadFishSetting() {
            var target = WatchConstants.GattTarget.FishSetting;
            if (mWatchFeatureService == null) {
                NotifyOnUpdatedResponse(WatchConstants.GattResult.ConnectionError, target, null);
                return;
            }
            // Cached under the fish setting characteristic.
            if (NotifyHasReadValueCache(target, BleConstants.GattUuid.DordarioWatchFeaturesService, BleConstants.GattUuid.DordarioSettingForFish)) {
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnReadCallback((result, value) => {
                NotifyOnUpdatedResponse(result, target, value);
            }));
            // Completed by OnReadSettingForFish.
            mWatchFeatureService.ReadDordarioSettingForFish();
        }

        private void RequestWriteFishSetting(byte[] value) {
            var target = WatchConstants.GattTarget.FishSetting;
            if (mWatchFeatureService == null) {
                NotifyOnWriteResponse(WatchConstants.GattResult.ConnectionError, target);
                return;
            }
            mWatchFeatureServiceListener.SetCallback(target, new OnWriteCallback(result => {
                NotifyOnWriteResponse(result, target);
            }));
            // Completed by OnWriteSettingForFish.
            mWatchFeatureService.WriteDordarioSettingForFish(value);
        }

        /// <summary>
        /// Answers a read from the client's value cache and returns true if it did. Always-connect
        /// models never use the cache, so every read on them goes to the watch. A missing entry
        /// also falls through to a real read.
        /// </summary>
        private bool NotifyHasReadValueCache(WatchConstants.GattTarget target, BleConstants.GattUuid serviceUuid,
            BleConstants.GattUuid characteristicUuid) {
            // The model check comes first, so always-connect models never touch the cache, even
            // when it holds a value.
            if (WatchUtils.IsAlwaysConnectWatchModel(WatchModel)) {
                return false;
            }
            // The client is looked up again here, so the value comes from whatever client the
            // service currently holds.
            byte[] cachedValue = ConnectWatchClient.RemoteValueCache.Get(serviceUuid, characteristicUuid);
            if (cachedValue == null) {
                return false;
            }
            // Raised synchronously, so subscribers see the update before the Request method
            // returns.
            NotifyOnUpdatedResponse(WatchConstants.GattResult.Success, target, cachedValue);
            return true;
        }

        /// <summary>
        /// An entry is cleared by storing null, because NotifyHasReadValueCache treats a null value
        /// as not cached.
        /// </summary>
        private void ClearValueCache(BleConstants.GattUuid serviceUuid, BleConstants.GattUuid characteristicUuid) {
            // The cast selects the byte array overload of Put for the null argument.
            ConnectWatchClient.RemoteValueCache.Put(serviceUuid, characteristicUuid, (byte[])null);
        }


        /// <summary>
        /// Adapts a lambda to the client's queued token task. The lambda runs when the token is
        /// granted, and it then owns the token until a response releases it.
        /// </summary>
        private class WriteConnectionProcessTokenTask : ConnectWatchClient.ConnectionProcessTokenTask {
            /// <summary>
            /// Set once in the constructor. The lambdas passed in capture the target and value of
            /// their write.
            /// </summary>
            private Action<ConnectWatchClient.ConnectionProcessToken> mCallback;

            public WriteConnectionProcessTokenTask(Action<ConnectWatchClient.ConnectionProcessToken> callback) {
                mCallback = callback;
            }

            /// <summary>
            /// The client calls Run with the granted token, and the callback stores it in a token
            /// map before doing any work.
            /// </summary>
            protected override void Run(ConnectWatchClient.ConnectionProcessToken token) {
                mCallback(token);
            }
        }

        /// <summary>
        /// Receives the listener itself so the handler can unregister it from the server.
        /// </summary>
        private delegate void OnFinishCallback(GoogleAnalyticsDataTransListener listener,
            WatchGoogleAnalyticsInfo data);

        private class GoogleAnalyticsDataTransListener : ConvoyDataReceiveServer.OnStateChangedListener {
            /// <summary>
            /// Set once and invoked for every finish notification this listener receives.
            /// </summary>
            private readonly OnFinishCallback mCallback;

            public GoogleAnalyticsDataTransListener(OnFinishCallback callback) {
                mCallback = callback;
            }

            /// <summary>
            /// Passes this listener along so the handler can remove exactly this instance from the
            /// server.
            /// </summary>
            public override void OnFinishGoogleAnalyticsDataTrans(WatchGoogleAnalyticsInfo data) {
                mCallback(this, data);
            }
        }

        /// <summary>
        /// The RSSI callback runs on the main thread, posted by OnChangedRemoteRssi.
        /// </summary>
        private delegate void OnChangedRssiCallback(int rssi);
        private class OnRemoteRssiChangedListener : Java.Lang.Object, IOnRemoteRssiChangedListener {
            /// <summary>
            /// Called with the first RSSI sample, already on the main thread.
            /// </summary>
            private OnChangedRssiCallback mCallback;

            public OnRemoteRssiChangedListener(OnChangedRssiCallback callback) {
                mCallback = callback;
            }

            /// <summary>
            /// Only the first RSSI sample is used. A null or empty array is ignored. The level is
            /// delivered on the main thread.
            /// </summary>
            public void OnChangedRemoteRssi(int[] rssiArray) {
                // Checked on the calling thread, so nothing is posted for null or empty arrays.
                if (rssiArray == null || rssiArray.Length == 0) {
                    return;
                }
                // The first sample is read inside the posted action, from the array captured by
                // the lambda.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    mCallback(rssiArray[0]);
                });
            }
        }

        /// <summary>
        /// Used both for GATT write callbacks and for the city callbacks, which reduce their
        /// boolean result to a GattResult first.
        /// </summary>
        private delegate void OnWriteCallback(WatchConstants.GattResult result);

        /// <summary>
        /// Adapts a lambda to the city reader and writer's callback interface. It is used for city
        /// writes, swaps and ReadWTCity.
        /// </summary>
        private class WriteCityCallback : Java.Lang.Object, CityReaderWriter.IWriteCallback {
            private OnWriteCallback mCallback;

            public WriteCityCallback(OnWriteCallback callback) {
                mCallback = callback;
            }

            /// <summary>
            /// A boolean result is mapped to Success or ConnectionError, so city operations have no
            /// finer error codes.
            /// </summary>
            public void OnWrite(bool success) {
                // For example, OnWrite(false) reaches the lambda as ConnectionError, even when the
                // connection is still up.
                mCallback((success) ? WatchConstants.GattResult.Success : WatchConstants.GattResult.ConnectionError);
            }
        }

        /// <summary>
        /// Used both for one-shot read callbacks and for the persistent change callbacks of
        /// HandSetSetting and STWControl.
        /// </summary>
        private delegate void OnReadCallback(WatchConstants.GattResult result, byte[] value);

        /// <summary>
        /// Routes native service callbacks to the per-target callbacks registered by the Request
        /// methods. Each read or write callback is removed as it fires, which is why each request
        /// registers its own.
        /// </summary>
        private class RemoteWatchFeatureServiceListener : RemoteDordarioWatchFeaturesService.RemoteWatchFeatureServiceListenerBase {
            // Attributes.
            private readonly Dictionary<WatchConstants.GattTarget, OnReadCallback> mReadCallbackMap;
            /// <summary>
            /// One pending write callback per target. Entries are removed by GetAndRemove when the
            /// response is dispatched.
            /// </summary>
            private readonly Dictionary<WatchConstants.GattTarget, OnWriteCallback> mWriteCallbackMap;
            /// <summary>
            /// Descriptor write callbacks. Only HandSetSetting puts an entry here, since the
            /// STWControl path passes null.
            /// </summary>
            private readonly Dictionary<WatchConstants.GattTarget, OnWriteCallback> mWriteCccCallbackMap;
            /// <summary>
            /// Change callbacks stay registered across notifications. Only a CCC call with a null
            /// change callback removes them.
            /// </summary>
            private readonly Dictionary<WatchConstants.GattTarget, OnReadCallback> mChangeCallbackMap;


            // Constructor.
            public RemoteWatchFeatureServiceListener() {
                // The maps start empty and are used only from this listener; the dispatch that
                // reads them is posted to the main thread.
                mReadCallbackMap = new Dictionary<WatchConstants.GattTarget, OnReadCallback>();
                mWriteCallbackMap = new Dictionary<WatchConstants.GattTarget, OnWriteCallback>();
                mWriteCccCallbackMap = new Dictionary<WatchConstants.GattTarget, OnWriteCallback>();
                mChangeCallbackMap = new Dictionary<WatchConstants.GattTarget, OnReadCallback>();
            }

            // Methods.
            public void SetCallback(WatchConstants.GattTarget target, OnReadCallback callback) {
                // Only the first callback registered for a target is kept until a response removes
                // it. A second read of the same target issued before the first answer arrives adds
                // no callback of its own, so one response is delivered once, through the earliest
                // callback.
                if (!mReadCallbackMap.ContainsKey(target)) {
                    mReadCallbackMap.Add(target, callback);
                }
            }

            /// <summary>
            /// Same first-wins rule as for reads. Write callbacks are kept apart from read
            /// callbacks, so a read and a write on one target can be pending together.
            /// </summary>
            public void SetCallback(WatchConstants.GattTarget target, OnWriteCallback callback) {
                // Writes do not use the cache, so every write request reaches this call; a write
                // made while another for the same target is pending adds nothing here.
                if (!mWriteCallbackMap.ContainsKey(target)) {
                    mWriteCallbackMap.Add(target, callback);
                }
            }

            /// <summary>
            /// The write callback follows the first-wins rule and is skipped when null. The change
            /// callback is different: passing null removes any existing one, which is how
            /// notifications are turned off.
            /// </summary>
            public void SetCccCallback(WatchConstants.GattTarget target, OnWriteCallback writeCallback, OnReadCallback changeCallback) {
                // A null write callback, as the STWControl path passes, leaves this map unchanged.
                if (writeCallback != null && !mWriteCccCallbackMap.ContainsKey(target)) {
                    mWriteCccCallbackMap.Add(target, writeCallback);
                }

                // Disabling removes the change callback, and removing an absent key is skipped.
                if (changeCallback == null) {
                    if (mChangeCallbackMap.ContainsKey(target)) {
                        mChangeCallbackMap.Remove(target);
                    }
                } else if (!mChangeCallbackMap.ContainsKey(target)) {
                    // When enabling while a change callback already exists, the existing one is
                    // kept.
                    mChangeCallbackMap.Add(target, changeCallback);
                }
            }


            // The implements of RemoteWatchFeatureService.Listener.
            public override void OnReadSettingForBLE(int status, byte[] value, bool findCharacteristic) {
                // The dispatch is posted to the main thread, so maps are looked up and entries
                // removed there. A response that arrives with no registered callback is dropped.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Looking up and removing together means a second response for the same target
                    // finds nothing and is dropped.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.BLESetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            /// <summary>
            /// The findCharacteristic flag is not used. Only the status is mapped and reported.
            /// </summary>
            public override void OnWriteSettingForBLE(int status, bool findCharacteristic) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.BLESetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadSettingForBasic(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // The status is converted by NativeConverter inside the posted action, on the
                    // main thread.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.BasicSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteSettingForBasic(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // A write response with no pending callback, for example after a second write
                    // to the same target, is dropped.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.BasicSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadSettingForALM(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending AlarmSetting read registered by
                    // RequestReadAlarmSetting.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.AlarmSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteSettingForALM(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending AlarmSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.AlarmSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadSettingForTMR(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending TimerSetting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.TimerSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteSettingForTMR(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending TimerSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.TimerSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnWriteSettingForHandSet(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the characteristic write for HandSetSetting only. The descriptor
                    // write has its own callback below.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.HandSetSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            /// <summary>
            /// The findDescriptor flag is not used. Only the status is reported, through the CCC
            /// write map.
            /// </summary>
            public override void OnWriteWfsSettingForHandSetCcc(int status, bool findDescriptor) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // This callback ends in NotifyOnWriteCCCResponse, which releases the
                    // HandSetSetting CCCD token.
                    var callback = GetAndRemove(mWriteCccCallbackMap, WatchConstants.GattTarget.HandSetSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            /// <summary>
            /// Change notifications keep their callback across calls and are always reported as
            /// success. They end only when the CCC write with disabled removes the callback.
            /// </summary>
            public override void OnChangedWfsSettingForHandSet(byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // The callback is looked up and invoked but not removed, so every indication
                    // reaches it while it is registered.
                    if (mChangeCallbackMap.ContainsKey(WatchConstants.GattTarget.HandSetSetting)) {
                        mChangeCallbackMap[WatchConstants.GattTarget.HandSetSetting](WatchConstants.GattResult.Success, value);
                    }
                });
            }

            /// <summary>
            /// The unit and value are worked out on the calling thread before anything is posted.
            /// </summary>
            public override void OnReadCityName(int status, byte[] valueWithUnit) {
                // The first byte is the unit. When no bytes arrive, -1 is used so the response is
                // still delivered rather than dropped.
                sbyte unit = (valueWithUnit == null || valueWithUnit.Length < 1) ? (sbyte)-1 : (sbyte)valueWithUnit[0];
                byte[] value = null;
                // Only bytes after the unit byte are copied, so the reported value has the same
                // form as the stripped cache value.
                if (valueWithUnit != null && 1 < valueWithUnit.Length) {
                    value = new byte[valueWithUnit.Length - 1];
                    Array.Copy(valueWithUnit, 1, value, 0, value.Length);
                }
                // Only unit 16, or a response with no unit, completes the CityName read. City name
                // reads for other units are ignored here and leave no callback consumed.
                if (unit == -1 || unit == 16) {
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                        // Both an answered read and an error response consume the single pending
                        // CityNameForHarbor read callback.
                        var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.CityNameForHarbor);
                        callback?.Invoke(NativeConverter.GetGattResult(status), value);
                    });
                }
            }

            public override void OnWriteCityName(int status, sbyte unit) {
                // Same unit filter for writes, so only the unit this class writes, 16, completes a
                // pending CityName write.
                if (unit == -1 || unit == 16) {
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                        // Completes the pending CityNameForHarbor write, which ends in
                        // NotifyOnWriteResponse and releases its token.
                        var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.CityNameForHarbor);
                        callback?.Invoke(NativeConverter.GetGattResult(status));
                    });
                }
            }

            public override void OnReadSettingForSTWTargetTime(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending STWTargetTimeSetting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.STWTargetTimeSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteSettingForSTWTargetTime(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending STWTargetTimeSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.STWTargetTimeSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadSettingForProgramTMR(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending ProgramTMRSetting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.ProgramTMRSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteSettingForProgramTMR(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending ProgramTMRSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.ProgramTMRSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            /// <summary>
            /// STWControl changes reach OnUpdatedResponse only while enabled through
            /// WriteEnabledCCCDescriptor.
            /// </summary>
            public override void OnChangedSTWControl(byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Unlike read callbacks, this entry stays in the map after it is invoked.
                    if (mChangeCallbackMap.ContainsKey(WatchConstants.GattTarget.STWControl)) {
                        mChangeCallbackMap[WatchConstants.GattTarget.STWControl](WatchConstants.GattResult.Success, value);
                    }
                });
            }

            public override void OnReadSTWControl(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // A plain STWControl read uses the read map, so it does not interfere with the
                    // change callback.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.STWControl);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnReadSettingForExercise(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending ExerciseSetting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.ExerciseSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteSettingForExercise(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending ExerciseSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.ExerciseSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadTideData(int status, sbyte unit, byte[] value) {
                // The TideData start value is replaced by the switch or never used, because the
                // default case returns.
                var target = WatchConstants.GattTarget.TideData;
                // Units 0 and 1 both map to the standard tide target, and 2 to 5 map to TideData2
                // to TideData5. Any other unit is logged and dropped, so a pending callback for it
                // stays registered.
                switch(unit) {
                    // For example, unit 3 selects TideDataQW3482User1, the target whose read sent
                    // unit 3.
                    case (sbyte)0:
                    case (sbyte)1:
                        target = WatchConstants.GattTarget.TideData;
                        break;
                    case (sbyte)2:
                        target = WatchConstants.GattTarget.TideDataQW3482TideSetting;
                        break;
                    case (sbyte)3:
                        target = WatchConstants.GattTarget.TideDataQW3482User1;
                        break;
                    case (sbyte)4:
                        target = WatchConstants.GattTarget.TideDataQW3482User2;
                        break;
                    case (sbyte)5:
                        target = WatchConstants.GattTarget.TideDataQW3482User3;
                        break;
                    default:
                        Log.Warn("SyraZo", "AndroidConnectingWatch OnReadTideData() unknown unit=" + unit);
                        return;
                }
                // The mapped target is captured by the posted action, so each unit completes only
                // its own pending callback.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    var callback = GetAndRemove(mReadCallbackMap, target);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteTideData(int status, sbyte unit) {
                // As in the read handler, the start value is replaced by every case that does not
                // return.
                var target = WatchConstants.GattTarget.TideData;
                // Same unit-to-target mapping as for tide reads. An unknown unit is logged and
                // dropped with no write response.
                switch (unit) {
                    case (sbyte)0:
                    case (sbyte)1:
                        target = WatchConstants.GattTarget.TideData;
                        break;
                    case (sbyte)2:
                        target = WatchConstants.GattTarget.TideDataQW3482TideSetting;
                        break;
                    case (sbyte)3:
                        target = WatchConstants.GattTarget.TideDataQW3482User1;
                        break;
                    case (sbyte)4:
                        target = WatchConstants.GattTarget.TideDataQW3482User2;
                        break;
                    case (sbyte)5:
                        target = WatchConstants.GattTarget.TideDataQW3482User3;
                        break;
                    default:
                        Log.Warn("SyraZo", "AndroidConnectingWatch OnReadTideData() unknown unit=" + unit);
                        return;
                }
                // Ends in NotifyOnWriteResponse for the mapped target, releasing that target's
                // characteristic token.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    var callback = GetAndRemove(mWriteCallbackMap, target);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadSettingForSensor(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending SensorSetting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.SensorSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteSettingForSensor(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending SensorSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.SensorSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadReminderName(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // The response has no unit, so it completes whichever ReminderName read is
                    // pending.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.ReminderName);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteReminderName(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending ReminderName write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.ReminderName);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadSettingForReminder(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending ReminderSetting read, whatever unit it asked for.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.ReminderSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteSettingForReminder(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending ReminderSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.ReminderSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadCountDownAlarmName(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending CountDownAlarmName read regardless of unit.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.CountDownAlarmName);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteCountDownAlarmName(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending CountDownAlarmName write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.CountDownAlarmName);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadSettingForCountDownAlarm(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending CountDownAlarmSetting read regardless of unit.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.CountDownAlarmSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteSettingForCountDownAlarm(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending CountDownAlarmSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.CountDownAlarmSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadSettingForSTWTargetLastTime(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending STWTargetLastTimeSetting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.STWTargetLastTimeSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteSettingForSTWTargetLastTime(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending STWTargetLastTimeSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.STWTargetLastTimeSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }
            public override void OnReadCorrectSensor(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending CorrectSensor read with the value as received.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.CorrectSensor);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }
            /// <summary>
            /// The value echoed with this write response is ignored. Only the status is reported.
            /// </summary>
            public override void OnWriteCorrectSensor(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.CorrectSensor);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }
            public override void OnReadSettingForModeCustomize(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending ModeCustomizeSetting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.ModeCustomizeSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteSettingForModeCustomize(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending ModeCustomizeSetting write. The alarm cache was
                    // already cleared when the write was sent.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.ModeCustomizeSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }
            public override void OnReadSettingForModeCustomize2(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending ModeCustomize2Setting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.ModeCustomize2Setting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }
            public override void OnWriteSettingForModeCustomize2(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending ModeCustomize2Setting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.ModeCustomize2Setting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }
            public override void OnReadNotificationManager(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending NotificationManager read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.NotificationManager);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }
            public override void OnWriteNotificationManager(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending NotificationManager write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.NotificationManager);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }
            public override void OnReadSettingForRunModeFace(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending RunModeFaceSetting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.RunModeFaceSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }
            public override void OnWriteSettingForRunModeFace(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending RunModeFaceSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.RunModeFaceSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }
            public override void OnReadSettingForCustomAlert(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending CustomAlertSetting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.CustomAlertSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }
            public override void OnWriteSettingForCustomAlert(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending CustomAlertSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.CustomAlertSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadSettingForRunMeasurement(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending RunMeasurementSetting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.RunMeasurementSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteSettingForRunMeasurement(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending RunMeasurementSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.RunMeasurementSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadSettingForHeartRateMonitor(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending HeartRateMonitorSetting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.HeartRateMonitorSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }
            public override void OnWriteSettingForHeartRateMonitor(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending HeartRateMonitorSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.HeartRateMonitorSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadSettingForNotificationMethod(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending NotificationMethodSetting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.NotificationMethodSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }
            public override void OnWriteSettingForNotificationMethod(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending NotificationMethodSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.NotificationMethodSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadSettingForTargetValue(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending TargetValueSetting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.TargetValueSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteSettingForTargetValue(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending TargetValueSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.TargetValueSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadTimerName(int status, byte[] value)
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // The response carries no unit, so it completes whichever TimerName read is
                    // pending.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.TimerName);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteTimerName(int status)
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending TimerName write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.TimerName);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadSettingForUserProfile(int status, byte[] value)
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending UserProfileSetting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.UserProfileSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteSettingForUserProfile(int status)
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending UserProfileSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.UserProfileSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadSettingForMarkingNaviPoint(int status, byte[] value)
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending MarkingNaviPointSetting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.MarkingNaviPointSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnWriteSettingForMarkingNaviPoint(int status)
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending MarkingNaviPointSetting write.
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.MarkingNaviPointSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            public override void OnReadWatchCondition(int status, byte[] value)
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending WatchCondition read. There is no write handler,
                    // because WatchCondition has no write path.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.WatchCondition);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }

            public override void OnReadSettingForFish(int status, byte[] value) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // Completes the pending FishSetting read.
                    var callback = GetAndRemove(mReadCallbackMap, WatchConstants.GattTarget.FishSetting);
                    callback?.Invoke(NativeConverter.GetGattResult(status), value);
                });
            }
            public override void OnWriteSettingForFish(int status) {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    var callback = GetAndRemove(mWriteCallbackMap, WatchConstants.GattTarget.FishSetting);
                    // Completes the pending FishSetting write.
                    callback?.Invoke(NativeConverter.GetGattResult(status));
                });
            }

            /// <summary>
            /// Returns default, which is null for these delegate types, when nothing is registered.
            /// Callers use ?.Invoke for that case.
            /// </summary>
            private static T GetAndRemove<T>(Dictionary<WatchConstants.GattTarget, T> dictionary,
                WatchConstants.GattTarget target) {
                T ret = default(T);
                // Looking up and removing in one step means each registered callback fires at most
                // once.
                if (dictionary.ContainsKey(target)) {
                    ret = dictionary[target];
                    dictionary.Remove(target);
                }
                return ret;
            }
        }

        private class TimeAdjustmentServerForAlwaysConnectListener : Java.Lang.Object,
            TimeAdjustmentServerForAlwaysConnect.IOnUpdateTimeListener {
            /// <summary>
            /// Used to reach the private city caches and the internal events of the watch that
            /// created this listener.
            /// </summary>
            private readonly AndroidConnectingWatch mOuterClass;

            public TimeAdjustmentServerForAlwaysConnectListener(AndroidConnectingWatch watch) {
                mOuterClass = watch;
            }

            /// <summary>
            /// Results other than Success, Fail and CannotUpdate are logged and not reported. For
            /// the three known results, both city caches are cleared, because a time update can
            /// change the home or world city.
            /// </summary>
            public void OnUpdateTime(bool start, TimeAdjustmentServerForAlwaysConnect.UpdateTimeResult nativeResult) {
                // Mapped before anything is posted. An unknown result returns early, so the caches
                // are kept and no event is raised.
                CurrentTimeStateUpdatedResult result;
                if (nativeResult == TimeAdjustmentServerForAlwaysConnect.UpdateTimeResult.Success) {
                    result = CurrentTimeStateUpdatedResult.Success;
                } else if (nativeResult == TimeAdjustmentServerForAlwaysConnect.UpdateTimeResult.Fail) {
                    result = CurrentTimeStateUpdatedResult.Fail;
                } else if (nativeResult == TimeAdjustmentServerForAlwaysConnect.UpdateTimeResult.CannotUpdate) {
                    result = CurrentTimeStateUpdatedResult.CannotUpdate;
                } else {
                    Log.Warn("SyraZo",
                        "AndroidConnectingWatch OnUpdateTime() unknown result:" + nativeResult);
                    return;
                }
                // Cache clearing and the event run together in one posted action, so subscribers
                // read reloaded cities.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    mOuterClass.mHTCity = null;
                    mOuterClass.mWTCity = null;
                    // The sender is this listener, not the watch; subscribers find the watch in
                    // the Watch field of the arguments.
                    mOuterClass.OnCurrentTimeStateUpdated(this,
                        new OnCurrentTimeStateUpdatedEventArgs() {
                            Watch = mOuterClass,
                            Start = start,
                            Result = result
                        });
                });
            }

            /// <summary>
            /// Different is true if either the base time or the home city/DST differs from the
            /// phone.
            /// </summary>
            public void OnModifiedWatchStatus(bool differentBaseTime, bool differentHTCityOrDST) {
                // Nothing is cleared here; only the comparison flags are passed on, on the main
                // thread.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                    // For example, (true, false) gives Different true, and only (false, false)
                    // gives Different false.
                    mOuterClass.OnWatchTimeStateUpdated(this,
                        new OnWatchTimeStateUpdatedEventArgs() {
                            Watch = mOuterClass,
                            Different = (differentBaseTime || differentHTCityOrDST),
                            DifferentBaseTime = differentBaseTime,
                            DifferentHTCityOrDST = differentHTCityOrDST
                        });
                });
            }

            /// <summary>
            /// No action is taken for this notification.
            /// </summary>
            public void OnReadWatchConditionAfterUpdateTime() {
            }
        }
    }
}
