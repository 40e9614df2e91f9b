/*
 * Adapts a native watch BLE service, reached through ServiceWrapper, to the shared IBLEManager
 * interface used by the Xamarin.Forms layer, and registers the adapter with the Forms
 * DependencyService. The public class is a thin facade: every member forwards to one static
 * AndroidBLEManagerImpl, and each facade instance re-raises the Impl's events as its own. The Impl
 * subscribes to the service's callbacks and keeps a list of AndroidConnectingWatch objects for
 * devices not yet disconnected. It converts native values through NativeConverter and raises the
 * managed events. Air-data callbacks pass through the nested AirDataUserInterface, and
 * asynchronous check and sequence results come back through two small Java callback adapters.
 */
using Android.Bluetooth;
using Android.Runtime;
using TelmeTec;
using SyraZo.Native;
using Com.Dordario.Syrazo.Airdata;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Ble.Common;
using Android.Content;
using Com.Dordario.Syrazo.Util;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;
using Object = Java.Lang.Object;
using String = System.String;
using AirData = SyraZo.Native.AirData;
using AirDataType = Com.Dordario.Syrazo.Airdata.AirData.Type;

[assembly: Xamarin.Forms.Dependency(typeof(SyraZo.Droid.AndroidBLEManager))]
namespace SyraZo.Droid
{
    /// <summary>
    /// Facade resolved through the Forms dependency attribute. It keeps no state of its own apart
    /// from its event handlers, so several instances all observe and drive the same static Impl.
    /// </summary>
    public class AndroidBLEManager : Object, IBLEManager
    {

        /// <summary>
        /// Shared by every facade instance and created on first use of the class, so the service
        /// subscriptions in its constructor are made once however many facades are resolved.
        /// </summary>
        private static AndroidBLEManagerImpl Impl = new AndroidBLEManagerImpl();

        private const string LOG_TAG = "SyraZo";

        public BLEManagerState BLEManagerState
        {
            get
            {
                return Impl.BLEManagerState;
            }
        }

        public ConnectionState ConnectionState
        {
            get
            {
                return Impl.ConnectionState;
            }
        }

        public ConnectingWatch ConnectingWatch
        {
            get
            {
                return Impl.ConnectingWatch;
            }
        }

        public List<ConnectingWatch> ConnectingWatches
        {
            get
            {
                return Impl.ConnectingWatches;
            }
        }

        public List<RegisteredWatch> RegisteredWatches
        {
            get
            {
                return Impl.RegisteredWatches;
            }
        }

        public bool EnabledWaitForConnection
        {
            get
            {
                return Impl.EnabledWaitForConnection;
            }
            set
            {
                Impl.EnabledWaitForConnection = value;
            }
        }

        public bool RestrictMultiConnection
        {
            set { Impl.RestrictMultiConnection = value; }
            get { return Impl.RestrictMultiConnection; }
        }

        public Object FindExternalObject(string name)
        {
            return Impl.FindExternalObject(name);
        }

        public void AddExternalObject(string name, Object instance)
        {
            Impl.AddExternalObject(name, instance);
        }

        /// <summary>
        /// Each event starts with an empty handler, so raising it needs no null check even when
        /// nobody has subscribed.
        /// </summary>
        public event EventHandler<BLEManagerStateUpdateEventArgs> OnBLEManagerStateUpdated = (e, args) => { };

        public event EventHandler<WatchDiscoveredEventArgs> OnWatchDiscovered = (e, args) => { };

        public event EventHandler<ConnectionStateUpdateEventArgs> OnConnectionStateUpdated = (e, args) => { };

        public event EventHandler<ConnectionWaitedEventArgs> OnConnectionWaited = (e, args) => { };

        public event EventHandler<OnAirDataUpdateAskedEventArgs> OnAirDataUpdateAsked = (e, args) => { };

        public event EventHandler<OnAirDataCannotUpdatedEventArgs> OnAirDataCannotUpdated = (e, args) => { };

        public event EventHandler<OnAirDataWriteProgressUpdatedEventArgs> OnAirDataWriteProgressUpdated = (e, args) => { };

        public event EventHandler<OnAirDataUpdateCompletedEventArgs> OnAirDataUpdateCompleted = (e, args) => { };

        public event EventHandler<OnAirDataUpdateCompletedAllEventArgs> OnAirDataUpdateCompletedAll = (e, args) => { };

        public event EventHandler<OnMissionStampUpdatedEventArgs> OnMissionStampUpdated = (e, args) => { };

        public event EventHandler<OnExternalObjectDisposingEventArgs> OnExternalObjectDisposing = (e, args) => { };

        public event EventHandler<OnMisssionLogUpdatedEventArgs> OnMissionLogUpdated = (e, args) => { };

        public event EventHandler<OnWatchTimeStateUpdatedEventArgs> OnWatchTimeStateUpdated = (e, args) => { };

        public event EventHandler<OnCurrentTimeStateUpdatedEventArgs> OnCurrentTimeStateUpdated = (e, args) => { };

        public event EventHandler<OnCheckAirDataUpdatedEventArgs> OnCheckAirDataUpdated = (e, args) => { };
        public event EventHandler<OnConnectionFailureOccurredEventArgs> OnConnectionFailureOccurred = (e, args) => { };

