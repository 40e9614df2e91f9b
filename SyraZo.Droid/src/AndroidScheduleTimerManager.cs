/*
 * Connects the calendar-based schedule timer to the shared interface. Calendar accounts are listed
 * from ScheduleTimerServer, and the account selection is kept in preferences. Schedules move
 * between Java EventInfo objects holding epoch milliseconds and ScheduleTimerInfo objects holding
 * UTC "yyMMddHHmm" strings through two ConvertFrom overloads. UpdateWatchSchedule converts the
 * caller's list, drops entries that cannot be converted, and sends the rest to the connected
 * watch's server. The outcome arrives through OnScheduleUpdated, either at once on failure or
 * later from the ServiceWrapper event. The last sent schedule and the logs are read back through
 * the app's DB helper.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Android.Bluetooth;
using SyraZo.Native;
using Com.Dordario.Syrazo.Calendar;
using Com.Dordario.Syrazo.Util;
using Com.Dordario.Syrazo.Gts;
using Java.Util;
using Xamarin.Forms;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Action;
using Com.Dordario.Syrazo.Application;
using Xamarin.Forms.Platform.Android;
using EventInfo = Com.Dordario.Syrazo.Calendar.ScheduleTimerServer.EventInfo;

namespace SyraZo.Droid
{
    using SyraZo = Com.Dordario.Syrazo.Application.SyraZo;
    public class AndroidScheduleTimerManager : IScheduleTimerManager
    {
        /// <summary>
        /// Uses Forms.Context for preferences, unlike the other managers, which go through the
        /// service.
        /// </summary>
        public bool IsCurrentAllAccounts
        {
            get
            {
                return SyraZoPrefs.IsScheduleTimerUseAllAccounts(Forms.Context);
            }
            set
            {
                SyraZoPrefs.SetScheduleTimerUseAllAccounts(Forms.Context, value);
            }
        }

        public event EventHandler<OnScheduleUpdatedEventArgs> OnScheduleUpdated = (e, _) => { };

        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

        public AndroidScheduleTimerManager()
        {
            // A lambda that is never detached. It relays the asynchronous send result from the
            // native server, tagged with the device.
            mServiceWrapper.OnScheduleTimerScheduleUpdatedEvent += (device, success) =>
            {
                OnScheduleUpdated(this, new OnScheduleUpdatedEventArgs()
                {
                    Watch = new Watch(device),
                    Success = success,
                });
            };
        }

        public List<ScheduleTimerAccountInfo> GetAllAccounts()
        {
            var accountInfoList = new List<ScheduleTimerAccountInfo>();

            foreach (var accountInfo in ScheduleTimerServer.GetAccountInfoList(Forms.Context))
            {
                // AccountID and AccountName are both filled from the account name, so the IDs
                // callers pass back to UpdateCurrentAccounts are account names.
                accountInfoList.Add(new ScheduleTimerAccountInfo()
                {
                    AccountID = accountInfo.AccountName,
                    AccountName = accountInfo.AccountName,
                });
            }

            return accountInfoList;
        }

        public List<ScheduleTimerAccountInfo> GetCurrentAccounts()
        {
            var accountInfoList = new List<ScheduleTimerAccountInfo>();

            foreach (var accountInfo in ScheduleTimerServer.GetCurrentAccountInfoList(Forms.Context))
            {
                accountInfoList.Add(new ScheduleTimerAccountInfo()
                {
                    AccountID = accountInfo.AccountName,
                    AccountName = accountInfo.AccountName,
                });
            }

            return accountInfoList;
        }

        /// <summary>
        /// Choosing a subset turns off all-accounts mode first. Duplicate IDs collapse in the
        /// HashSet, and an empty list leaves all-accounts off with an empty selection.
        /// </summary>
        public void UpdateCurrentAccounts(List<string> accountIDs)
        {
            SyraZoPrefs.SetScheduleTimerUseAllAccounts(Forms.Context, false);
            SyraZoPrefs.SetScheduleTimerAccountNameSet(Forms.Context, new HashSet<string>(accountIDs));
        }

        /// <summary>
        /// Returns null when no send log exists for this watch. The log timestamp is turned into a
        /// UTC calendar and then a DateTime.
        /// </summary>
        public LastUpdateScheduleTimerInfo GetLastUpdatedSchedules(string identifier)
        {
            var lastSchedule = SyraZo.Instance.DBHelper.GetScheduleTimerSendLog(identifier);
            if (lastSchedule == null) return null;

            var scheduleList = new List<ScheduleTimerInfo>();
            foreach (var eventInfo in lastSchedule.EventInfoList)
            {
                scheduleList.Add(ConvertFrom(eventInfo));
            }

            return new LastUpdateScheduleTimerInfo()
            {
                LastUpdate = NativeConverter.GetDateTime(
                    TimeCorrectInfo.GetCommonCalendarUTC(lastSchedule.Timestamp)
                ),
                LastScheduleInfoList = scheduleList
            };
        }

        /// <summary>
        /// Formats both times at minute precision in UTC, so seconds and milliseconds are lost. A
        /// round trip through both overloads can drop up to 59,999 ms. The event's TimeZone is
        /// carried separately and does not affect the strings.
        /// </summary>
        private static ScheduleTimerInfo ConvertFrom(EventInfo eventInfo)
        {
            if (eventInfo == null) return null;

            // A new formatter is made on each call, because SimpleDateFormat is not thread-safe.
            // The US locale keeps the digits ASCII.
            var dateFormat = new Java.Text.SimpleDateFormat("yyMMddHHmm", Java.Util.Locale.Us);
            dateFormat.TimeZone = TimeCorrectInfo.CommonTimeZoneUTC;

            var startCalendar = TimeCorrectInfo.CommonCalendarUTC;
            var endCalendar = TimeCorrectInfo.CommonCalendarUTC;
            startCalendar.TimeInMillis = eventInfo.StartTime;
            endCalendar.TimeInMillis = eventInfo.EndTime;

            return new ScheduleTimerInfo()
            {
                Name = eventInfo.Title,
                OtherSameScheduleCount = (uint)eventInfo.OtherSameScheduleCount,
                StartYYMMDDHHMM = dateFormat.Format(startCalendar.Time),
                EndYYMMDDHHMM = dateFormat.Format(endCalendar.Time),
                TimeZone = eventInfo.TimeZone,
            };
        }

        /// <summary>
        /// Returns null when the object or either time string is null. A malformed string makes
        /// Parse throw, and the exception is not caught here. Java reads the two-digit "yy" year
        /// inside a window running from 80 years before to 20 years after the formatter is created.
        /// </summary>
        private static EventInfo ConvertFrom(ScheduleTimerInfo scheduleTimerInfo)
        {
            if (scheduleTimerInfo == null ||
                scheduleTimerInfo.StartYYMMDDHHMM == null ||
                scheduleTimerInfo.EndYYMMDDHHMM == null) return null;

            var dateFormat = new Java.Text.SimpleDateFormat("yyMMddHHmm", Java.Util.Locale.Us);
            dateFormat.TimeZone = TimeCorrectInfo.CommonTimeZoneUTC;

            var start = dateFormat.Parse(scheduleTimerInfo.StartYYMMDDHHMM);
            var end = dateFormat.Parse(scheduleTimerInfo.EndYYMMDDHHMM);

            return new EventInfo(
                scheduleTimerInfo.Name,
                start.Time,
                end.Time,
                (int)scheduleTimerInfo.OtherSameScheduleCount,
                scheduleTimerInfo.TimeZone);
        }

        /// <summary>
        /// Asks the server for events relevant at the corrected current time and leaves out any
        /// that convert to null.
        /// </summary>
        public List<ScheduleTimerInfo> GetSchedules()
        {
            var currentMs = TimeCorrectInfo.Instance.CurrentTimeMillis();
            var scheduleList = ScheduleTimerServer.GetCurrentSettingEventInfoList(Forms.Context, currentMs);
            var nativeList = new List<ScheduleTimerInfo>();
            foreach (var schedule in scheduleList)
            {
                var scheduleTimerInfo = ConvertFrom(schedule);
                if (scheduleTimerInfo != null) 
                    nativeList.Add(scheduleTimerInfo);
            }
            return nativeList;
        }

        public void UpdateWatchSchedule(string identifier, List<ScheduleTimerInfo> scheduleList)
        {
            var watch = ServiceWrapper.Instance.GetAndroidConnectingWatch(identifier);
            // Not connected: failure is reported at once with no Watch, and nothing is sent.
            if (watch == null) 
            {
                OnScheduleUpdated(this, new OnScheduleUpdatedEventArgs()
                {
                    Success = false,
                });
                return;
            }
            var server = watch.ConnectWatchClient.ScheduleTimerServer;
            if (server == null)
            {
                OnScheduleUpdated(this, new OnScheduleUpdatedEventArgs()
                {
                    Success = false,
                    Watch = watch,
                });
                return;
            }

            // The send timestamp comes from TimeCorrectInfo rather than the raw system clock.
            var milliseconds = TimeCorrectInfo.Instance.CurrentTimeMillis();

            var eventInfoList = new List<EventInfo>();
            foreach (var schedule in scheduleList)
            {
                var eventInfo = ConvertFrom(schedule);
                if (eventInfo != null)
                    eventInfoList.Add(eventInfo);
            }
            // The sbyte 2 is passed unchanged. Success or failure arrives later through the
            // ServiceWrapper event relayed in the constructor.
            server.RequestSendScheduleTimerData(
                (sbyte)2,
                milliseconds,
                eventInfoList);
        }

        public List<string> GetScheduleTimerLogs(string identifier)
        {
            var logList = new List<string>();
            // Reads the log list for key 2 and ignores identifier. The list is reversed, so the
            // result is in the opposite order from the DB helper's.
            foreach (var log in SyraZo.Instance.DBHelper.GetLogList(2))
            {
                logList.Add(log);
            }
            logList.Reverse();
            return logList;
        }
    }
}
