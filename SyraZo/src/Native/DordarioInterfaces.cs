/*
 * Declares the public contracts of the native layer: managers for air data updates, Bluetooth
 * connections, find-me sound, time sync, location and altitude, and watch data transfer, plus
 * analytics, logging, settings and library lifecycle. Most contracts pair request methods with
 * .NET events, so a caller attaches handlers before making a request. A handler attached after an
 * event has been raised does not see that occurrence. Watches are addressed throughout by an
 * identifier string. The file also defines the delegate used to convert coordinates.
 */
using System;
using System.Collections.Generic;

namespace SyraZo.Native
{
    public interface IAirDataManager
    {
        event EventHandler<AirDataUpdateEventArgs> OnDataUpdated;
        AirDataServer AirDataServer { get; }
        bool UseTestServer { get; set; }
        bool EnabledAutoUpdate { get; set; }
        DateTime NextAutoUpdateTime { get; }
        /// <summary>
        /// Because the argument is a HashSet, each AirData kind can appear at most once in a single
        /// request.
        /// </summary>
        void StartUpdate(HashSet<AirData> airDatas);
        /// <summary>
        /// Version info is looked up by AirData kind and WatchModel, the same pair of keys that
        /// DeleteDownloadData takes.
        /// </summary>
        List<AirDataVersionInfo> GetVersionInfoList(AirData airData, WatchConstants.WatchModel watchModel);
        void DeleteDownloadData(AirData airData, WatchConstants.WatchModel watchModel);
    }

    public interface IAnalytics
    {
        void SendScreenTracker(string screenName);
        void SendEventTracker(string category, string action, string label, long value);

        void SendScreenTrackerToFirebase(string screenName, string screenClassOverride);
        /// <summary>
        /// Returned as a list of string-to-string dictionaries, so the entries carry no typed
        /// fields.
        /// </summary>
        List<Dictionary<string, string>> FirebaseWatchConnectionLogs { get; }
    }

    /// <summary>
    /// Exposes both a single ConnectingWatch and a ConnectingWatches list alongside the registered
    /// watches. Individual watches are named by the identifier string that GetRegisteredWatch also
    /// takes.
    /// </summary>
    public interface IBLEManager
    {
        event EventHandler<BLEManagerStateUpdateEventArgs> OnBLEManagerStateUpdated;
        event EventHandler<WatchDiscoveredEventArgs> OnWatchDiscovered;
        event EventHandler<ConnectionStateUpdateEventArgs> OnConnectionStateUpdated;
        event EventHandler<ConnectionWaitedEventArgs> OnConnectionWaited;
        event EventHandler<OnAirDataUpdateAskedEventArgs> OnAirDataUpdateAsked;
        event EventHandler<OnAirDataCannotUpdatedEventArgs> OnAirDataCannotUpdated;
        event EventHandler<OnAirDataWriteProgressUpdatedEventArgs> OnAirDataWriteProgressUpdated;
        event EventHandler<OnAirDataUpdateCompletedEventArgs> OnAirDataUpdateCompleted;
        event EventHandler<OnAirDataUpdateCompletedAllEventArgs> OnAirDataUpdateCompletedAll;
        event EventHandler<OnMissionStampUpdatedEventArgs> OnMissionStampUpdated;
        event EventHandler<OnMisssionLogUpdatedEventArgs> OnMissionLogUpdated;
        event EventHandler<OnWatchTimeStateUpdatedEventArgs> OnWatchTimeStateUpdated;
        event EventHandler<OnCurrentTimeStateUpdatedEventArgs> OnCurrentTimeStateUpdated;
        event EventHandler<OnCheckAirDataUpdatedEventArgs> OnCheckAirDataUpdated;
        event EventHandler<OnConnectionFailureOccurredEventArgs> OnConnectionFailureOccurred;
        BLEManagerState BLEManagerState { get; }
        ConnectionState ConnectionState { get; }
        ConnectingWatch ConnectingWatch { get; }
        List<ConnectingWatch> ConnectingWatches { get; }
        List<RegisteredWatch> RegisteredWatches { get; }
        bool EnabledWaitForConnection { get; }
        void RequestCancelReconnectRegisteredWatches();
        void RequestReconnectRegisteredWatches();
        void RequestReconnectRegisteredWatchesAndScanWatches();
        void ConnectWatch(string identifier);
        /// <summary>
        /// Both setters take the watch identifier and a bool decision; the air data one also names
        /// the AirData kind it answers for.
        /// </summary>
        void SetWaitForConnectionResult(string identifier, bool connect);
        void SetAirDataUpdateAskResult(string identifier, AirData airData, bool update);
        void CancelAirDataUpdate(string identifier, AirData airData);
        void DisconnectWatch();
        RegisteredWatch GetRegisteredWatch(string identifier);
    }