        /// <summary>
        /// Hooks one forwarding lambda onto each listed Impl event. Because Impl is static, every
        /// facade instance adds its own set of handlers, and the Impl's delegates then keep that
        /// facade reachable for as long as the Impl lives.
        /// </summary>
        public AndroidBLEManager()
        {
            Impl.OnBLEManagerStateUpdated += (sender, args) => OnBLEManagerStateUpdated(sender, args);
            Impl.OnWatchDiscovered += (sender, args) => OnWatchDiscovered(sender, args);
            Impl.OnConnectionStateUpdated += (sender, args) => OnConnectionStateUpdated(sender, args);
            Impl.OnConnectionWaited += (sender, args) => OnConnectionWaited(sender, args);
            Impl.OnAirDataUpdateAsked += (sender, args) => OnAirDataUpdateAsked(sender, args);
            Impl.OnAirDataCannotUpdated += (sender, args) => OnAirDataCannotUpdated(sender, args);
            Impl.OnAirDataWriteProgressUpdated += (sender, args) => OnAirDataWriteProgressUpdated(sender, args);
            Impl.OnAirDataUpdateCompleted += (sender, args) => OnAirDataUpdateCompleted(sender, args);
            Impl.OnAirDataUpdateCompletedAll += (sender, args) => OnAirDataUpdateCompletedAll(sender, args);
            Impl.OnMissionStampUpdated += (sender, args) => OnMissionStampUpdated(sender, args);
            Impl.OnExternalObjectDisposing += (sender, args) => OnExternalObjectDisposing(sender, args);
            Impl.OnMissionLogUpdated += (sender, args) => OnMissionLogUpdated(sender, args);
            Impl.OnWatchTimeStateUpdated += (sender, args) => OnWatchTimeStateUpdated(sender, args);
            Impl.OnCurrentTimeStateUpdated += (sender, args) => OnCurrentTimeStateUpdated(sender, args);
            Impl.OnCheckAirDataUpdated += (sender, args) => OnCheckAirDataUpdated(sender, args);
        }

        public void RequestAuthorization()
        {
            Impl.RequestAuthorization();
        }

        public void RequestCancelReconnectRegisteredWatches()
        {
            Impl.RequestCancelReconnectRegisteredWatches();
        }

        public void RequestScanWatches()
        {
            Impl.RequestScanWatches();
        }

        public void RequestReconnectRegisteredWatches()
        {
            Impl.RequestReconnectRegisteredWatches();
        }

        /// <summary>
        /// Adds an event log entry naming the action before delegating. Because the log is written
        /// first, the request is recorded even if the native call that follows throws.
        /// </summary>
        public void RequestReconnectRegisteredWatchesAndScanWatches()
        {
            var logger = TelmeTecUtil.GetLogger();
            var log = new DordarioEventLog()
            {
                Source = "[SyraZo.Droid]AndroidBLEManager",
                Target = "native BLEManager",
            };
            log.Info["action"] = "RequestReconnectRegisteredWatchesAndScanWatches";
            logger.AddEventLog(log);
            Impl.RequestReconnectRegisteredWatchesAndScanWatches();
        }

        public void RequestReconnectRegisteredWatch(string identifier)
        {
            Impl.RequestReconnectRegisteredWatch(identifier);
        }

        /// <summary>
        /// Logs the watch as Connecting before asking the Impl to connect. The entry records the
        /// request, not the outcome, and it is written even when the identifier matches no known
        /// watch and the Impl does nothing.
        /// </summary>
        public void ConnectWatch(string identifier)
        {
            var log = new DordarioEventLog()
            {
                Source = "[SyraZo.Droid]AndroidBLEManager",
                Target = "native BLEManager",
            };
            log.Info["action"] = "ConnectWatch";

            var watch = new DordarioEventLogWatchInfo()
            {
                Identifier = identifier,
                ConnectionState = DordarioEventLogWatchConnectionState.Connecting,
            };
            log.Wathes.Add(watch);

            TelmeTecUtil.GetLogger().AddEventLog(log);

            Impl.ConnectWatch(identifier);
        }

        public void SetWaitForConnectionResult(string identifier, bool connect)
        {
            Impl.SetWaitForConnectionResult(identifier, connect);
        }

        public void SetAirDataUpdateAskResult(string identifier, AirData airData, bool update)
        {
            Impl.SetAirDataUpdateAskResult(identifier, airData, update);
        }

        public void CancelAirDataUpdate(string identifier, AirData airData)
        {
            Impl.CancelAirDataUpdate(identifier, airData);
        }

        public void DisconnectWatch()
        {
            Impl.DisconnectWatch();
        }

        public void DisconnectWatch(string identifier)
        {
            Impl.DisconnectWatch(identifier);
        }

        public AndroidConnectingWatch GetAndroidConectingWatch(string identifier)
        {
            return Impl.GetAndroidConectingWatch(identifier);
        }

        public RegisteredWatch GetRegisteredWatch(string identifier)
        {
            return Impl.GetRegisteredWatch(identifier);
        }

        public void SetWatchSettingMode(string identifier)
        {
            Impl.SetWatchSettingMode(identifier);
        }

        public void ClearWatchSettingMode()
        {
            Impl.ClearWatchSettingMode();
        }

        public void ForcedTimeAdjust(string identifier)
        {
            Impl.ForcedTimeAdjust(identifier);
        }

        public List<string> GetBLELogs(string identifier, HashSet<WatchConstants.GattTarget> gattTargets)
        {
            return null;
        }
        public void CheckAirDataUpdate(string identifier)
        {
            Impl.CheckAirDataUpdate(identifier);
        }

        public void StartAirDataUpdate(string identifier)
        {
            Impl.StartAirDataUpdate(identifier);
        }


        /// <summary>
        /// Does the actual work. It owns the list of tracked connecting watches and the scanning
        /// flag, subscribes to ServiceWrapper events in its constructor and exposes them as
        /// IBLEManager events. Almost every member reads mServiceWrapper.Service, so those members
        /// expect the service to exist by the time they are called.
        /// </summary>
        class AndroidBLEManagerImpl : Object, IBLEManager
        {
            private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

            /// <summary>
            /// Holds one wrapper per device whose last known state is not Disconnected. Entries are
            /// added at construction or on a device's first state change, and removed when a
            /// Disconnected update arrives.
            /// </summary>
            private List<AndroidConnectingWatch>
                mConnectingWatchList = new List<AndroidConnectingWatch>();
            private readonly AirDataUserInterface mAirDataUserInterface;

            /// <summary>
            /// Gates OnChangedAdvertiseState. Only the two scan requests set it, and the cancel and
            /// reconnect-only requests clear it, so discovery events stop as soon as scanning is no
            /// longer requested.
            /// </summary>
            private bool mIsScanning = false;

