/*
 * Declares the contract of a native-side component: events it raises toward the caller, plus
 * methods that take data and requests keyed by a watch identifier string. SetupLibrary receives
 * observer objects and a virtual watch identifier, and InitService takes a watch-count observer,
 * so these are how callbacks reach the implementation. The interface itself does not enforce
 * calling them before the other methods. The Show methods return object, leaving the concrete type
 * of what they produce to the implementation.
 */
using System;
using System.Collections.Generic;

namespace PT_EXTRA_Lib.MelbeVan.Native
{
	public interface IMelbeVan
	{
		event EventHandler<OnFindStepTrackerLogEventArgs> OnFindStepTrackerLog;
		event EventHandler<SendAnalyticsRequestEventArgs> SendAnalyticsRequestEventArgs;
		event EventHandler<OnKeepConnectionEventArgs> OnKeepConnection;

		event EventHandler<UpdateWatchCountRequestEventArgs> UpdateWatchCountRequest;
		event EventHandler<UpdateWatchStatusRequestEventArgs> UpdateWatchStatusRequest;
		event EventHandler<SendProfileSettingRequestEventArgs> SendProfileSettingRequest;
		event EventHandler<SendUnitSettingRequestEventArgs> SendUnitSettingRequest;

		event EventHandler<ClearLocationPointRequestEventArgs> ClearLocationPointRequest;
		event EventHandler<ShowLocationIndicatorGuideEventArgs> ShowLocationIndicatorGuideRequest;


		/// <summary>
		/// Takes one observer per notification area plus a virtual watch identifier; the interface
		/// cannot say which arguments may be null, so check the implementation before passing null.
		/// </summary>
		void SetupLibrary(EXTMelbeVanWatchIFObserver watchIFObserver, EXTMelbeVanWatchConnectionObserver watchConnectionObserver,
						  EXTMelbeVanUpdateWatchStatusObserver updateWatchStatusObserver, EXTMelbeVanProfileSettingObserver profileSettingObserver, EXTMelbeVanUnitSettingObserver unitSettingObserver,
						  EXTMelbeVanClearLocationPointObserver clearLocationPointObserver, EXTMelbeVanLocationIndicatorGuideObserver locationIndicatorGuideObserver,
						  string virtualWatchIdentifier);

		object InitService(EXTMelbeVanWatchCountObserver observer);
		void SendAppDate(DateTime date, int timeZoneMinute);

		void AppendStepTrackerHourDataLog(List<ExerciseHourLog> exerciseHourLog, List<ExerciseDailyLog> exerciseDailyLog, string watchIdentifier);
		void AppendAltitudeLog(AltPointHeadData altPointHeadData, string watchIdentifier);

		void UpdateMissionLogStatus(MissionLogData missionLogData, string watchIdentifier);

		bool SendNowMissionLogStatus(string watchIdentifier);
		/// <summary>
		/// The result is a UnitSetting struct, so callers get a value copy that can never be null;
		/// an unset result shows up as zero-valued enum fields.
		/// </summary>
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
		/// This returns void, so any log it finds must come back through the observer passed in or
		/// through an event.
		/// </summary>
		void FindStepTrackerLogAtDate(string watchIdentifier, EXTMelbeVanStepTrackerTopObserver observer, DateTime date);

		void UpdateRegisterdWatchCount(int count);
		void UpdateWatchStatus(ConnectionStatus results, string watchIdentifier);

		void DidSendProfileSettingToWatchWithSuccess(bool isSuccess, string watchIdentifier);
		void DidSendUnitSettingToWatchWithSuccess(bool isSuccess, string watchIdentifier);
	}
}
