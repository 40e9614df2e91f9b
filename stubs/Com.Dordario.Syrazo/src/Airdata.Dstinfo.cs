// Stand-in for com.dordario.syrazo.airdata.dstinfo of the bound SyraZo library: cities and DST data, the watch's
// GATT constants and the remote watch-features service. Only the members SyraZo.Droid calls. The city list
// holds a small made-up preset (see DstInfo) and what is put in it; no DST, TZ-library or history data is
// downloaded here, so those loads give nothing.
using System;
using System.Collections.Generic;
using Android.Content;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Util;

namespace Com.Dordario.Syrazo.Airdata.Dstinfo
{
    public class BleConstants : Java.Lang.Object
    {
        public sealed class AlertLevel : SyraZoEnum
        {
            private AlertLevel(string name) : base(name) { }
            public static AlertLevel HighAlert { get; } = new AlertLevel("HIGH_ALERT");
        }

        public sealed class GattUuid : SyraZoEnum
        {
            private GattUuid(string name) : base(name) { }
            public static GattUuid DordarioWatchFeaturesService { get; } = new GattUuid("DORDARIO_WATCH_FEATURES_SERVICE");
            public static GattUuid DordarioCorrectSensor { get; } = new GattUuid("DORDARIO_CORRECT_SENSOR");
            public static GattUuid DordarioModuleId { get; } = new GattUuid("DORDARIO_MODULE_ID");
            public static GattUuid DordarioNotificationManager { get; } = new GattUuid("DORDARIO_NOTIFICATION_MANAGER");
            public static GattUuid DordarioSettingForAlm { get; } = new GattUuid("DORDARIO_SETTING_FOR_ALM");
            public static GattUuid DordarioSettingForBasic { get; } = new GattUuid("DORDARIO_SETTING_FOR_BASIC");
            public static GattUuid DordarioSettingForBle { get; } = new GattUuid("DORDARIO_SETTING_FOR_BLE");
            public static GattUuid DordarioSettingForCustomAlert { get; } = new GattUuid("DORDARIO_SETTING_FOR_CUSTOM_ALERT");
            public static GattUuid DordarioSettingForExercise { get; } = new GattUuid("DORDARIO_SETTING_FOR_EXERCISE");
            public static GattUuid DordarioSettingForFish { get; } = new GattUuid("DORDARIO_SETTING_FOR_FISH");
            public static GattUuid DordarioSettingForHeartRateMonitor { get; } = new GattUuid("DORDARIO_SETTING_FOR_HEART_RATE_MONITOR");
            public static GattUuid DordarioSettingForMarkingNaviPoint { get; } = new GattUuid("DORDARIO_SETTING_FOR_MARKING_NAVI_POINT");
            public static GattUuid DordarioSettingForModeCustomize { get; } = new GattUuid("DORDARIO_SETTING_FOR_MODE_CUSTOMIZE");
            public static GattUuid DordarioSettingForModeCustomize2 { get; } = new GattUuid("DORDARIO_SETTING_FOR_MODE_CUSTOMIZE2");
            public static GattUuid DordarioSettingForNotificationMethod { get; } = new GattUuid("DORDARIO_SETTING_FOR_NOTIFICATION_METHOD");
            public static GattUuid DordarioSettingForProgramTmr { get; } = new GattUuid("DORDARIO_SETTING_FOR_PROGRAM_TMR");
            public static GattUuid DordarioSettingForRunMeasurement { get; } = new GattUuid("DORDARIO_SETTING_FOR_RUN_MEASUREMENT");
            public static GattUuid DordarioSettingForRunModeFace { get; } = new GattUuid("DORDARIO_SETTING_FOR_RUN_MODE_FACE");
            public static GattUuid DordarioSettingForSensor { get; } = new GattUuid("DORDARIO_SETTING_FOR_SENSOR");
            public static GattUuid DordarioSettingForStwTargetLastTime { get; } = new GattUuid("DORDARIO_SETTING_FOR_STW_TARGET_LAST_TIME");
            public static GattUuid DordarioSettingForStwTargetTime { get; } = new GattUuid("DORDARIO_SETTING_FOR_STW_TARGET_TIME");
            public static GattUuid DordarioSettingForTargetValue { get; } = new GattUuid("DORDARIO_SETTING_FOR_TARGET_VALUE");
            public static GattUuid DordarioSettingForTmr { get; } = new GattUuid("DORDARIO_SETTING_FOR_TMR");
            public static GattUuid DordarioSettingForUserProfile { get; } = new GattUuid("DORDARIO_SETTING_FOR_USER_PROFILE");
            public static GattUuid DordarioStwControl { get; } = new GattUuid("DORDARIO_STW_CONTROL");
            public static GattUuid DordarioVersionInformation { get; } = new GattUuid("DORDARIO_VERSION_INFORMATION");
            public static GattUuid DordarioWatchCondition { get; } = new GattUuid("DORDARIO_WATCH_CONDITION");
        }
    }