            /// <summary>
            /// Seeds the watch list from clients that are already past Disconnected, pushing each
            /// one's current state with an Unknown kind, and only then subscribes to service
            /// events. When Service is null it logs an error and skips seeding. It still attaches
            /// every handler, because those subscriptions are made on the wrapper, not on the
            /// service.
            /// </summary>
            public AndroidBLEManagerImpl()
            {
                AndroidLog Log = new AndroidLog();
                Log.Debug(LOG_TAG, "AndroidBLEManager() [in]");
                if (mServiceWrapper.Service == null)
                {
                    Log.Error(LOG_TAG, "AndroidBLEManager() Service is null.");
                }
                else
                {
                    foreach (var connector in
                        mServiceWrapper.Service.ConnectWatchClientList)
                        if (connector.GetConnectionState() !=
                            ConnectWatchClient.ConnectionState.Disconnected)
                        {
                            // Seeding runs before the connection-state subscription below. A watch
                            // that was connected before this manager existed is therefore already
                            // tracked when its next state change arrives, and
                            // OnConnectionStateChange finds it rather than adding it a second
                            // time.
                            var watch = CreateAndAddAndroidConnectingWatch(connector.Device);
                            watch.OnConnectionStateUpdate(
                                NativeConverter.GetConnectionState(connector.GetConnectionState()),
                                KindOfConnection.Unknown);
                        }
                }

                // Created after seeding and before its handlers are attached below. The field is
                // readonly, so it can only be assigned here in the constructor.
                mAirDataUserInterface = new AirDataUserInterface(this);
                
                mServiceWrapper.OnBluetoothStateChangeEvent += OnBluetoothStateChange;

                mServiceWrapper.OnConnectionStateChangeEvent += OnConnectionStateChange;
                
                mServiceWrapper.OnChangedAdvertiseStateEvent += OnChangedAdvertiseState;

                mServiceWrapper.OnAirDataUpdateAskedEvent +=
                    mAirDataUserInterface.OnAirDataUpdateAsked;

                mServiceWrapper.OnAirDataCannotUpdatedEvent +=
                    mAirDataUserInterface.OnAirDataCannotUpdated;

                mServiceWrapper.OnAirDataProgressUpdatedEvent +=
                    mAirDataUserInterface.OnAirDataProgressUpdated;

                mServiceWrapper.OnAirDataUpdateCompletedEvent +=
                    mAirDataUserInterface.OnAirDataUpdateCompleted;

                mServiceWrapper.OnAirDataUpdateCompletedAllEvent +=
                    mAirDataUserInterface.OnAirDataUpdateCompletedAll;

                mServiceWrapper.OnUpdateTimeConnectionLogHistoryEvent +=
                    OnUpdateTimeConnectionLogHistory;

                mServiceWrapper.OnFixedKindsOfConnectionEvent +=
                    OnFixedKindsOfConnection;

                mServiceWrapper.OnExternalObjectDisposingEvent +=
                    OnExternalObjectDisposingEventHandler;

                mServiceWrapper.OnMissionLogReceivedEvent +=
                    OnMissionLogReceivedEvent;
            }
            
            /// <summary>
            /// Checks in a fixed order. An enabled adapter gives Enable. Otherwise, if
            /// GattClientService still reports Bluetooth as enabled, the result is Disable.
            /// Anything else is Reboot.
            /// </summary>
            public BLEManagerState BLEManagerState
            {
                get
                {
                    if (SyraZoUtil.GetBluetoothAdapter(mServiceWrapper.Service).IsEnabled)
                        return BLEManagerState.Enable;

                    if (GattClientService.IsBluetoothEnabled(mServiceWrapper.Service))
                        return BLEManagerState.Disable;

                    return BLEManagerState.Reboot;
                }
            }

            public ConnectionState ConnectionState
            {
                get
                {
                    // Reflects the service's single overall state after conversion, not the state
                    // of any one tracked watch.
                    return NativeConverter.GetConnectionState(mServiceWrapper.Service.ConnectionState);
                }
            }
            
            /// <summary>
            /// Prefers a connected watch over a connecting one. Example: the list [A Connecting, B
            /// Connected, C Connecting] returns B as soon as it is reached. The list [A Connecting,
            /// C Connecting] returns A, the first connecting entry. A list holding neither state
            /// returns null.
            /// </summary>
            public ConnectingWatch ConnectingWatch
            {
                get
                {
                    ConnectingWatch remainingWatch = null;
                    foreach (var watch in mConnectingWatchList)
                    {
                        if (watch.ConnectionState == ConnectionState.Connected)
                            return watch;
                        if (watch.ConnectionState == ConnectionState.Connecting
                            && remainingWatch == null)
                            remainingWatch = watch;
                    }

                    return remainingWatch;
                }
            }
            
            /// <summary>
            /// Builds a fresh list on each call, so callers may keep or change it without touching
            /// the tracked list.
            /// </summary>
            public List<ConnectingWatch> ConnectingWatches
            {
                get
                {
                    var watches = new List<ConnectingWatch>();
                    foreach (var watch in mConnectingWatchList)
                        if (watch.ConnectionState != ConnectionState.Disconnected)
                            watches.Add(watch);

                    return watches;
                }
            }

            /// <summary>
            /// Wraps only paired entries, creating new AndroidRegisteredWatch objects on each call,
            /// then reverses the order. Example: the service list [W1 paired, W2 unpaired, W3
            /// paired] yields [W3, W1].
            /// </summary>
            public List<RegisteredWatch> RegisteredWatches
            {
                get
                {
                    var watches = new List<RegisteredWatch>();

                    foreach (var watchInfo in mServiceWrapper.Service.AndUpdateWatchInfoList)
                        if (watchInfo.IsPaired)
                            watches.Add(new AndroidRegisteredWatch(watchInfo.Device));

                    watches.Reverse();

                    return watches;
                }
            }
            