    /// <summary>
    /// ConnectType and ScanType are typed as int rather than as ConnectTypeDroid or ScanTypeDroid,
    /// so the signature admits any int value.
    /// </summary>
    public interface IBluetoothApiSettings
    {
        int ConnectType { get; set; }
        int ScanType { get; set; }
        bool EnableAutoUpdateConnectType { get; set; }
        bool EnableAutoUpdateScanType { get; set; }
        void ResetSettings();
    }

    public interface ICityData
    {
        /// <summary>
        /// GetCity looks up a City by unsigned city number, while CreateCity builds one from a
        /// binary name and a pair of coordinates.
        /// </summary>
        City HTCity { get; }
        List<City> WTAppCityList { get; }
        City GetCity(uint cityNo);
        City CreateCity(byte[] watchCityNameBinary, double latitude, double longitude);
    }

    public interface IFindMeManager
    {
        event EventHandler<FindMeStateUpdateEventArgs> OnFindMeStateUpdated;
        /// <summary>
        /// FindMeInfo and MusicFindMeInfoList are settable while PresetFindMeInfoList is read-only.
        /// Play, Stop and GetFindMeInfo work with a url string.
        /// </summary>
        FindMeInfo FindMeInfo { get; set; }
        List<FindMeInfo> PresetFindMeInfoList { get; }
        List<FindMeInfo> MusicFindMeInfoList { get; set; }
        double FindMeVolume { get; set; }
        FindMeInfo GetFindMeInfo(string url);
        void Play(string url);
        void Stop();
    }

    public interface IGTSManager
    {
        /// <summary>
        /// OnTimeUpdated carries no event data, unlike OnTimeZoneChanged.
        /// </summary>
        event EventHandler OnTimeUpdated;
        event EventHandler<OnTimeZoneChangedEventArgs> OnTimeZoneChanged;

        bool Enabled { get; set; }
        bool EnabledLocationNotification { get; set; }
        string DumpLogs { get; }
        void StartUpdate();
    }

    public interface ILibrary
    {
        event EventHandler OnInitCompleted;
        event EventHandler OnServiceDestroyed;
        string AppVersionName { get; }
        event EventHandler<OnPrivacySettingCompletedEventArgs> OnPrivacySettingCompleted;
        /// <summary>
        /// The setting is written through SetPrivacySetting and read through the get-only
        /// PrivacySetting property, with OnPrivacySettingCompleted declared alongside.
        /// </summary>
        void SetPrivacySetting(PrivacySetting privacySetting);
        PrivacySetting PrivacySetting { get; }
        event EventHandler OnLiveCheckRequest;
        void SetLiveCheckResult(bool alive);
    }

    public interface ILibraryUtils
    {
        void NotifyMessage(string msg, NotifyMessageType type);
    }

    public interface ILocationAndHeightManager
    {
        event EventHandler<OnGetLocationCompletedEventArgs> OnGetLocationCompleted;
        event EventHandler<OnCorrectAltimeterCompletedEventArgs> OnCorrectAltimeterCompleted;

