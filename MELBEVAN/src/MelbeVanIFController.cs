/*
 * Connects a watch-connection layer (BLEManager, ConnectingWatch, MudMasterIF) to two feature
 * libraries (MelbeVan and Fish) through one shared instance, which wires all of its handlers in
 * its private constructor. Library requests for watch status, profile and unit settings, tide data
 * and location clearing are answered from the currently connecting watch. The handler either
 * forwards converted settings to that watch or reports a result back at once. Data transfers from
 * the watch flow the other way and are converted into library log types. Pending profile and unit
 * sends are kept as tokens so that a disconnect can report them as failed; a tide send tracks its
 * two pending characteristic writes with a bit mask and a temporary OnWriteResponse subscription.
 */
using System;
using System.Collections.Generic;
using SyraZo;
using SyraZo.Native;
using PT_EXTRA_Lib;
using PT_EXTRA_Lib.Fish;
using PT_EXTRA_Lib.Fish.Native;
using PT_EXTRA_Lib.MelbeVan;
using PT_EXTRA_Lib.MelbeVan.Native;
using PointMemoryData = PT_EXTRA_Lib.MelbeVan.Native.PointMemoryData;
using Xamarin.Forms;

namespace MELBEVAN
{
    /// <summary>
    /// Reached only through Instance; this class never removes the subscriptions that the
    /// constructor adds.
    /// </summary>
    internal class MelbeVanIFController
    {

        /// <summary>
        /// Raised by ClearLocationPointRequest with the identifier that the library supplied, after
        /// the stored location data is deleted.
        /// </summary>
        public delegate void OnLocationPointClearedHandler(string watchIdentifier);

        public delegate void OnTideDataResultsdHandler(object sender, SyraZo.Native.OnTideDataResultsEventArgs arg);

        /// <summary>
        /// The watch captured by SendTideData, so OnWriteResponse unsubscribes from and reports
        /// against that same watch even if BLEManager.ConnectingWatch changes while the writes are
        /// pending.
        /// </summary>
        private ConnectingWatch mConnectingWatch;
        /// <summary>
        /// Bit mask of tide writes not yet acknowledged. SendTideData sets it to RWCityNameFlag |
        /// RWTideDataFlag (3), and OnWriteResponse clears one bit per successful write; 0 means
        /// both writes are done.
        /// </summary>
        private int mRWCharacteristicFlags;
        /// <summary>
        /// Created on the first SendTideData call and reused afterwards, with its fields
        /// overwritten on every call.
        /// </summary>
        private WatchCityNameForHarborData mWatchCityNameData;
        private WatchTideData mWatchTideData;

        /// <summary>
        /// Library and manager singletons captured once at construction; the constructor subscribes
        /// to their events.
        /// </summary>
        private MudMasterIF mCasionLibIF = MudMasterIF.Instance;
        private MelbeVan mGSExtLibIF = MelbeVan.Instance;
        private Fish mFishLibrary = Fish.Instance;
        private BLEManager mBLEManager = BLEManager.Instance;
        private WatchDataManager mWatchDataManager = WatchDataManager.Instance;
        private LocationAndHeightManager mLocationAndHeightManager = LocationAndHeightManager.Instance;


        /// <summary>
        /// Shows a notification only when the memo result is true; a false result produces nothing.
        /// </summary>
        private void OnFishMemoResult(object sender, FishMemoResultEventArgs e)
        {
            if (e.fishMemoResult)
            {
                DependencyService.Get<INotificationsManager>().SendFishMemoNotification("FISH MEMO OK!", "");
            }
        }

        /// <summary>
        /// Creating the single instance runs the constructor, which attaches every handler below.
        /// </summary>
        public static MelbeVanIFController Instance { get; } = new MelbeVanIFController();

        /// <summary>
        /// Starts with an empty handler so that Invoke in ClearLocationPointRequest works when
        /// nobody has subscribed.
        /// </summary>
        public event OnLocationPointClearedHandler OnLocationPointCleared = (a) => { };

        /// <summary>
        /// Pending setting sends: token 1 is a profile send and token 2 is a unit send.
        /// AddCallbackToken keeps at most one entry per token.
        /// </summary>
        private readonly List<TokenValue> mCallbackTokens = new List<TokenValue>();

