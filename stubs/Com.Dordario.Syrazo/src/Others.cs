// Stand-in for the smaller packages of the bound SyraZo library that SyraZo.Droid calls: gts (time
// correction), location (+ server), calendar (schedule timer), timeadjustment, firebase, analytics and portdata.
// Only the called members. No GPS, calendar provider, Firebase or analytics back end is reached: location requests
// fail, account lists are empty, remote config gives defaults, tracking calls only log.
using System;
using System.Collections.Generic;
using Android.Bluetooth;
using Android.Content;
using Com.Dordario.Syrazo.Util;

namespace Com.Dordario.Syrazo.Gts
{
    public class AccurateTimeCollectLogInfo : Java.Lang.Object
    {
        public int MId { get; set; }
        public string MGtsCurrentTime { get; set; }
        public long MGtsCurrentTimeMillis { get; set; }
    }

    /// <summary>The library's corrected clock (the device clock here) and the calendars it hands out.</summary>
    public class TimeCorrectInfo : Java.Lang.Object
    {
        public static TimeCorrectInfo Instance { get; } = new TimeCorrectInfo();

        public long CurrentTimeMillis() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        public string DumpText => "TimeCorrectInfo currentTimeMillis=" + CurrentTimeMillis();

        public static Java.Util.TimeZone CommonTimeZoneUTC => Java.Util.TimeZone.GetTimeZone("UTC");

        /// <summary>A new UTC calendar at the current time.</summary>
        public static Java.Util.Calendar CommonCalendarUTC => GetCommonCalendarUTC(Instance.CurrentTimeMillis());

        public static Java.Util.Calendar GetCommonCalendarUTC(long timeInMillis) => GetCommonCalendar(CommonTimeZoneUTC, timeInMillis);

        public static Java.Util.Calendar GetCommonCalendar(Java.Util.TimeZone timeZone, long timeInMillis)
        {
            var calendar = Java.Util.Calendar.GetInstance(timeZone);
            calendar.TimeInMillis = timeInMillis;
            return calendar;
        }

        public static Java.Util.TimeZone GetCommonTimeZoneGMT(string timeZoneId) => Java.Util.TimeZone.GetTimeZone(timeZoneId);

        public static Java.Util.Calendar GetDeviceCalendar(long timeInMillis) => GetCommonCalendar(Java.Util.TimeZone.Default, timeInMillis);
    }
}

namespace Com.Dordario.Syrazo.Location
{
    using Com.Dordario.Syrazo.Application;

    /// <summary>Location (and height) requests for watches, with listeners for their results.</summary>
    public class LocationAndHeightManager : Java.Lang.Object
    {
        public interface IRequestFinishListener
        {
            void OnRequestGetLocationFinish(LocationResultInfo result);
        }

        public class LocationResultInfo : Java.Lang.Object
        {
            public string MIdentifier { get; set; }
            public int MEvent { get; set; }
            public bool MWroteWatch { get; set; }
            public Java.Util.Calendar MCalendar { get; set; }
            public double MLatitude { get; set; } = double.NaN;
            public double MLongitude { get; set; } = double.NaN;
            public double MAltitude { get; set; } = double.NaN;
            public double MGeoidHeight { get; set; } = double.NaN;
            public float MAccuracy { get; set; } = float.NaN;
            public float MVerticalAccuracy { get; set; } = float.NaN;
            public string MProvider { get; set; }
            public IList<long> MRequestTimeList { get; set; } = new List<long>();
            public string MSequencePath { get; set; }
            public string MErrorMessage { get; set; }
            public int MWatchResult { get; set; } = -1;
        }

        private readonly List<IRequestFinishListener> mListeners = new List<IRequestFinishListener>();

        public void AddLocationResultListener(IRequestFinishListener listener) => mListeners.Add(listener);

        /// <summary>No location provider here: the request ends at once without a position, and is logged.</summary>
        public void RequestGetLocationFromGps(string identifier, int eventNo, IRequestFinishListener listener)
        {
            var result = new LocationResultInfo
            {
                MIdentifier = identifier,
                MEvent = eventNo,
                MCalendar = Gts.TimeCorrectInfo.CommonCalendarUTC,
                MSequencePath = "gps",
                MErrorMessage = "no location provider",
            };
            SyraZo.Instance.DBHelper.LocationResultInfoList.Add(result);
            listener?.OnRequestGetLocationFinish(result);
            foreach (var registered in mListeners.ToArray())
            {
                registered.OnRequestGetLocationFinish(result);
            }
        }