    /// <summary>A city of the library's city list. Time zone and DST difference are in minutes.</summary>
    public class CityInfo : Java.Lang.Object
    {
        public sealed class CityType : SyraZoEnum
        {
            private CityType(string name) : base(name) { }
            public static CityType WtApp { get; } = new CityType("WT_APP");
        }

        private readonly CityType mCityType;
        private readonly int mTimeZone;
        private readonly int mDstDiff;
        private readonly int mDstRule;
        private readonly byte[] mCityNameBinary;

        public CityInfo(int cityNo, string city, string country, string displayCity, CityType cityType, int group,
            double latitude, double longitude, int timeZone, int dstDiff, int dstRule, string timeZoneId,
            string iconFileName, byte[] cityNameBinary)
        {
            CityNo = cityNo; City = city; Country = country; DisplayCity = displayCity; mCityType = cityType;
            Group = group; Latitude = latitude; Longitude = longitude; mTimeZone = timeZone; mDstDiff = dstDiff;
            mDstRule = dstRule; TimeZoneId = timeZoneId; IconFileName = iconFileName; mCityNameBinary = cityNameBinary;
        }

        public int CityNo { get; }
        public string City { get; }
        public string Country { get; }
        public string DisplayCity { get; }
        public int Group { get; }
        public double Latitude { get; }
        public double Longitude { get; }
        public string TimeZoneId { get; }
        public string IconFileName { get; }

        public CityType GetCityType() => mCityType;
        public byte[] GetCityNameBinary() => mCityNameBinary;
        public int GetTimeZone(DstIdData dstIdData) => mTimeZone;
        public int GetDstDiff(DstIdData dstIdData) => mDstDiff;
        public int GetDstRule(DstIdData dstIdData) => mDstRule;

        public bool IsSummerTime(long timeInMillis, DstIdData dstIdData) =>
            Application.SyraZo.Instance.AirData.DstInfo.DstRules.IsSummerTime(this, dstIdData, timeInMillis);

        /// <summary>Asks the device's own time-zone data, by the city's time-zone ID.</summary>
        public bool InvokeIsSummerTimeOnAndroidTimeZone(long timeInMillis)
        {
            try
            {
                return TimeZoneInfo.FindSystemTimeZoneById(TimeZoneId)
                    .IsDaylightSavingTime(DateTimeOffset.FromUnixTimeMilliseconds(timeInMillis));
            }
            catch (TimeZoneNotFoundException)
            {
                return false;
            }
        }

        /// <summary>Needs the downloaded TZ library; without it there is no city.</summary>
        public static CityInfo CreateCityInfoFromTzLib(byte[] watchCityNameBinary, double latitude, double longitude,
            DstIdData dstIdData) => null;
    }

    /// <summary>The library's DST information: the city list and its DST rules. With no downloaded city table,
    /// the list holds the UTC city (number 65532) and a small preset of world-time cities (number 0 is UTC), one
    /// per time zone; times and summer time come from the device's time-zone data by each city's zone ID.</summary>
    public class DstInfo : Java.Lang.Object
    {
        public DstInfo()
        {
            CityInfoList.Add(UtcCityInfo);
            foreach (var (no, city, country, display, group, lat, lon, tz, dst, id) in Preset)
                CityInfoList.Add(new CityInfo(no, city, country, display, CityInfo.CityType.WtApp, group, lat, lon, tz, dst, 0, id, null, null));
        }