        private MelbeVanIFController()
        {
            mWatchDataManager.OnWatchDataTransmitCompleted += this.OnWatchDataTransmitCompleted;
            mBLEManager.OnMissionLogUpdated += this.OnMissionLogUpdated;
            mGSExtLibIF.OnKeepConnection += this.OnKeepConnection;
            mGSExtLibIF.UpdateWatchCountRequest += this.UpdateWatchCountRequest;
            mGSExtLibIF.UpdateWatchStatusRequest += this.UpdateWatchStatusRequest;
            mGSExtLibIF.SendProfileSettingRequest += this.SendProfileSettingRequest;
            mCasionLibIF.OnSendProfileSettingResults += this.OnSendProfileSettingResults;
            mGSExtLibIF.SendUnitSettingRequest += this.SendUnitSettingRequest;
            mCasionLibIF.OnSendUnitSettingResults += this.OnSendUnitSettingResults;
            mGSExtLibIF.ClearLocationPointRequest += this.ClearLocationPointRequest;
            mBLEManager.OnConnectionStateUpdated += this.OnConnectionStateUpdated;
            mFishLibrary.SendTideDataRequest += this.OnSendTideDataRequest;
            mFishLibrary.GetTideAppDateRequest += this.OnGetTideAppDateRequest;
            mFishLibrary.GetWatchStatusRequest += this.GetWatchStatusRequest;
            mFishLibrary.OnFishMemoResult += this.OnFishMemoResult;
        }


        private OnTideDataResultsdHandler OnTideDataResults = (a, c) => { };

        /// <summary>
        /// Routes a finished watch data transfer to the converter for its kind. A transfer with
        /// Success false is dropped without a report. Nothing is processed when no watch is
        /// connecting, because the log identifier comes from that watch.
        /// </summary>
        private void OnWatchDataTransmitCompleted(object sender, OnWatchDataTransmitCompletedEventArgs args)
        {
            ConnectingWatch watch = mBLEManager.ConnectingWatch;
            if (watch == null)
            {
                Log.Warn("", "StepTrackerIF.OnWatchDataTransmitCompleted() connecting watch is null.");
                return;
            }

            if (args.WatchData == SyraZo.Native.WatchData.ExerciseQW5594 || args.WatchData == SyraZo.Native.WatchData.ExerciseQW5594)
            {
                if (args.Success)
                {
                    // args.Value is wrapped in the typed reader for this data kind before
                    // conversion.
                    OnExerciseData5594(new WatchDataForExerciseQW5594(args.Value), watch);
                }
            }
            else if (args.WatchData == SyraZo.Native.WatchData.Altitude)
            {
                if (args.Success)
                {
                    this.OnAltitudeData5594(new WatchDataForAltitude(args.Value), watch);
                }
            }
            else if (args.WatchData == SyraZo.Native.WatchData.Fish)
            {
                if (args.Success)
                {
                    OnFishDataUpdated(new WatchDataForFish(args.Value), watch);
                }
            }
        }

        /// <summary>
        /// Copies step and exercise counts into the library's hourly and daily types, keeping the
        /// order of the watch lists, and hands both lists over in one call for this watch.
        /// </summary>
        private void OnExerciseData5594(WatchDataForExerciseQW5594 data, IWatch watch)
        {
            Log.Debug("", "MelbeVanIFController#OnExerciseData5594");

            if (data == null)
            {
                return;
            }
            // Like the other data converters, this pushes the app date before the logs are
            // appended.
            SendAppDateIfNeeded();

            List<ExerciseHourLog> hourLog = new List<ExerciseHourLog>();
            foreach (WatchDataForExerciseQW5594.HourLog log in data.HourLogList)
            {
                ExerciseHourLog exerciseHourLog = new ExerciseHourLog()
                {
                    Step = log.Step,
                    Exercise = log.Exercise
                };
                hourLog.Add(exerciseHourLog);
            }

            List<ExerciseDailyLog> dailyLog = new List<ExerciseDailyLog>();
            foreach (WatchDataForExerciseQW5594.DailyLog log in data.DailyLogList)
            {
                ExerciseDailyLog exerciseDailyLog = new ExerciseDailyLog()
                {
                    StepDaily = log.Step,
                    ExerciseDaily = log.Exercise
                };
                dailyLog.Add(exerciseDailyLog);
            }

            mGSExtLibIF.AppendStepTrackerHourDataLog(hourLog, dailyLog, watch.Identifier);
        }

