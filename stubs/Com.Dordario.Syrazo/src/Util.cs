// Stand-in for com.dordario.syrazo.util of the bound SyraZo library: its logger, preferences, device types,
// DB helper and serial getter. Only the members SyraZo.Droid calls. Preferences and the DB helper's lists are
// kept in memory for the process: they give back what was written. The serial of a watch can't be read (no watch
// connects), so a serial request answers with nothing read.
using System;
using System.Collections.Generic;
using Android.Bluetooth;
using Android.Content;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Calendar;
using Com.Dordario.Syrazo.Gts;
using Com.Dordario.Syrazo.Location;

namespace Com.Dordario.Syrazo.Util
{
    /// <summary>The library's logger (logcat on a device); writes to the debug output.</summary>
    public static class Log
    {
        public static void DebugForXamarin(string tag, string message) => Write("D", tag, message);
        public static void WarnForXamarin(string tag, string message) => Write("W", tag, message);
        public static void ErrorForXamarin(string tag, string message) => Write("E", tag, message);

        internal static void Debug(string tag, string message) => Write("D", tag, message);

        private static void Write(string level, string tag, string message) =>
            System.Diagnostics.Debug.WriteLine(level + "/" + tag + ": " + message);
    }

    /// <summary>The library's preferences (SharedPreferences on a device): each value kept by name.</summary>
    public static class SyraZoPrefs
    {
        private static readonly Dictionary<string, object> sValues = new Dictionary<string, object>();

        internal static T Get<T>(Context context, string key, T defaultValue)
        {
            lock (sValues)
            {
                return sValues.TryGetValue(key, out var value) ? (T)value : defaultValue;
            }
        }

        internal static void Set<T>(Context context, string key, T value)
        {
            lock (sValues)
            {
                sValues[key] = value;
            }
        }

        private static void Remove(string key)
        {
            lock (sValues)
            {
                sValues.Remove(key);
            }
        }

