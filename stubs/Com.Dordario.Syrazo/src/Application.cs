// Stand-in for com.dordario.syrazo.application of the bound SyraZo library: the library singleton, its config,
// the registered watches (WatchInfo), privacy settings, find-me sound player and the watch-data readers/writers.
// Only the members SyraZo.Droid calls. Settings are kept in SyraZoPrefs; no watch is reached, so readers and
// writers report failure at once.
using System;
using System.Collections.Generic;
using Android.Bluetooth;
using Android.Content;
using Android.Content.Res;
using Com.Dordario.Syrazo.Airdata.Dstinfo;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Phonefinder;
using Com.Dordario.Syrazo.Portdata;
using Com.Dordario.Syrazo.Util;

namespace Com.Dordario.Syrazo.Application
{
    /// <summary>The library singleton.</summary>
    public class SyraZo : Java.Lang.Object
    {
        public static SyraZo Instance { get; } = new SyraZo();

        public SyraZoConfig Config { get; private set; } = new SyraZoConfig();
        public Airdata.AirData AirData { get; } = new Airdata.AirData();
        public Analytics.AnalyticsTracker Analytics { get; } = new Analytics.AnalyticsTracker();
        public Firebase.Firebase Firebase { get; } = new Firebase.Firebase();
        public SyraZoDBHelper DBHelper { get; } = new SyraZoDBHelper();
        public FindMeHandler FindMeHandler { get; } = new FindMeHandler();
        public IList<Port4ComponentTideInfo> Port4ComponentTideInfoList { get; } = new List<Port4ComponentTideInfo>();
        public IList<Port60ComponentTideInfo> Port60ComponentTideInfoList { get; } = new List<Port60ComponentTideInfo>();

        public void Init(Context context, SyraZoConfig config) => Config = config;
        public void InitForService(Context context, SyraZoConfig config) => Config = config;

        public void HideFindMe() => FindMeHandler.SetPlaying(false);
    }

    /// <summary>The library's config file; the model swap is unset unless the app sets it.</summary>
    public class SyraZoConfig : Java.Lang.Object
    {
        public string MWatchReplaceSrcModel { get; set; }
        public string MWatchReplaceDstModel { get; set; }

        public static SyraZoConfig Load(Context context) => new SyraZoConfig();
    }

    /// <summary>Services the application offers the library.</summary>
    public abstract class SyraZoApplicationApi : Java.Lang.Object
    {
        internal static SyraZoApplicationApi Current { get; private set; }

        public static void SetApplicationApi(SyraZoApplicationApi api) => Current = api;

        public abstract Android.Locations.Location ConvertGPSLatLngToChinaLatLng(Android.Locations.Location location);
    }

    public interface IOnResultCallback
    {
        void OnResult(bool success);
    }

    /// <summary>A watch the library knows, paired or only seen advertising.</summary>
    public class WatchInfo : Java.Lang.Object
    {
        public sealed class TimeDataType : SyraZoEnum
        {
            private TimeDataType(string name) : base(name) { }
            public static TimeDataType SetTimeLatest { get; } = new TimeDataType("SET_TIME_LATEST");
            public static TimeDataType GetGoogleAnalyticsDataLatest { get; } = new TimeDataType("GET_GOOGLE_ANALYTICS_DATA_LATEST");
        }

        /// <summary>One day of a watch's status log; Date is yyyyMMdd.</summary>
        public class StatusInfo : Java.Lang.Object
        {
            public int Date { get; set; }
            public int SetTimeCount { get; set; }
            public int SetTimeOtherBLECount { get; set; }
            public int ChargePower { get; set; }
            public int ChargePowerDa { get; set; }
            public int BatteryPeak { get; set; }
            public int SleepTime { get; set; }
            public int GpsTimePlaceGetCount { get; set; }
            public int AutoHandSetHands { get; set; }
            public int LightCount { get; set; }
            public int BuzzerCount { get; set; }
            public int TideCalcCount { get; set; }
            public int SecondHandPositionAutoDetectionMaxValue { get; set; }
            public bool SecondHandPositionAutoDetectionPolarityError { get; set; }
            public bool SecondHandPositionAutoDetectionGearError { get; set; }
            public int MinuteHandPositionAutoDetectionMaxValue { get; set; }
            public bool MinuteHandPositionAutoDetectionGearError { get; set; }
            public bool PulseControllerError { get; set; }

            public static int GetDateFromTime(long timeInMillis)
            {
                var date = DateTimeOffset.FromUnixTimeMilliseconds(timeInMillis).UtcDateTime;
                return date.Year * 10000 + date.Month * 100 + date.Day;
            }
        }

