/*
 * Declares what each platform must provide for the MelbeVan facade. The facade subscribes to all
 * nine events in its constructor and forwards every method with the same signature, except
 * AppendAltitudeLog, which here takes the prebuilt AltPointHeadData instead of raw lists. The Show
 * methods return plain object, so the caller casts to whatever the platform produces.
 */
using PT_EXTRA_Lib.MelbeVan.Native;
using System;
using System.Collections.Generic;

namespace PT_EXTRA_Lib.MelbeVan.Native
{
    /// <summary>
    /// Platform contract for MelbeVan features. The events pair with the observers given to
    /// SetupLibrary and InitService.
    /// </summary>
    public interface IMelbeVan
    {

        /// <summary>
        /// Its args carry LastUpdate as a DateTime, while the matching observer method receives
        /// lastUpdate as a string.
        /// </summary>
        event EventHandler<OnFindStepTrackerLogEventArgs> OnFindStepTrackerLog;
        event EventHandler<SendAnalyticsRequestEventArgs> SendAnalyticsRequestEventArgs;
        event EventHandler<OnKeepConnectionEventArgs> OnKeepConnection;
        event EventHandler<UpdateWatchCountRequestEventArgs> UpdateWatchCountRequest;
        event EventHandler<UpdateWatchStatusRequestEventArgs> UpdateWatchStatusRequest;
        /// <summary>
        /// The args fields Setting and WatchIdentifier mirror the parameters of
        /// ShouldSendProfileSettingToWatch.
        /// </summary>
        event EventHandler<SendProfileSettingRequestEventArgs> SendProfileSettingRequest;
        event EventHandler<SendUnitSettingRequestEventArgs> SendUnitSettingRequest;
        event EventHandler<ClearLocationPointRequestEventArgs> ClearLocationPointRequest;
        /// <summary>
        /// The args carry the same watch identifier and show flag as
        /// ShouldShowLocationIndicatorGuide.
        /// </summary>
        event EventHandler<ShowLocationIndicatorGuideEventArgs> ShowLocationIndicatorGuideRequest;

        void SetupLibrary(EXTMelbeVanWatchIFObserver watchIFObserver, EXTMelbeVanWatchConnectionObserver watchConnectionObserver, EXTMelbeVanUpdateWatchStatusObserver updateWatchStatusObserver, EXTMelbeVanProfileSettingObserver profileSettingObserver, EXTMelbeVanUnitSettingObserver unitSettingObserver, EXTMelbeVanClearLocationPointObserver clearLocationPointObserver, EXTMelbeVanLocationIndicatorGuideObserver locationIndicatorGuideObserver, string virtualWatchIdentifier);

        /// <summary>
        /// Takes only the watch-count observer, which is not among the seven passed to
        /// SetupLibrary.
        /// </summary>
        object InitService(EXTMelbeVanWatchCountObserver observer);

        void SendAppDate(DateTime date, int timeZoneMinute);

        void AppendStepTrackerHourDataLog(List<ExerciseHourLog> exerciseHourLog, List<ExerciseDailyLog> exerciseDailyLog, string watchIdentifier);

        /// <summary>
        /// Receives the struct by value; the lists inside it remain shared with the caller.
        /// </summary>
        void AppendAltitudeLog(AltPointHeadData headData, string watchIdentifier);

        void UpdateMissionLogStatus(MissionLogData missionLogData, string watchIdentifier);

        /// <summary>
        /// The bool returns to the app through MelbeVan.SendNowMissionLogStatus unchanged.
        /// </summary>
        bool SendNowMissionLogStatus(string watchIdentifier);

        UnitSetting SendNowUnitSetting(string watchIdentifier);

        object ShowStepTrackerCalendarAtDate(string watchIdentifier, DateTime date, CommonConstants.WatchName watchName);

        object ShowStepTrackerTodayDetail(string watchIdentifier, CommonConstants.WatchName watchName);

        object ShowUnitSetting(string watchIdentifier, bool callWalkThrough, bool canChangeSetting);

        object ShowProfileSetting(string watchIdentifier);

        object ShowDisplayMapSetting(string watchIdentifier);

        object ShowActivityList(string watchIdentifier);

        object ShowWalkThrough(string watchIdentifier, bool callSetting, bool canChangeSetting);

        object ShowLocationPoint(LocationPointData locationPoint, string watchIdentifier, CommonConstants.WatchName watchName);

        object ShowLocationIndicatorDialog(string watchIdentifier);

        /// <summary>
        /// Takes its observer on each call rather than at setup time.
        /// </summary>
        void FindStepTrackerLogAtDate(string watchIdentifier, EXTMelbeVanStepTrackerTopObserver observer, DateTime date);

        void UpdateRegisterdWatchCount(int count);

        /// <summary>
        /// Shares the ConnectionStatus enum with IFish.OnWatchStatus.
        /// </summary>
        void UpdateWatchStatus(ConnectionStatus results, string watchIdentifier);

        void DidSendProfileSettingToWatchWithSuccess(bool isSuccess, string watchIdentifier);

        void DidSendUnitSettingToWatchWithSuccess(bool isSuccess, string watchIdentifier);

    }
}
