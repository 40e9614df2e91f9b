/*
 * Provides self-check data for a paired watch: it reads up to thirty days of stored watch status
 * from the database and copies each row into a SelfCheckData. It can also load test data, and it
 * reads or stores a per-watch update flag. Every method first resolves the watch through
 * ServiceWrapper.GetWatchInfo and acts only when the watch exists and is paired.
 */
using System.Collections.Generic;
using Com.Dordario.Syrazo.Analytics;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Gts;
using Java.Lang;

namespace SyraZo.Droid
{
    using SyraZo = Com.Dordario.Syrazo.Application.SyraZo;
    public class AndroidSelfCheck : ISelfCheck
    {
        /// <summary>
        /// Captured once, when the object is created, and shared by all four methods.
        /// </summary>
        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;
        /// <summary>
        /// Returns an empty list, never null, when the watch is unknown or unpaired.
        /// </summary>
        public List<SelfCheckData> GetSelfCheck30DaysData(string identifier)
        {
            List<SelfCheckData> result = new List<SelfCheckData>();

            WatchInfo watchInfo = mServiceWrapper.GetWatchInfo(identifier);
            if (watchInfo != null && watchInfo.IsPaired)
            {
                // Both date bounds come from one UTC calendar set to TimeCorrectInfo's current
                // time.
                var calendar = TimeCorrectInfo.GetCommonCalendarUTC(TimeCorrectInfo.Instance.CurrentTimeMillis());
                int toDate = WatchInfo.StatusInfo.GetDateFromTime(calendar.TimeInMillis);
                // Stepping back 29 days gives today plus 29 earlier days, thirty dates when both
                // ends count. If toDate is the 30th, fromDate is the 1st of the same month.
                calendar.Add(Java.Util.CalendarField.Date, -29);
                int fromDate = WatchInfo.StatusInfo.GetDateFromTime(calendar.TimeInMillis);
                // Each row becomes one SelfCheckData in the order GetWatchStatusList returns them.
                // ChargePowerDa maps to SelfCharge and SleepTime to SleepInMinute.
                foreach (var status in SyraZo.Instance.DBHelper.GetWatchStatusList(watchInfo.Device, fromDate, toDate))
                {
                    result.Add(new SelfCheckData
                    {
                        Date = status.Date,
                        SelfCharge = status.ChargePowerDa,
                        BatteryPeak = status.BatteryPeak,
                        SleepInMinute = status.SleepTime,
                        LightCount = status.LightCount,
                        BuzzerCount = status.BuzzerCount,
                        TideCalcCount = status.TideCalcCount,
                        SecondHandPositionAutoDetectionMaxValue = status.SecondHandPositionAutoDetectionMaxValue,
                        SecondHandPositionAutoDetectionPolarityError = status.SecondHandPositionAutoDetectionPolarityError,
                        SecondHandPositionAutoDetectionGearError = status.SecondHandPositionAutoDetectionGearError,
                        MinuteHandPositionAutoDetectionMaxValue = status.MinuteHandPositionAutoDetectionMaxValue,
                        MinuteHandPositionAutoDetectionGearError = status.MinuteHandPositionAutoDetectionGearError,
                        PulseControllerError = status.PulseControllerError
                    });
                    // Logs each copied row under the SyraZo tag.
                    Log.Debug("SyraZo", "Self Check status:" + status);
                }
            }

            return result;
        }

        public bool ReplaceTestData(string identifier)
        {
            WatchInfo watchInfo = mServiceWrapper.GetWatchInfo(identifier);
            // Short-circuits, so the loader runs only for a known, paired watch, and its result is
            // returned as is.
            return watchInfo != null && watchInfo.IsPaired && SelfCheckTestDataLoader.Load(mServiceWrapper.Service, watchInfo.Device);
        }

        public bool IsEnableUpdateData(string identifier)
        {
            WatchInfo watchInfo = mServiceWrapper.GetWatchInfo(identifier);
            // False for an unknown or unpaired watch, whatever flag is stored.
            return watchInfo != null && watchInfo.IsPaired && watchInfo.EnableUpdateDigitalAttentionData;
        }

        public void SetEnableUpdateData(string identifier, bool enable)
        {
            WatchInfo watchInfo = mServiceWrapper.GetWatchInfo(identifier);
            // An unknown or unpaired watch is ignored without notice. Otherwise the flag is set
            // and saved through the service at once.
            if (watchInfo != null && watchInfo.IsPaired)
            {
                watchInfo.EnableUpdateDigitalAttentionData = enable;
                mServiceWrapper.Service.SaveWatchInfo(watchInfo);
            }
        }
    }
}