        static readonly (int, string, string, string, int, double, double, int, int, string)[] Preset =
        {
            (0, "UTC", "", "UTC", 0, 0d, 0d, 0, 0, "UTC"),
            (101, "Honolulu", "United States", "HNL", 1, 21.31, -157.86, -600, 0, "Pacific/Honolulu"),
            (105, "Anchorage", "United States", "ANC", 1, 61.22, -149.90, -540, 60, "America/Anchorage"),
            (110, "Los Angeles", "United States", "LAX", 0, 34.05, -118.24, -480, 60, "America/Los_Angeles"),
            (115, "Denver", "United States", "DEN", 1, 39.74, -104.99, -420, 60, "America/Denver"),
            (120, "Chicago", "United States", "CHI", 0, 41.88, -87.63, -360, 60, "America/Chicago"),
            (122, "Mexico City", "Mexico", "MEX", 1, 19.43, -99.13, -360, 0, "America/Mexico_City"),
            (125, "New York", "United States", "NYC", 0, 40.71, -74.01, -300, 60, "America/New_York"),
            (130, "Santiago", "Chile", "SCL", 1, -33.45, -70.67, -240, 60, "America/Santiago"),
            (135, "Rio de Janeiro", "Brazil", "RIO", 0, -22.91, -43.17, -180, 0, "America/Sao_Paulo"),
            (140, "Fernando de Noronha", "Brazil", "FEN", 1, -3.85, -32.42, -120, 0, "America/Noronha"),
            (145, "Praia", "Cabo Verde", "RAI", 1, 14.93, -23.51, -60, 0, "Atlantic/Cape_Verde"),
            (150, "London", "United Kingdom", "LON", 0, 51.51, -0.13, 0, 60, "Europe/London"),
            (155, "Paris", "France", "PAR", 0, 48.86, 2.35, 60, 60, "Europe/Paris"),
            (160, "Berlin", "Germany", "BER", 1, 52.52, 13.40, 60, 60, "Europe/Berlin"),
            (170, "Athens", "Greece", "ATH", 1, 37.98, 23.73, 120, 60, "Europe/Athens"),
            (175, "Cairo", "Egypt", "CAI", 0, 30.04, 31.24, 120, 60, "Africa/Cairo"),
            (180, "Jeddah", "Saudi Arabia", "JED", 1, 21.49, 39.19, 180, 0, "Asia/Riyadh"),
            (185, "Tehran", "Iran", "THR", 1, 35.69, 51.39, 210, 0, "Asia/Tehran"),
            (190, "Dubai", "United Arab Emirates", "DXB", 0, 25.20, 55.27, 240, 0, "Asia/Dubai"),
            (195, "Kabul", "Afghanistan", "KBL", 1, 34.56, 69.21, 270, 0, "Asia/Kabul"),
            (200, "Karachi", "Pakistan", "KHI", 1, 24.86, 67.01, 300, 0, "Asia/Karachi"),
            (202, "Delhi", "India", "DEL", 0, 28.61, 77.21, 330, 0, "Asia/Kolkata"),
            (205, "Kathmandu", "Nepal", "KTM", 1, 27.72, 85.32, 345, 0, "Asia/Kathmandu"),
            (210, "Dhaka", "Bangladesh", "DAC", 1, 23.81, 90.41, 360, 0, "Asia/Dhaka"),
            (215, "Yangon", "Myanmar", "RGN", 1, 16.87, 96.20, 390, 0, "Asia/Yangon"),
            (220, "Bangkok", "Thailand", "BKK", 0, 13.76, 100.50, 420, 0, "Asia/Bangkok"),
            (225, "Hong Kong", "China", "HKG", 0, 22.32, 114.17, 480, 0, "Asia/Hong_Kong"),
            (230, "Beijing", "China", "BJS", 1, 39.90, 116.41, 480, 0, "Asia/Shanghai"),
            (240, "Tokyo", "Japan", "TYO", 0, 35.68, 139.77, 540, 0, "Asia/Tokyo"),
            (241, "Seoul", "Korea", "SEL", 1, 37.57, 126.98, 540, 0, "Asia/Seoul"),
            (245, "Adelaide", "Australia", "ADL", 1, -34.93, 138.60, 570, 60, "Australia/Adelaide"),
            (250, "Sydney", "Australia", "SYD", 0, -33.87, 151.21, 600, 60, "Australia/Sydney"),
            (260, "Noumea", "New Caledonia", "NOU", 1, -22.28, 166.46, 660, 0, "Pacific/Noumea"),
            (271, "Wellington", "New Zealand", "WLG", 0, -41.29, 174.78, 720, 60, "Pacific/Auckland"),
            (281, "Nuku'alofa", "Tonga", "TBU", 1, -21.14, -175.20, 780, 0, "Pacific/Tongatapu"),
            (290, "Kiritimati", "Kiribati", "CXI", 1, 1.87, -157.43, 840, 0, "Pacific/Kiritimati"),
        };

