/*
 * Fronts the platform IMelbeVan implementation for step, altitude, mission-log, unit, profile and
 * location features. The private constructor runs once, when Instance is first read. It subscribes
 * to all nine platform events and re-raises each through a matching delegate here, keeping the
 * platform's original sender. Every relay target starts with an empty handler, so a platform event
 * raised before the app subscribes is dropped. SetupLibrary and InitService hand the platform its
 * observers. The other methods forward their arguments unchanged and return what the platform
 * returns, except AppendAltitudeLog, which first reshapes its inputs into one AltPointHeadData
 * struct.
 */
using Xamarin.Forms;
using PT_EXTRA_Lib.MelbeVan.Native;
using PT_EXTRA_Lib;
using System;
using System.Collections.Generic;

namespace PT_EXTRA_Lib.MelbeVan
{
    /// <summary>
    /// Singleton bridge to the platform IMelbeVan implementation; an IMelbeVan must be registered
    /// before first use.
    /// </summary>
    public class MelbeVan
    {

        private readonly IMelbeVan mMelbeVan;

        public static MelbeVan Instance { get; } = new MelbeVan();

        /// <summary>
        /// Raised with the step-tracker result payload. The platform's sender passes through,
        /// unlike Fish, which substitutes its own instance.
        /// </summary>
        public event EventHandler<OnFindStepTrackerLogEventArgs> OnFindStepTrackerLog = (s, bd) => { };
        // プラットフォーム固有処理のLib側からAppへ通知したい場合の一次処理を行う。
        private EventHandler<SendAnalyticsRequestEventArgs> SendAnalyticsRequestEventArgs = (s, bd) => { };
        public event EventHandler<OnKeepConnectionEventArgs> OnKeepConnection = (s, bd) => { };
        public event EventHandler<UpdateWatchCountRequestEventArgs> UpdateWatchCountRequest = (s, bd) => { };
        public event EventHandler<UpdateWatchStatusRequestEventArgs> UpdateWatchStatusRequest = (s, bd) => { };
        public event EventHandler<SendProfileSettingRequestEventArgs> SendProfileSettingRequest = (s, bd) => { };
        public event EventHandler<SendUnitSettingRequestEventArgs> SendUnitSettingRequest = (s, bd) => { };
        public event EventHandler<ClearLocationPointRequestEventArgs> ClearLocationPointRequest = (s, bd) => { };
        public event EventHandler<ShowLocationIndicatorGuideEventArgs> ShowLocationIndicatorGuideRequest = (s, bd) => { };

        private MelbeVan()
        {
            mMelbeVan = DependencyService.Get<IMelbeVan>();
            // Each relay passes along whatever sender the platform used, so handlers should not
            // assume the sender is this instance.
            mMelbeVan.OnFindStepTrackerLog += (sender, args) => OnFindStepTrackerLog.Invoke(sender, args);
            mMelbeVan.SendAnalyticsRequestEventArgs += (sender, args) => SendAnalyticsRequestEventArgs.Invoke(sender, args);
            mMelbeVan.OnKeepConnection += (sender, args) => OnKeepConnection.Invoke(sender, args);
            mMelbeVan.UpdateWatchCountRequest += (sender, args) => UpdateWatchCountRequest.Invoke(sender, args);
            mMelbeVan.UpdateWatchStatusRequest += (sender, args) => UpdateWatchStatusRequest.Invoke(sender, args);
            mMelbeVan.SendProfileSettingRequest += (sender, args) => SendProfileSettingRequest.Invoke(sender, args);
            mMelbeVan.SendUnitSettingRequest += (sender, args) => SendUnitSettingRequest.Invoke(sender, args);
            mMelbeVan.ClearLocationPointRequest += (sender, args) => ClearLocationPointRequest.Invoke(sender, args);
            mMelbeVan.ShowLocationIndicatorGuideRequest += (sender, args) => ShowLocationIndicatorGuideRequest.Invoke(sender, args);
        }

        /// <summary>
        /// Hands the seven observers and the virtual watch identifier to the platform unchanged.
        /// Each observer has a distinct interface type, so swapping two arguments fails to compile.
        /// </summary>
        public void SetupLibrary(EXTMelbeVanWatchIFObserver watchIFObserver, EXTMelbeVanWatchConnectionObserver watchConnectionObserver, EXTMelbeVanUpdateWatchStatusObserver updateWatchStatusObserver,
                                 EXTMelbeVanProfileSettingObserver profileSettingObserver, EXTMelbeVanUnitSettingObserver unitSettingObserver, EXTMelbeVanClearLocationPointObserver clearLocationPointObserver, EXTMelbeVanLocationIndicatorGuideObserver locationIndicatorGuideObserver, string virtualWatchIdentifier)
        {
            mMelbeVan.SetupLibrary(watchIFObserver, watchConnectionObserver, updateWatchStatusObserver, profileSettingObserver, unitSettingObserver, clearLocationPointObserver, locationIndicatorGuideObserver, virtualWatchIdentifier);
        }

        /// <summary>
        /// Registers the watch-count observer separately from SetupLibrary and returns the
        /// platform's object as is.
        /// </summary>
        public object InitService(EXTMelbeVanWatchCountObserver observer)
        {
            return mMelbeVan.InitService(observer);
        }

        public void SendAppDate(DateTime date, int timeZoneMinute)
        {
            mMelbeVan.SendAppDate(date, timeZoneMinute);
        }

        /// <summary>
        /// Both lists are forwarded as separate arguments, unlike the altitude log, which is
        /// bundled into a struct first.
        /// </summary>
        public void AppendStepTrackerHourDataLog(List<ExerciseHourLog> exerciseHourLog, List<ExerciseDailyLog> exerciseDailyLog, string watchIdentifier)
        {
            mMelbeVan.AppendStepTrackerHourDataLog(exerciseHourLog, exerciseDailyLog, watchIdentifier);
        }