        public void ExportHistory(string identifier) { }
    }

    public class RunModeLocationServer : Java.Lang.Object
    {
        public sealed class State : SyraZoEnum
        {
            private State(string name) : base(name) { }
            public static State Stopped { get; } = new State("STOPPED");
            public static State Started { get; } = new State("STARTED");
            public static State CannotStarted { get; } = new State("CANNOT_STARTED");
        }

        public State GetState() => State.Stopped;

        public void RequestWriteWfsLocationServiceForRunModeRunningDistanceFromApp(double latitudeThisTime, double longitudeThisTime,
            double latitudeLastTime, double longitudeLastTime) { }
    }

    /// <summary>Judges the country the phone is in. No network or location lookup here: the country is unknown.</summary>
    public class CountryJudgmentServer : Java.Lang.Object
    {
        public sealed class CountryType : SyraZoEnum
        {
            private CountryType(string name) : base(name) { }
            public static CountryType Unknown { get; } = new CountryType("UNKNOWN");
            public static CountryType Cn { get; } = new CountryType("CN");
            public static CountryType Kr { get; } = new CountryType("KR");
            public static CountryType Tw { get; } = new CountryType("TW");
            public static CountryType Oth { get; } = new CountryType("OTH");
        }

        public CountryType GetCountryType() => CountryType.Unknown;

        public static CountryType GetCountryType(Context context, double latitude, double longitude) => CountryType.Unknown;
    }
}

namespace Com.Dordario.Syrazo.Calendar
{
    /// <summary>Sends the phone calendar's coming events to a watch. No calendar provider here: no accounts, no events.</summary>
    public class ScheduleTimerServer : Java.Lang.Object
    {
        public class AccountInfo : Java.Lang.Object
        {
            public string AccountName { get; set; }
        }

        public class EventInfo : Java.Lang.Object
        {
            public EventInfo(string title, long startTime, long endTime, int otherSameScheduleCount, int timeZone)
            {
                Title = title;
                StartTime = startTime;
                EndTime = endTime;
                OtherSameScheduleCount = otherSameScheduleCount;
                TimeZone = timeZone;
            }

            public string Title { get; }
            public long StartTime { get; }
            public long EndTime { get; }
            public int OtherSameScheduleCount { get; }
            public int TimeZone { get; }
        }

        public static IList<AccountInfo> GetAccountInfoList(Context context) => new List<AccountInfo>();
        public static IList<AccountInfo> GetCurrentAccountInfoList(Context context) => new List<AccountInfo>();
        public static IList<EventInfo> GetCurrentSettingEventInfoList(Context context, long currentTimeMillis) => new List<EventInfo>();

        public void RequestSendScheduleTimerData(sbyte command, long timeInMillis, IList<EventInfo> eventInfoList) { }
    }

    /// <summary>The events last sent to a watch.</summary>
    public class ScheduleTimerSendLog : Java.Lang.Object
    {
        public long Timestamp { get; set; }
        public IList<ScheduleTimerServer.EventInfo> EventInfoList { get; } = new List<ScheduleTimerServer.EventInfo>();
    }
}

namespace Com.Dordario.Syrazo.Timeadjustment
{
    /// <summary>Keeps the time of an always-connected watch. None connects here, so no update runs.</summary>
    public class TimeAdjustmentServerForAlwaysConnect : Java.Lang.Object
    {
        public sealed class UpdateTimeResult : SyraZoEnum
        {
            private UpdateTimeResult(string name) : base(name) { }
            public static UpdateTimeResult Success { get; } = new UpdateTimeResult("SUCCESS");
            public static UpdateTimeResult Fail { get; } = new UpdateTimeResult("FAIL");
            public static UpdateTimeResult CannotUpdate { get; } = new UpdateTimeResult("CANNOT_UPDATE");
        }

        public interface IOnUpdateTimeListener
        {
            void OnUpdateTime(bool start, UpdateTimeResult result);
            void OnModifiedWatchStatus(bool differentBaseTime, bool differentHTCityOrDST);
            void OnReadWatchConditionAfterUpdateTime();
        }

        private readonly List<IOnUpdateTimeListener> mListeners = new List<IOnUpdateTimeListener>();

