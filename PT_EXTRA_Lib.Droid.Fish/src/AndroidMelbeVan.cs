/*
 * Connects the shared MelbeVan interface to the bound native library. Outgoing calls convert
 * shared types into native ones: dates become strings, enums become ints, and lists become native
 * lists. The converted values then go to the WatchIFReceptor singleton. Native callbacks arrive on
 * small Java.Lang.Object wrappers, and each wrapper calls the shared observer before raising the
 * matching event through a lambda built here. The static virtual watch identifier recorded by
 * SetupLibrary is the only state the methods share; every call that passes an identifier goes
 * through ConvertNativeWatchIdentifier. Until SetupLibrary has run, identifiers reach the library
 * unchanged.
 */
using System;
using System.Collections.Generic;
using Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin;
using PT_EXTRA_Lib.MelbeVan.Native;

[assembly: Xamarin.Forms.Dependency(typeof(PT_EXTRA_Lib.Droid.Fish.AndroidMelbeVan))]

namespace PT_EXTRA_Lib.Droid.Fish
{
	/// <inheritdoc />
	/// <summary>
	/// Hands the MelbeVan calls on to the bound native library (Mudmaster WatchIFReceptor) and turns its observer
	/// calls into IMelbeVan's events, in the way AndroidFish does for the fish library.
	/// </summary>
	public class AndroidMelbeVan : IMelbeVan
	{
		/// <summary>
		/// Writes a debug line tagged with the class name; only SetupLibrary logs through it.
		/// </summary>
		private static void Log(string message)
		{
			Android.Util.Log.Debug(nameof(AndroidMelbeVan), message);
		}

		/// <inheritdoc />
		public event EventHandler<OnFindStepTrackerLogEventArgs> OnFindStepTrackerLog = (sender, args) => { };
		/// <inheritdoc />
		public event EventHandler<SendAnalyticsRequestEventArgs> SendAnalyticsRequestEventArgs = (sender, args) => { };
		/// <inheritdoc />
		public event EventHandler<OnKeepConnectionEventArgs> OnKeepConnection = (sender, args) => { };
		/// <inheritdoc />
		public event EventHandler<UpdateWatchCountRequestEventArgs> UpdateWatchCountRequest = (sender, args) => { };
		/// <inheritdoc />
		public event EventHandler<UpdateWatchStatusRequestEventArgs> UpdateWatchStatusRequest = (sender, args) => { };
		/// <inheritdoc />
		public event EventHandler<SendProfileSettingRequestEventArgs> SendProfileSettingRequest = (sender, args) => { };
		/// <inheritdoc />
		public event EventHandler<SendUnitSettingRequestEventArgs> SendUnitSettingRequest = (sender, args) => { };
		/// <inheritdoc />
		public event EventHandler<ClearLocationPointRequestEventArgs> ClearLocationPointRequest = (sender, args) => { };
		/// <inheritdoc />
		public event EventHandler<ShowLocationIndicatorGuideEventArgs> ShowLocationIndicatorGuideRequest = (sender, args) => { };

		/// <summary>
		/// The virtual watch identifier recorded by the last SetupLibrary call; null means none has been set.
		/// </summary>
		private static string sVirtualWatchIdentifier = null;

		/// <summary>
		/// Hands the native observer wrappers to the native library in one object, as the library asks for them.
		/// </summary>
		private class NativeEXTMudMasterObserverGroup : Java.Lang.Object, WatchIFReceptor.IEXTMudMasterObserverGroup
		{
			/// <summary>
			/// Each property is set once in SetupLibrary's object initializer. The watch count and
			/// step tracker wrappers are not part of this group; InitService and
			/// FindStepTrackerLogAtDate pass them to the library themselves.
			/// </summary>
			public WatchIFReceptor.IEXTMudMasterWatchIFObserver WatchIFObserver { get; set; }
			public WatchIFReceptor.IEXTMudMasterWatchConnectionObserver WatchConnectionObserver { get; set; }
			public WatchIFReceptor.IEXTMudMasterUpdateWatchStatusObserver UpdateWatchStatusObserver { get; set; }
			public WatchIFReceptor.IEXTMudMasterProfileSettingObserver ProfileSettingObserver { get; set; }
			public WatchIFReceptor.IEXTMudMasterUnitSettingObserver UnitSettingObserver { get; set; }
			public WatchIFReceptor.IEXTMudMasterClearLocationPointObserver ClearLocationPointObserver { get; set; }
			public WatchIFReceptor.IEXTMudMasterLocationIndicatorGuideObserver LocationIndicatorGuideObserver { get; set; }
		}