        public IList<CityInfo> CityInfoList { get; } = new List<CityInfo>();
        public IAirDataVersion DstVersion { get; set; }
        public DstRules DstRules { get; } = new DstRules();
        public CityInfo UtcCityInfo { get; } = new CityInfo(65532, "UTC", "", "UTC", null, 0, 0d, 0d, 0, 0, 0, "UTC", null, null);
    }

    /// <summary>DST periods by city number: [start, end] in UTC milliseconds, as put in; for a city with a DST
    /// difference and none put in, this year's start and end from the device's data for its time-zone ID.</summary>
    public class DstRules : Java.Lang.Object
    {
        public IDictionary<int, long[]> Rules { get; } = new Dictionary<int, long[]>();

        public long[] GetDstRule(CityInfo cityInfo, DstIdData dstIdData) =>
            Rules.TryGetValue(cityInfo.CityNo, out var rule) ? rule : cityInfo.GetDstDiff(dstIdData) != 0 ? FromTimeZone(cityInfo.TimeZoneId) : null;

        // The first change into and out of summer time this year: day by day, then to the hour.
        static long[] FromTimeZone(string timeZoneId)
        {
            TimeZoneInfo zone;
            try { zone = TimeZoneInfo.FindSystemTimeZoneById(timeZoneId); }
            catch (TimeZoneNotFoundException) { return null; }
            var rule = new long[2];
            var t = new DateTimeOffset(DateTime.UtcNow.Year, 1, 1, 0, 0, 0, TimeSpan.Zero);
            bool dst = zone.IsDaylightSavingTime(t), start = false, end = false;
            for (var day = t.AddDays(1); day.Year == t.Year && !(start && end); day = day.AddDays(1))
            {
                if (zone.IsDaylightSavingTime(day) == dst)
                    continue;
                var hour = day.AddDays(-1);
                while (zone.IsDaylightSavingTime(hour) == dst)
                    hour = hour.AddHours(1);
                dst = !dst;
                if (dst && !start) { rule[0] = hour.ToUnixTimeMilliseconds(); start = true; }
                if (!dst && !end) { rule[1] = hour.ToUnixTimeMilliseconds(); end = true; }
            }
            return start && end ? rule : null;
        }

        public bool IsSummerTime(CityInfo cityInfo, DstIdData dstIdData, long timeInMillis)
        {
            var rule = GetDstRule(cityInfo, dstIdData);
            return rule != null && rule[0] <= timeInMillis && timeInMillis < rule[1];
        }
    }

    public class CityReaderWriter : Java.Lang.Object
    {
        public interface IWriteCallback
        {
            void OnWrite(bool success);
        }

        public class WT5CityInfo : Java.Lang.Object
        {
            public CityInfo MCityInfo1 { get; set; }
            public CityInfo MCityInfo2 { get; set; }
            public CityInfo MCityInfo3 { get; set; }
            public CityInfo MCityInfo4 { get; set; }
            public CityInfo MCityInfo5 { get; set; }
            public DSTCityInfo.DSTSetting MDSTSetting1 { get; set; }
            public DSTCityInfo.DSTSetting MDSTSetting2 { get; set; }
            public DSTCityInfo.DSTSetting MDSTSetting3 { get; set; }
            public DSTCityInfo.DSTSetting MDSTSetting4 { get; set; }
            public DSTCityInfo.DSTSetting MDSTSetting5 { get; set; }
        }

        // The cities last read from a watch are kept on its WatchInfo; no watch is ever read here.
        public static DSTCityInfo GetHTCity(WatchInfo watchInfo) => watchInfo?.HTCity;
        public static DSTCityInfo GetHTCity(ConnectWatchClient client) => null;
        public static DSTCityInfo GetWTCity(WatchInfo watchInfo) => GetWTCity(watchInfo, 1);
        public static DSTCityInfo GetWTCity(WatchInfo watchInfo, int index) =>
            watchInfo != null && watchInfo.WTCities.TryGetValue(index, out var city) ? city : null;
        public static DSTCityInfo GetWTCity(ConnectWatchClient client) => null;
        public static DSTCityInfo GetWTCity(ConnectWatchClient client, int index) => null;