        public void AddOnUpdateTimeListener(IOnUpdateTimeListener listener) => mListeners.Add(listener);
        public void RemoveOnUpdateTimeListener(IOnUpdateTimeListener listener) => mListeners.Remove(listener);
        public void RunUpdateTimeForced() { }
    }
}

namespace Com.Dordario.Syrazo.Firebase
{
    /// <summary>Firebase analytics and remote config. No Firebase here: config values are the defaults (false, 0).</summary>
    public class Firebase : Java.Lang.Object
    {
        public bool GetBoolean(string key) => false;
        public long GetLong(string key) => 0L;
        public void SetCurrentScreen(Android.App.Activity activity, string screenName, string screenClassOverride) =>
            Log.Debug("SyraZo", "Firebase screen " + screenName);
        public void SendLogEvent(string name, Android.OS.Bundle parameters) => Log.Debug("SyraZo", "Firebase event " + name);
    }
}

namespace Com.Dordario.Syrazo.Analytics
{
    /// <summary>Google Analytics tracking; only logs here.</summary>
    public class AnalyticsTracker : Java.Lang.Object
    {
        public void SendScreenTracker(string screenName) => Log.Debug("SyraZo", "Analytics screen " + screenName);
        public void SendEventTracker(string category, string action, string label, long value) =>
            Log.Debug("SyraZo", "Analytics event " + category + "/" + action + "/" + label + "/" + value);
    }

    // The test-data loaders replace a watch's logs with bundled test data; the stand-in has no test data to load.
    public class DigitalAttentionTestDataLoader : Java.Lang.Object
    {
        public static bool Load(Context context, BluetoothDevice device) => false;
    }

    public class SelfCheckTestDataLoader : Java.Lang.Object
    {
        public static bool Load(Context context, BluetoothDevice device) => false;
    }

    public class WatchStatusTestDataLoader : Java.Lang.Object
    {
        public static bool Load(Context context, BluetoothDevice device) => false;
    }
}

namespace Com.Dordario.Syrazo.Portdata
{
    /// <summary>A port with four-component tide constants.</summary>
    public class Port4ComponentTideInfo : Java.Lang.Object
    {
        public int Id { get; set; }
        public int ListNo { get; set; }
        public string PortName { get; set; }
        public string Country { get; set; }
        public string Area { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Z0 { get; set; }
        public string GraphPattern { get; set; }
        public int Value_m2g { get; set; }
        public int Value_s2g { get; set; }
        public int Value_k1g { get; set; }
        public int Value_o1g { get; set; }
        public int Value_f4 { get; set; }
        public int Value_f6 { get; set; }
        public double Value_m2h { get; set; }
        public double Value_s2h { get; set; }
        public double Value_k1h { get; set; }
        public double Value_o1h { get; set; }
        public double Value_F4 { get; set; }
        public double Value_F6 { get; set; }
        public double Value_Jan { get; set; }
        public double Value_Feb { get; set; }
        public double Value_Mar { get; set; }
        public double Value_Apr { get; set; }
        public double Value_May { get; set; }
        public double Value_June { get; set; }
        public double Value_July { get; set; }
        public double Value_Aug { get; set; }
        public double Value_Sep { get; set; }
        public double Value_Oct { get; set; }
        public double Value_Nov { get; set; }
        public double Value_Dec { get; set; }
        public double Value_Feb_b { get; set; }
        public double Value_Mar_b { get; set; }
        public double Value_Apr_b { get; set; }
        public double Value_May_b { get; set; }
        public double Value_June_b { get; set; }
        public double Value_July_b { get; set; }
        public double Value_Aug_b { get; set; }
        public double Value_Sep_b { get; set; }
        public double Value_Oct_b { get; set; }
        public double Value_Nov_b { get; set; }
        public double Value_Dec_b { get; set; }
        public double Value_Jan_2_b { get; set; }
    }

    /// <summary>A port with harmonic (60-component) tide constants.</summary>
    public class Port60ComponentTideInfo : Java.Lang.Object
    {
        public int Id { get; set; }
        public int ListNo { get; set; }
        public string PortName { get; set; }
        public string Country { get; set; }
        public string Area { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double LongitudeApp { get; set; }
        public double Z0 { get; set; }
        public string GraphPattern { get; set; }
        public IList<double> Value_HcA { get; set; } = new List<double>();
        public IList<double> Value_HcP { get; set; } = new List<double>();
    }
}