        /// <summary>
        /// Converts the altitude log and the point memories into library types. The start time of
        /// the log becomes lastHourLog, which stays DateTime.MinValue when the watch sent no
        /// AltitudeLog.
        /// </summary>
        private void OnAltitudeData5594(WatchDataForAltitude data, IWatch watch)
        {
            Log.Debug("", "MelbeVanIFController#OnAltitudeData5594");

            if (data == null)
            {
                return;
            }
            SendAppDateIfNeeded();

            DateTime lastHourLog = DateTime.MinValue;
            if (data.AltitudeLog != null)
            {
                lastHourLog = data.AltitudeLog.StartDateTime;
            }

            // Each int altitude is widened to long, and logs.Count is passed with the list; for
            // example, three samples give a count of 3. A missing log gives an empty list and a
            // count of 0.
            List<long> logs = new List<long>();
            if (data.AltitudeLog != null && data.AltitudeLog.AltitudeList != null)
            {
                foreach (int altitude in data.AltitudeLog.AltitudeList)
                {
                    logs.Add(altitude);
                }
            }


            // Each point memory keeps its own time zone and DST fields, so every entry can be read
            // in the zone where it was recorded.
            List<PointMemoryData> pointMemoryDataList = new List<PointMemoryData>();
            foreach (WatchDataForAltitude.AltitudeMemoryData pointMemoryDataLog in data.AltitudeMemoryLog)
            {
                PointMemoryData pointMemoryData = new PointMemoryData()
                {
                    MemoDate = pointMemoryDataLog.MemoryDateTime,
                    MemoAlt = pointMemoryDataLog.Altitude,
                    Dst = pointMemoryDataLog.Dst,
                    DstDiff = pointMemoryDataLog.DstDiff,
                    Tzone = pointMemoryDataLog.TimeZone,
                };
                pointMemoryDataList.Add(pointMemoryData);
            }

            mGSExtLibIF.AppendAltitudeLog(lastHourLog, logs.Count, logs, pointMemoryDataList, watch.Identifier);
        }

        /// <summary>
        /// Filters and converts fish records and passes them to the Fish library in one call. If
        /// every record is filtered out, an empty list is still passed.
        /// </summary>
        private void OnFishDataUpdated(WatchDataForFish data, IWatch watch)
        {
            Log.Debug("", "MelbeVanIFController#OnFishDataUpdated");

            if (data == null)
            {
                return;
            }
            SendAppDateIfNeeded();

            List<FishLogData> fishLog = new List<FishLogData>();
            foreach (WatchDataForFish.FishData fishData in data.DiveLog)
            {
                // A record with any negative FishM, Atm2mF or TideX is skipped whole. For example,
                // FishM = -1 drops that record, while the later records are still converted.
                if (fishData.FishM < 0 || fishData.Atm2mF < 0 || fishData.TideX < 0)
                {
                    continue;
                }

                FishLogData fishLogData = new FishLogData()
                {
                    Atm2mf = fishData.Atm2mF,
                    Date = fishData.Date,
                    FishM = fishData.FishM,
                    TideX = fishData.TideX
                };

                // Maps list positions 0 to 11 onto the fixed fields AtmAta0 to AtmAta11. With 14
                // values the last two are ignored; with 5 values, AtmAta5 to AtmAta11 keep their
                // default values.
                for (int i = 0; i < fishData.AtmAtaiList.Count; i++)
                {
                    switch (i)
                    {
                        case 0: fishLogData.AtmAta0 = fishData.AtmAtaiList[i]; break;
                        case 1: fishLogData.AtmAta1 = fishData.AtmAtaiList[i]; break;
                        case 2: fishLogData.AtmAta2 = fishData.AtmAtaiList[i]; break;
                        case 3: fishLogData.AtmAta3 = fishData.AtmAtaiList[i]; break;
                        case 4: fishLogData.AtmAta4 = fishData.AtmAtaiList[i]; break;
                        case 5: fishLogData.AtmAta5 = fishData.AtmAtaiList[i]; break;
                        case 6: fishLogData.AtmAta6 = fishData.AtmAtaiList[i]; break;
                        case 7: fishLogData.AtmAta7 = fishData.AtmAtaiList[i]; break;
                        case 8: fishLogData.AtmAta8 = fishData.AtmAtaiList[i]; break;
                        case 9: fishLogData.AtmAta9 = fishData.AtmAtaiList[i]; break;
                        case 10: fishLogData.AtmAta10 = fishData.AtmAtaiList[i]; break;
                        case 11: fishLogData.AtmAta11 = fishData.AtmAtaiList[i]; break;
                        default: break;
                    }
                }

                fishLog.Add(fishLogData);
            }

            mFishLibrary.ReceptFishLog(fishLog, watch.Identifier);
        }