            /// <summary>
            /// Stored on the service rather than in this object, so every facade reads and writes
            /// the same value.
            /// </summary>
            public bool EnabledWaitForConnection
            {
                get
                {
                    return mServiceWrapper.Service.EnabledWaitForConnection;
                }
                set
                {
                    mServiceWrapper.Service.EnabledWaitForConnection = value;
                }
            }
            
            /// <summary>
            /// The setter writes the preference first and then asks the service to refresh its scan
            /// connector for the current connection. The getter reads the same preference back
            /// through SyraZoPrefs.
            /// </summary>
            public bool RestrictMultiConnection
            {
                set
                {
                    SyraZoPrefs.SetRestrictMultiConnection(mServiceWrapper.Service, value);
                    mServiceWrapper.Service.UpdateEnabledScanConnectorForCurrentConnection();
                }
                get
                {
                    return SyraZoPrefs.IsRestrictMultiConnection(mServiceWrapper.Service);
                }
            }
            
            /// <summary>
            /// Objects are stored and looked up by name in the service, so anything else holding
            /// the same service sees the same instances.
            /// </summary>
            public Object FindExternalObject(string name)
            {
                return mServiceWrapper.Service.GetExternalObject(name);
            }

            public void AddExternalObject(string name, Object instance)
            {
                mServiceWrapper.Service.AddExternalObject(name, instance);
            }

            public event EventHandler<BLEManagerStateUpdateEventArgs> OnBLEManagerStateUpdated =
                (e, args) => { };

            public event EventHandler<WatchDiscoveredEventArgs> OnWatchDiscovered =
                (e, args) => { };

            public event EventHandler<ConnectionStateUpdateEventArgs> OnConnectionStateUpdated =
                (e, args) => { };

            public event EventHandler<ConnectionWaitedEventArgs> OnConnectionWaited =
                (e, args) => { };

            public event EventHandler<OnAirDataUpdateAskedEventArgs> OnAirDataUpdateAsked =
                (e, args) => { };

            public event EventHandler<OnAirDataCannotUpdatedEventArgs> OnAirDataCannotUpdated =
                (e, args) => { };

            public event EventHandler<OnAirDataWriteProgressUpdatedEventArgs> OnAirDataWriteProgressUpdated =
                (e, args) => { };

            public event EventHandler<OnAirDataUpdateCompletedEventArgs> OnAirDataUpdateCompleted =
                (e, args) => { };

            public event EventHandler<OnAirDataUpdateCompletedAllEventArgs> OnAirDataUpdateCompletedAll =
                (e, args) => { };

            public event EventHandler<OnMissionStampUpdatedEventArgs> OnMissionStampUpdated =
                (e, args) => { };

            public event EventHandler<OnExternalObjectDisposingEventArgs> OnExternalObjectDisposing =
                (e, args) => { };

            public event EventHandler<OnMisssionLogUpdatedEventArgs> OnMissionLogUpdated =
                (e, args) => { };

            public event EventHandler<OnWatchTimeStateUpdatedEventArgs> OnWatchTimeStateUpdated =
                (e, args) => { };

            public event EventHandler<OnCurrentTimeStateUpdatedEventArgs> OnCurrentTimeStateUpdated =
                (e, args) => { };

            public event EventHandler<OnCheckAirDataUpdatedEventArgs> OnCheckAirDataUpdated =
                (e, args) => { };
            
            public event EventHandler<OnConnectionFailureOccurredEventArgs> OnConnectionFailureOccurred =
                (e, args) => { };

            /// <summary>
            /// Re-raises the service's disposing notice with this Impl as sender; the facade then
            /// forwards it once more to its own subscribers.
            /// </summary>
            private void OnExternalObjectDisposingEventHandler(string name, Object instance)
            {
                OnExternalObjectDisposing(
                    this,
                    new OnExternalObjectDisposingEventArgs
                    {
                        Name = name,
                        Instance = instance
                    });
            }

            /// <summary>
            /// A null end time becomes DateTime.MinValue, so listeners always receive a value. The
            /// sbyte command id is cast straight to MissionLogCommand. An enum cast does not check
            /// the value, so an id with no named member arrives as an unnamed enum value.
            /// </summary>
            private void OnMissionLogReceivedEvent(BluetoothDevice device, sbyte commandId, Java.Util.Calendar endDateAndTime)
            {
                var dateTime = endDateAndTime == null
                    ? System.DateTime.MinValue
                    : NativeConverter.GetDateTime(endDateAndTime);

                OnMissionLogUpdated(this, new OnMisssionLogUpdatedEventArgs()
                {
                    Watch = new Watch(device),
                    Command = (MissionLogCommand)commandId,
                    EndDateAndTime = dateTime
                });
            }
            
            public void RequestAuthorization()
            {
            }

            public void RequestCancelReconnectRegisteredWatches()
            {
                mIsScanning = false;
                mServiceWrapper.Service.SetScanConnectorMode(ScanConnectorBase.Mode.Stop);
            }

            /// <summary>
            /// Sets the flag before calling OnChangedAdvertiseState(null), which would otherwise
            /// return early. Listeners therefore receive the currently advertising unpaired watches
            /// at once, before the service switches to scan mode.
            /// </summary>
            public void RequestScanWatches()
            {
                mIsScanning = true;
                OnChangedAdvertiseState(null);
                
                mServiceWrapper.Service.SetScanConnectorMode(ScanConnectorBase.Mode.Scan);
            }

            /// <summary>
            /// Clears the flag, so advertise changes that arrive while reconnecting produce no
            /// discovery events.
            /// </summary>
            public void RequestReconnectRegisteredWatches()
            {
                mIsScanning = false;
                mServiceWrapper.Service.SetScanConnectorMode(ScanConnectorBase.Mode.Reconnect);
            }