        public static int GetAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertiseInterval(Context context) => Get(context, "AdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertiseInterval", 0);
        public static int GetAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertisingTime(Context context) => Get(context, "AdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertisingTime", 0);
        public static int GetAdvertiseParamAfterSleepResetOrKeyFunctionAdvertiseInterval(Context context) => Get(context, "AdvertiseParamAfterSleepResetOrKeyFunctionAdvertiseInterval", 0);
        public static int GetAdvertiseParamAfterSleepResetOrKeyFunctionAdvertisingTime(Context context) => Get(context, "AdvertiseParamAfterSleepResetOrKeyFunctionAdvertisingTime", 0);
        public static int GetAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertiseInterval(Context context) => Get(context, "AdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertiseInterval", 0);
        public static int GetAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertisingTime(Context context) => Get(context, "AdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertisingTime", 0);
        public static int GetAdvertiseParamHighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise(Context context) => Get(context, "AdvertiseParamHighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise", 0);
        public static int GetAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertiseInterval(Context context) => Get(context, "AdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertiseInterval", 0);
        public static int GetAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertisingTime(Context context) => Get(context, "AdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertisingTime", 0);
        public static int GetAdvertiseParamLowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise(Context context) => Get(context, "AdvertiseParamLowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise", 0);
        public static int GetAdvertiseParamPeriodUntilSuspensionOfAutoAdvertise(Context context) => Get(context, "AdvertiseParamPeriodUntilSuspensionOfAutoAdvertise", 0);
        public static int GetAdvertiseParamRegularBeaconAdvertisementAdvertiseInterval(Context context) => Get(context, "AdvertiseParamRegularBeaconAdvertisementAdvertiseInterval", 0);
        public static int GetAdvertiseParamRegularBeaconAdvertisementAdvertisingTime(Context context) => Get(context, "AdvertiseParamRegularBeaconAdvertisementAdvertisingTime", 0);
        public static long GetAirDataServerNextAccessTime(Context context) => Get(context, "AirDataServerNextAccessTime", 0L);
        public static int GetAirDataWriteConvoyDataInterval(Context context) => Get(context, "AirDataWriteConvoyDataInterval", 0);
        public static int GetConnectionParamCommand(Context context) => Get(context, "ConnectionParamCommand", 0);
        public static int GetConnectionParamConnLatency(Context context) => Get(context, "ConnectionParamConnLatency", 0);
        public static int GetConnectionParamMaxConnectionInterval(Context context) => Get(context, "ConnectionParamMaxConnectionInterval", 0);
        public static int GetConnectionParamMinimumConnectionInterval(Context context) => Get(context, "ConnectionParamMinimumConnectionInterval", 0);
        public static int GetConnectionParamSupervisionTimeout(Context context) => Get(context, "ConnectionParamSupervisionTimeout", 0);
        public static bool GetLocationAndHeightAltitudeRequired(Context context) => Get(context, "LocationAndHeightAltitudeRequired", false);
        public static bool GetLocationAndHeightCostAllowed(Context context) => Get(context, "LocationAndHeightCostAllowed", false);
        public static int GetLocationAndHeightHorizontalAccuracy(Context context) => Get(context, "LocationAndHeightHorizontalAccuracy", 0);
        public static int GetLocationAndHeightHorizontalAccuracyFilter(Context context) => Get(context, "LocationAndHeightHorizontalAccuracyFilter", 0);
        public static bool GetLocationAndHeightKalmanFilter(Context context) => Get(context, "LocationAndHeightKalmanFilter", false);
        public static int GetLocationAndHeightMinimumDistance(Context context) => Get(context, "LocationAndHeightMinimumDistance", 0);
        public static long GetLocationAndHeightMinimumTime(Context context) => Get(context, "LocationAndHeightMinimumTime", 0L);
        public static int GetLocationAndHeightPowerRequirement(Context context) => Get(context, "LocationAndHeightPowerRequirement", 0);
        public static int GetLocationAndHeightTestCalculatesLocationAzimuth(Context context) => Get(context, "LocationAndHeightTestCalculatesLocationAzimuth", 0);
        public static long GetLocationAndHeightTestCalculatesLocationDistance(Context context) => Get(context, "LocationAndHeightTestCalculatesLocationDistance", 0L);
        public static int GetLocationAndHeightTestCorrectAltitude(Context context) => Get(context, "LocationAndHeightTestCorrectAltitude", 0);
        public static double GetLocationAndHeightTestPreservationLocationLatitude(Context context) => Get(context, "LocationAndHeightTestPreservationLocationLatitude", 0d);
        public static double GetLocationAndHeightTestPreservationLocationLongitude(Context context) => Get(context, "LocationAndHeightTestPreservationLocationLongitude", 0d);
        public static long GetLocationAndHeightTimeFilter(Context context) => Get(context, "LocationAndHeightTimeFilter", 0L);
        public static long GetLocationAndHeightTimeout(Context context) => Get(context, "LocationAndHeightTimeout", 0L);
        public static bool GetLocationAndHeightUseTestCalculatesLocation(Context context) => Get(context, "LocationAndHeightUseTestCalculatesLocation", false);
        public static bool GetLocationAndHeightUseTestCorrectAltitude(Context context) => Get(context, "LocationAndHeightUseTestCorrectAltitude", false);
        public static bool GetLocationAndHeightUseTestPreservationLocation(Context context) => Get(context, "LocationAndHeightUseTestPreservationLocation", false);
        public static int GetLocationAndHeightVerticalAccuracy(Context context) => Get(context, "LocationAndHeightVerticalAccuracy", 0);
        public static int GetLocationAndHeightVerticalAccuracyFilter(Context context) => Get(context, "LocationAndHeightVerticalAccuracyFilter", 0);
        public static int GetNotificationWriteDataInterval(Context context) => Get(context, "NotificationWriteDataInterval", 0);
        public static string GetPhoneFinderSoundName(Context context) => Get<string>(context, "PhoneFinderSoundName", null);
        public static int GetPhoneFinderVolume(Context context) => Get(context, "PhoneFinderVolume", 0);
        public static int GetScanMode(Context context) => Get(context, "ScanMode", 0);
        public static CountryJudgmentServer.CountryType GetTestCountryCode(Context context) => Get(context, "TestCountryCode", CountryJudgmentServer.CountryType.Unknown);
        public static double GetTestLatitudeForHTCity(Context context) => Get(context, "TestLatitudeForHTCity", 0d);
        public static double GetTestLongitudeForHTCity(Context context) => Get(context, "TestLongitudeForHTCity", 0d);
        public static bool IsAirDataAutoDownloadEnabled(Context context) => Get(context, "AirDataAutoDownloadEnabled", false);
        public static bool IsCEPDataAutoDownloadEnabled(Context context) => Get(context, "CEPDataAutoDownloadEnabled", false);
        public static bool IsEnableAutoUpdateConnectMode(Context context) => Get(context, "EnableAutoUpdateConnectMode", false);
        public static bool IsEnableAutoUpdateScanMode(Context context) => Get(context, "EnableAutoUpdateScanMode", false);
        public static bool IsGlobalTimeSyncEnabled(Context context) => Get(context, "GlobalTimeSyncEnabled", false);
        public static bool IsGlobalTimeSyncTestEnabled(Context context) => Get(context, "GlobalTimeSyncTestEnabled", false);
        public static bool IsRestrictMultiConnection(Context context) => Get(context, "RestrictMultiConnection", false);
        public static bool IsScheduleTimerUseAllAccounts(Context context) => Get(context, "ScheduleTimerUseAllAccounts", false);
        public static bool IsUseAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertiseInterval(Context context) => Get(context, "UseAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertiseInterval", false);
        public static bool IsUseAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertisingTime(Context context) => Get(context, "UseAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertisingTime", false);
        public static bool IsUseAdvertiseParamAfterSleepResetOrKeyFunctionAdvertiseInterval(Context context) => Get(context, "UseAdvertiseParamAfterSleepResetOrKeyFunctionAdvertiseInterval", false);
        public static bool IsUseAdvertiseParamAfterSleepResetOrKeyFunctionAdvertisingTime(Context context) => Get(context, "UseAdvertiseParamAfterSleepResetOrKeyFunctionAdvertisingTime", false);
        public static bool IsUseAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertiseInterval(Context context) => Get(context, "UseAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertiseInterval", false);
        public static bool IsUseAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertisingTime(Context context) => Get(context, "UseAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertisingTime", false);
        public static bool IsUseAdvertiseParamHighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise(Context context) => Get(context, "UseAdvertiseParamHighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise", false);
        public static bool IsUseAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertiseInterval(Context context) => Get(context, "UseAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertiseInterval", false);
        public static bool IsUseAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertisingTime(Context context) => Get(context, "UseAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertisingTime", false);
        public static bool IsUseAdvertiseParamLowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise(Context context) => Get(context, "UseAdvertiseParamLowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise", false);
        public static bool IsUseAdvertiseParamPeriodUntilSuspensionOfAutoAdvertise(Context context) => Get(context, "UseAdvertiseParamPeriodUntilSuspensionOfAutoAdvertise", false);
        public static bool IsUseAdvertiseParamRegularBeaconAdvertisementAdvertiseInterval(Context context) => Get(context, "UseAdvertiseParamRegularBeaconAdvertisementAdvertiseInterval", false);
        public static bool IsUseAdvertiseParamRegularBeaconAdvertisementAdvertisingTime(Context context) => Get(context, "UseAdvertiseParamRegularBeaconAdvertisementAdvertisingTime", false);
        public static bool IsUseAirDataAWSServer(Context context) => Get(context, "UseAirDataAWSServer", false);
        public static bool IsUseAirDataTestServer(Context context) => Get(context, "UseAirDataTestServer", false);
        public static bool IsUseAutoConnect(Context context) => Get(context, "UseAutoConnect", false);
        public static bool IsUseConnectionParamCommand(Context context) => Get(context, "UseConnectionParamCommand", false);
        public static bool IsUseConnectionParamConnLatency(Context context) => Get(context, "UseConnectionParamConnLatency", false);
        public static bool IsUseConnectionParamMaxConnectionInterval(Context context) => Get(context, "UseConnectionParamMaxConnectionInterval", false);
        public static bool IsUseConnectionParamMinimumConnectionInterval(Context context) => Get(context, "UseConnectionParamMinimumConnectionInterval", false);
        public static bool IsUseConnectionParamSupervisionTimeout(Context context) => Get(context, "UseConnectionParamSupervisionTimeout", false);
        public static bool IsUseDemoRunLocation(Context context) => Get(context, "UseDemoRunLocation", false);
        public static bool IsUseTestCountryCode(Context context) => Get(context, "UseTestCountryCode", false);
        public static bool IsUseTestLocationForHTCity(Context context) => Get(context, "UseTestLocationForHTCity", false);
        public static bool IsWatchDataLogAutoTransmitEnabled(Context context) => Get(context, "WatchDataLogAutoTransmitEnabled", false);
        public static void SetAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertiseInterval(Context context, int value) => Set(context, "AdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertiseInterval", value);
        public static void SetAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertisingTime(Context context, int value) => Set(context, "AdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertisingTime", value);
        public static void SetAdvertiseParamAfterSleepResetOrKeyFunctionAdvertiseInterval(Context context, int value) => Set(context, "AdvertiseParamAfterSleepResetOrKeyFunctionAdvertiseInterval", value);
        public static void SetAdvertiseParamAfterSleepResetOrKeyFunctionAdvertisingTime(Context context, int value) => Set(context, "AdvertiseParamAfterSleepResetOrKeyFunctionAdvertisingTime", value);
        public static void SetAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertiseInterval(Context context, int value) => Set(context, "AdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertiseInterval", value);
        public static void SetAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertisingTime(Context context, int value) => Set(context, "AdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertisingTime", value);
        public static void SetAdvertiseParamHighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise(Context context, int value) => Set(context, "AdvertiseParamHighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise", value);
        public static void SetAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertiseInterval(Context context, int value) => Set(context, "AdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertiseInterval", value);
        public static void SetAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertisingTime(Context context, int value) => Set(context, "AdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertisingTime", value);
        public static void SetAdvertiseParamLowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise(Context context, int value) => Set(context, "AdvertiseParamLowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise", value);
        public static void SetAdvertiseParamPeriodUntilSuspensionOfAutoAdvertise(Context context, int value) => Set(context, "AdvertiseParamPeriodUntilSuspensionOfAutoAdvertise", value);
        public static void SetAdvertiseParamRegularBeaconAdvertisementAdvertiseInterval(Context context, int value) => Set(context, "AdvertiseParamRegularBeaconAdvertisementAdvertiseInterval", value);
        public static void SetAdvertiseParamRegularBeaconAdvertisementAdvertisingTime(Context context, int value) => Set(context, "AdvertiseParamRegularBeaconAdvertisementAdvertisingTime", value);
        public static void SetAirDataAutoDownloadEnabled(Context context, bool value) => Set(context, "AirDataAutoDownloadEnabled", value);
        public static void SetAirDataWriteConvoyDataInterval(Context context, int value) => Set(context, "AirDataWriteConvoyDataInterval", value);
        public static void SetCEPDataAutoDownloadEnabled(Context context, bool value) => Set(context, "CEPDataAutoDownloadEnabled", value);
        public static void SetConnectionParamCommand(Context context, int value) => Set(context, "ConnectionParamCommand", value);
        public static void SetConnectionParamConnLatency(Context context, int value) => Set(context, "ConnectionParamConnLatency", value);
        public static void SetConnectionParamMaxConnectionInterval(Context context, int value) => Set(context, "ConnectionParamMaxConnectionInterval", value);
        public static void SetConnectionParamMinimumConnectionInterval(Context context, int value) => Set(context, "ConnectionParamMinimumConnectionInterval", value);
        public static void SetConnectionParamSupervisionTimeout(Context context, int value) => Set(context, "ConnectionParamSupervisionTimeout", value);
        public static void SetEnableAutoUpdateConnectMode(Context context, bool value) => Set(context, "EnableAutoUpdateConnectMode", value);
        public static void SetEnableAutoUpdateScanMode(Context context, bool value) => Set(context, "EnableAutoUpdateScanMode", value);
        public static void SetGlobalTimeSyncEnabled(Context context, bool value) => Set(context, "GlobalTimeSyncEnabled", value);
        public static void SetGlobalTimeSyncTestEnabled(Context context, bool value) => Set(context, "GlobalTimeSyncTestEnabled", value);
        public static void SetLocationAndHeightAltitudeRequired(Context context, bool value) => Set(context, "LocationAndHeightAltitudeRequired", value);
        public static void SetLocationAndHeightCostAllowed(Context context, bool value) => Set(context, "LocationAndHeightCostAllowed", value);
        public static void SetLocationAndHeightHorizontalAccuracy(Context context, int value) => Set(context, "LocationAndHeightHorizontalAccuracy", value);
        public static void SetLocationAndHeightHorizontalAccuracyFilter(Context context, int value) => Set(context, "LocationAndHeightHorizontalAccuracyFilter", value);
        public static void SetLocationAndHeightKalmanFilter(Context context, bool value) => Set(context, "LocationAndHeightKalmanFilter", value);
        public static void SetLocationAndHeightMinimumDistance(Context context, int value) => Set(context, "LocationAndHeightMinimumDistance", value);
        public static void SetLocationAndHeightMinimumTime(Context context, long value) => Set(context, "LocationAndHeightMinimumTime", value);
        public static void SetLocationAndHeightPowerRequirement(Context context, int value) => Set(context, "LocationAndHeightPowerRequirement", value);
        public static void SetLocationAndHeightTestCalculatesLocationAzimuth(Context context, int value) => Set(context, "LocationAndHeightTestCalculatesLocationAzimuth", value);
        public static void SetLocationAndHeightTestCalculatesLocationDistance(Context context, long value) => Set(context, "LocationAndHeightTestCalculatesLocationDistance", value);
        public static void SetLocationAndHeightTestCorrectAltitude(Context context, int value) => Set(context, "LocationAndHeightTestCorrectAltitude", value);
        public static void SetLocationAndHeightTestPreservationLocationLatitude(Context context, double value) => Set(context, "LocationAndHeightTestPreservationLocationLatitude", value);
        public static void SetLocationAndHeightTestPreservationLocationLongitude(Context context, double value) => Set(context, "LocationAndHeightTestPreservationLocationLongitude", value);
        public static void SetLocationAndHeightTimeFilter(Context context, long value) => Set(context, "LocationAndHeightTimeFilter", value);
        public static void SetLocationAndHeightTimeout(Context context, long value) => Set(context, "LocationAndHeightTimeout", value);
        public static void SetLocationAndHeightUseTestCalculatesLocation(Context context, bool value) => Set(context, "LocationAndHeightUseTestCalculatesLocation", value);
        public static void SetLocationAndHeightUseTestCorrectAltitude(Context context, bool value) => Set(context, "LocationAndHeightUseTestCorrectAltitude", value);
        public static void SetLocationAndHeightUseTestPreservationLocation(Context context, bool value) => Set(context, "LocationAndHeightUseTestPreservationLocation", value);
        public static void SetLocationAndHeightVerticalAccuracy(Context context, int value) => Set(context, "LocationAndHeightVerticalAccuracy", value);
        public static void SetLocationAndHeightVerticalAccuracyFilter(Context context, int value) => Set(context, "LocationAndHeightVerticalAccuracyFilter", value);
        public static void SetNotificationWriteDataInterval(Context context, int value) => Set(context, "NotificationWriteDataInterval", value);
        public static void SetPhoneFinderSoundName(Context context, string value) => Set(context, "PhoneFinderSoundName", value);
        public static void SetPhoneFinderVolume(Context context, int value) => Set(context, "PhoneFinderVolume", value);
        public static void SetRestrictMultiConnection(Context context, bool value) => Set(context, "RestrictMultiConnection", value);
        public static void SetScanMode(Context context, int value) => Set(context, "ScanMode", value);
        public static void SetScheduleTimerUseAllAccounts(Context context, bool value) => Set(context, "ScheduleTimerUseAllAccounts", value);
        public static void SetTestCountryCode(Context context, CountryJudgmentServer.CountryType value) => Set(context, "TestCountryCode", value);
        public static void SetTestLatitudeForHTCity(Context context, double value) => Set(context, "TestLatitudeForHTCity", value);
        public static void SetTestLongitudeForHTCity(Context context, double value) => Set(context, "TestLongitudeForHTCity", value);
        public static void SetUseAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertiseInterval(Context context, bool value) => Set(context, "UseAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertiseInterval", value);
        public static void SetUseAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertisingTime(Context context, bool value) => Set(context, "UseAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertisingTime", value);
        public static void SetUseAdvertiseParamAfterSleepResetOrKeyFunctionAdvertiseInterval(Context context, bool value) => Set(context, "UseAdvertiseParamAfterSleepResetOrKeyFunctionAdvertiseInterval", value);
        public static void SetUseAdvertiseParamAfterSleepResetOrKeyFunctionAdvertisingTime(Context context, bool value) => Set(context, "UseAdvertiseParamAfterSleepResetOrKeyFunctionAdvertisingTime", value);
        public static void SetUseAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertiseInterval(Context context, bool value) => Set(context, "UseAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertiseInterval", value);
        public static void SetUseAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertisingTime(Context context, bool value) => Set(context, "UseAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertisingTime", value);
        public static void SetUseAdvertiseParamHighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise(Context context, bool value) => Set(context, "UseAdvertiseParamHighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise", value);
        public static void SetUseAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertiseInterval(Context context, bool value) => Set(context, "UseAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertiseInterval", value);
        public static void SetUseAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertisingTime(Context context, bool value) => Set(context, "UseAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertisingTime", value);
        public static void SetUseAdvertiseParamLowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise(Context context, bool value) => Set(context, "UseAdvertiseParamLowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise", value);
        public static void SetUseAdvertiseParamPeriodUntilSuspensionOfAutoAdvertise(Context context, bool value) => Set(context, "UseAdvertiseParamPeriodUntilSuspensionOfAutoAdvertise", value);
        public static void SetUseAdvertiseParamRegularBeaconAdvertisementAdvertiseInterval(Context context, bool value) => Set(context, "UseAdvertiseParamRegularBeaconAdvertisementAdvertiseInterval", value);
        public static void SetUseAdvertiseParamRegularBeaconAdvertisementAdvertisingTime(Context context, bool value) => Set(context, "UseAdvertiseParamRegularBeaconAdvertisementAdvertisingTime", value);
        public static void SetUseAirDataAWSServer(Context context, bool value) => Set(context, "UseAirDataAWSServer", value);
        public static void SetUseAirDataTestServer(Context context, bool value) => Set(context, "UseAirDataTestServer", value);
        public static void SetUseAutoConnect(Context context, bool value) => Set(context, "UseAutoConnect", value);
        public static void SetUseConnectionParamCommand(Context context, bool value) => Set(context, "UseConnectionParamCommand", value);
        public static void SetUseConnectionParamConnLatency(Context context, bool value) => Set(context, "UseConnectionParamConnLatency", value);
        public static void SetUseConnectionParamMaxConnectionInterval(Context context, bool value) => Set(context, "UseConnectionParamMaxConnectionInterval", value);
        public static void SetUseConnectionParamMinimumConnectionInterval(Context context, bool value) => Set(context, "UseConnectionParamMinimumConnectionInterval", value);
        public static void SetUseConnectionParamSupervisionTimeout(Context context, bool value) => Set(context, "UseConnectionParamSupervisionTimeout", value);
        public static void SetUseDemoRunLocation(Context context, bool value) => Set(context, "UseDemoRunLocation", value);
        public static void SetUseTestCountryCode(Context context, bool value) => Set(context, "UseTestCountryCode", value);
        public static void SetUseTestLocationForHTCity(Context context, bool value) => Set(context, "UseTestLocationForHTCity", value);
        public static void SetWatchDataLogAutoTransmitEnabled(Context context, bool value) => Set(context, "WatchDataLogAutoTransmitEnabled", value);
        public static bool GetLocationAndHeightUseAutoCorrectAltitude(Context context, string identifier) =>
            Get(context, "LocationAndHeightUseAutoCorrectAltitude/" + identifier, false);
        public static void SetLocationAndHeightUseAutoCorrectAltitude(Context context, string identifier, bool value) =>
            Set(context, "LocationAndHeightUseAutoCorrectAltitude/" + identifier, value);
        public static bool IsWatchDataTransmitDebugMode(Context context, WatchDataManager.WatchDataType type) =>
            Get(context, "WatchDataTransmitDebugMode/" + type, false);
        public static void SetWatchDataTransmitDebugMode(Context context, WatchDataManager.WatchDataType type, bool value) =>
            Set(context, "WatchDataTransmitDebugMode/" + type, value);
        public static void SetScheduleTimerAccountNameSet(Context context, ICollection<string> accountNames) =>
            Set(context, "ScheduleTimerAccountNameSet", new List<string>(accountNames));