        /// <summary>
        /// Converts a mission log command into the library's state and stamps it with the event's
        /// end time. A command other than Start, Stop or Continue becomes NoFunction. The event is
        /// ignored when no watch is connecting.
        /// </summary>
        private void OnMissionLogUpdated(object sender, OnMisssionLogUpdatedEventArgs args)
        {
            Log.Debug("", "MelbeVanIFController#OnMissionLogUpdated");

            ConnectingWatch watch = mBLEManager.ConnectingWatch;
            if (watch == null)
            {
                return;
            }

            MissionLogState missiongLogState;
            switch (args.Command)
            {
                case SyraZo.Native.MissionLogCommand.Start:
                    missiongLogState = MissionLogState.Start;
                    break;
                case SyraZo.Native.MissionLogCommand.Stop:
                    missiongLogState = MissionLogState.Stop;
                    break;
                case SyraZo.Native.MissionLogCommand.Continue:
                    missiongLogState = MissionLogState.Continue;
                    break;
                default:
                    missiongLogState = MissionLogState.NoFunction;
                    break;
            }

            MissionLogData missionLogData = new MissionLogData()
            {
                Date = args.EndDateAndTime,
                Status = missiongLogState
            };
            mGSExtLibIF.UpdateMissionLogStatus(missionLogData, watch.Identifier);
        }

        /// <summary>
        /// Forwards the library's keep-alive request to the connecting watch. With no watch,
        /// nothing happens.
        /// </summary>
        private void OnKeepConnection(object sender, OnKeepConnectionEventArgs e)
        {
            Log.Debug("", "MelbeVanIFController#OnKeepConnection");

            ConnectingWatch watch = mBLEManager.ConnectingWatch;
            watch?.KeepConnection();
        }

        /// <summary>
        /// Counts only the registered watches whose model is QXVN8 and reports that number. A null
        /// list reports 0, and so does a list with no QXVN8 watch.
        /// </summary>
        private void UpdateWatchCountRequest(object sender, UpdateWatchCountRequestEventArgs e)
        {
            Log.Debug("", "MelbeVanIFController#UpdateWatchCountRequest");

            int watchCount = 0;
            List<RegisteredWatch> list = mBLEManager.RegisteredWatches;
            if (list != null)
            {
                foreach (RegisteredWatch watch in list)
                {
                    if (watch.WatchModel == WatchConstants.WatchModel.QXVN8)
                    {
                        watchCount++;
                    }
                }
            }

            mGSExtLibIF.UpdateRegisterdWatchCount(watchCount);
        }

        /// <summary>
        /// In virtual watch (demo) mode the watch is always reported as connected, so the library
        /// works without hardware. When no identifier is given, a fixed virtual identifier is used
        /// in its place.
        /// </summary>
        private void UpdateWatchStatusRequest(object sender, UpdateWatchStatusRequestEventArgs args)
        {
            Log.Debug("", "MelbeVanIFController#UpdateWatchStatusRequest");
            // The app date is pushed before the status is reported, in virtual mode too.
            this.SendAppDateIfNeeded();

            string identifier = args.WatchIdentifier;

            if (Library.Instance.RunningMode == RunningMode.VirtualWatchMode)
            {
                if (identifier == null)
                {
                    identifier = "virtual_watch_identifier";
                }
                mGSExtLibIF.UpdateWatchStatus(ConnectionStatus.Connected, identifier);

                return;
            }
            else if (identifier == null)
            {
                identifier = "virtual_watch_identifier";
            }

            // The state is read from the connecting watch only when its identifier equals the
            // requested one. A different watch, or no watch, leaves the state Disconnected.
            SyraZo.Native.ConnectionState connectionState = SyraZo.Native.ConnectionState.Disconnected;
            ConnectingWatch watch = mBLEManager.ConnectingWatch;
            if (watch != null && watch.Identifier == identifier)
            {
                connectionState = watch.ConnectionState;
            }

            // Only Connected and Connecting have counterparts here; every other connection state
            // is reported as Disconnected.
            ConnectionStatus connectionStatus = ConnectionStatus.Disconnected;
            if (connectionState == SyraZo.Native.ConnectionState.Connected)
            {
                connectionStatus = ConnectionStatus.Connected;
            }
            else if (connectionState == SyraZo.Native.ConnectionState.Connecting)
            {
                connectionStatus = ConnectionStatus.Connecting;
            }

            mGSExtLibIF.UpdateWatchStatus(connectionStatus, identifier);
        }