		/// <summary>
		/// Each wrapper calls the shared-code observer first, then raises the event through the action; either may
		/// be null.
		/// </summary>
		private class NativeEXTMudMasterWatchIFObserver : Java.Lang.Object, WatchIFReceptor.IEXTMudMasterWatchIFObserver
		{
			/// <summary>
			/// Kept as given; a null observer is skipped by the ?. call below, so a caller can rely
			/// on the event alone.
			/// </summary>
			private readonly EXTMelbeVanWatchIFObserver mObserver;
			private readonly Action<string> mAction;

			public NativeEXTMudMasterWatchIFObserver(EXTMelbeVanWatchIFObserver observer, Action<string> action)
			{
				mObserver = observer;
				mAction = action;
			}

			/// <summary>
			/// The shared observer is called before the event, so both receive the same screen name
			/// in that order.
			/// </summary>
			public void ShouldSendAnalyticsWithScreenName(string screenName)
			{
				mObserver?.ShouldSendAnalyticsWithScreenName(screenName);
				mAction?.Invoke(screenName);
			}
		}

		private class NativeEXTMudMasterWatchConnectionObserver : Java.Lang.Object, WatchIFReceptor.IEXTMudMasterWatchConnectionObserver
		{
			private readonly EXTMelbeVanWatchConnectionObserver mObserver;
			private readonly Action mAction;

			public NativeEXTMudMasterWatchConnectionObserver(EXTMelbeVanWatchConnectionObserver observer, Action action)
			{
				mObserver = observer;
				mAction = action;
			}

			/// <summary>
			/// Carries no data; the event gets a fresh empty OnKeepConnectionEventArgs for each
			/// call.
			/// </summary>
			public void ShouldKeepConnectionToWatch()
			{
				mObserver?.ShouldKeepConnectionToWatch();
				mAction?.Invoke();
			}
		}

		private class NativeEXTMudMasterUpdateWatchStatusObserver : Java.Lang.Object, WatchIFReceptor.IEXTMudMasterUpdateWatchStatusObserver
		{
			private readonly EXTMelbeVanUpdateWatchStatusObserver mObserver;
			private readonly Action<string> mAction;

			public NativeEXTMudMasterUpdateWatchStatusObserver(EXTMelbeVanUpdateWatchStatusObserver observer, Action<string> action)
			{
				mObserver = observer;
				mAction = action;
			}

			/// <summary>
			/// The identifier reaches observer and event exactly as the library sent it; it is not
			/// mapped back from the demo identifier.
			/// </summary>
			public void ShouldUpdateWatchStatusInLibrary(string watchIdentifier)
			{
				mObserver?.ShouldUpdateWatchStatusInLibrary(watchIdentifier);
				mAction?.Invoke(watchIdentifier);
			}
		}

		/// <summary>
		/// Converts the native profile setting (height, weight and goal steps) before passing it on.
		/// </summary>
		private class NativeEXTMudMasterProfileSettingObserver : Java.Lang.Object, WatchIFReceptor.IEXTMudMasterProfileSettingObserver
		{
			private readonly EXTMelbeVanProfileSettingObserver mObserver;
			private readonly Action<ProfileSetting, string> mAction;

			public NativeEXTMudMasterProfileSettingObserver(EXTMelbeVanProfileSettingObserver observer, Action<ProfileSetting, string> action)
			{
				mObserver = observer;
				mAction = action;
			}

			/// <summary>
			/// A single converted object is built per call and handed to both the observer and the
			/// action, so they share one instance.
			/// </summary>
			public void ShouldSendProfileSettingToWatch(WatchIFReceptor.ProfileSetting profileSetting, string watchIdentifier)
			{
				ProfileSetting convertedSetting = new ProfileSetting
				{
					Height = profileSetting.Height,
					Weight = profileSetting.Weight,
					GoalStep = profileSetting.GoalStep
				};
				mObserver?.ShouldSendProfileSettingToWatch(convertedSetting, watchIdentifier);
				mAction?.Invoke(convertedSetting, watchIdentifier);
			}
		}

