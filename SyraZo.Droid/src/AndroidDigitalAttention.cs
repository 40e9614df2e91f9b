/*
 * Registers the Android digital attention implementation with the Xamarin.Forms dependency
 * service. Each method looks up the watch by identifier through the shared service wrapper and
 * acts only when that watch exists and is paired. Reading turns native database status rows for a
 * date range into cross-platform records. The other methods load test data, and read or save the
 * per-watch update flag, saving through the service.
 */
[assembly: Xamarin.Forms.Dependency(typeof(SyraZo.Droid.AndroidDigitalAttention))]
namespace SyraZo.Droid {
    using Native;
    using System.Collections.Generic;

    // Android用のデジタル見守り実装クラス
    public class AndroidDigitalAttention : IDigitalAttention {
        /// <summary>
        /// Shared singleton; every watch lookup and every service call in this class goes through
        /// it.
        /// </summary>
        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

        /// <summary>
        /// Returns one entry per stored daily status in the last 30 days counted in UTC; unknown or
        /// unpaired watches give an empty list.
        /// </summary>
        public List<DigitalAttentionData> GetDigitalAttention30DaysData(string identifier) {
            var dataList = new List<DigitalAttentionData>();
            Com.Dordario.Syrazo.Application.WatchInfo watchInfo = mServiceWrapper.GetWatchInfo(identifier);
            if (watchInfo != null && watchInfo.IsPaired) {
                // The current time comes from TimeCorrectInfo, not from the system clock.
                Java.Util.Calendar date = Com.Dordario.Syrazo.Gts.TimeCorrectInfo.GetCommonCalendarUTC(
                        Com.Dordario.Syrazo.Gts.TimeCorrectInfo.Instance.CurrentTimeMillis());
                // toDate must be taken before the calendar is moved back, because Add changes this
                // same calendar object.
                int toDate =
                        Com.Dordario.Syrazo.Application.WatchInfo.StatusInfo.GetDateFromTime(date.TimeInMillis);
                // Going back 29 days makes an inclusive 30-day range with today, for example from
                // the 2nd to the 31st.
                date.Add(Java.Util.CalendarField.Date, -29);
                int fromDate =
                        Com.Dordario.Syrazo.Application.WatchInfo.StatusInfo.GetDateFromTime(date.TimeInMillis);
                foreach (Com.Dordario.Syrazo.Application.WatchInfo.StatusInfo nativeInfo in
                        Com.Dordario.Syrazo.Application.SyraZo.Instance.DBHelper.GetWatchStatusList(
                                watchInfo.Device, fromDate, toDate)) {
                    var handTypeList = new List<HandType>();
                    // 各針自動運針機能設定値をハンドタイプのリストに変換
                    if ((nativeInfo.AutoHandSetHands & 1) != 0) {
                        handTypeList.Add(HandType.HomeTimeHour12);
                    }
                    if ((nativeInfo.AutoHandSetHands & 2) != 0) {
                        handTypeList.Add(HandType.HomeTimeMinute);
                    }
                    if ((nativeInfo.AutoHandSetHands & 4) != 0) {
                        handTypeList.Add(HandType.HomeTimeSecond);
                    }
                    dataList.Add(new DigitalAttentionData {
                        Date = nativeInfo.Date,
                        BatteryPeak = nativeInfo.BatteryPeak,
                        SelfCharge = nativeInfo.ChargePowerDa,
                        SleepInMinute = nativeInfo.SleepTime,
                        GpsTimePlaceGetCount = nativeInfo.GpsTimePlaceGetCount,
                        AutoHandSetHands = handTypeList,
                    });
                    // Logs each row's string form as it is converted.
                    Log.Debug("SyraZo", "Digital attention status:" + nativeInfo);
                }
            }
            return dataList;
        }

        /// <summary>
        /// Loads test data only for a paired watch; returns false otherwise without calling the
        /// loader.
        /// </summary>
        public bool ReplaceTestData(string identifier) {
            Com.Dordario.Syrazo.Application.WatchInfo watchInfo = mServiceWrapper.GetWatchInfo(identifier);
            // The && order means the loader runs only for a known, paired watch, and its own
            // result becomes the return value.
            return watchInfo != null && watchInfo.IsPaired &&
                    Com.Dordario.Syrazo.Analytics.DigitalAttentionTestDataLoader.Load(
                            mServiceWrapper.Service, watchInfo.Device);
        }

        public bool IsEnableUpdateData(string identifier) {
            Com.Dordario.Syrazo.Application.WatchInfo watchInfo = mServiceWrapper.GetWatchInfo(identifier);
            // An unknown or unpaired watch reads as false whatever flag it has stored.
            return watchInfo != null && watchInfo.IsPaired &&
                    watchInfo.EnableUpdateDigitalAttentionData;
        }

        /// <summary>
        /// Unknown or unpaired watches are ignored without saving.
        /// </summary>
        public void SetEnableUpdateData(string identifier, bool enable) {
            Com.Dordario.Syrazo.Application.WatchInfo watchInfo = mServiceWrapper.GetWatchInfo(identifier);
            if (watchInfo != null && watchInfo.IsPaired) {
                watchInfo.EnableUpdateDigitalAttentionData = enable;
                // The flag is set on the in-memory watch info, and only this call persists it.
                mServiceWrapper.Service.SaveWatchInfo(watchInfo);
            }
        }
    }
}