        /// <summary>
        /// Without a connecting watch the library gets an immediate failure under the fixed virtual
        /// identifier. Otherwise the setting is converted and sent, and the result arrives later in
        /// OnSendProfileSettingResults.
        /// </summary>
        private void SendProfileSettingRequest(object sender, SendProfileSettingRequestEventArgs args)
        {
            Log.Debug("", "MelbeVanIFController#SendProfileSettingRequest");

            ConnectingWatch watch = mBLEManager.ConnectingWatch;
            if (watch == null)
            {
                mGSExtLibIF.DidSendProfileSettingToWatchWithSuccess(false, "virtual_watch_identifier");
                return;
            }

            PT_EXTRA_Lib.MelbeVan.Native.ProfileSetting setting = args.Setting;
            // The explicit casts narrow Height and Weight to int. If the source values are
            // fractional, the fraction is dropped, so 170.9 becomes 170.
            SyraZo.Native.ProfileSetting profileSetting = new SyraZo.Native.ProfileSetting
            {
                GoalStep = setting.GoalStep,
                Height = (int)setting.Height,
                Weight = (int)setting.Weight,
            };

            // The token is recorded before sending, so a disconnect before the result arrives is
            // still reported as a failure by doDisconnectCallbacks. If token 1 is already pending,
            // the first identifier is kept.
            AddCallbackToken(1, watch.Identifier);
            mCasionLibIF.SendProfileSetting(profileSetting, watch.Identifier);
        }

        /// <summary>
        /// Clears the pending profile token before reporting, so a later disconnect does not report
        /// this send a second time.
        /// </summary>
        private void OnSendProfileSettingResults(object sender, OnSendProfileSettingResultsEventArgs args)
        {
            Log.Debug("", "MelbeVanIFController#OnSendProfileSettingResults");

            RemoveCallbackToken(1);
            SendAppDateIfNeeded();
            mGSExtLibIF.DidSendProfileSettingToWatchWithSuccess(args.Results, args.Watch.Identifier);
        }

        /// <summary>
        /// Converts each unit to a 1/0 flag: Meter, Hectpascal and DegreeCelsius give 1, and any
        /// other value gives 0. For example, metres, hPa and Fahrenheit become Distance 1,
        /// Barometer 1, Temperature 0.
        /// </summary>
        private void SendUnitSettingRequest(object sender, SendUnitSettingRequestEventArgs args)
        {
            Log.Debug("", "MelbeVanIFController#SendUnitSettingRequest");

            ConnectingWatch watch = mBLEManager.ConnectingWatch;
            if (watch == null)
            {
                mGSExtLibIF.DidSendUnitSettingToWatchWithSuccess(false, "virtual_watch_identifier");
                return;
            }

            PT_EXTRA_Lib.MelbeVan.Native.UnitSetting unitSetting = args.Setting;

            SyraZo.Native.UnitSetting setting = new SyraZo.Native.UnitSetting();
            int distance = 0;
            if (unitSetting.Distance == DistanceUnit.Meter)
            {
                distance = 1;
            }
            else
            {
                distance = 0;
            }

            int barometer = 0;
            if (unitSetting.Barometer == BarometerUnit.Hectpascal)
            {
                barometer = 1;
            }
            else
            {
                barometer = 0;
            }

            int temperature = 0;
            if (unitSetting.Temperature == TemperatureUnit.DegreeCelsius)
            {
                temperature = 1;
            }
            else
            {
                temperature = 0;
            }

            setting.Distance = distance;
            setting.Barometer = barometer;
            setting.Temperature = temperature;

            // Same pending-token pattern as the profile send, using token 2.
            AddCallbackToken(2, watch.Identifier);
            mCasionLibIF.SendUnitSetting(setting, watch.Identifier);
        }

        private void OnSendUnitSettingResults(object sender, OnSendUnitSettingResultsEventArgs args)
        {
            Log.Debug("", "MelbeVanIFController#OnSendUnitSettingResultsEventArgs");

            // Clearing token 2 first keeps doDisconnectCallbacks from reporting this unit send as
            // failed later.
            RemoveCallbackToken(2);
            SendAppDateIfNeeded();
            mGSExtLibIF.DidSendUnitSettingToWatchWithSuccess(args.Results, args.Watch.Identifier);
        }

        /// <summary>
        /// Deletes the stored location and height data for the given identifier and then notifies
        /// subscribers. It works without any connecting watch.
        /// </summary>
        private void ClearLocationPointRequest(object sender, ClearLocationPointRequestEventArgs args)
        {
            string identifier = args.WatchIdentifier;
            mLocationAndHeightManager.DeleteLocationAndHeightInfoOnPreservationLocation(identifier);
            OnLocationPointCleared.Invoke(identifier);
        }