        /// <summary>Back to the defaults: connect type, scan mode and their auto-update flags.</summary>
        public static void ResetBluetoothApiSettings(Context context)
        {
            Remove("UseAutoConnect");
            Remove("ScanMode");
            Remove("EnableAutoUpdateConnectMode");
            Remove("EnableAutoUpdateScanMode");
        }
    }

    public static class SyraZoUtil
    {
        /// <summary>A watch kind, known by its model name in the watch's advertised name.</summary>
        public sealed class DeviceType : SyraZoEnum
        {
            private static readonly List<DeviceType> sValues = new List<DeviceType>();
            private readonly string mModelName;

            private DeviceType(string name, string modelName) : base(name)
            {
                mModelName = modelName;
                sValues.Add(this);
            }

            public Ble.Client.ConvoyDataReceiveServer.DataType GoogleAnalyticsDataType => Ble.Client.ConvoyDataReceiveServer.DataType.GoogleAnalytics;

            /// <summary>The type whose model name the device name holds (the longest such), or null.</summary>
            public static DeviceType GetDeviceType(string deviceName)
            {
                DeviceType found = null;
                foreach (var type in sValues)
                {
                    if (deviceName != null && deviceName.IndexOf(type.mModelName, StringComparison.OrdinalIgnoreCase) >= 0
                        && (found == null || found.mModelName.Length < type.mModelName.Length))
                    {
                        found = type;
                    }
                }
                return found;
            }