            /// <summary>
            /// Same order as RequestScanWatches: set the flag, raise an immediate discovery event,
            /// then switch the service to the combined scan-and-reconnect mode.
            /// </summary>
            public void RequestReconnectRegisteredWatchesAndScanWatches()
            {
                mIsScanning = true;
                OnChangedAdvertiseState(null);
                
                mServiceWrapper.Service.SetScanConnectorMode(ScanConnectorBase.Mode.ScanAndReconnect);
            }

            /// <summary>
            /// Stops discovery events first, then targets one device. An identifier the wrapper
            /// cannot resolve leaves the current scan mode unchanged, while the flag stays cleared.
            /// </summary>
            public void RequestReconnectRegisteredWatch(string identifier)
            {
                mIsScanning = false;

                var watchInfo = mServiceWrapper.GetWatchInfo(identifier);
                if (watchInfo != null)
                    mServiceWrapper.Service.SetScanConnectorReconnectMode(watchInfo.Device);
            }
            
            /// <summary>
            /// Resolves the identifier to a device through ServiceWrapper. An unknown identifier is
            /// ignored and no event is raised.
            /// </summary>
            public void ConnectWatch(string identifier)
            {
                WatchInfo watchInfo = mServiceWrapper.GetWatchInfo(identifier);
                if (watchInfo != null)
                    mServiceWrapper.Service.Connect(watchInfo.Device);
            }

            /// <summary>
            /// Like the other identifier-based calls, this silently does nothing when GetWatchInfo
            /// returns null, so a caller waiting for a follow-up event gets none.
            /// </summary>
            public void SetWaitForConnectionResult(string identifier, bool connect)
            {
                Log.Debug(LOG_TAG, "SetWaitForConnectionResult() identifier=" + identifier + ", connect=" + connect);
                var watchInfo = mServiceWrapper.GetWatchInfo(identifier);
                if (watchInfo != null)
                    mServiceWrapper.Service.SetWaitForConnectionResult(watchInfo.Device, connect);
            }

            /// <summary>
            /// Converts the managed AirData to the native type before passing the boolean answer to
            /// the service for that device.
            /// </summary>
            public void SetAirDataUpdateAskResult(string identifier, AirData airData, bool update)
            {
                Log.Debug(LOG_TAG, "SetAirDataUpdateAskResult() identifier=" + identifier + ", airData=" + airData + ", update=" + update);
                var watchInfo = mServiceWrapper.GetWatchInfo(identifier);
                if (watchInfo != null)
                    mServiceWrapper.Service.NotifyAirDataUpdateAskResult(
                        watchInfo.Device, NativeConverter.GetNativeAirData(airData), update);
            }

            public void CancelAirDataUpdate(string identifier, AirData airData)
            {
                var watchInfo = mServiceWrapper.GetWatchInfo(identifier);
                if (watchInfo != null)
                    mServiceWrapper.Service.NotifyAirDataUpdateCancelRequest(
                        watchInfo.Device, NativeConverter.GetNativeAirData(airData));
            }

            /// <summary>
            /// Disconnects whichever watch the ConnectingWatch property picks, a connected one
            /// before a connecting one. The cast holds because the tracked list only ever contains
            /// AndroidConnectingWatch objects. With no such watch, nothing happens.
            /// </summary>
            public void DisconnectWatch()
            {
                var connect = ConnectingWatch;
                if (connect != null)
                    ((AndroidConnectingWatch)connect).ConnectWatchClient.DisconnectCompatible();
            }

            public void DisconnectWatch(string identifier)
            {
                var connect = GetAndroidConectingWatch(identifier);
                if (connect != null)
                    connect.ConnectWatchClient.DisconnectCompatible();
            }

            /// <summary>
            /// Every tracked watch is created here. Each one's time-state events are re-raised by
            /// this Impl, with the Impl rather than the watch as sender. The method appends without
            /// checking for an existing entry, which is why OnConnectionStateChange looks one up
            /// first.
            /// </summary>
            private AndroidConnectingWatch CreateAndAddAndroidConnectingWatch(BluetoothDevice device)
            {
                var watch = new AndroidConnectingWatch(device);
                watch.OnWatchTimeStateUpdated += (sender, args) => OnWatchTimeStateUpdated(this, args);
                watch.OnCurrentTimeStateUpdated += (sender, args) => OnCurrentTimeStateUpdated(this, args);

                mConnectingWatchList.Add(watch);

                return watch;
            }

            /// <summary>
            /// Linear search that returns the first watch with an equal identifier, or null. Only
            /// watches still in the list, that is not yet disconnected, can be found.
            /// DisconnectWatch, ForcedTimeAdjust and both air-data calls depend on this lookup.
            /// </summary>
            public AndroidConnectingWatch GetAndroidConectingWatch(string identifier)
            {
                foreach (var watch in mConnectingWatchList)
                    if (watch.Identifier == identifier)
                        return watch;

                return null;
            }

            /// <summary>
            /// Walks the service's list and stops at the first paired entry with a matching
            /// identifier, returning a new wrapper for it. Unpaired or unknown devices give null.
            /// </summary>
            public RegisteredWatch GetRegisteredWatch(string identifier)
            {
                RegisteredWatch ret = null;

                foreach (var watchInfo in mServiceWrapper.Service.AndUpdateWatchInfoList)
                    if (watchInfo.IsPaired
                        && ServiceWrapper.GetIdentifier(watchInfo).Equals(identifier))
                    {
                        ret = new AndroidRegisteredWatch(watchInfo.Device);
                        break;
                    }

                return ret;
            }

            /// <summary>
            /// Releases the app-setting connection token on every client except the one whose
            /// device matches the identifier; that client's token is left as it is. Example:
            /// clients A, B and C with identifier B release A and C only. ClearWatchSettingMode
            /// below releases the token on all of them.
            /// </summary>
            public void SetWatchSettingMode(string identifier)
            {
                Log.Debug(LOG_TAG, "SetWatchSettingMode() identifier=" + identifier);

                foreach (var connector in mServiceWrapper.Service.ConnectWatchClientList)
                {
                    var token = connector.ConnectionProcessTokenFromAppSetting;

                    if (identifier != ServiceWrapper.GetIdentifier(connector.Device))
                        token.ReleaseToken();
                }
            }