        /// <summary>
        /// Pushes the app date on every connection state change. On a disconnect it also fails
        /// every pending profile or unit send.
        /// </summary>
        private void OnConnectionStateUpdated(object sender, ConnectionStateUpdateEventArgs e)
        {
            this.SendAppDateIfNeeded();

            if (e.ConnectionState == SyraZo.Native.ConnectionState.Disconnected)
            {
                doDisconnectCallbacks();
            }
        }

        /// <summary>
        /// Copies the request into a TideData and runs SendTideData on the main thread. The early
        /// null check gives an immediate failure; SendTideData checks again because the watch may
        /// be gone by the time the queued call runs.
        /// </summary>
        private void OnSendTideDataRequest(object sender, FishTideRequestEventArgs args)
        {
            Log.Debug("", "MelbeVanIFController#SendTideDataRequest");

            ConnectingWatch watch = mBLEManager.ConnectingWatch;
            if (watch == null)
            {
                mFishLibrary.OnTideDataResults(false, "virtual_watch_identifier");
                return;
            }

            TideData tideData = new TideData()
            {
                PortId = args.TideData.PortId,
                PortListNo = args.TideData.PortListNo,
                CityName = args.TideData.CityName,
                TimeZone = args.TideData.TimeZone,
                DSTDiff = args.TideData.DSTDiff,
                DSTRule = args.TideData.DSTRule,
                Dst = args.TideData.Dst,
                Latitude = args.TideData.Latitude,
                Longitude = args.TideData.Longitude,
                HighTideHour = args.TideData.HighTideHour,
                HighTideMinute = args.TideData.HighTideMinute,
                HighTideUTCDate = args.TideData.HighTideUTCDate,
            };

            Device.BeginInvokeOnMainThread(() =>
            {
                this.SendTideData(tideData);
            });
        }

        /// <summary>
        /// Fills the two reusable characteristic objects, sets both pending flags, subscribes to
        /// write responses and writes the city name first, then the tide data. The result reaches
        /// the Fish library from OnWriteResponse, or at once through NotifyTideDataResults when
        /// there is no watch.
        /// </summary>
        public void SendTideData(TideData tideData)
        {
            ConnectingWatch watch = mBLEManager.ConnectingWatch;
            if (watch == null)
            {
                NotifyTideDataResults(false, null);
                return;
            }

            mConnectingWatch = watch;
            if (mWatchCityNameData == null)
            {
                mWatchCityNameData = new WatchCityNameForHarborData();
            }

            mWatchCityNameData.CityName = tideData.CityName;

            if (mWatchTideData == null)
            {
                mWatchTideData = new WatchTideData();
            }

            mWatchTideData.HarborId = tideData.PortId;
            mWatchTideData.HarborListNo = tideData.PortListNo;
            mWatchTideData.TimeZoneOnHarbor = tideData.TimeZone;
            mWatchTideData.DstDiffOnHarbor = tideData.DSTDiff;
            mWatchTideData.DstRuleOnHarbor = tideData.DSTRule;
            mWatchTideData.DstStateOn = tideData.Dst;
            mWatchTideData.LatitudeOnHarbor = tideData.Latitude;
            mWatchTideData.LongitudeOnHarbor = tideData.Longitude;
            mWatchTideData.HourOfHighTideTime = tideData.HighTideHour;
            mWatchTideData.MinuteOfHighTideTime = tideData.HighTideMinute;

            // Converts the UTC high-tide time to harbour local time in minutes. For example, 02:00
            // UTC with TimeZone 540 gives 11:00, and Dst true with DSTDiff 60 gives 12:00.
            DateTime dateTimeForCalcTideTime = tideData.HighTideUTCDate.AddMinutes(tideData.TimeZone);
            if (tideData.Dst)
            {
                dateTimeForCalcTideTime = dateTimeForCalcTideTime.AddMinutes(tideData.DSTDiff);
            }
            mWatchTideData.DateTimeForCalcTideTime = dateTimeForCalcTideTime;

            // The flags are set before subscribing and writing, so even an early response finds
            // both bits set (value 3).
            mRWCharacteristicFlags = MelbeVanIFController.RWCityNameFlag | MelbeVanIFController.RWTideDataFlag;
            // Subscribed on each send and removed in OnWriteResponse after both writes succeed or
            // after the first failure.
            mConnectingWatch.OnWriteResponse += this.OnWriteResponse;
            mConnectingWatch.WriteCharacteristic(mWatchCityNameData);
            mConnectingWatch.WriteCharacteristic(mWatchTideData);
        }