		/// <summary>
		/// Converts the native unit setting (each unit as its number) before passing it on.
		/// </summary>
		private class NativeEXTMudMasterUnitSettingObserver : Java.Lang.Object, WatchIFReceptor.IEXTMudMasterUnitSettingObserver
		{
			private readonly EXTMelbeVanUnitSettingObserver mObserver;
			private readonly Action<UnitSetting, string> mAction;

			public NativeEXTMudMasterUnitSettingObserver(EXTMelbeVanUnitSettingObserver observer, Action<UnitSetting, string> action)
			{
				mObserver = observer;
				mAction = action;
			}

			public void ShouldSendUnitSettingToWatch(WatchIFReceptor.UnitSetting unitSetting, string watchIdentifier)
			{
				// Uses the same conversion as SendNowUnitSetting, so callbacks and direct reads
				// give the same enum values for the same native numbers.
				UnitSetting convertedSetting = ConvertUnitSetting(unitSetting);
				mObserver?.ShouldSendUnitSettingToWatch(convertedSetting, watchIdentifier);
				mAction?.Invoke(convertedSetting, watchIdentifier);
			}
		}

		/// <summary>
		/// Created only in InitService, not in SetupLibrary's group, so its event lambda is bound
		/// there.
		/// </summary>
		private class NativeEXTMudMasterWatchCountObserver : Java.Lang.Object, WatchIFReceptor.IEXTMudMasterWatchCountObserver
		{
			private readonly EXTMelbeVanWatchCountObserver mObserver;
			private readonly Action mAction;

			public NativeEXTMudMasterWatchCountObserver(EXTMelbeVanWatchCountObserver observer, Action action)
			{
				mObserver = observer;
				mAction = action;
			}

			public void ShouldUpdateRegisteredWatchCountInLibrary()
			{
				mObserver?.ShouldUpdateRegisteredWatchCountInLibrary();
				mAction?.Invoke();
			}
		}

		/// <summary>
		/// Converts the native step tracker log (the day's data, the week's days, the last update and the goal) before
		/// passing it on; the dates come as the library writes them ("yyyyMMddHHmmss", empty for none).
		/// </summary>
		private class NativeEXTMudMasterStepTrackerTopObserver : Java.Lang.Object, WatchIFReceptor.IEXTMudMasterStepTrackerTopObserver
		{
			private readonly EXTMelbeVanStepTrackerTopObserver mObserver;
			private readonly Action<StepTrackerDailyData, List<StepTrackerWeekData>, DateTime, long> mAction;

			public NativeEXTMudMasterStepTrackerTopObserver(EXTMelbeVanStepTrackerTopObserver observer,
				Action<StepTrackerDailyData, List<StepTrackerWeekData>, DateTime, long> action)
			{
				mObserver = observer;
				mAction = action;
			}

			/// <summary>
			/// The week list is walked with foreach, so it must not be null; an empty list gives an
			/// empty converted list.
			/// </summary>
			public void DidFindStepTrackerLog(WatchIFReceptor.StepTrackerDailyData stepTrackerData, IList<WatchIFReceptor.StepTrackerWeekData> weekDataList,
				string lastUpdate, long goalStep)
			{
				StepTrackerDailyData convertedData = new StepTrackerDailyData
				{
					Day = DroidUtils.DateTimeFromString(stepTrackerData.Date),
					StepCount = stepTrackerData.StepCount,
					Calorie = stepTrackerData.Calorie
				};
				// Week entries keep the library's order, one converted entry per native entry.
				List<StepTrackerWeekData> convertedList = new List<StepTrackerWeekData>();
				foreach (var weekData in weekDataList)
				{
					convertedList.Add(new StepTrackerWeekData
					{
						Day = DroidUtils.DateTimeFromString(weekData.Date),
						StepCount = weekData.StepCount,
						Calorie = weekData.Calorie,
						Enable = weekData.Enable
					});
				}
				// The observer receives lastUpdate as the raw string, while the action receives it
				// parsed into a DateTime. The two receivers therefore see different types for the
				// same value.
				mObserver?.DidFindStepTrackerLog(convertedData, convertedList, lastUpdate, goalStep);
				mAction?.Invoke(convertedData, convertedList, DroidUtils.DateTimeFromString(lastUpdate), goalStep);
			}
		}

		/// <summary>
		/// The bound native observer declares no call, so the library cannot reach this one.
		/// </summary>
		private class NativeEXTMudMasterClearLocationPointObserver : Java.Lang.Object, WatchIFReceptor.IEXTMudMasterClearLocationPointObserver
		{
		}