        private readonly Dictionary<TimeDataType, long> mTimes = new Dictionary<TimeDataType, long>();

        public WatchInfo(BluetoothDevice device, string deviceName)
        {
            Device = device;
            DeviceName = deviceName;
        }

        public BluetoothDevice Device { get; }
        public string DeviceName { get; }
        public SyraZoUtil.DeviceType DeviceType => SyraZoUtil.DeviceType.GetDeviceType(DeviceName);
        public string Name { get; set; }
        public bool IsPaired { get; set; }
        public bool IsAdvertising { get; set; }
        public long PairingTime { get; set; }
        public int ConnectedOrder { get; set; }
        public int AutoConnectTime { get; set; }
        public int BatteryLogLatest { get; set; }
        public bool EnableUpdateDigitalAttentionData { get; set; }
        public string Serial { get; set; }
        public string ModelNameGlobal { get; set; }
        public string WarrantyStartDate { get; set; }
        public string WarrantyPeriod { get; set; }
        public IList<string> AutoConnectHistory { get; } = new List<string>();
        public RemoteValueCache RemoteValueCache { get; } = new RemoteValueCache();
        public RemoteValueCache RemoteValueCacheForDisplay { get; } = new RemoteValueCache();
        internal DSTCityInfo HTCity { get; set; }
        internal IDictionary<int, DSTCityInfo> WTCities { get; } = new Dictionary<int, DSTCityInfo>();

        private readonly List<byte> mBatteryLogHistory = new List<byte>();
        private readonly List<string> mConnectionHistory = new List<string>();
        private byte[] mTransGoogleAnalyticsData;

        public long GetTime(TimeDataType type) => mTimes.TryGetValue(type, out var time) ? time : 0L;
        public byte[] GetBatteryLogHistory() => mBatteryLogHistory.ToArray();
        public IList<string> GetConnectionHistory() => mConnectionHistory;
        public byte[] GetTransGoogleAnalyticsData() => mTransGoogleAnalyticsData;
    }

    /// <summary>A city with the DST setting stored for it on a watch.</summary>
    public class DSTCityInfo : Java.Lang.Object
    {
        public sealed class DSTSetting : SyraZoEnum
        {
            private DSTSetting(string name) : base(name) { }
            public static DSTSetting Auto { get; } = new DSTSetting("AUTO");
            public static DSTSetting DstOff { get; } = new DSTSetting("DST_OFF");
            public static DSTSetting DstOn { get; } = new DSTSetting("DST_ON");
        }

        private readonly DSTSetting mDstSetting;

        public DSTCityInfo(CityInfo cityInfo, DSTSetting dstSetting)
        {
            CityInfo = cityInfo;
            mDstSetting = dstSetting;
        }

        public CityInfo CityInfo { get; }
        public DSTSetting GetDSTSetting() => mDstSetting;
    }

    /// <summary>Plays the phone-finder alarm and tells listeners when it starts and stops.</summary>
    public class FindMeHandler : Java.Lang.Object
    {
        public interface IFindMeStateListener
        {
            void OnChangedFindMeState(bool playing);
        }

        private readonly List<IFindMeStateListener> mListeners = new List<IFindMeStateListener>();

        public string DefaultSoundFileName => PhoneFinderSoundPlayer.PresetSounds[0];

        public void AddListener(IFindMeStateListener listener) => mListeners.Add(listener);

        internal void SetPlaying(bool playing)
        {
            foreach (var listener in mListeners.ToArray())
            {
                listener.OnChangedFindMeState(playing);
            }
        }
    }

    public class LocationAndHeightServer : Java.Lang.Object
    {
        public interface IOnCorrectAltimeterListener
        {
            void OnFinishCorrectAltimeter(bool success);
        }

        public void RequestCorrectAltimeter(IOnCorrectAltimeterListener listener) => listener.OnFinishCorrectAltimeter(false);
        public void RequestCorrectAltimeter(IOnCorrectAltimeterListener listener, int altitude) => listener.OnFinishCorrectAltimeter(false);
    }

    /// <summary>The device's location setting (on until the system says it changed) and its listeners, who hear each change.</summary>
    public class LocationSettings : Java.Lang.Object
    {
        public interface IOnStateChangeListener
        {
            void OnSettingsStateChange(bool enable);
        }

        private readonly List<IOnStateChangeListener> mListeners = new List<IOnStateChangeListener>();

        public LocationSettings() =>
            Android.App.Application.Context.RegisterReceiver(new ModeChangedReceiver(this), new IntentFilter(Android.Locations.LocationManager.ModeChangedAction));