            public static DeviceType BsaB100 { get; } = new DeviceType("BSA_B100", "BSA-B100");
            public static DeviceType DordarioEqb501 { get; } = new DeviceType("DORDARIO_EQB501", "EQB-501");
            public static DeviceType DordarioEqb600 { get; } = new DeviceType("DORDARIO_EQB600", "EQB-600");
            public static DeviceType DordarioEqb700 { get; } = new DeviceType("DORDARIO_EQB700", "EQB-700");
            public static DeviceType DordarioStb1000 { get; } = new DeviceType("DORDARIO_STB1000", "STB-1000");
            public static DeviceType Ecb10 { get; } = new DeviceType("ECB10", "ECB-10");
            public static DeviceType Ecb20 { get; } = new DeviceType("ECB20", "ECB-20");
            public static DeviceType Ecb800 { get; } = new DeviceType("ECB800", "ECB-800");
            public static DeviceType Ecb900 { get; } = new DeviceType("ECB900", "ECB-900");
            public static DeviceType EcbS100 { get; } = new DeviceType("ECB_S100", "ECB-S100");
            public static DeviceType Eqb1000 { get; } = new DeviceType("EQB1000", "EQB-1000");
            public static DeviceType Eqb1100 { get; } = new DeviceType("EQB1100", "EQB-1100");
            public static DeviceType Eqb1200 { get; } = new DeviceType("EQB1200", "EQB-1200");
            public static DeviceType Gba800 { get; } = new DeviceType("GBA800", "GBA-800");
            public static DeviceType Gba900 { get; } = new DeviceType("GBA900", "GBA-900");
            public static DeviceType Gbd100 { get; } = new DeviceType("GBD100", "GBD-100");
            public static DeviceType Gbd800 { get; } = new DeviceType("GBD800", "GBD-800");
            public static DeviceType GbdH1000 { get; } = new DeviceType("GBD_H1000", "GBD-H1000");
            public static DeviceType Gbx100 { get; } = new DeviceType("GBX100", "GBX-100");
            public static DeviceType GgB100 { get; } = new DeviceType("GG_B100", "GG-B100");
            public static DeviceType GmaB800 { get; } = new DeviceType("GMA_B800", "GMA-B800");
            public static DeviceType GmcB100 { get; } = new DeviceType("GMC_B100", "GMC-B100");
            public static DeviceType GmdB800 { get; } = new DeviceType("GMD_B800", "GMD-B800");
            public static DeviceType GmwB5000 { get; } = new DeviceType("GMW_B5000", "GMW-B5000");
            public static DeviceType GprB1000 { get; } = new DeviceType("GPR_B1000", "GPR-B1000");
            public static DeviceType Gpw2000 { get; } = new DeviceType("GPW2000", "GPW-2000");
            public static DeviceType GrB100 { get; } = new DeviceType("GR_B100", "GR-B100");
            public static DeviceType GrB200 { get; } = new DeviceType("GR_B200", "GR-B200");
            public static DeviceType GstB100 { get; } = new DeviceType("GST_B100", "GST-B100");
            public static DeviceType GstB200 { get; } = new DeviceType("GST_B200", "GST-B200");
            public static DeviceType GstB300 { get; } = new DeviceType("GST_B300", "GST-B300");
            public static DeviceType GstB400 { get; } = new DeviceType("GST_B400", "GST-B400");
            public static DeviceType GwB5600 { get; } = new DeviceType("GW_B5600", "GW-B5600");
            public static DeviceType GwfA1000 { get; } = new DeviceType("GWF_A1000", "GWF-A1000");
            public static DeviceType GwrB1000 { get; } = new DeviceType("GWR_B1000", "GWR-B1000");
            public static DeviceType LiwB1000 { get; } = new DeviceType("LIW_B1000", "LIW-B1000");
            public static DeviceType MrgB1000 { get; } = new DeviceType("MRG_B1000", "MRG-B1000");
            public static DeviceType MrgB2000 { get; } = new DeviceType("MRG_B2000", "MRG-B2000");
            public static DeviceType MrgG2000 { get; } = new DeviceType("MRG_G2000", "MRG-G2000");
            public static DeviceType MsgB100 { get; } = new DeviceType("MSG_B100", "MSG-B100");
            public static DeviceType MtgB1000 { get; } = new DeviceType("MTG_B1000", "MTG-B1000");
            public static DeviceType MtgB2000 { get; } = new DeviceType("MTG_B2000", "MTG-B2000");
            public static DeviceType OcwB1200 { get; } = new DeviceType("OCW_B1200", "OCW-B1200");
            public static DeviceType OcwB1300 { get; } = new DeviceType("OCW_B1300", "OCW-B1300");
            public static DeviceType OcwB1400 { get; } = new DeviceType("OCW_B1400", "OCW-B1400");
            public static DeviceType OcwG2000 { get; } = new DeviceType("OCW_G2000", "OCW-G2000");
            public static DeviceType OcwP2000 { get; } = new DeviceType("OCW_P2000", "OCW-P2000");
            public static DeviceType OcwS4000 { get; } = new DeviceType("OCW_S4000", "OCW-S4000");
            public static DeviceType OcwS5000 { get; } = new DeviceType("OCW_S5000", "OCW-S5000");
            public static DeviceType OcwT200 { get; } = new DeviceType("OCW_T200", "OCW-T200");
            public static DeviceType OcwT3000 { get; } = new DeviceType("OCW_T3000", "OCW-T3000");
            public static DeviceType OcwT4000 { get; } = new DeviceType("OCW_T4000", "OCW-T4000");
            public static DeviceType PrtB50 { get; } = new DeviceType("PRT_B50", "PRT-B50");
            public static DeviceType PrtB70 { get; } = new DeviceType("PRT_B70", "PRT-B70");
            public static DeviceType SheenShb100 { get; } = new DeviceType("SHEEN_SHB100", "SHB-100");
            public static DeviceType SheenShb200 { get; } = new DeviceType("SHEEN_SHB200", "SHB-200");
        }