		private class NativeEXTMudMasterLocationIndicatorGuideObserver : Java.Lang.Object, WatchIFReceptor.IEXTMudMasterLocationIndicatorGuideObserver
		{
			private readonly EXTMelbeVanLocationIndicatorGuideObserver mObserver;
			private readonly Action<string, bool> mAction;

			public NativeEXTMudMasterLocationIndicatorGuideObserver(EXTMelbeVanLocationIndicatorGuideObserver observer, Action<string, bool> action)
			{
				mObserver = observer;
				mAction = action;
			}

			public void ShouldShowLocationIndicatorGuide(string watchIdentifier, bool showGuideView)
			{
				mObserver?.ShouldShowLocationIndicatorGuide(watchIdentifier, showGuideView);
				mAction?.Invoke(watchIdentifier, showGuideView);
			}
		}

		/// <inheritdoc />
		public void SetupLibrary(EXTMelbeVanWatchIFObserver watchIFObserver, EXTMelbeVanWatchConnectionObserver watchConnectionObserver,
			EXTMelbeVanUpdateWatchStatusObserver updateWatchStatusObserver, EXTMelbeVanProfileSettingObserver profileSettingObserver,
			EXTMelbeVanUnitSettingObserver unitSettingObserver, EXTMelbeVanClearLocationPointObserver clearLocationPointObserver,
			EXTMelbeVanLocationIndicatorGuideObserver locationIndicatorGuideObserver, string virtualWatchIdentifier)
		{
			Log("SetupLibrary() [in] virtualWatchIdentifier=" + virtualWatchIdentifier);
			// Stored in a static, so it is shared by every instance and replaced by the next
			// SetupLibrary call. Passing null turns the identifier mapping off.
			sVirtualWatchIdentifier = virtualWatchIdentifier;
			// The event handlers start as empty delegates, so the actions can raise them without a null check.
			var observerGroup = new NativeEXTMudMasterObserverGroup
			{
				WatchIFObserver = new NativeEXTMudMasterWatchIFObserver(watchIFObserver,
					screenName => SendAnalyticsRequestEventArgs(this, new SendAnalyticsRequestEventArgs { ScreenName = screenName })),
				WatchConnectionObserver = new NativeEXTMudMasterWatchConnectionObserver(watchConnectionObserver,
					() => OnKeepConnection(this, new OnKeepConnectionEventArgs())),
				UpdateWatchStatusObserver = new NativeEXTMudMasterUpdateWatchStatusObserver(updateWatchStatusObserver,
					id => UpdateWatchStatusRequest(this, new UpdateWatchStatusRequestEventArgs { WatchIdentifier = id })),
				ProfileSettingObserver = new NativeEXTMudMasterProfileSettingObserver(profileSettingObserver,
					(setting, id) => SendProfileSettingRequest(this, new SendProfileSettingRequestEventArgs { Setting = setting, WatchIdentifier = id })),
				UnitSettingObserver = new NativeEXTMudMasterUnitSettingObserver(unitSettingObserver,
					(setting, id) => SendUnitSettingRequest(this, new SendUnitSettingRequestEventArgs { Setting = setting, WatchIdentifier = id })),
				ClearLocationPointObserver = new NativeEXTMudMasterClearLocationPointObserver(),
				LocationIndicatorGuideObserver = new NativeEXTMudMasterLocationIndicatorGuideObserver(locationIndicatorGuideObserver,
					(id, show) => ShowLocationIndicatorGuideRequest(this, new ShowLocationIndicatorGuideEventArgs { WatchIdentifier = id, ShowGuideView = show }))
			};
			// The library is given the application context, so it can hold the observers beyond any single activity.
			WatchIFReceptor.Instance.SetupLibrary(Xamarin.Forms.Forms.Context.ApplicationContext, observerGroup);
		}

		/// <inheritdoc />
		public bool SendNowMissionLogStatus(string watchIdentifier)
		{
			// Unlike SetupLibrary and InitService, this passes Forms.Context itself rather than
			// its application context; the library's boolean result is returned unchanged.
			return WatchIFReceptor.Instance.SendNowMissionLogStatus(ConvertNativeWatchIdentifier(watchIdentifier), Xamarin.Forms.Forms.Context);
		}