            public void ClearWatchSettingMode()
            {
                Log.Debug(LOG_TAG, "ClearWatchSettingMode()");

                foreach (var connector in mServiceWrapper.Service.ConnectWatchClientList)
                {
                    var token = connector.ConnectionProcessTokenFromAppSetting;
                    token.ReleaseToken();
                }
            }

            /// <summary>
            /// Acts only on a tracked watch. The null-conditional call then skips any client that
            /// has no time adjustment server for always-connect.
            /// </summary>
            public void ForcedTimeAdjust(string identifier)
            {
                Log.Debug(LOG_TAG, "ForcedTimeAdjust() identifier=" + identifier);

                var androidConnectingWatch = GetAndroidConectingWatch(identifier);
                if (androidConnectingWatch != null)
                    androidConnectingWatch.ConnectWatchClient.TimeAdjustmentServerForAlwaysConnect?.RunUpdateTimeForced();
            }

            public List<string> GetBLELogs(string identifier, HashSet<WatchConstants.GattTarget> gattTargets)
            {
                return null;
            }

            /// <summary>
            /// Always answers through OnCheckAirDataUpdated. With no tracked watch, the reply comes
            /// at once on the caller's thread, with a null Watch and an empty list. Otherwise the
            /// check runs in the native sequence, and the reply comes later on the main thread
            /// through AirDataCheckUpdateCallback.
            /// </summary>
            public void CheckAirDataUpdate(string identifier)
                {
                    var connectingWatch = GetAndroidConectingWatch(identifier);
                    if (connectingWatch == null) {
                        OnCheckAirDataUpdated(this, new OnCheckAirDataUpdatedEventArgs {
                            Watch = null,
                            NeedUpdatedAirDataList = new List<AirData>()
                        });
                        return;
                    }

                    BleConfigurationAirDataSequence.CheckUpdate(
                        mServiceWrapper.Service, connectingWatch.BluetoothDevice,
                        new AirDataCheckUpdateCallback((updateTypes) => {
                            
                            // Converts each native type in the order the collection yields it; an
                            // empty collection gives an empty list.
                            List<AirData> airDataList = new List<AirData>();
                            foreach (var type in updateTypes) {
                                airDataList.Add(NativeConverter.GetAirData(type));
                            }

                            OnCheckAirDataUpdated(this, new OnCheckAirDataUpdatedEventArgs {
                                Watch = new Watch(connectingWatch.BluetoothDevice),
                                NeedUpdatedAirDataList = airDataList
                            });
                        }));
                }

                /// <summary>
                /// With no tracked watch, it raises OnAirDataUpdateCompletedAll at once with Watch
                /// left unset, so a waiting caller still gets a completion. Otherwise it builds a
                /// sequence for the watch's client and device type and starts it. The finish
                /// callback discards its success flag, so on that path this method raises nothing
                /// itself.
                /// </summary>
                public void StartAirDataUpdate(string identifier)
                {
                    var connectingWatch = GetAndroidConectingWatch(identifier);
                    if (connectingWatch == null)
                    {
                        OnAirDataUpdateCompletedAll(this, new OnAirDataUpdateCompletedAllEventArgs());
                        return;
                    }

                    var client = connectingWatch.ConnectWatchClient;
                    new BleConfigurationAirDataSequence(
                            mServiceWrapper.Service,
                            client, client.DeviceType,
                            9,
                            new AirDataSequenceCallback((success) =>
                            {
                                return;
                            }))
                        .UpdateAirData();
                }
            
            /// <summary>
            /// The state argument is not read. The reported value comes from the BLEManagerState
            /// property, which is evaluated once for the event args and again for the log entry.
            /// </summary>
            public void OnBluetoothStateChange(int state)
            {
                BLEManagerStateUpdateEventArgs args = new BLEManagerStateUpdateEventArgs();
                args.BLEManagerState = BLEManagerState;
                
                var log = new DordarioEventLog()
                {
                    Source = "[SyraZo.Droid]AndroidBLEManager",
                    Target = "OnBLEManagerStateUpdated",
                };
                log.Info["BLEManagerState"] = BLEManagerState.ToString();
                TelmeTecUtil.GetLogger().AddEventLog(log);
                
                OnBLEManagerStateUpdated(this, args);
            }
            
            /// <summary>
            /// Ignores which watch changed and rebuilds the whole list each time from entries that
            /// are advertising and not paired. Example: A advertising and unpaired, B advertising
            /// and paired, C silent and unpaired gives [A]. While no scan is requested, it returns
            /// without raising anything.
            /// </summary>
            public void OnChangedAdvertiseState(WatchInfo changedWatchInfo)
            {
                if (!mIsScanning)
                    return;

                var eventArgs = new WatchDiscoveredEventArgs();
                var discoveredWatches = new List<IWatch>();
                
                foreach (var watchInfo in mServiceWrapper.Service.AndUpdateWatchInfoList)
                    if (watchInfo.IsAdvertising && !watchInfo.IsPaired)
                        discoveredWatches.Add(new Watch(watchInfo));
                eventArgs.Watches = discoveredWatches;
                
                OnWatchDiscovered(this, eventArgs);
            }

