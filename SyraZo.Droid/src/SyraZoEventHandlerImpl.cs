/*
 * Declares internal delegate signatures for watch-data, air-data, log, location-server, Bluetooth,
 * time zone, connection and notification callbacks. All of them return void, so any number of
 * handlers can be attached without a result to combine. Most take the BluetoothDevice concerned as
 * their first argument. The live check, Bluetooth state, location settings, GTS, time zone,
 * advertise state, connection state, disposal and notification delegates do not.
 */
using System;
using Android.Bluetooth;
using Com.Dordario.Syrazo.Airdata;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Ble.Common;
using Com.Dordario.Syrazo.Location;
using Com.Dordario.Syrazo.Util;
using Java.Lang;

namespace SyraZo.Droid
{
    using WatchDataManager = Com.Dordario.Syrazo.Application.WatchDataManager;
    /// <summary>
    /// commandId is sbyte because Java's byte is signed, and the end time arrives as a Java
    /// Calendar rather than a DateTime.
    /// </summary>
    internal delegate void OnMissionLogReceived(BluetoothDevice device, sbyte commandId, Java.Util.Calendar endDateAndTime);
    /// <summary>
    /// Carries the activity log, lap and GPS log data as six separate raw byte arrays, with headers
    /// kept apart from bodies.
    /// </summary>
    internal delegate void OnActivityAndGpsLogReceived(BluetoothDevice device, byte[] actLogHeaderData, byte[] actLogData,
        byte[] actLapData, byte[] gpsLogHeaderData, byte[] gpsLogData);
    /// <summary>
    /// The lists hold the nested info types of GattClientService.WatchDataUserInterfaceBase
    /// directly.
    /// </summary>
    internal delegate void OnLogHeaderDataReceived(BluetoothDevice device, System.Collections.Generic.IList<GattClientService.WatchDataUserInterfaceBase.LogHeaderDataInfo> logHeaderDataList);
    internal delegate void OnLogAndPointMemoryDataReceived(BluetoothDevice device, System.Collections.Generic.IList<GattClientService.WatchDataUserInterfaceBase.LogDataInfo> logDataList,
        System.Collections.Generic.IList<GattClientService.WatchDataUserInterfaceBase.PointMemoryDataInfo> pointMemoryDataList);
    internal delegate void OnScheduleTimerScheduleUpdated(BluetoothDevice device, bool success);
    internal delegate void OnLiveCheckRequest();
    /// <summary>
    /// The watch-data delete, transmit, progress and no-data delegates all key on
    /// WatchDataManager.WatchDataType, so one handler signature covers every data type.
    /// </summary>
    internal delegate void OnWatchDataDeleteCompleted(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType, bool success, int reasonOnConvoy);
    internal delegate void OnWatchDataTransmitAsked(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType);
    /// <summary>
    /// Besides success and reasonOnConvoy, this carries the received bytes and a showPopup flag.
    /// </summary>
    internal delegate void OnWatchDataTransmitCompleted(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType, bool success, bool showPopup, int reasonOnConvoy, byte[] data);
    internal delegate void OnWatchDataTransmitProgressUpdated(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType, int progress, bool canceled);
    internal delegate void OnWatchDataTransmitNoData(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType);
    internal delegate void OnWatchDataTransmitStarted(BluetoothDevice device, WatchDataManager.WatchDataType watchDataType);
    internal delegate void OnRunModeLocationServerStateUpdated(BluetoothDevice device, RunModeLocationServer.State state);
    internal delegate void OnRunModeLocationServerWriteRunningDistance(BluetoothDevice device, bool success);
    internal delegate void OnAirDataUpdateCompletedAll(BluetoothDevice device);
    /// <summary>
    /// The air-data delegates follow the watch-data pattern but key on AirData.Type.
    /// </summary>
    internal delegate void OnAirDataUpdateAsked(BluetoothDevice device, AirData.Type dataType);
    internal delegate void OnAirDataProgressUpdated(BluetoothDevice device, AirData.Type dataType, int progress, bool canceled);
    internal delegate void OnAirDataUpdateCompleted(BluetoothDevice device, AirData.Type dataType, bool success);
    internal delegate void OnAirDataCannotUpdated(BluetoothDevice device, AirData.Type dataType, int reasonOnConvoy);
    /// <summary>
    /// The Bluetooth state arrives as a plain int.
    /// </summary>
    internal delegate void OnBluetoothStateChange(int state);
    internal delegate void OnLocationSettingsStateChange(bool enable);
    /// <summary>
    /// wfsBlefKindsOfConnection is a plain int, passed together with the UTC time and isNewConnect.
    /// </summary>
    internal delegate void OnFixedKindsOfConnection(BluetoothDevice device, Java.Util.Calendar utcTime, int wfsBlefKindsOfConnection, bool isNewConnect);
    /// <summary>
    /// Same connection arguments as the delegate above, but with a list of Java Calendars in place
    /// of a single time.
    /// </summary>
    internal delegate void OnUpdateTimeConnectionLogHistory(BluetoothDevice device, System.Collections.Generic.IList<Java.Util.Calendar> history, int wfsBlefKindsOfConnection, bool isNewConnect);
    internal delegate void OnGtsUpdated(bool isUpdated);
    internal delegate void OnAppTimeZoneChanged(OnExtraBleEventListenerChangeTimeZoneType type, Com.Dordario.Syrazo.Airdata.Dstinfo.CityInfo cityInfo);
    internal delegate void OnChangedAdvertiseState(WatchInfo watchInfo);
    internal delegate void OnConnectionStateChange(OnConnectionStateChangeListenerConnectionStateChangeArgs args);
    /// <summary>
    /// Receives a name together with the Java.Lang.Object instance.
    /// </summary>
    internal delegate void OnExternalObjectDisposing(string name, Java.Lang.Object instance);
    internal delegate void OnNotificationChanged();
}