		/// <inheritdoc />
		public UnitSetting SendNowUnitSetting(string watchIdentifier)
		{
			// Where the library gives back no setting, the units are their defaults.
			WatchIFReceptor.UnitSetting unitSetting =
				WatchIFReceptor.Instance.SendNowUnitSetting(ConvertNativeWatchIdentifier(watchIdentifier), Xamarin.Forms.Forms.Context);
			// Any non-null native setting is converted field by field through ConvertUnitSetting.
			return unitSetting == null ? new UnitSetting() : ConvertUnitSetting(unitSetting);
		}

		/// <summary>
		/// Each native number is cast straight to its enum, and a C# cast does not check the range.
		/// A number with no named member, such as 7, still becomes an enum value of 7.
		/// </summary>
		private static UnitSetting ConvertUnitSetting(WatchIFReceptor.UnitSetting unitSetting)
		{
			return new UnitSetting
			{
				Distance = (DistanceUnit)unitSetting.Distance,
				Barometer = (BarometerUnit)unitSetting.Barometer,
				Temperature = (TemperatureUnit)unitSetting.Temperature,
				HeightUnit = (HeightUnit)unitSetting.HeightUnit,
				WeightUnit = (WeightUnit)unitSetting.WeightUnit
			};
		}

		/// <inheritdoc />
		public object ShowStepTrackerCalendarAtDate(string watchIdentifier, DateTime date, PT_EXTRA_Lib.CommonConstants.WatchName watchName)
		{
			// The date is written with StringFromDateTime, and the watch name is sent as its enum
			// member name through ToString, for example WatchName.X becomes "X".
			WatchIFReceptor.Instance.ShowStepTrackerCalendarAtDate(Xamarin.Forms.Forms.Context, ConvertNativeWatchIdentifier(watchIdentifier),
				DroidUtils.StringFromDateTime(date), watchName.ToString());
			// The screen is opened by the library itself, so nothing is handed back; every Show
			// method here returns null.
			return null;
		}

		/// <inheritdoc />
		public object ShowStepTrackerTodayDetail(string watchIdentifier, PT_EXTRA_Lib.CommonConstants.WatchName watchName)
		{
			WatchIFReceptor.Instance.ShowStepTrackerTodayDetail(Xamarin.Forms.Forms.Context, ConvertNativeWatchIdentifier(watchIdentifier),
				watchName.ToString());
			return null;
		}

		/// <inheritdoc />
		public object ShowUnitSetting(string watchIdentifier, bool callWalkThrough, bool canChangeSetting)
		{
			// Both flags are passed through unchanged; how they combine is decided inside the
			// library.
			WatchIFReceptor.Instance.ShowUnitSetting(Xamarin.Forms.Forms.Context, ConvertNativeWatchIdentifier(watchIdentifier),
				callWalkThrough, canChangeSetting);
			return null;
		}

		/// <inheritdoc />
		public object ShowProfileSetting(string watchIdentifier)
		{
			WatchIFReceptor.Instance.ShowProfileSetting(Xamarin.Forms.Forms.Context, ConvertNativeWatchIdentifier(watchIdentifier));
			return null;
		}

		/// <inheritdoc />
		public object ShowDisplayMapSetting(string watchIdentifier)
		{
			WatchIFReceptor.Instance.ShowDisplayMapSetting(Xamarin.Forms.Forms.Context, ConvertNativeWatchIdentifier(watchIdentifier));
			return null;
		}

		/// <inheritdoc />
		public object ShowActivityList(string watchIdentifier)
		{
			WatchIFReceptor.Instance.ShowActivityList(Xamarin.Forms.Forms.Context, ConvertNativeWatchIdentifier(watchIdentifier));
			return null;
		}

		/// <inheritdoc />
		public object ShowWalkThrough(string watchIdentifier, bool callSetting, bool canChangeSetting)
		{
			// This takes the same two flags as ShowUnitSetting, but here the first one says
			// whether to call the setting screen.
			WatchIFReceptor.Instance.ShowWalkThrough(Xamarin.Forms.Forms.Context, ConvertNativeWatchIdentifier(watchIdentifier),
				callSetting, canChangeSetting);
			return null;
		}