        /// <summary>
        /// Wraps each raw altitude in an AltitudeHourLog, in input order, and bundles that list
        /// with startDate, count and pointMemoryDataList into one AltPointHeadData. For example,
        /// altitudeData [120, 135] yields two entries, with Altitude 120 and 135. Count is copied
        /// from the parameter, not taken from the list, so the two can differ. A null altitudeData
        /// throws in the foreach; an empty one yields an empty list.
        /// </summary>
        public void AppendAltitudeLog(DateTime startDate, int count, List<long> altitudeData, List<PointMemoryData> pointMemoryDataList, string watchIdentifier)
        {
            var headData = new AltPointHeadData();
            headData.StartDate = startDate;
            headData.Count = count;
            var altitudeHourList = new List<AltitudeHourLog>();
            foreach (long altitudeDatum in altitudeData)
            {
                var altitudeHourLog = new AltitudeHourLog();
                altitudeHourLog.Altitude = altitudeDatum;
                altitudeHourList.Add(altitudeHourLog);
            }
            headData.AltitudeHourList = altitudeHourList;
            // The point-memory list is stored by reference, not copied.
            headData.PointMemoryList = pointMemoryDataList;

            // AltPointHeadData is a struct, so the platform receives a copy, but both lists inside
            // it are shared references.
            mMelbeVan.AppendAltitudeLog(headData, watchIdentifier);
        }

        public void UpdateMissionLogStatus(MissionLogData missionLogData, string watchIdentifier)
        {
            mMelbeVan.UpdateMissionLogStatus(missionLogData, watchIdentifier);
        }

        public bool SendNowMissionLogStatus(string watchIdentifier)
        {
            return mMelbeVan.SendNowMissionLogStatus(watchIdentifier);
        }

        public UnitSetting SendNowUnitSetting(string watchIdentifier)
        {
            return mMelbeVan.SendNowUnitSetting(watchIdentifier);
        }

        /// <summary>
        /// The watch model is passed as the CommonConstants enum; Unknown is forwarded too, with no
        /// filtering here.
        /// </summary>
        public object ShowStepTrackerCalendarAtDate(string watchIdentifier, DateTime date, CommonConstants.WatchName watchName)
        {
            return mMelbeVan.ShowStepTrackerCalendarAtDate(watchIdentifier, date, watchName);
        }

        public object ShowStepTrackerTodayDetail(string watchIdentifier, CommonConstants.WatchName watchName)
        {
            return mMelbeVan.ShowStepTrackerTodayDetail(watchIdentifier, watchName);
        }

        public object ShowUnitSetting(string watchIdentifier, bool callWalkThrough, bool canChangeSetting)
        {
            return mMelbeVan.ShowUnitSetting(watchIdentifier, callWalkThrough, canChangeSetting);
        }

        public object ShowProfileSetting(string watchIdentifier)
        {
            return mMelbeVan.ShowProfileSetting(watchIdentifier);
        }

        public object ShowDisplayMapSetting(string watchIdentifier)
        {
            return mMelbeVan.ShowDisplayMapSetting(watchIdentifier);
        }

        public object ShowActivityList(string watchIdentifier)
        {
            return mMelbeVan.ShowActivityList(watchIdentifier);
        }

        public object ShowWalkThrough(string watchIdentifier, bool callSetting, bool canChangeSetting)
        {
            return mMelbeVan.ShowWalkThrough(watchIdentifier, callSetting, canChangeSetting);
        }

        /// <summary>
        /// The location point, identifier and watch model go down together; the returned object
        /// comes from the platform, and the caller casts it.
        /// </summary>
        public object ShowLocationPoint(LocationPointData locationPoint, string watchIdentifier, CommonConstants.WatchName watchName)
        {
            return mMelbeVan.ShowLocationPoint(locationPoint, watchIdentifier, watchName);
        }

        public object ShowLocationIndicatorDialog(string watchIdentifier)
        {
            return mMelbeVan.ShowLocationIndicatorDialog(watchIdentifier);
        }

        public void FindStepTrackerLogAtDate(string watchIdentifier, EXTMelbeVanStepTrackerTopObserver observer, DateTime date)
        {
            mMelbeVan.FindStepTrackerLogAtDate(watchIdentifier, observer, date);
        }

        /// <summary>
        /// The app supplies the count here; the watch-count observer and the
        /// UpdateWatchCountRequest event carry no value themselves.
        /// </summary>
        public void UpdateRegisterdWatchCount(int count)
        {
            mMelbeVan.UpdateRegisterdWatchCount(count);
        }

        /// <summary>
        /// Uses the same ConnectionStatus enum as Fish.OnWatchStatus: Disconnected, Connecting or
        /// Connected.
        /// </summary>
        public void UpdateWatchStatus(ConnectionStatus results, string watchIdentifier)
        {
            mMelbeVan.UpdateWatchStatus(results, watchIdentifier);
        }

        /// <summary>
        /// Reports the outcome of a profile send back to the platform as a bool, together with the
        /// watch identifier.
        /// </summary>
        public void DidSendProfileSettingToWatchWithSuccess(bool isSuccess, string watchIdentifier)
        {
            mMelbeVan.DidSendProfileSettingToWatchWithSuccess(isSuccess, watchIdentifier);
        }

        public void DidSendUnitSettingToWatchWithSuccess(bool isSuccess, string watchIdentifier)
        {
            mMelbeVan.DidSendUnitSettingToWatchWithSuccess(isSuccess, watchIdentifier);
        }
    }
}