        public static bool IsNeedLocationSettingsForScan => true;

        /// <summary>The package's versionName: the one in the AndroidManifest.xml installed beside the app.</summary>
        public static string GetApplicationVersionName(Context context)
        {
            string manifest = System.IO.Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml");
            return System.IO.File.Exists(manifest) ? (string)System.Xml.Linq.XDocument.Load(manifest).Root
                .Attribute(System.Xml.Linq.XName.Get("versionName", "http://schemas.android.com/apk/res/android")) ?? "" : "";
        }

        public static BluetoothAdapter GetBluetoothAdapter(Context context) => BluetoothAdapter.DefaultAdapter;

        /// <summary>A GMT offset ID ("GMT+09:00") for an offset in minutes.</summary>
        public static string GetTimeZone(int offsetMinutes) =>
            "GMT" + (offsetMinutes < 0 ? "-" : "+") + (Math.Abs(offsetMinutes) / 60).ToString("00") + ":" + (Math.Abs(offsetMinutes) % 60).ToString("00");

        /// <summary>Music is named by a content URI; presets by a file name.</summary>
        public static bool IsUri(string url) => url != null && url.Contains("://");

        public static void NotifyMessage(Context context, string message, int type) => Log.Debug("SyraZo", "NotifyMessage(" + type + ") " + message);
    }