		/// <inheritdoc />
		public object ShowLocationPoint(LocationPointData locationPoint, string watchIdentifier, PT_EXTRA_Lib.CommonConstants.WatchName watchName)
		{
			// The location point is copied into the native type, with its date written as a string
			// and the coordinates taken as they are.
			WatchIFReceptor.LocationPointData nativeLocationPoint = new WatchIFReceptor.LocationPointData
			{
				Date = DroidUtils.StringFromDateTime(locationPoint.Date),
				Latitude = locationPoint.Latitude,
				Longitude = locationPoint.Longitude
			};
			// The converted point, the mapped identifier and the watch name's member name are sent
			// together.
			WatchIFReceptor.Instance.ShowLocationPoint(Xamarin.Forms.Forms.Context, nativeLocationPoint, ConvertNativeWatchIdentifier(watchIdentifier),
				watchName.ToString());
			return null;
		}

		/// <inheritdoc />
		public object ShowLocationIndicatorDialog(string watchIdentifier)
		{
			WatchIFReceptor.Instance.ShowLocationIndicatorDialog(Xamarin.Forms.Forms.Context);
			return null;
		}

		/// <inheritdoc />
		public object InitService(EXTMelbeVanWatchCountObserver observer)
		{
			// The library takes the watch count observer; its receptor is what the app then registers.
			WatchIFReceptor.Instance.InitService(Xamarin.Forms.Forms.Context.ApplicationContext,
				new NativeEXTMudMasterWatchCountObserver(observer, () => UpdateWatchCountRequest(this, new UpdateWatchCountRequestEventArgs())));
			// Returns the same singleton receptor the other methods call, typed as object.
			return WatchIFReceptor.Instance;
		}

		/// <inheritdoc />
		public void SendAppDate(DateTime date, int timeZoneMinute)
		{
			// The time zone offset in minutes is passed as is; only the date is converted to the
			// string form.
			WatchIFReceptor.Instance.SendAppDate(DroidUtils.StringFromDateTime(date), timeZoneMinute);
		}

		/// <inheritdoc />
		public void AppendStepTrackerHourDataLog(List<ExerciseHourLog> exerciseHourLog, List<ExerciseDailyLog> exerciseDailyLog, string watchIdentifier)
		{
			// Each hour log becomes one native entry in the same order, so the caller's indexes
			// keep their meaning; the list must not be null.
			List<WatchIFReceptor.ExerciseHourLog> hourList = new List<WatchIFReceptor.ExerciseHourLog>();
			foreach (var hourLog in exerciseHourLog)
			{
				hourList.Add(new WatchIFReceptor.ExerciseHourLog { Step = hourLog.Step, Exercise = hourLog.Exercise });
			}

			// Daily logs are converted the same way and stay separate from the hour list; the two
			// lists are not checked against each other.
			List<WatchIFReceptor.ExerciseDailyLog> dailyList = new List<WatchIFReceptor.ExerciseDailyLog>();
			foreach (var dailyLog in exerciseDailyLog)
			{
				dailyList.Add(new WatchIFReceptor.ExerciseDailyLog { StepDaily = dailyLog.StepDaily, ExerciseDaily = dailyLog.ExerciseDaily });
			}

			WatchIFReceptor.Instance.AppendStepTrackerHourDataLog(hourList, dailyList, ConvertNativeWatchIdentifier(watchIdentifier));
		}

		/// <inheritdoc />
		public void AppendAltitudeLog(AltPointHeadData headData, string watchIdentifier)
		{
			// One native altitude entry per hour entry, in order; only the Altitude value is
			// copied.
			List<WatchIFReceptor.AltitudeHourLog> altitudeList = new List<WatchIFReceptor.AltitudeHourLog>();
			foreach (var altitudeHourLog in headData.AltitudeHourList)
			{
				altitudeList.Add(new WatchIFReceptor.AltitudeHourLog { Altitude = altitudeHourLog.Altitude });
			}

			List<WatchIFReceptor.PointMemory> pointMemoryList = new List<WatchIFReceptor.PointMemory>();
			foreach (var pointMemoryData in headData.PointMemoryList)
			{
				// Each point memory keeps its DST difference and time zone as numbers; only
				// MemoDate is turned into a string.
				pointMemoryList.Add(new WatchIFReceptor.PointMemory
				{
					MemoDate = DroidUtils.StringFromDateTime(pointMemoryData.MemoDate),
					MemoAlt = pointMemoryData.MemoAlt,
					DstDiff = pointMemoryData.DstDiff,
					Tzone = pointMemoryData.Tzone
				});
			}

			// Count is copied from headData, not worked out from the lists, so it reaches the
			// library even if it differs from their lengths.
			WatchIFReceptor.AltPointHeadData nativeHeadData = new WatchIFReceptor.AltPointHeadData
			{
				StartDate = DroidUtils.StringFromDateTime(headData.StartDate),
				Count = headData.Count,
				AltitudeHourList = altitudeList,
				PointMemoryList = pointMemoryList
			};
			WatchIFReceptor.Instance.AppendAltitudeLog(nativeHeadData, ConvertNativeWatchIdentifier(watchIdentifier));
		}