        public bool IsEnabled { get; private set; } = true;
        public void AddListener(IOnStateChangeListener listener) => mListeners.Add(listener);
        public void RemoveListener(IOnStateChangeListener listener) => mListeners.Remove(listener);

        private class ModeChangedReceiver : BroadcastReceiver
        {
            private readonly LocationSettings mSettings;

            public ModeChangedReceiver(LocationSettings settings) => mSettings = settings;

            public override void OnReceive(Context context, Intent intent)
            {
                mSettings.IsEnabled = intent.GetBooleanExtra(Android.Locations.LocationManager.ExtraLocationEnabled, mSettings.IsEnabled);
                foreach (var listener in mSettings.mListeners.ToArray())
                {
                    listener.OnSettingsStateChange(mSettings.IsEnabled);
                }
            }
        }
    }

    /// <summary>A sound the user picked from the phone's music, kept in the DB helper's music list.</summary>
    public class SoundListInfo : Java.Lang.Object
    {
        public SoundListInfo(string name, string fileName)
        {
            Name = name;
            FileName = fileName;
        }

        public string Name { get; }
        public string FileName { get; }
    }

    public class PrivacySettings : Java.Lang.Object
    {
        public class Settings : Java.Lang.Object
        {
            public bool MIsAnswered { get; set; }
            public bool MMandatory { get; set; }
            public bool MOptionGoogleAnalytics { get; set; }
            public bool MOptionAdobeAnalytics { get; set; }
        }

        public static Settings GetSettings(Context context) => new Settings
        {
            MIsAnswered = SyraZoPrefs.Get(context, "privacy_answered", false),
            MMandatory = SyraZoPrefs.Get(context, "privacy_mandatory", false),
            MOptionGoogleAnalytics = SyraZoPrefs.Get(context, "privacy_google_analytics", false),
            MOptionAdobeAnalytics = SyraZoPrefs.Get(context, "privacy_adobe_analytics", false),
        };

        public static void SetSettings(Context context, Settings settings, IOnResultCallback callback)
        {
            SyraZoPrefs.Set(context, "privacy_answered", settings.MIsAnswered);
            SyraZoPrefs.Set(context, "privacy_mandatory", settings.MMandatory);
            SyraZoPrefs.Set(context, "privacy_google_analytics", settings.MOptionGoogleAnalytics);
            SyraZoPrefs.Set(context, "privacy_adobe_analytics", settings.MOptionAdobeAnalytics);
            callback.OnResult(true);
        }
    }

    public class WatchDataManager : Java.Lang.Object
    {
        public sealed class WatchDataType : SyraZoEnum
        {
            private WatchDataType(string name) : base(name) { }
            public static WatchDataType Split { get; } = new WatchDataType("SPLIT");
            public static WatchDataType SplitSingle { get; } = new WatchDataType("SPLIT_SINGLE");
            public static WatchDataType Lap { get; } = new WatchDataType("LAP");
            public static WatchDataType LapSingle { get; } = new WatchDataType("LAP_SINGLE");
            public static WatchDataType Exercise { get; } = new WatchDataType("EXERCISE");
            public static WatchDataType LogAndPointMemory { get; } = new WatchDataType("LOG_AND_POINT_MEMORY");
            public static WatchDataType Cep { get; } = new WatchDataType("CEP");
            public static WatchDataType Course { get; } = new WatchDataType("COURSE");
            public static WatchDataType ExerciseQw5594 { get; } = new WatchDataType("EXERCISE_QW5594");
            public static WatchDataType ExerciseQw3475 { get; } = new WatchDataType("EXERCISE_QW3475");
            public static WatchDataType ExerciseQw5602 { get; } = new WatchDataType("EXERCISE_QW5602");
            public static WatchDataType Altitude { get; } = new WatchDataType("ALTITUDE");
            public static WatchDataType ActivityAndGpsLogQw3475 { get; } = new WatchDataType("ACTIVITY_AND_GPS_LOG_QW3475");
            public static WatchDataType ActivityAndGpsLogQw3481 { get; } = new WatchDataType("ACTIVITY_AND_GPS_LOG_QW3481");
            public static WatchDataType Dive { get; } = new WatchDataType("DIVE");
            public static WatchDataType Fish { get; } = new WatchDataType("FISH");
            public static WatchDataType LifeLog { get; } = new WatchDataType("LIFE_LOG");
            public static WatchDataType QrCode { get; } = new WatchDataType("QR_CODE");
        }
    }

    public class WatchDataForLogReceiver : Java.Lang.Object
    {
        public interface IOnFinishListener
        {
            void OnFinish(bool success);
        }