        /// <summary>
        /// Shared lookup used by GetTideAppDate to turn coordinates into time zone information.
        /// </summary>
        public static LocationManager mLocationManager = LocationManager.Instance;

        /// <summary>
        /// On the main thread, looks up the time zone data for the given coordinates, pushes the
        /// app date and returns UTC time, zone, DST data and the DST period bounds to the Fish
        /// library.
        /// </summary>
        private void OnGetTideAppDateRequest(object sender, FishTideAppDateRequestEventArgs args)
        {
            Log.Debug("", "FrogManIFController#GetTideAppDateRequest");

            Device.BeginInvokeOnMainThread(() =>
            {
                TZLibInfo appDateTideInfo = this.GetTideAppDate(args.Latitude, args.Longitude);
                SendAppDateIfNeeded();
                mFishLibrary.OnTideAppDateResults(appDateTideInfo.UTCTime, appDateTideInfo.TimeZone, appDateTideInfo.DstDiff, appDateTideInfo.DstRule, appDateTideInfo.Dst, appDateTideInfo.Begin, appDateTideInfo.End);
            });
        }

        /// <summary>
        /// Returns the LocationManager's time zone information for the coordinates unchanged.
        /// </summary>
        public TZLibInfo GetTideAppDate(double latitude, double longitude)
        {
            return mLocationManager.GetTZLibInfo(latitude, longitude);
        }

        /// <summary>
        /// Same status logic as UpdateWatchStatusRequest, but it answers the Fish library. In
        /// virtual watch mode it reports Connected, and a null identifier becomes the fixed virtual
        /// identifier.
        /// </summary>
        private void GetWatchStatusRequest(object sender, FishWatchStatusRequestEventArgs args)
        {
            Log.Debug("", "MelbeVanIFController#GetWatchStatusRequest");
            this.SendAppDateIfNeeded();

            string identifier = args.WatchIdentifier;

            if (Library.Instance.RunningMode == RunningMode.VirtualWatchMode)
            {
                if (identifier == null)
                {
                    identifier = "virtual_watch_identifier";
                }
                mFishLibrary.OnWatchStatus(PT_EXTRA_Lib.MelbeVan.Native.ConnectionStatus.Connected, identifier);

                return;
            }
            else if (identifier == null)
            {
                identifier = "virtual_watch_identifier";
            }

            SyraZo.Native.ConnectionState connectionState = SyraZo.Native.ConnectionState.Disconnected;
            ConnectingWatch watch = mBLEManager.ConnectingWatch;
            if (watch != null && watch.Identifier == identifier)
            {
                connectionState = watch.ConnectionState;
            }

            PT_EXTRA_Lib.MelbeVan.Native.ConnectionStatus connectionStatus = PT_EXTRA_Lib.MelbeVan.Native.ConnectionStatus.Disconnected;
            if (connectionState == SyraZo.Native.ConnectionState.Connected)
            {
                connectionStatus = PT_EXTRA_Lib.MelbeVan.Native.ConnectionStatus.Connected;
            }
            else if (connectionState == SyraZo.Native.ConnectionState.Connecting)
            {
                connectionStatus = PT_EXTRA_Lib.MelbeVan.Native.ConnectionStatus.Connecting;
            }

            mFishLibrary.OnWatchStatus(connectionStatus, identifier);
        }

        /// <summary>
        /// Sends the app date on every call; no condition skips the send. It takes the city time of
        /// the watch when one is connected and has it, then the CityData home city, and finally
        /// city 0.
        /// </summary>
        private void SendAppDateIfNeeded()
        {
            CityTimeInfo cityTimeInfo = null;
            ConnectingWatch watch = mBLEManager.ConnectingWatch;
            if (watch != null && mBLEManager.ConnectionState != SyraZo.Native.ConnectionState.Disconnected && watch.HTCityTimeInfo != null)
            {
                cityTimeInfo = watch.HTCityTimeInfo;
            }
            else
            {
                CityData data = CityData.Instance;
                if (data.HTCity != null)
                {
                    cityTimeInfo = data.HTCity.CityTimeInfo;
                }
            }

            // Also falls back to city 0 when the chosen time is DateTime.MinValue, which treats an
            // unset time like a missing one.
            if (cityTimeInfo == null || cityTimeInfo.DateTime == DateTime.MinValue)
            {
                City cityTemp = CityData.Instance.GetCity(0);
                cityTimeInfo = cityTemp.CityTimeInfo;
            }

            int tz = cityTimeInfo.TimeZone;
            DateTime dateTime = cityTimeInfo.DateTime;
            // Converts local time to UTC by subtracting the zone offset in minutes; for example,
            // local 12:00 with tz 540 becomes 03:00 and is sent with 540.
            dateTime = dateTime.AddMinutes(-1 * tz);

            mGSExtLibIF.SendAppDate(dateTime, tz);
        }

