using Android.App;
using Android.Bluetooth;
using Com.Dordario.Syrazo.Airdata;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Ble.Common;
using Com.Dordario.Syrazo.Location;
using Java.Util;
using System.Collections.Generic;
using System;
using Xamarin.Forms;
using SyraZo.Native;

namespace SyraZo.Droid
{
    using SyraZo = Com.Dordario.Syrazo.Application.SyraZo;
    using AirData = Com.Dordario.Syrazo.Airdata.AirData;
    using WatchDataManager = Com.Dordario.Syrazo.Application.WatchDataManager;
    /// <summary>
    /// Class wraps SyraZo in order to
    /// offers several event to facilitate in using with Xamarin.Forms
    /// and performs event invocation in the main thread context.
    /// This class operates as singleton object.
    /// </summary>
    public class ServiceWrapper : Java.Lang.Object, IOnConnectionStateChangeListener, LocationSettings.IOnStateChangeListener,
        IOnExtraBleEventListener, GattClientService.IServiceLifecycleCallbacks
    {
        /// <summary>
        /// Gets ServiceWrapper singleton object.
        /// </summary>
        public static ServiceWrapper Instance { get; } = new ServiceWrapper();

        private GattClientService mService;
        private readonly AndroidLog mLog = new AndroidLog();
        private readonly AirDataUserInterface mAirDataUserInterface;
        private readonly WatchDataUserInterface mWatchDataUserInterface;

        /// <summary>
        /// Constructor
        /// </summary>
        private ServiceWrapper()
        {
            mAirDataUserInterface = new AirDataUserInterface(this);
            mWatchDataUserInterface = new WatchDataUserInterface(this);
        }

        public GattClientService Service
        {
            get => mService;
            set
            {
                // External objects are captured before any listener is removed so they can be
                // re-registered on the incoming service; the new service would otherwise start
                // without them.
                var backup = new Dictionary<string, Java.Lang.Object>();
                if (mService != null)
                {
                    foreach (var name in mService.ExternalObjectNames)
                    {
                        backup.Add(name, mService.GetExternalObject(name));
                    }
                }
                // Reassigning the same service is a no-op apart from the backup walk: listeners
                // are neither removed nor added again, so handlers are never registered twice.
                var newService = mService != value;
                // Every listener added below is removed from the outgoing service, so it cannot
                // keep calling this wrapper after a switch.
                if (mService != null && newService)
                {
                    mService.RemoveOnConnectionStateChangeListener(this);
                    mService.RemoveAirDataUserInterface(mAirDataUserInterface);
                    mService.RemoveWatchDataUserInterface(mWatchDataUserInterface);
                    mService.LocationSettings.RemoveListener(this);
                    mService.RemoveOnExtraBleEventListener(this);
                    mService.RemoveServiceLifecycleCallbacks(this);
                }
                // The field is replaced before the listeners are added, so callbacks raised during
                // registration already see the new service.
                mService = value;
                // Setting the property to null from a non-null service skips this branch, so
                // nothing is added.
                if (newService && mService != null)
                {
                    mLog.Debug("SyraZo", "new service initialize.");
                    mService.AddOnConnectionStateChangeListener(this);
                    mService.AddAirDataUserInterface(mAirDataUserInterface);
                    mService.AddWatchDataUserInterface(mWatchDataUserInterface);
                    mService.LocationSettings.AddListener(this);
                    mService.AddOnExtraBleEventListener(this);
                    mService.AddServiceLifecycleCallbacks(this);
                    // Backed-up objects are re-added only after the listeners are in place; a name
                    // that was present on the old service is added again on the new one.
                    foreach (var name in backup.Keys)
                    {
                        mService.AddExternalObject(name, backup[name]);
                    }
                    // A fresh AndroidBLEManager is created on each service change and the
                    // reference is discarded; anything it keeps comes from its own constructor.
                    _ = new AndroidBLEManager();
                }
            }
        }

        internal event EventHandler OnServiceDestroyEvent = delegate { };

        /// <summary>
        /// Event occurs when bluetooth state among devices change.
        /// If you want to register event handler
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnBluetoothStateChange OnBluetoothStateChangeEvent = delegate { };

        /// <summary>
        /// Event occurs when connection state of a watch and my device change.
        /// If you want to register event handler
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnConnectionStateChange OnConnectionStateChangeEvent = delegate { };

        /// <summary>
        /// Event occurs when advertisement state of a watch change
        /// For example when advertising is no longer available.
        /// If you want to register event handler
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnChangedAdvertiseState OnChangedAdvertiseStateEvent = delegate { };

        /// <summary>
        /// Event occurs when location settings has been changed.
        /// If you want to register event handler
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnLocationSettingsStateChange OnLocationSettingsStateChangeEvent = delegate { };

        internal event OnLiveCheckRequest OnLiveCheckRequestEvent = delegate { };

        /// <summary>
        /// Event to request to set local history
        /// </summary>
        internal event OnUpdateTimeConnectionLogHistory OnUpdateTimeConnectionLogHistoryEvent = delegate { };

        internal event OnFixedKindsOfConnection OnFixedKindsOfConnectionEvent = delegate { };

        internal event OnGtsUpdated OnGtsUpdatedEvent = delegate { };

        internal event OnAppTimeZoneChanged OnAppTimeZoneChangedEvent = delegate { };

        /// <summary>
        /// Event occur when watch event completed.
        /// If you want to register event handler
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnScheduleTimerScheduleUpdated OnScheduleTimerScheduleUpdatedEvent = delegate { };

        internal event OnNotificationChanged OnNotificationChangedEvent = delegate { };

        /// <summary>
        /// Event occur when asking whether new airdata supported on watch
        /// has to be applied to native SyraZo.
        /// And ServiceWrapper itself pushes the option to pass event to AirDataManagerUserInterfaceBase.Listener
        /// If you want to register event handler
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnAirDataUpdateAsked OnAirDataUpdateAskedEvent = delegate { };

        /// <summary>
        /// Event occurs when unable to update some airdata.
        /// Basically the situation when been asked whether airdata data has to be updated,
        /// but applicable library file does not exist the application.
        ///
        /// If you want to register event handler
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnAirDataCannotUpdated OnAirDataCannotUpdatedEvent = delegate { };

        /// <summary>
        /// Event occurs when progress of new gts and/or interpolation program passed to the watch
        /// If you want to register event handler
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnAirDataProgressUpdated OnAirDataProgressUpdatedEvent = delegate { };

        /// <summary>
        /// Event occurs when pass process of each Gts and interpolation program completed
        /// be it success nor failure.
        /// If you want to register event handler
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnAirDataUpdateCompleted OnAirDataUpdateCompletedEvent = delegate { };

        /// <summary>
        /// Event occurs when pass process of both Gts and interpolation program completed
        /// be it success nor failure.
        /// If you want to register event handler
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnAirDataUpdateCompletedAll OnAirDataUpdateCompletedAllEvent = delegate { };

        /// <summary>
        /// Event occurs when the process of transmitting the log data from the watch has started.
        /// </summary>
        internal event OnWatchDataTransmitStarted OnWatchDataTransmitStartedEvent = delegate { };

        /// <summary>
        /// Event occurs when asking whether the log data from watch has to be sent to native SyraZo.
        /// And ServiceWrapper itself pushes the option to pass event to WatchDataUserInterfaceBase.Listener
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnWatchDataTransmitAsked OnWatchDataTransmitAskedEvent = delegate { };

        /// <summary>
        /// Event occurs when progress of sending the log data from the watch
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnWatchDataTransmitProgressUpdated OnWatchDataTransmitProgressUpdatedEvent = delegate { };

        /// <summary>
        /// Event occurs when sending of the log data from watch completed\
        /// be it success nor failure.
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnWatchDataTransmitCompleted OnWatchDataTransmitCompletedEvent = delegate { };

        /// <summary>
        /// Event occurs when the log data for deletion is completed.
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnWatchDataDeleteCompleted OnWatchDataDeleteCompletedEvent = delegate { };

        /// <summary>
        /// Event that occurs when the log data for transmitting dose not exist..
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnWatchDataTransmitNoData OnWatchDataTransmitNoDataEvent = delegate { };

        /// <summary>
        /// Event occurs when a log list information from a watch has been received.
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnLogHeaderDataReceived OnLogHeaderDataReceivedEvent = delegate { };

        /// <summary>
        /// Event occurs when a log and/or memo information from a watch has been received.
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnLogAndPointMemoryDataReceived OnLogAndPointMemoryDataReceivedEvent = delegate { };

        /// <summary>
        /// Event occurs when a Mission log information from a watch has been received.
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnMissionLogReceived OnMissionLogReceivedEvent = delegate { };

        /// <summary>
        /// Event occurs when the Activity and GPS log sent from the watch information has been received.
        /// is completed.
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnActivityAndGpsLogReceived OnActivityAndGpsLogReceivedEvent = delegate { };

        /// <summary>
        /// Event occurs when the information on the state that the watch wishes to start notifying position has been received.
        /// is completed.
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnRunModeLocationServerStateUpdated OnRunModeLocationServerStateUpdatedEvent = delegate { };

        /// <summary>
        /// An event that occurs when the information sent from the smart device to the watch while
        /// the watch is running or waiting has been received.
        /// Please note the invocation always occurs in the main thread context.
        /// </summary>
        internal event OnRunModeLocationServerWriteRunningDistance OnRunModeLocationServerWriteRunningDistanceEvent = delegate { };

        internal event OnExternalObjectDisposing OnExternalObjectDisposingEvent = delegate { };



        /// <summary>
        /// Matches on the Bluetooth address. A null identifier throws on Equals instead of
        /// returning null. When nothing matches, the result is null.
        /// </summary>
        internal WatchInfo GetWatchInfo(string identifier)
        {
            // AndUpdateWatchInfoList is read through Service, so this throws if no service has
            // been set yet.
            foreach (var watchInfo in Service.AndUpdateWatchInfoList)
            {
                if (identifier.Equals(GetIdentifier(watchInfo)))
                {
                    return watchInfo;
                }
            }
            return null;
        }

        internal AndroidConnectingWatch GetAndroidConnectingWatch(string identifier)
        {
            // The cast assumes the registered IBLEManager is an AndroidBLEManager; any other
            // implementation throws InvalidCastException.
            return ((AndroidBLEManager)DependencyService.Get<IBLEManager>()).GetAndroidConectingWatch(identifier);
        }

        /// <summary>
        /// Null-tolerant: a null watch or a watch without a device yields null rather than an
        /// exception.
        /// </summary>
        internal static string GetIdentifier(WatchInfo watchInfo)
        {
            if (watchInfo != null)
            {
                return GetIdentifier(watchInfo.Device);
            }
            return null;
        }

        internal static string GetIdentifier(BluetoothDevice device)
        {
            if (device != null)
            {
                return device.Address;
            }
            return null;
        }

        /// <summary>
        /// Call when GattClientService onDestroy called.
        /// </summary>
        /// <param name="service">destroying service</param>
        public void OnServiceDestroy(Android.App.Service service)
        {
            // The hash code lets destroy logs be matched to a specific service instance.
            Log.Debug("SyraZo", "OnServiceDestroy " + service.GetHashCode());

            OnServiceDestroyEvent(this, new EventArgs());
        }

        /// <summary>
        /// Call when IOnConnectionStateChangeListener.OnBluetoothStateChange called.
        /// </summary>
        /// <param name="state">The current state of the bluetooth adapter. <see cref="BluetoothAdapter.StateOff"/> <see cref="BluetoothAdapter.StateTurningOn"/> <see cref="BluetoothAdapter.StateOn"/> <see cref="BluetoothAdapter.StateTurningOff"/></param>
        public void OnBluetoothStateChange(int state)
        {
            // Callbacks that arrive before Xamarin.Forms is initialized are dropped, not queued,
            // because Device.BeginInvokeOnMainThread needs Forms; each relay below uses the same
            // guard.
            if (!Xamarin.Forms.Forms.IsInitialized)
                return;

            // Posting is asynchronous, so handlers run later on the main thread and the native
            // callback returns without waiting for them.
            Device.BeginInvokeOnMainThread(() =>
            {
                OnBluetoothStateChangeEvent(state);
            });
        }

        /// <summary>
        /// Call when IOnConnectionStateChangeListener.OnConnectionStateChange called.
        /// </summary>
        /// <param name="args">The state of the observer's watch connection.</param>
        public void OnConnectionStateChange(OnConnectionStateChangeListenerConnectionStateChangeArgs args)
        {
            if (!Xamarin.Forms.Forms.IsInitialized)
                return;

            Device.BeginInvokeOnMainThread(() =>
            {
                OnConnectionStateChangeEvent(args);
            });
        }

        /// <summary>
        /// Call when IOnConnectionStateChangeListener.OnChangedAdvertiseState called.
        /// </summary>
        /// <param name="watchInfo">watch information changed advertisement state.</param>
        public void OnChangedAdvertiseState(WatchInfo watchInfo)
        {
            if (!Xamarin.Forms.Forms.IsInitialized)
                return;

            Device.BeginInvokeOnMainThread(() =>
            {
                OnChangedAdvertiseStateEvent(watchInfo);
            });
        }

        /// <summary>
        /// Call when LocationSettings.IOnStateChangeListener.OnSettingsStateChange called.
        /// </summary>
        /// <param name="enable">Indicates whether location setting available.</param>
        public void OnSettingsStateChange(bool enable)
        {
            if (!Xamarin.Forms.Forms.IsInitialized)
                return;

            Device.BeginInvokeOnMainThread(() =>
            {
                OnLocationSettingsStateChangeEvent(enable);
            });
        }

        public void OnLiveCheckRequest()
        {
            if (!Xamarin.Forms.Forms.IsInitialized)
                return;

            Device.BeginInvokeOnMainThread(() =>
            {
                // The event starts with an empty delegate, so Invoke never hits a null even with
                // no subscribers.
                OnLiveCheckRequestEvent.Invoke();
            });
        }

        /// <summary>
        /// The live-check result is accepted from the listener interface and ignored.
        /// </summary>
        public void OnSetLiveCheckResult(bool alive) { }

        /// <summary>
        /// The history list and calendars are handed to handlers as they are; they are read later
        /// on the main thread, not at callback time.
        /// </summary>
        public void OnUpdateTimeConnectionLogHistory(BluetoothDevice device, IList<Calendar> history, int wfsBlefKindsOfConnection, bool isNewConnect) {
            if (!Xamarin.Forms.Forms.IsInitialized)
                return;

            Device.BeginInvokeOnMainThread(() =>
            {
                OnUpdateTimeConnectionLogHistoryEvent(device, history, wfsBlefKindsOfConnection, isNewConnect);
            });
        }

        public void OnFixedKindsOfConnection(BluetoothDevice device, Calendar utcTime, int wfsBlefKindsOfConnection, bool isNewConnect) {

            if (!Xamarin.Forms.Forms.IsInitialized)
                return;

            Device.BeginInvokeOnMainThread(() =>
            {
                OnFixedKindsOfConnectionEvent(device, utcTime, wfsBlefKindsOfConnection, isNewConnect);
            });

        }

        public void OnGtsUpdated(bool isUpdated) {

            if (!Xamarin.Forms.Forms.IsInitialized)
                return;

            Device.BeginInvokeOnMainThread(() =>
            {
                OnGtsUpdatedEvent(isUpdated);
            });

        }

        public void OnAppTimeZoneChanged(Com.Dordario.Syrazo.Ble.Common.OnExtraBleEventListenerChangeTimeZoneType type,
            Com.Dordario.Syrazo.Airdata.Dstinfo.CityInfo cityInfo) {

            if (!Xamarin.Forms.Forms.IsInitialized)
                return;

            Device.BeginInvokeOnMainThread(() =>
            {
                OnAppTimeZoneChangedEvent(type, cityInfo);
            });

        }

        /// <summary>
        /// Call when IOnExtraBleEventListener.OnScheduleTimerScheduleUpdated called.
        /// in UI Thread.
        /// </summary>
        /// <param name="device">watch connected</param>
        /// <param name="success">Indicates event success or not.</param>
        public void OnScheduleTimerScheduleUpdated(BluetoothDevice device, bool success)
        {
            if (!Xamarin.Forms.Forms.IsInitialized)
                return;

            Device.BeginInvokeOnMainThread(() =>
            {
                OnScheduleTimerScheduleUpdatedEvent(device, success);
            });
        }

        public void OnNotificationChanged()
        {
            if (!Xamarin.Forms.Forms.IsInitialized)
                return;

            Device.BeginInvokeOnMainThread(() =>
            {
                OnNotificationChangedEvent();
            });
        }

        /// <summary>
        /// Relays air-data callbacks to the wrapper's events. It is kept as a readonly field so the
        /// same instance can be removed from the service that it was added to.
        /// </summary>
        private class AirDataUserInterface : GattClientService.AirDataUserInterfaceBase
        {
            private readonly ServiceWrapper mOuterClass;

            internal AirDataUserInterface(ServiceWrapper outerClass)
            {
                mOuterClass = outerClass;
            }

            public override void OnAirDataUpdateAsked(BluetoothDevice device, AirData.Type dataType)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                // Arguments are captured by the lambda and raised on the main thread using the
                // same Forms guard as the outer class.
                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnAirDataUpdateAskedEvent(device, dataType);
                });
            }

            public override void OnAirDataCannotUpdated(BluetoothDevice device, AirData.Type dataType, int reasonOnConvoy)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnAirDataCannotUpdatedEvent(device, dataType, reasonOnConvoy);
                });
            }

            public override void OnAirDataProgressUpdated(BluetoothDevice device, AirData.Type dataType, int progress, bool canceled)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnAirDataProgressUpdatedEvent(device, dataType, progress, canceled);
                });
            }

            public override void OnAirDataUpdateCompleted(BluetoothDevice device, AirData.Type dataType, bool success)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnAirDataUpdateCompletedEvent(device, dataType, success);
                });
            }

            public override void OnAirDataUpdateCompletedAll(BluetoothDevice device)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnAirDataUpdateCompletedAllEvent(device);
                });
            }
        }

        /// <summary>
        /// Relays watch-data callbacks to the wrapper's events. It is a single readonly instance so
        /// that add and remove on the service match.
        /// </summary>
        private class WatchDataUserInterface : GattClientService.WatchDataUserInterfaceBase
        {
            private readonly ServiceWrapper mOuterClass;

            internal WatchDataUserInterface(ServiceWrapper outerClass)
            {
                mOuterClass = outerClass;
            }

            public override void OnWatchDataTransmitStarted(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnWatchDataTransmitStartedEvent(device, watchDataType);
                });
            }

            public override void OnWatchDataTransmitAsked(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnWatchDataTransmitAskedEvent(device, watchDataType);
                });
            }

            public override void OnWatchDataTransmitProgressUpdated(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType, int progress, bool canceled)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnWatchDataTransmitProgressUpdatedEvent(device, watchDataType, progress, canceled);
                });
            }

            /// <summary>
            /// The data array reaches handlers by reference once the main thread runs; nothing here
            /// copies it.
            /// </summary>
            public override void OnWatchDataTransmitCompleted(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType, bool success, bool showPopup, int reasonOnConvoy, byte[] data)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnWatchDataTransmitCompletedEvent(device, watchDataType, success, showPopup, reasonOnConvoy, data);
                });
            }

            public override void OnWatchDataDeleteCompleted(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType, bool success, int reasonOnConvoy)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnWatchDataDeleteCompletedEvent(device, watchDataType, success, reasonOnConvoy);
                });
            }

            public override void OnWatchDataTransmitNoData(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnWatchDataTransmitNoDataEvent(device, watchDataType);
                });
            }

            public override void OnLogHeaderDataReceived(BluetoothDevice device, IList<GattClientService.WatchDataUserInterfaceBase.LogHeaderDataInfo> logHeaderDataList)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnLogHeaderDataReceivedEvent(device, logHeaderDataList);
                });
            }

            public override void OnLogAndPointMemoryDataReceived(BluetoothDevice device, IList<GattClientService.WatchDataUserInterfaceBase.LogDataInfo> logDataList, IList<GattClientService.WatchDataUserInterfaceBase.PointMemoryDataInfo> pointMemoryDataList)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnLogAndPointMemoryDataReceivedEvent(device, logDataList, pointMemoryDataList);
                });
            }

            public override void OnMissionLogReceived(BluetoothDevice device, sbyte commandId, Calendar endDateAndTime)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnMissionLogReceivedEvent(device, commandId, endDateAndTime);
                });
            }

            /// <summary>
            /// All five byte arrays are passed on unchanged and may be null or empty as the native
            /// side provides them.
            /// </summary>
            public override void OnActivityAndGpsLogReceived(BluetoothDevice device, byte[] actLogHeaderData, byte[] actLogData, byte[] actLapData, byte[] gpsLogHeaderData, byte[] gpsLogData)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnActivityAndGpsLogReceivedEvent(device, actLogHeaderData, actLogData, actLapData, gpsLogHeaderData, gpsLogData);
                });
            }

            public override void OnRunModeLocationServerStateUpdated(BluetoothDevice device, RunModeLocationServer.State state)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnRunModeLocationServerStateUpdatedEvent(device, state);
                });
            }

            public override void OnRunModeLocationServerWriteRunningDistance(BluetoothDevice device, bool success)
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                    return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    mOuterClass.OnRunModeLocationServerWriteRunningDistanceEvent(device, success);
                });
            }
        }
    }

    /// <summary>
    /// Reports stored watch status. Every query returns DateTime.MinValue, an empty list or false
    /// when the watch is unknown or not paired.
    /// </summary>
    public class AndroidStatusData : IStatusData
    {
        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

        public DateTime LastAdjustDate(string identifier)
        {
            var watchInfo = mServiceWrapper.GetWatchInfo(identifier);

            if (watchInfo != null && watchInfo.IsPaired)
            {
                // A stored time of zero or less means the value was never set, and it maps to
                // DateTime.MinValue rather than the epoch.
                var millis = watchInfo.GetTime(WatchInfo.TimeDataType.SetTimeLatest);
                if (millis <= 0)
                    return DateTime.MinValue;
                return NativeConverter.GetDateTime(Com.Dordario.Syrazo.Gts.TimeCorrectInfo.GetCommonCalendarUTC(millis));
            }
            else
            {
                return DateTime.MinValue;
            }
        }

        public DateTime LastChargeDate(string identifier)
        {
            var watchInfo = mServiceWrapper.GetWatchInfo(identifier);

            if (watchInfo != null && watchInfo.IsPaired)
            {
                // The last charge date is read from the GetGoogleAnalyticsDataLatest time slot.
                var millis = watchInfo.GetTime(WatchInfo.TimeDataType.GetGoogleAnalyticsDataLatest);
                if (millis <= 0)
                    return DateTime.MinValue;
                return NativeConverter.GetDateTime(Com.Dordario.Syrazo.Gts.TimeCorrectInfo.GetCommonCalendarUTC(millis));
            }
            else
            {
                return DateTime.MinValue;
            }
        }

        public List<WatchStatus> WatchStatusList(string identifier)
        {
            var result = new List<WatchStatus>();
            var watchInfo = mServiceWrapper.GetWatchInfo(identifier);

            if (watchInfo != null && watchInfo.IsPaired)
            {
                // Today's date is taken from the library's corrected clock converted to UTC, not
                // from the device clock, and it bounds the query.
                var targetDate = WatchInfo.StatusInfo.GetDateFromTime(
                    Com.Dordario.Syrazo.Gts.TimeCorrectInfo.GetCommonCalendarUTC(Com.Dordario.Syrazo.Gts.TimeCorrectInfo.Instance.CurrentTimeMillis()).TimeInMillis);
                // Rows run from start value 0 up to targetDate, in the order the database helper
                // returns them.
                foreach (var statusInfo in SyraZo.Instance.DBHelper.GetWatchStatusList(watchInfo.Device, 0, targetDate))
                {
                    // A negative SetTimeCount marks no own adjustment. A positive count from other
                    // BLE sources replaces it, and otherwise the two are added. For example, -1
                    // with 3 gives 3, and 2 with 3 gives 5.
                    var timeCount = statusInfo.SetTimeCount;
                    // When the other-BLE count is zero or negative, SetTimeCount is kept as it is,
                    // including a negative value.
                    if (0 < statusInfo.SetTimeOtherBLECount)
                    {
                        if (timeCount < 0)
                        {
                            timeCount = statusInfo.SetTimeOtherBLECount;
                        }
                        else
                        {
                            timeCount = timeCount + statusInfo.SetTimeOtherBLECount;
                        }
                    }
                    result.Add(new WatchStatus()
                    {
                        Date = statusInfo.Date,
                        SelfAdjust = timeCount,
                        SelfCharge = statusInfo.ChargePower
                    });
                }
            }

            return result;
        }

        public List<SelfUpdateStatus> SelfUpdateStatusList(string identifier)
        {
            var result = new List<SelfUpdateStatus>();
            // History is loaded from the service without regard to the identifier, so every watch
            // gets the same list.
            var dstHistory = Com.Dordario.Syrazo.Airdata.Dstinfo.DstHistory.LoadDstHistory(mServiceWrapper.Service);
            // This placeholder has a null Version, so rows seen before the first versioned row
            // build no group and are never returned.
            SelfUpdateStatus self = new SelfUpdateStatus();
            for (var i = 0; i < dstHistory.Size; i++)
            {
                var data = dstHistory.GetData(i);
                // A non-blank first column starts a new version group. Rows with a blank or null
                // version belong to the current group.
                var version = data[0] == null ? "" : data[0].Trim();

                if (version.Length > 0)
                {
                    // The previous group is stored only once it is closed by a new version, and
                    // the last group is flushed after the loop.
                    if (self.Version != null)
                    {
                        result.Add(self);
                    }
                    self = new SelfUpdateStatus();
                    self.Version = version;
                    self.Contents = new List<SelfUpdateContent>();
                }

                // Rows with fewer than six columns contribute only their version, if any. A
                // content row that comes before any version row hits the null Contents list of the
                // placeholder and throws.
                if (6 <= data.Length)
                {
                    SelfUpdateContent content = new SelfUpdateContent();
                    // Columns 1 to 5 are trimmed with no null check, so a null entry here throws.
                    content.CityName = data[1].Trim();
                    content.CountryName = data[2].Trim();
                    content.TimeZoneBefore = data[3].Trim();
                    content.TimeZoneAfter = data[4].Trim();
                    content.SummerTime = data[5].Trim();
                    self.Contents.Add(content);
                }
            }

            if (self.Version != null)
            {
                result.Add(self);
            }

            return result;
        }

        /// <summary>
        /// Returns false without loading anything when the watch is unknown or not paired.
        /// </summary>
        public bool ReplaceTestData(string identifier)
        {
            var watchInfo = mServiceWrapper.GetWatchInfo(identifier);

            if (watchInfo != null && watchInfo.IsPaired)
            {
                return Com.Dordario.Syrazo.Analytics.WatchStatusTestDataLoader.Load(mServiceWrapper.Service, watchInfo.Device);
            }
            else
            {
                return false;
            }
        }
    }
}