        private readonly IOnFinishListener mListener;

        public WatchDataForLogReceiver(Context context, ConnectWatchClient client, IOnFinishListener listener) => mListener = listener;

        public void LoadLogAndPointMemory() => mListener.OnFinish(false);
    }

    public class WatchDataForQW3475LogReceiver : Java.Lang.Object
    {
        public interface IOnFinishListener
        {
            void OnFinish(bool success);
        }

        /// <summary>A received record split into its five log parts.</summary>
        public class ActivityAndGpsLogInfo : Java.Lang.Object
        {
            public IList<byte> MActLogHeaderData { get; set; }
            public IList<byte> MActLogData { get; set; }
            public IList<byte> MActLapData { get; set; }
            public IList<byte> MGpsLogHeaderData { get; set; }
            public IList<byte> MGpsLogData { get; set; }
        }

        private readonly IOnFinishListener mListener;

        public WatchDataForQW3475LogReceiver(Context context, ConnectWatchClient client, IOnFinishListener listener) => mListener = listener;

        public void LoadActAndGpsLog() => mListener.OnFinish(false);

        /// <summary>The stored record keeps its five parts in order: activity header, activity, lap, GPS header, GPS.</summary>
        public static ActivityAndGpsLogInfo ConvertReceivedActivityAndGpsLogInfo(SyraZoDBHelper.ReceivedWatchDataInfo info)
        {
            IList<byte> Part(int index) => info.MParts != null && index < info.MParts.Count ? info.MParts[index] : null;
            return new ActivityAndGpsLogInfo
            {
                MActLogHeaderData = Part(0), MActLogData = Part(1), MActLapData = Part(2),
                MGpsLogHeaderData = Part(3), MGpsLogData = Part(4),
            };
        }
    }

    public class WatchDataWriter : Java.Lang.Object
    {
        public interface IWriteCallback
        {
            void OnFinish();
        }

        private readonly IWriteCallback mCallback;

        public WatchDataWriter(Context context, ConnectWatchClient client, IWriteCallback callback) => mCallback = callback;

        public void WriteWatchData(WatchDataManager.WatchDataType type) => mCallback?.OnFinish();
        public void WriteWatchData(WatchDataManager.WatchDataType type, string group) => mCallback?.OnFinish();
        public void WriteWatchData(WatchDataManager.WatchDataType type, byte[] data) => mCallback?.OnFinish();
        public void WriteCourseData(byte[] routeHeaderData, byte[] routeData) => mCallback?.OnFinish();
        public void DeleteCourseData() => mCallback?.OnFinish();
        public void WriteTideData(int appHarborId, byte[] value, IOnFinishListener listener) => listener.OnFinish(false);
    }
}

namespace Com.Dordario.Syrazo.Phonefinder
{
    using System.Collections.Generic;
    using Android.Content;
    using Android.Content.Res;

    /// <summary>Plays a preset or a picked music sound. Nothing sounds here; the player only keeps its state.</summary>
    public class PhoneFinderSoundPlayer : Java.Lang.Object
    {
        internal static readonly string[] PresetSounds = { "findme_sound_01.ogg", "findme_sound_02.ogg", "findme_sound_03.ogg" };

        public PhoneFinderSoundPlayer(Context context, AssetManager assets) { }

        private bool mPlaying;

        public static IList<string> GetSoundList() => new List<string>(PresetSounds);

        /// <summary>A preset's name is its file name without extension; a music URI is named by its last segment.</summary>
        public static string GetSoundName(Context context, string url, bool checkExists)
        {
            if (url == null)
            {
                return null;
            }
            if (!Util.SyraZoUtil.IsUri(url))
            {
                return System.Array.IndexOf(PresetSounds, url) < 0 ? null : System.IO.Path.GetFileNameWithoutExtension(url);
            }
            return checkExists && !IsValidMusicUri(context, url) ? null : url.Substring(url.LastIndexOf('/') + 1);
        }

        /// <summary>A preset is valid; of music, only what the user picked (kept in the DB helper's music list).</summary>
        public static bool IsValidMusicUri(Context context, string url)
        {
            if (!Util.SyraZoUtil.IsUri(url))
            {
                return System.Array.IndexOf(PresetSounds, url) >= 0;
            }
            foreach (var sound in Application.SyraZo.Instance.DBHelper.MusicList)
            {
                if (sound.FileName == url)
                {
                    return true;
                }
            }
            return false;
        }

        public void PlaySound(Context context, string url, long durationMillis) => mPlaying = true;
        public void Reset(Context context) => mPlaying = false;
        public void Release() => mPlaying = false;
    }
}