            /// <summary>
            /// Central handler for native connection changes. It converts the state, updates or
            /// creates the tracked watch and writes a log entry. It then raises either
            /// OnConnectionWaited or OnConnectionStateUpdated, never both.
            /// </summary>
            public void OnConnectionStateChange(
                OnConnectionStateChangeListenerConnectionStateChangeArgs nativeArgs)
            {
                ConnectionState connectionState =
                    NativeConverter.GetConnectionState(nativeArgs.MConnectionState);

                // A kind of connection is only computed for Connected. Every other state carries
                // Unknown, both to the watch and to listeners.
                KindOfConnection kindOfConnection = (connectionState == ConnectionState.Connected)
                    ? NativeConverter.GetKindOfConnection(
                        nativeArgs.MWfsBlefKindsOfConnection, nativeArgs.MIsNewConnect)
                    : KindOfConnection.Unknown;

                string identifier = ServiceWrapper.GetIdentifier(nativeArgs.MDevice);

                // A device seen for the first time is added here, so the list follows the service
                // without any explicit registration step.
                var connectingWatch = GetAndroidConectingWatch(identifier);
                if (connectingWatch == null) {
                    connectingWatch = CreateAndAddAndroidConnectingWatch(nativeArgs.MDevice);
                }

                // The watch receives its update before the removal below, so its own listeners see
                // the Disconnected state. A Disconnected event for an untracked device adds a
                // wrapper and immediately removes it, leaving the list unchanged.
                connectingWatch.OnConnectionStateUpdate(connectionState, kindOfConnection);

                if (connectionState == ConnectionState.Disconnected)
                    mConnectingWatchList.Remove(connectingWatch);

                
                var log = new DordarioEventLog()
                {
                    Source = "[SyraZo.Droid]AndroidBLEManager",
                };
                log.Info["event"] = "OnConnectionStateChange";
                
                var watch = new TelmeTecWatchUtil.WatchInfo(new Watch(nativeArgs.MDevice));
                watch.SetSyraZoConnectionState(connectionState);
                
                log.Wathes.Add(watch);
                // A Connecting state flagged as waiting is reported only as OnConnectionWaited.
                // The early return also skips the thread diagnostics at the end of the method.
                if (connectionState == ConnectionState.Connecting &&
                    nativeArgs.MWaitForConnection) {
                    log.Info["connection_progress"] = "waiting for connection";
                    TelmeTecUtil.GetLogger().AddEventLog(log);
                    
                    OnConnectionWaited(this, new ConnectionWaitedEventArgs()
                    {
                        Watch = new Watch(nativeArgs.MDevice)
                    });
                    return;
                }
                else {
                    var args = new ConnectionStateUpdateEventArgs();
                    args.Watch = new Watch(nativeArgs.MDevice);
                    args.ConnectionState = connectionState;
                    
                    // The connected message is copied only for Connected, while the soft-update
                    // disconnect flag is copied for every state.
                    if (args.ConnectionState == ConnectionState.Connected) {
                        args.KindOfConnection = kindOfConnection;
                        args.ConnectedMessage = nativeArgs.MConnectedMessage;
                        log.Info["ConnectedMessage"] = nativeArgs.MConnectedMessage;
                    } else {
                        args.KindOfConnection = KindOfConnection.Unknown;
                    }
                    args.IsDisconnectedForUpdateWatchSoft =
                        nativeArgs.MIsDisconnectedForUpdateWatchSoft;
                    log.Info[
                            "IsDisconnectedForUpdateWatchSoft"] =
                        nativeArgs.MIsDisconnectedForUpdateWatchSoft.ToString();

                    // Sets the log entry's kind from the args so the log matches what listeners
                    // receive, and writes the log before the event is raised.
                    watch.SetKindOfConnection(args.KindOfConnection);
                    
                    TelmeTecUtil.GetLogger().AddEventLog(log);
                    OnConnectionStateUpdated(this, args);
                }

                // Diagnostics on the thread and cultures the callback arrives on. They are reached
                // only on the non-waiting path.
                var thread = System.Threading.Thread.CurrentThread;
                Log.Debug(LOG_TAG, "CurrentThread.ManagedThreadId={0}", thread.ManagedThreadId);
                Log.Debug(LOG_TAG, "CurrentThread.Name={0}", thread.Name);
                Log.Debug(LOG_TAG, "CurrentThread.CurrentCulture.Name={0}", thread.CurrentCulture.Name);
                Log.Debug(LOG_TAG, "CurrentThread.CurrentCulture.NativeName={0}", thread.CurrentCulture.NativeName);
                Log.Debug(LOG_TAG, "CurrentThread.CurrentUICulture.Name={0}", thread.CurrentUICulture.Name);
                Log.Debug(LOG_TAG, "CurrentThread.CurrentUICulture.NativeName={0}", thread.CurrentUICulture.NativeName);
            }

            /// <summary>
            /// Raises OnMissionStampUpdated only when IsEnableOnMissionStampUpdated allows it. Each
            /// native calendar is converted in order, so StampList keeps the history's order. When
            /// the gate is closed, the history is dropped without an event.
            /// </summary>
            public void OnUpdateTimeConnectionLogHistory(BluetoothDevice device, IList<Java.Util.Calendar> nativeHistory, int wfsBlefKindsOfConnection, bool isNewConnect)
            {
                var watch = new Watch(device);
                if (IsEnableOnMissionStampUpdated(watch.WatchModel, wfsBlefKindsOfConnection, isNewConnect))
                {
                    var stampList = new List<DateTime>();

                    foreach (var nativeItem in nativeHistory) {
                        var item = NativeConverter.GetDateTime(nativeItem);
                        stampList.Add(item);
                        Log.Debug(LOG_TAG, "MissionStampUpdated dateTime=" +
                                           item.ToString(CultureInfo.InvariantCulture));
                    }

                    var args = new OnMissionStampUpdatedEventArgs();
                    args.Watch = watch;
                    args.StampList = stampList;
                    args.KindOfConnection = NativeConverter.GetKindOfConnection(wfsBlefKindsOfConnection, isNewConnect);

                    OnMissionStampUpdated(this, args);
                }
            }
            