    /// <summary>The library's database: lists kept in memory that give back what is written.</summary>
    public class SyraZoDBHelper : Java.Lang.Object
    {
        public class WatchConnectionCollectLogInfo : Java.Lang.Object
        {
            public string MWatchId { get; set; }
            public string MCollectTime { get; set; }
            public string MLogType { get; set; }
            public string MBatteryLevel { get; set; }
            public string MIsBatteryCharging { get; set; }
            public string MClearOSPairingFlag { get; set; }
            public string MAppState { get; set; }
            public string MClearAppPairingFlag { get; set; }
            public string MBLEWatchModel { get; set; }
            public string MBLEConnectType { get; set; }
            public string MBLEDisconnectedState { get; set; }
            public string MBLEConnectionTime { get; set; }
            public string MBLEDisconnectedReason { get; set; }
            public string MAirDataResult { get; set; }
            public string MAirDataWatchVersion { get; set; }
            public string MAirDataAppVersion { get; set; }
            public string MAirDataCategories { get; set; }
            public string MAirDataBatteryLevel { get; set; }
            public string MAirDataTemperature { get; set; }
            public string MAirDataFlashStatus { get; set; }
            public string MAirDataStartStateReason { get; set; }
            public string MAirDataMtuSize { get; set; }
            public string MAirDataRestartSectorCount { get; set; }
        }