		/// <inheritdoc />
		public void UpdateMissionLogStatus(MissionLogData missionLogData, string watchIdentifier)
		{
			// The status enum is sent as its underlying int.
			WatchIFReceptor.MissionLogData nativeMissionLogData = new WatchIFReceptor.MissionLogData
			{
				Status = (int)missionLogData.Status,
				Date = DroidUtils.StringFromDateTime(missionLogData.Date)
			};
			WatchIFReceptor.Instance.UpdateMissionLogStatus(nativeMissionLogData, ConvertNativeWatchIdentifier(watchIdentifier));
		}

		/// <inheritdoc />
		public void FindStepTrackerLogAtDate(string watchIdentifier, EXTMelbeVanStepTrackerTopObserver observer, DateTime date)
		{
			// A new wrapper is made for each request, so each call's answer reaches the observer
			// passed with it. OnFindStepTrackerLog, however, is raised for every request.
			var nativeObserver = new NativeEXTMudMasterStepTrackerTopObserver(observer, (dailyData, weekDataList, lastUpdate, goalStep) =>
				OnFindStepTrackerLog(this, new OnFindStepTrackerLogEventArgs
				{
					DailyData = dailyData,
					WeekDataList = weekDataList,
					LastUpdate = lastUpdate,
					GoalStep = goalStep
				}));
			// The date is written with StringFromDateTime; the answer arrives later on the
			// wrapper, not as a return value.
			WatchIFReceptor.Instance.FindStepTrackerLogAtDate(ConvertNativeWatchIdentifier(watchIdentifier), nativeObserver,
				DroidUtils.StringFromDateTime(date));
		}

		/// <inheritdoc />
		public void UpdateRegisterdWatchCount(int count)
		{
			// The count is passed unchanged and no identifier is involved, so the demo mapping
			// does not apply.
			WatchIFReceptor.Instance.UpdateRegisterdWatchCount(count);
		}

		/// <inheritdoc />
		public void UpdateWatchStatus(ConnectionStatus results, string watchIdentifier)
		{
			// Native status codes are 0 for disconnected, 1 for connecting and 2 for connected, as for the fish library.
			WatchIFReceptor.Instance.UpdateWatchStatus((int)results, ConvertNativeWatchIdentifier(watchIdentifier));
		}

		/// <inheritdoc />
		public void DidSendProfileSettingToWatchWithSuccess(bool isSuccess, string watchIdentifier)
		{
			// Reports the outcome of a profile send that the library asked for through
			// SendProfileSettingRequest.
			WatchIFReceptor.Instance.DidSendProfileSettingToWatchWithSuccess(isSuccess, ConvertNativeWatchIdentifier(watchIdentifier));
		}

		/// <inheritdoc />
		public void DidSendUnitSettingToWatchWithSuccess(bool isSuccess, string watchIdentifier)
		{
			// Reports the outcome of a unit send that the library asked for through
			// SendUnitSettingRequest.
			WatchIFReceptor.Instance.DidSendUnitSettingToWatchWithSuccess(isSuccess, ConvertNativeWatchIdentifier(watchIdentifier));
		}

		/// <summary>
		/// Maps the identifier registered as the virtual watch in SetupLibrary to the fixed identifier the native
		/// library uses for its demo device, as AndroidFish does; every other identifier passes through unchanged.
		/// </summary>
		private static string ConvertNativeWatchIdentifier(string watchIdentifier)
		{
			// string.Equals is ordinal and case-sensitive. If "ABC" was registered, "ABC" maps to
			// the demo identifier, while "abc" and a null identifier pass through as they are.
			if (sVirtualWatchIdentifier != null && sVirtualWatchIdentifier.Equals(watchIdentifier))
			{
				return "DEMO_DEVICE_ID";
			}

			return watchIdentifier;
		}
	}
}