        LocationAndHeightInfo GetLocationAndHeightInfoOnPreservationLocation(string identifier);
        void DeleteLocationAndHeightInfoOnPreservationLocation(string identifier);
        LocationAndHeightInfo GetLocationAndHeightInfoOnAutoCorrectAltimeter(string identifier);
        bool GetAutoCorrectAltimeter(string identifier);
        void SetAutoCorrectAltimeter(string identifier, bool auto);
        void StartCorrectAltimeter(string identifier, int altitude);
    }

    public interface ILocationManager
    {
        event EventHandler<LocationManagerStateUpdateEventArgs> OnLocationManagerStateUpdated;

        LocationManagerState LocationManagerState { get; }
        bool IsNeedLocationEnabledForScan { get; }
        TZLibInfo GetTZLibInfo(double latitude, double longitude);
        event EventHandler<OnGetCountryCodeCompletedEventArgs> OnGetCountryCodeCompleted;
        /// <summary>
        /// The country code is offered both as async methods, paired with
        /// OnGetCountryCodeCompleted, and as synchronous getters. Each form has an overload with no
        /// arguments and one that takes explicit latitude and longitude.
        /// </summary>
        void GetCountryCodeAsync();
        void GetCountryCodeAsync(double latitude, double longitude);
        CountryCode GetCountryCode();
        CountryCode GetCountryCode(double latitude, double longitude);
        /// <summary>
        /// Both the switch and the test value are settable, so a test code can be supplied
        /// separately from enabling it.
        /// </summary>
        bool UseTestCountryCode { get; set; }
        CountryCode TestCountryCode { get; set; }
        /// <summary>
        /// This event's delegate returns a LatLng. With several handlers attached, a multicast
        /// invocation returns only the last handler's result.
        /// </summary>
        event ConvertGPSLatLngToChinaLatLng OnConvertGPSLatLngToChinaLatLng;
    }

    /// <summary>
    /// Takes and returns LatLng, a struct, by value, so a handler yields a new pair rather than
    /// changing the argument.
    /// </summary>
    public delegate LatLng ConvertGPSLatLngToChinaLatLng(LatLng gpsLatLng);

    public interface ILog
    {
        /// <summary>
        /// Each level takes a tag string and a message string.
        /// </summary>
        void Debug(string tag, string message);
        void Warn(string tag, string message);
        void Error(string tag, string message);
    }

    /// <summary>
    /// Declares only events: for transfers that start, ask, report progress, complete or find no
    /// data; for downloads and deletions; and for receipt of log headers, log and point memory, and
    /// activity and GPS logs.
    /// </summary>
    public interface IWatchDataManager
    {
        event EventHandler<OnWatchDataTransmitStartedEventArgs> OnWatchDataTransmitStarted;
        event EventHandler<OnWatchDataTransmitAskedEventArgs> OnWatchDataTransmitAsked;
        event EventHandler<OnWatchDataTransmitProgressUpdatedEventArgs> OnWatchDataTransmitProgressUpdated;
        event EventHandler<OnWatchDataTransmitCompletedEventArgs> OnWatchDataTransmitCompleted;
        event EventHandler<OnWatchDataTransmitNoDataEventArgs> OnWatchDataTransmitNoData;
        event EventHandler<OnWatchDataDownloadedEventArgs> OnWatchDataDownloaded;
        event EventHandler<OnWatchDataDeleteCompletedEventArgs> OnWatchDataDeleteCompleted;
        event EventHandler<OnLogHeaderReceivedEventArgs> OnLogHeaderReceived;
        event EventHandler<OnLogAndPointMemoryReceivedEventArgs> OnLogAndPointMemoryReceived;
        event EventHandler<OnActivityAndGpsLogReceivedEventArgs> OnActivityAndGpsLogReceived;
    }
}