            /// <summary>
            /// For the listed model, wraps the single UTC time in a one-element history and reuses
            /// the history path, so the same gate on kind and new connection applies. Other models
            /// produce nothing.
            /// </summary>
            private void OnFixedKindsOfConnection(BluetoothDevice device, Java.Util.Calendar utcTime, int wfsBlefKindsOfConnection, bool isNewConnect)
            {
                var watchModel = new Watch(device).WatchModel;
                if (watchModel == WatchConstants.WatchModel.GPR_B1000 ||
                    watchModel == WatchConstants.WatchModel.GPR_B1000
                    )
                {
                    var clocks = new List<Java.Util.Calendar>();
                    clocks.Add(utcTime);
                    OnUpdateTimeConnectionLogHistory(device, clocks,
                        wfsBlefKindsOfConnection, isNewConnect);
                }
            
            }
            /// <summary>
            /// The listed models get stamp updates only when the native kind value is 4 and the
            /// connection is not new; every other model never does.
            /// </summary>
            private static bool IsEnableOnMissionStampUpdated(WatchConstants.WatchModel watchModel, int wfsBlefKindsOfConnection, bool isNewConnect)
            {
                // Example: a listed model with kind 4 and isNewConnect false returns true. The
                // same model with isNewConnect true, or with kind 3, returns false.
                return (watchModel == WatchConstants.WatchModel.GPR_B1000 ||
                        watchModel == WatchConstants.WatchModel.GPR_B1000)
                       && wfsBlefKindsOfConnection == 4
                       && !isNewConnect;
            }
            
            /// <summary>
            /// Receives the service's air-data callbacks for this Impl and turns each one into
            /// managed args, raising the Impl's events with the Impl as sender. Being nested inside
            /// AndroidBLEManagerImpl is what lets it invoke those events directly, since C# only
            /// allows a field-like event to be raised from inside its declaring type.
            /// </summary>
            class AirDataUserInterface : GattClientService.AirDataUserInterfaceBase
            {
                private AndroidBLEManagerImpl
                    mBLEManager;

                public AirDataUserInterface(AndroidBLEManagerImpl bleManager)
                {
                    mBLEManager = bleManager;
                }

                public override void OnAirDataUpdateAsked(BluetoothDevice device, AirDataType dataType)
                {
                    OnAirDataUpdateAskedEventArgs args = new OnAirDataUpdateAskedEventArgs();
                    args.Watch = new Watch(device);
                    args.AirData = NativeConverter.GetAirData(dataType);

                    mBLEManager.OnAirDataUpdateAsked(mBLEManager, args);
                }

                /// <summary>
                /// The native reason code is converted through NativeConverter, so listeners
                /// receive only the managed reason value.
                /// </summary>
                public override void
                    OnAirDataCannotUpdated(BluetoothDevice device, AirDataType dataType, int reasonOnConvoy)
                {
                    OnAirDataCannotUpdatedEventArgs args = new OnAirDataCannotUpdatedEventArgs();
                    args.Watch = new Watch(device);
                    args.AirData = NativeConverter.GetAirData(dataType);
                    args.Reason = NativeConverter.GetAirDataCannotUpdatedReason(reasonOnConvoy);

                    mBLEManager.OnAirDataCannotUpdated(mBLEManager, args);
                }

                public override void OnAirDataProgressUpdated(
                    BluetoothDevice device, AirDataType dataType, int progress, bool canceled)
                {
                    OnAirDataWriteProgressUpdatedEventArgs args = new OnAirDataWriteProgressUpdatedEventArgs();
                    args.Watch = new Watch(device);
                    args.AirData = NativeConverter.GetAirData(dataType);

                    // Cancellation takes priority over progress, and then 100 or more counts as
                    // done. Example: 57 canceled gives Canceled, 100 not canceled gives Completed,
                    // and 57 not canceled gives Writing. Progress always carries the raw value.
                    if (canceled)
                        args.ProgressState = AirDataWriteProgressState.Canceled;
                    else if (100 <= progress)
                        args.ProgressState = AirDataWriteProgressState.Completed;
                    else
                        args.ProgressState = AirDataWriteProgressState.Writing;

                    args.Progress = (uint)progress;

                    mBLEManager.OnAirDataWriteProgressUpdated(mBLEManager, args);
                }

                public override void 
                    OnAirDataUpdateCompleted(BluetoothDevice device, AirDataType dataType, bool success)
                {
                    OnAirDataUpdateCompletedEventArgs args = new OnAirDataUpdateCompletedEventArgs();
                    args.Watch = new Watch(device);
                    args.AirData = NativeConverter.GetAirData(dataType);
                    args.Success = success;

                    mBLEManager.OnAirDataUpdateCompleted(mBLEManager, args);
                }

                /// <summary>
                /// Unlike the early return in StartAirDataUpdate, this path sets Watch to the
                /// reporting device.
                /// </summary>
                public override void OnAirDataUpdateCompletedAll(BluetoothDevice device)
                {
                    OnAirDataUpdateCompletedAllEventArgs args = new OnAirDataUpdateCompletedAllEventArgs();
                    args.Watch = new Watch(device);

                    mBLEManager.OnAirDataUpdateCompletedAll(mBLEManager, args);
                }
            }
            
            /// <summary>
            /// Adapts a managed delegate to the native check callback and posts it to the Forms
            /// main thread. The handler in CheckAirDataUpdate therefore runs there rather than on
            /// the native callback's thread.
            /// </summary>
            class AirDataCheckUpdateCallback :
                Object,
                BleConfigurationAirDataSequence.ICheckUpdateCallback
            {
                private readonly Action<ICollection<AirDataType>> mCallback;
                
                public AirDataCheckUpdateCallback(Action<ICollection<AirDataType>> callback)
                {
                    mCallback = callback;
                }
                
                public void OnFinish(System.Collections.Generic.ICollection<AirDataType> updateTypes)
                {
                    Device.BeginInvokeOnMainThread(() => mCallback(updateTypes));
                }
            }
            
            /// <summary>
            /// Adapts a managed delegate to the native sequence callback. Unlike the check adapter,
            /// it calls the delegate directly on whatever thread the native side uses.
            /// </summary>
            class AirDataSequenceCallback :
                Object,
                BleConfigurationAirDataSequence.ISequenceCallback
            {
                private readonly Action<bool> mCallback;

                public AirDataSequenceCallback(Action<bool> callback)
                {
                    mCallback = callback;
                }
            
                public void OnFinish(bool success)
                {
                    mCallback(success);
                }
            }
        }
    }
}