        /// <summary>
        /// Separate bits, so the two writes can be acknowledged in any order and the mask reaches 0
        /// only after both.
        /// </summary>
        private const int RWCityNameFlag = 1;
        private const int RWTideDataFlag = 2;

        /// <summary>
        /// A null watch is reported under the fixed virtual identifier.
        /// </summary>
        private void NotifyTideDataResults(bool success, IWatch watch)
        {
            mFishLibrary.OnTideDataResults(success, watch != null ? watch.Identifier : "virtual_watch_identifier");
        }

        /// <summary>
        /// Ignores responses for other characteristics. The first failed write unsubscribes and
        /// reports false, so responses after that are not observed. For example, flags 3, city name
        /// OK gives 2, then tide OK gives 0 and reports success.
        /// </summary>
        private void OnWriteResponse(object sender, WriteResponseEventArgs e)
        {
            if (e.Target != WatchConstants.GattTarget.CityNameForHarbor && e.Target != WatchConstants.GattTarget.TideData)
            {
                return;
            }

            if (e.Result != WatchConstants.GattResult.Success)
            {
                mConnectingWatch.OnWriteResponse -= this.OnWriteResponse;
                NotifyTideDataResults(false, mConnectingWatch);
                return;
            }

            if (e.Target == WatchConstants.GattTarget.CityNameForHarbor)
            {
                mRWCharacteristicFlags &= ~RWCityNameFlag;
            }
            else if (e.Target == WatchConstants.GattTarget.TideData)
            {
                mRWCharacteristicFlags &= ~RWTideDataFlag;
            }

            if (mRWCharacteristicFlags == 0)
            {
                mConnectingWatch.OnWriteResponse -= this.OnWriteResponse;
                NotifyTideDataResults(true, mConnectingWatch);
            }
        }

        /// <summary>
        /// Linear scan for an existing entry; a duplicate token is ignored, so the first watch
        /// identifier stays with that token.
        /// </summary>
        private void AddCallbackToken(int token, string watchIdentifier)
        {
            bool exist = false;
            foreach (var value in mCallbackTokens)
            {
                if (value.Token == token)
                {
                    exist = true;
                    break;
                }
            }

            if (!exist)
            {
                TokenValue newValue = new TokenValue()
                {
                    Token = token,
                    WatchIdentifier = watchIdentifier
                };
                mCallbackTokens.Add(newValue);
            }
        }

        /// <summary>
        /// Removes the matching entry if present and does nothing otherwise. AddCallbackToken
        /// allows at most one match.
        /// </summary>
        private void RemoveCallbackToken(int token)
        {
            TokenValue target = null;
            foreach (TokenValue value in mCallbackTokens)
            {
                if (value.Token == token)
                {
                    target = value;
                }
            }

            if (target != null)
            {
                mCallbackTokens.Remove(target);
            }
        }

        /// <summary>
        /// One pending send: the token kind (1 profile, 2 unit) and the identifier that a failure
        /// report will use.
        /// </summary>
        private class TokenValue
        {
            public int Token;
            public string WatchIdentifier;
        }

        /// <summary>
        /// Reports every pending send as failed under its stored identifier and then empties the
        /// list. The list is cleared only after the loop, so it is not modified while it is being
        /// enumerated. Token values other than 1 and 2 are dropped without a report.
        /// </summary>
        private void doDisconnectCallbacks()
        {
            foreach (TokenValue value in mCallbackTokens)
            {
                int token = value.Token;
                string watchIdentifier = value.WatchIdentifier;
                switch (token)
                {
                    case 1:
                        mGSExtLibIF.DidSendProfileSettingToWatchWithSuccess(false, watchIdentifier);
                        break;
                    case 2:
                        mGSExtLibIF.DidSendUnitSettingToWatchWithSuccess(false, watchIdentifier);
                        break;
                }
            }
            mCallbackTokens.Clear();
        }
    }
}