        // Writing and reading need a connected watch; none connects, so each reports failure.
        public static void ReadWTCity(Context context, ConnectWatchClient client, IWriteCallback callback) => callback.OnWrite(false);
        public static void WriteHTDst(Context context, ConnectWatchClient client, IWriteCallback callback,
            DSTCityInfo.DSTSetting dstSetting) => callback.OnWrite(false);
        public static void WriteReplaceHTWT(Context context, ConnectWatchClient client, IWriteCallback callback) => callback.OnWrite(false);
        public static void WriteReplaceHTWT(Context context, ConnectWatchClient client, IWriteCallback callback, int wtCityNo) => callback.OnWrite(false);
        public static void WriteWTCity(Context context, ConnectWatchClient client, IWriteCallback callback, CityInfo cityInfo,
            DSTCityInfo.DSTSetting dstSetting) => callback.OnWrite(false);
        public static void WriteWTCity(Context context, ConnectWatchClient client, IWriteCallback callback,
            WT5CityInfo wt5CityInfo) => callback.OnWrite(false);
    }

    /// <summary>The history of DST updates; rows of [version, city, country, tz before, tz after, summer time].</summary>
    public class DstHistory : Java.Lang.Object
    {
        private readonly List<string[]> mRows = new List<string[]>();

        public int Size => mRows.Count;
        public string[] GetData(int index) => mRows[index];

        public static DstHistory LoadDstHistory(Context context) => new DstHistory();
    }

    public class DstIdData : Java.Lang.Object
    {
        public static DstIdData Load(Context context, SyraZoUtil.DeviceType deviceType) => null;
    }

    public class DstIdSetting : AirDataSettingBase
    {
        public static DstIdSetting Load(Context context, bool usePreset, SyraZoUtil.DeviceType deviceType) => null;
    }

    public class DstIdVersion : AirDataVersionBase
    {
        public static DstIdVersion Load(Context context, SyraZoUtil.DeviceType deviceType) => null;
    }

    public class LeapSecondVersion : AirDataVersionBase
    {
        public static LeapSecondVersion Load(Context context) => null;
    }

    public class DstWatchStateValuesCreator : Java.Lang.Object
    {
        /// <summary>The home city is the listed city in the device's time zone, else UTC.</summary>
        public static CityInfo GetHTCityInfo(Context context)
        {
            var dstInfo = Application.SyraZo.Instance.AirData.DstInfo;
            foreach (var cityInfo in dstInfo.CityInfoList)
            {
                if (cityInfo.TimeZoneId == TimeZoneInfo.Local.Id)
                {
                    return cityInfo;
                }
            }
            return dstInfo.UtcCityInfo;
        }

        public static bool IsEnableDstRule(int cityNo) =>
            Application.SyraZo.Instance.AirData.DstInfo.DstRules.Rules.ContainsKey(cityNo);
    }

    public interface IOnRemoteRssiChangedListener
    {
        void OnChangedRemoteRssi(int[] rssiArray);
    }