        /// <summary>A stored piece of watch data, by file name and kind.</summary>
        public class WatchDataInfo : Java.Lang.Object
        {
            private byte[] mData;

            public WatchDataInfo(string fileName, WatchDataManager.WatchDataType type, byte[] data)
            {
                FileName = fileName;
                Type = type;
                mData = data;
            }

            public string FileName { get; }
            public WatchDataManager.WatchDataType Type { get; }
            public byte[] GetData() => mData;
            public void SetData(byte[] data) => mData = data;
        }

        /// <summary>A record received from a watch; split logs keep their five parts in MParts.</summary>
        public class ReceivedWatchDataInfo : Java.Lang.Object
        {
            public long MDataNo { get; set; }
            public string MDeviceAddress { get; set; }
            public WatchDataManager.WatchDataType MType { get; set; }
            public IList<byte> MData { get; set; }
            public IList<IList<byte>> MParts { get; set; }
        }

        internal class WatchStatusRecord : Java.Lang.Object
        {
            public string MDeviceAddress { get; set; }
            public WatchInfo.StatusInfo MStatus { get; set; }
        }

        public IList<AccurateTimeCollectLogInfo> AccurateTimeCollectLogList { get; } = new List<AccurateTimeCollectLogInfo>();
        public IList<WatchConnectionCollectLogInfo> WatchConnectionCollectLogList { get; } = new List<WatchConnectionCollectLogInfo>();
        public IList<SoundListInfo> MusicList { get; private set; } = new List<SoundListInfo>();
        internal IList<LocationAndHeightManager.LocationResultInfo> LocationResultInfoList { get; } = new List<LocationAndHeightManager.LocationResultInfo>();
        internal IList<WatchStatusRecord> WatchStatusList { get; } = new List<WatchStatusRecord>();
        internal IList<WatchDataInfo> WatchDataInfoList { get; } = new List<WatchDataInfo>();
        internal IList<ReceivedWatchDataInfo> ReceivedWatchDataInfoList { get; } = new List<ReceivedWatchDataInfo>();
        internal IDictionary<string, ScheduleTimerSendLog> ScheduleTimerSendLogs { get; } = new Dictionary<string, ScheduleTimerSendLog>();
        internal IDictionary<int, IList<string>> LogLists { get; } = new Dictionary<int, IList<string>>();