    /// <summary>The watch-features GATT service of a connected watch. No watch connects, so requests go nowhere.</summary>
    public class RemoteDordarioWatchFeaturesService : Java.Lang.Object
    {
        public abstract class RemoteWatchFeatureServiceListenerBase : Java.Lang.Object
        {
            public virtual void OnChangedSTWControl(byte[] value) { }
            public virtual void OnChangedWfsSettingForHandSet(byte[] value) { }
            public virtual void OnReadCityName(int status, byte[] valueWithUnit) { }
            public virtual void OnReadCorrectSensor(int status, byte[] value) { }
            public virtual void OnReadCountDownAlarmName(int status, byte[] value) { }
            public virtual void OnReadNotificationManager(int status, byte[] value) { }
            public virtual void OnReadReminderName(int status, byte[] value) { }
            public virtual void OnReadSTWControl(int status, byte[] value) { }
            public virtual void OnReadSettingForALM(int status, byte[] value) { }
            public virtual void OnReadSettingForBLE(int status, byte[] value, bool findCharacteristic) { }
            public virtual void OnReadSettingForBasic(int status, byte[] value) { }
            public virtual void OnReadSettingForCountDownAlarm(int status, byte[] value) { }
            public virtual void OnReadSettingForCustomAlert(int status, byte[] value) { }
            public virtual void OnReadSettingForExercise(int status, byte[] value) { }
            public virtual void OnReadSettingForFish(int status, byte[] value) { }
            public virtual void OnReadSettingForHeartRateMonitor(int status, byte[] value) { }
            public virtual void OnReadSettingForMarkingNaviPoint(int status, byte[] value) { }
            public virtual void OnReadSettingForModeCustomize(int status, byte[] value) { }
            public virtual void OnReadSettingForModeCustomize2(int status, byte[] value) { }
            public virtual void OnReadSettingForNotificationMethod(int status, byte[] value) { }
            public virtual void OnReadSettingForProgramTMR(int status, byte[] value) { }
            public virtual void OnReadSettingForReminder(int status, byte[] value) { }
            public virtual void OnReadSettingForRunMeasurement(int status, byte[] value) { }
            public virtual void OnReadSettingForRunModeFace(int status, byte[] value) { }
            public virtual void OnReadSettingForSTWTargetLastTime(int status, byte[] value) { }
            public virtual void OnReadSettingForSTWTargetTime(int status, byte[] value) { }
            public virtual void OnReadSettingForSensor(int status, byte[] value) { }
            public virtual void OnReadSettingForTMR(int status, byte[] value) { }
            public virtual void OnReadSettingForTargetValue(int status, byte[] value) { }
            public virtual void OnReadSettingForUserProfile(int status, byte[] value) { }
            public virtual void OnReadTideData(int status, sbyte unit, byte[] value) { }
            public virtual void OnReadTimerName(int status, byte[] value) { }
            public virtual void OnReadWatchCondition(int status, byte[] value) { }
            public virtual void OnWriteCityName(int status, sbyte unit) { }
            public virtual void OnWriteCorrectSensor(int status, byte[] value) { }
            public virtual void OnWriteCountDownAlarmName(int status) { }
            public virtual void OnWriteNotificationManager(int status) { }
            public virtual void OnWriteReminderName(int status) { }
            public virtual void OnWriteSettingForALM(int status) { }
            public virtual void OnWriteSettingForBLE(int status, bool findCharacteristic) { }
            public virtual void OnWriteSettingForBasic(int status) { }
            public virtual void OnWriteSettingForCountDownAlarm(int status) { }
            public virtual void OnWriteSettingForCustomAlert(int status) { }
            public virtual void OnWriteSettingForExercise(int status) { }
            public virtual void OnWriteSettingForFish(int status) { }
            public virtual void OnWriteSettingForHandSet(int status) { }
            public virtual void OnWriteSettingForHeartRateMonitor(int status) { }
            public virtual void OnWriteSettingForMarkingNaviPoint(int status) { }
            public virtual void OnWriteSettingForModeCustomize(int status) { }
            public virtual void OnWriteSettingForModeCustomize2(int status) { }
            public virtual void OnWriteSettingForNotificationMethod(int status) { }
            public virtual void OnWriteSettingForProgramTMR(int status) { }
            public virtual void OnWriteSettingForReminder(int status) { }
            public virtual void OnWriteSettingForRunMeasurement(int status) { }
            public virtual void OnWriteSettingForRunModeFace(int status) { }
            public virtual void OnWriteSettingForSTWTargetLastTime(int status) { }
            public virtual void OnWriteSettingForSTWTargetTime(int status) { }
            public virtual void OnWriteSettingForSensor(int status) { }
            public virtual void OnWriteSettingForTMR(int status) { }
            public virtual void OnWriteSettingForTargetValue(int status) { }
            public virtual void OnWriteSettingForUserProfile(int status) { }
            public virtual void OnWriteTideData(int status, sbyte unit) { }
            public virtual void OnWriteTimerName(int status) { }
            public virtual void OnWriteWfsSettingForHandSetCcc(int status, bool findDescriptor) { }        }

        private readonly List<RemoteWatchFeatureServiceListenerBase> mListeners = new List<RemoteWatchFeatureServiceListenerBase>();

        public void AddListener(RemoteWatchFeatureServiceListenerBase listener) => mListeners.Add(listener);
        public void RemoveListener(RemoteWatchFeatureServiceListenerBase listener) => mListeners.Remove(listener);
        public void ReadDordarioCityName(sbyte unit) { }
        public void ReadDordarioCorrectSensor() { }
        public void ReadDordarioCountDownAlarmName(sbyte unit) { }
        public void ReadDordarioNotificationManager() { }
        public void ReadDordarioReminderName(sbyte unit) { }
        public void ReadDordarioSTWControl() { }
        public void ReadDordarioSettingForALM() { }
        public void ReadDordarioSettingForBLE() { }
        public void ReadDordarioSettingForBasic() { }
        public void ReadDordarioSettingForCountDownAlarm(sbyte unit) { }
        public void ReadDordarioSettingForCustomAlert() { }
        public void ReadDordarioSettingForExercise() { }
        public void ReadDordarioSettingForFish() { }
        public void ReadDordarioSettingForHeartRateMonitor() { }
        public void ReadDordarioSettingForMarkingNaviPoint() { }
        public void ReadDordarioSettingForModeCustomize() { }
        public void ReadDordarioSettingForModeCustomize2() { }
        public void ReadDordarioSettingForNotificationMethod() { }
        public void ReadDordarioSettingForProgramTMR() { }
        public void ReadDordarioSettingForReminder(sbyte unit) { }
        public void ReadDordarioSettingForRunMeasurement() { }
        public void ReadDordarioSettingForRunModeFace() { }
        public void ReadDordarioSettingForSTWTargetLastTime() { }
        public void ReadDordarioSettingForSTWTargetTime() { }
        public void ReadDordarioSettingForSensor() { }
        public void ReadDordarioSettingForTMR() { }
        public void ReadDordarioSettingForTargetValue() { }
        public void ReadDordarioSettingForUserProfile() { }
        public void ReadDordarioTideData() { }
        public void ReadDordarioTideData(sbyte unit) { }
        public void ReadDordarioTimerName(sbyte unit) { }
        public void ReadDordarioWatchCondition() { }
        public void WriteDordarioCityName(byte[] value) { }
        public void WriteDordarioCorrectSensor(byte[] value) { }
        public void WriteDordarioCountDownAlarmName(byte[] value) { }
        public void WriteDordarioNotificationManager(byte[] value) { }
        public void WriteDordarioReminderName(byte[] value) { }
        public void WriteDordarioSettingForALM(byte[] value) { }
        public void WriteDordarioSettingForBLE(byte[] value) { }
        public void WriteDordarioSettingForBasic(byte[] value) { }
        public void WriteDordarioSettingForCountDownAlarm(byte[] value) { }
        public void WriteDordarioSettingForCustomAlert(byte[] value) { }
        public void WriteDordarioSettingForExercise(byte[] value) { }
        public void WriteDordarioSettingForFish(byte[] value) { }
        public void WriteDordarioSettingForHandSet(byte[] value) { }
        public void WriteDordarioSettingForHeartRateMonitor(byte[] value) { }
        public void WriteDordarioSettingForMarkingNaviPoint(byte[] value) { }
        public void WriteDordarioSettingForModeCustomize(byte[] value) { }
        public void WriteDordarioSettingForModeCustomize2(byte[] value) { }
        public void WriteDordarioSettingForNotificationMethod(byte[] value) { }
        public void WriteDordarioSettingForProgramTMR(byte[] value) { }
        public void WriteDordarioSettingForReminder(byte[] value) { }
        public void WriteDordarioSettingForRunMeasurement(byte[] value) { }
        public void WriteDordarioSettingForRunModeFace(byte[] value) { }
        public void WriteDordarioSettingForSTWTargetLastTime(byte[] value) { }
        public void WriteDordarioSettingForSTWTargetTime(byte[] value) { }
        public void WriteDordarioSettingForSensor(byte[] value) { }
        public void WriteDordarioSettingForTMR(byte[] value) { }
        public void WriteDordarioSettingForTargetValue(byte[] value) { }
        public void WriteDordarioSettingForUserProfile(byte[] value) { }
        public void WriteDordarioTideData(byte[] value) { }
        public void WriteDordarioTideData(sbyte unit, byte[] value) { }
        public void WriteDordarioTimerName(byte[] value) { }
        public void WriteEnabledDordarioSettingForHandSetIndication(bool enabled) { }    }

    public class RemoteImmediateAlertService : Java.Lang.Object
    {
        public void WriteAlertLevel(BleConstants.AlertLevel alertLevel) { }
    }

    public class WatchGoogleAnalyticsInfo : Java.Lang.Object
    {
        public void UpdateWatchStatusData(Context context, WatchInfo watchInfo, int index, bool isTest) { }
    }
}