        public void SaveMusicList(IList<SoundListInfo> list) => MusicList = new List<SoundListInfo>(list);

        public IList<LocationAndHeightManager.LocationResultInfo> GetLocationResultInfoList(string identifier) =>
            LocationResultInfoList.Where(info => info.MIdentifier == identifier);

        public LocationAndHeightManager.LocationResultInfo GetLocationResultInfoOnWriteWatch(string identifier, int eventNo)
        {
            LocationAndHeightManager.LocationResultInfo latest = null;
            foreach (var info in GetLocationResultInfoList(identifier))
            {
                if (info.MEvent == eventNo && info.MWroteWatch)
                {
                    latest = info;
                }
            }
            return latest;
        }

        public void DeleteAllLocationResultInfo(string identifier) =>
            RemoveAll(LocationResultInfoList, info => info.MIdentifier == identifier);

        public void DeleteAllLocationResultInfo(string identifier, int eventNo) =>
            RemoveAll(LocationResultInfoList, info => info.MIdentifier == identifier && info.MEvent == eventNo);

        public void DeleteLocationResultInfoOnWriteWatch(string identifier, int eventNo) =>
            RemoveAll(LocationResultInfoList, info => info.MIdentifier == identifier && info.MEvent == eventNo && info.MWroteWatch);

        /// <summary>The watch's daily statuses with from &lt;= Date &lt;= to.</summary>
        public IList<WatchInfo.StatusInfo> GetWatchStatusList(BluetoothDevice device, int fromDate, int toDate)
        {
            var list = new List<WatchInfo.StatusInfo>();
            foreach (var record in WatchStatusList)
            {
                if (record.MDeviceAddress == device?.Address && fromDate <= record.MStatus.Date && record.MStatus.Date <= toDate)
                {
                    list.Add(record.MStatus);
                }
            }
            return list;
        }

        public ScheduleTimerSendLog GetScheduleTimerSendLog(string identifier) =>
            ScheduleTimerSendLogs.TryGetValue(identifier, out var log) ? log : null;

        public IList<string> GetLogList(int kind) => LogLists.TryGetValue(kind, out var list) ? list : new List<string>();

        public IList<string> GetWatchDataNameList(WatchDataManager.WatchDataType type)
        {
            var names = new List<string>();
            foreach (var info in WatchDataInfoList)
            {
                if (info.Type == type)
                {
                    names.Add(info.FileName);
                }
            }
            return names;
        }

        public WatchDataInfo GetWatchDataInfo(string fileName, WatchDataManager.WatchDataType type)
        {
            foreach (var info in WatchDataInfoList)
            {
                if (info.Type == type && info.FileName == fileName)
                {
                    return info;
                }
            }
            return null;
        }

        public void InsertOrUpdateWatchDataInfo(WatchDataInfo info)
        {
            var stored = GetWatchDataInfo(info.FileName, info.Type);
            if (stored != null)
            {
                WatchDataInfoList.Remove(stored);
            }
            WatchDataInfoList.Add(info);
        }

        public void DeleteWatchData(string fileName, WatchDataManager.WatchDataType type) =>
            RemoveAll(WatchDataInfoList, info => info.Type == type && info.FileName == fileName);

        public IList<ReceivedWatchDataInfo> GetReceivedWatchDataInfoList(WatchDataManager.WatchDataType type) =>
            ReceivedWatchDataInfoList.Where(info => info.MType == type);

        public void DeleteReceivedWatchDataInfo(WatchDataManager.WatchDataType type, long dataNo) =>
            RemoveAll(ReceivedWatchDataInfoList, info => info.MType == type && info.MDataNo == dataNo);

        private static void RemoveAll<T>(IList<T> list, Func<T, bool> match)
        {
            for (var i = list.Count - 1; i >= 0; i--)
            {
                if (match(list[i]))
                {
                    list.RemoveAt(i);
                }
            }
        }
    }

    internal static class ListExtensions
    {
        public static IList<T> Where<T>(this IList<T> list, Func<T, bool> match)
        {
            var result = new List<T>();
            foreach (var item in list)
            {
                if (match(item))
                {
                    result.Add(item);
                }
            }
            return result;
        }
    }

    /// <summary>Reads a watch's serial and warranty data over BLE.</summary>
    public class WatchSerialGetter : Java.Lang.Object
    {
        public interface IOnGetSerialCallback
        {
            void OnFinish(GetSerialResponse response);
        }

        public class GetSerialResponse : Java.Lang.Object
        {
            public string MGetSerial { get; set; }
            public string MSavedSerial { get; set; }
            public string MModelNameGlobal { get; set; }
            public string MWarrantyStartDate { get; set; }
            public string MWarrantyPeriod { get; set; }
        }

        private readonly Ble.Client.GattClientService mService;

        internal WatchSerialGetter(Ble.Client.GattClientService service) => mService = service;

        /// <summary>The watch can't be reached: nothing is read, only the serial saved before is given.</summary>
        public void Request(BluetoothDevice device, IOnGetSerialCallback callback)
        {
            var watchInfo = mService.GetWatchInfo(device);
            callback.OnFinish(new GetSerialResponse { MSavedSerial = watchInfo?.Serial });
        }
    }
}
