/*
 * Bridges the shared watch-data interface, which Xamarin.Forms resolves through the Dependency
 * attribute, to the Android Bluetooth watch service. Outgoing requests look up the connected watch
 * by identifier through the singleton service wrapper, then start a Java writer or receiver, or
 * forward a request to the service. When a request cannot start, the matching completion event is
 * raised at once. Incoming results arrive through the wrapper events subscribed in the constructor
 * and are re-raised as shared event args, with types converted by NativeConverter. Stored data is
 * listed, read and deleted from one of three stores, chosen by data kind: CEP files, course group
 * files or the database helper.
 */
using System;
using System.Collections.Generic;
using Android.Bluetooth;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Util;
using Java.IO;
using BluetoothDevice = Android.Bluetooth.BluetoothDevice;

[assembly: Xamarin.Forms.Dependency(typeof(SyraZo.Droid.AndroidWatchDataManager))]
namespace SyraZo.Droid
{
    using SyraZo = Com.Dordario.Syrazo.Application.SyraZo;
    /// <summary>
    /// Implements the shared interface on Android by combining device lookups, preference and
    /// database access, and event translation; it keeps no transfer state of its own beyond the
    /// wrapper reference.
    /// </summary>
    public class AndroidWatchDataManager : global::SyraZo.Native.IWatchDataManager
    {
        /// <summary>
        /// Singleton wrapper shared with the rest of the app; every watch lookup, preference call
        /// and service request in this class goes through it or its Service property.
        /// </summary>
        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

        /// <summary>
        /// Each instance adds its own set of handlers to the shared wrapper, so every wrapper event
        /// reaches this instance and is re-raised on the matching public event below.
        /// </summary>
        public AndroidWatchDataManager()
        {
            mServiceWrapper.OnWatchDataTransmitStartedEvent += OnWatchDataTransmitStartedEvent;
            mServiceWrapper.OnWatchDataTransmitAskedEvent += OnWatchDataTransmitAskedEvent;
            mServiceWrapper.OnWatchDataTransmitProgressUpdatedEvent += OnWatchDataTransmitProgressUpdatedEvent;
            mServiceWrapper.OnWatchDataTransmitCompletedEvent += OnWatchDataTransmitCompletedEvent;
            mServiceWrapper.OnWatchDataDeleteCompletedEvent += OnWatchDataDeleteCompletedEvent;
            mServiceWrapper.OnWatchDataTransmitNoDataEvent += OnWatchDataTransmitNoDataEvent;
            mServiceWrapper.OnLogHeaderDataReceivedEvent += OnLogHeaderDataReceivedEvent;
            mServiceWrapper.OnLogAndPointMemoryDataReceivedEvent += OnLogAndPointMemoryDataReceivedEvent;
            mServiceWrapper.OnActivityAndGpsLogReceivedEvent += OnActivityAndGpsLogReceivedEvent;
        }

        /// <summary>
        /// Passes straight through to the service with no local copy, so the value read is whatever
        /// the service currently holds.
        /// </summary>
        public bool EnabledDataTransmitOnConnection
        {
            get => mServiceWrapper.Service.EnabledDataTransmitOnConnection;
            set
            {
                // The new value is logged before the service is updated, so the log shows
                // attempted changes too.
                Log.Debug("SyraZo", "EnabledDataTransmitOnConnection value=" + value);
                mServiceWrapper.Service.EnabledDataTransmitOnConnection = value;
            }
        }

        /// <summary>
        /// Queries the database helper on every read and copies the result into a new managed list,
        /// so callers can change the returned list without touching stored data.
        /// </summary>
        public List<string> CEPAccessHistories
        {
            get
            {
                // The argument 1 is passed to the helper as it stands; its result is only iterated
                // here.
                var histories = Com.Dordario.Syrazo.Application.SyraZo.Instance.DBHelper.GetLogList(1);
                var list = new List<string>();
                foreach (var history in histories)
                {
                    list.Add(history);
                }

                return list;
            }
        }

        /// <summary>
        /// Only LogAndPointMemory has an auto-transmit setting; every other kind returns false
        /// whatever is stored in preferences.
        /// </summary>
        public bool IsEnabledAutoTransmit(global::SyraZo.Native.WatchData watchData)
        {
            return (watchData == global::SyraZo.Native.WatchData.LogAndPointMemory)
                   && (SyraZoPrefs.IsWatchDataLogAutoTransmitEnabled(mServiceWrapper.Service));
        }

        /// <summary>
        /// Calls for any kind other than LogAndPointMemory are ignored silently, which keeps the
        /// setter consistent with IsEnabledAutoTransmit returning false for those kinds.
        /// </summary>
        public void SetEnabledAutoTransmit(global::SyraZo.Native.WatchData watchData, bool enable)
        {
            if (watchData == global::SyraZo.Native.WatchData.LogAndPointMemory)
            {
                SyraZoPrefs.SetWatchDataLogAutoTransmitEnabled(mServiceWrapper.Service, enable);
            }
        }

        /// <summary>
        /// Auto-download exists only for CEP; any other kind reads as false, and the preference is
        /// not consulted because the &amp;&amp; short-circuits.
        /// </summary>
        public bool IsEnabledAutoDownload(global::SyraZo.Native.WatchData watchData)
        {
            return (watchData == global::SyraZo.Native.WatchData.CEP)
                   && (SyraZoPrefs.IsCEPDataAutoDownloadEnabled(mServiceWrapper.Service));
        }

        /// <summary>
        /// Mirrors SetEnabledAutoTransmit: only CEP is stored, and other kinds are dropped without
        /// any event or log.
        /// </summary>
        public void SetEnabledAutoDownload(global::SyraZo.Native.WatchData watchData, bool enable)
        {
            if (watchData == global::SyraZo.Native.WatchData.CEP)
            {
                SyraZoPrefs.SetCEPDataAutoDownloadEnabled(mServiceWrapper.Service, enable);
            }
        }

        /// <summary>
        /// Dispatches a transfer to the Java component that handles the requested kind. Success is
        /// never reported here; it comes later through the wrapper events. Only failures found
        /// before the start are reported synchronously.
        /// </summary>
        public void StartWatchDataTransmit(string identifier, global::SyraZo.Native.WatchData watchData,
            string group)
        {
            // A null result means the identifier is not a currently connected watch; no transfer
            // can start without its client.
            var connectingWatch = mServiceWrapper.GetAndroidConnectingWatch(identifier);
            if (connectingWatch == null)
            {
                // A null device is passed on purpose. The completion event then carries a null
                // Watch, because there is no connected device to report.
                NotifyOnWatchDataTransmitCompleted(null, watchData, false,
                    global::SyraZo.Native.WatchDataCannotTransmitReason.Unknown);
                return;
            }

            // Log and point memory is pulled from the watch by a dedicated log receiver rather
            // than by the writer.
            if (watchData == global::SyraZo.Native.WatchData.LogAndPointMemory)
            {
                StartLogAndPointMemoryDataTransmit(connectingWatch.ConnectWatchClient);
            }
            else if ((watchData == global::SyraZo.Native.WatchData.Split)
                     || (watchData == global::SyraZo.Native.WatchData.SplitSingle)
                     || (watchData == global::SyraZo.Native.WatchData.Lap)
                     || (watchData == global::SyraZo.Native.WatchData.LapSingle)
                     || (watchData == global::SyraZo.Native.WatchData.ExerciseQW3475)
                     || (watchData == global::SyraZo.Native.WatchData.Dive)
                     || (watchData == global::SyraZo.Native.WatchData.Fish))
            {
                // These kinds all go through the connection's convoy receive server, where the
                // kind is mapped to a convoy DataType.
                StartDataTransmitOnConvoyDataReceiveServer(connectingWatch.ConnectWatchClient, watchData);
            }
            else if ((watchData == global::SyraZo.Native.WatchData.CourseDataAndPOI) && (group != null))
            {
                // Course transfers need a group to pick the files; a null group falls through to
                // the final else and fails.
                StartCourseDataTransmit(connectingWatch.ConnectWatchClient, group);
            }
            else if (watchData == global::SyraZo.Native.WatchData.CEP)
            {
                // CEP data is sent with the writer and no group, since CEP files are not grouped.
                StartCEPDataTransmit(connectingWatch.ConnectWatchClient);
            }
            else if ((watchData == global::SyraZo.Native.WatchData.ActivityAndGpsLogQW3475)
                     || (watchData == global::SyraZo.Native.WatchData.ActivityAndGpsLogQW3475))
            {
                // This kind uses its own receiver, which stores the five log parts reported later
                // by OnActivityAndGpsLogReceivedEvent.
                StartActivityAndGpsLogDataTransmit(connectingWatch.ConnectWatchClient);
            }
            else
            {
                // Any data kind not handled above is reported at once as a failed transfer with
                // reason None. This includes Course with a null group.
                NotifyOnWatchDataTransmitCompleted(connectingWatch.BluetoothDevice, watchData, false,
                    global::SyraZo.Native.WatchDataCannotTransmitReason.Unknown);
            }
        }

        /// <summary>
        /// The pauseNotification flag is accepted for the interface but not used; the call behaves
        /// exactly like the three-argument overload.
        /// </summary>
        public void StartWatchDataTransmit(string identifier, global::SyraZo.Native.WatchData watchData,
            bool pauseNotification,
            string group = null)
        {
            // Forwards group as given, including its null default, so a Course request without a
            // group fails as described above.
            StartWatchDataTransmit(identifier, watchData, group);
        }

        /// <summary>
        /// Sends a raw payload supplied by the caller instead of data read from storage.
        /// </summary>
        public void StartWatchDataTransmit(string identifier, global::SyraZo.Native.WatchData watchData, byte[] data)
        {
            var connectingWatch = mServiceWrapper.GetAndroidConnectingWatch(identifier);
            if (connectingWatch == null)
            {
                // As in the other overload, the completion event carries a null Watch and reason
                // Unknown.
                NotifyOnWatchDataTransmitCompleted(null, watchData, false,
                    global::SyraZo.Native.WatchDataCannotTransmitReason.Unknown);
                return;
            }

            // The same writer used for courses and CEP data sends a caller-supplied payload here.
            // The native kind tells it how to frame the bytes.
            var nativeWatchData = NativeConverter.GetNativeWatchData(watchData);
            // The writer is not stored and its finish callback only writes a debug log, so this
            // method raises no event of its own on success.
            new WatchDataWriter(mServiceWrapper.Service, connectingWatch.ConnectWatchClient,
                    new WatchDataWriterListener(() => { Log.Debug("SyraZo", "WatchDataWriter callbacked."); }))
                .WriteWatchData(nativeWatchData, data);
        }

        /// <summary>
        /// Answers a transmit question raised earlier through OnWatchDataTransmitAsked; the group
        /// argument is only part of the interface and is not used.
        /// </summary>
        public void SetWatchDataTransmitAskResult(string identifier, global::SyraZo.Native.WatchData watchData,
            bool transmit,
            string group)
        {
            Log.Debug("SyraZo", "SetWatchDataTransmitAskResult() identifier=" + identifier + ", watchData=" +
                                  watchData +
                                  ", transmit=" + transmit);
            // If the identifier is not known to the service wrapper, the answer is dropped
            // silently. No event is raised in that case.
            var watchInfo = mServiceWrapper.GetWatchInfo(identifier);
            if (watchInfo != null)
            {
                // The service is told using the device held in the wrapper's watch info, with the
                // shared kind converted to the native kind.
                mServiceWrapper.Service.NotifyWatchDataTransmitAskResult(watchInfo.Device,
                    NativeConverter.GetNativeWatchData(watchData), transmit);
            }
        }

        /// <summary>
        /// The group argument is not used; cancellation is addressed only by device and data kind.
        /// </summary>
        public void CancelWatchDataTransmit(string identifier, global::SyraZo.Native.WatchData watchData,
            string group)
        {
            Log.Debug("SyraZo",
                "CancelWatchDataTransmit() identifier=" + identifier + ", watchData=" + watchData);
            // Cancellation is only a request passed to the service. Any resulting state change
            // comes back later through the progress or completion callbacks.
            var watchInfo = mServiceWrapper.GetWatchInfo(identifier);
            if (watchInfo != null)
            {
                // If the identifier is unknown the call does nothing, and no event is raised.
                mServiceWrapper.Service.NotifyWatchDataTransmitCancelRequest(watchInfo.Device,
                    NativeConverter.GetNativeWatchData(watchData));
            }
        }

        /// <summary>
        /// Raises OnWatchDataDownloaded exactly once for each call, either from the uploader's
        /// callback or directly.
        /// </summary>
        public void StartDownloadWatchData(global::SyraZo.Native.WatchData watchData)
        {
            // Only CEP data can be downloaded. For every other kind, the downloaded event fires at
            // once with Success false, so callers always get exactly one reply.
            if (watchData == global::SyraZo.Native.WatchData.CEP)
            {
                // Starts a forced CEP upload through the Java uploader; the lambda captures
                // watchData so the event reports the kind that was requested.
                Com.Dordario.Syrazo.Airdata.Cep.CEPFileUploader.UploadForceAsync(mServiceWrapper.Service,
                    new CEPFileUploadedListener(success =>
                    {
                        // This runs in the uploader's callback, which may arrive later and on a
                        // different thread than the one that started the download.
                        OnWatchDataDownloaded.Invoke(this,
                            new global::SyraZo.Native.OnWatchDataDownloadedEventArgs
                                {WatchData = watchData, Success = success});
                    }));
            }
            else
            {
                // The failure is raised synchronously, before this method returns, so callers must
                // subscribe before calling.
                OnWatchDataDownloaded.Invoke(this, new global::SyraZo.Native.OnWatchDataDownloadedEventArgs
                    {WatchData = watchData, Success = false});
            }
        }

        /// <summary>
        /// Returns names that fit GetWatchDataInfo and DeleteTransmittedData. The same kind and
        /// group must be used to address an entry later.
        /// </summary>
        public List<string> GetTransmittedDataList(global::SyraZo.Native.WatchData watchData, string group)
        {
            var list = new List<string>();

            // Three storage backends are used. CEP data lives in app files, courses live in
            // per-group files, and everything else lives in the database, keyed by the native data
            // kind.
            if (watchData == global::SyraZo.Native.WatchData.CEP)
            {
                // CEP file names come from the service's app storage; the group argument is
                // ignored for this kind.
                foreach (var fileName in Com.Dordario.Syrazo.Airdata.Cep.CEPData.GetCEPFileNames(
                    mServiceWrapper.Service))
                {
                    list.Add(fileName);
                }
            }
            else if (watchData == global::SyraZo.Native.WatchData.CourseDataAndPOI)
            {
                // Only the file name is returned, not the path. DeleteTransmittedData rebuilds the
                // path from CourseData.Dir.
                foreach (var file in Com.Dordario.Syrazo.Airdata.Course.CourseData.GetCourseAndPOIFiles(group))
                {
                    list.Add(file.Name);
                }
            }
            else
            {
                // A kind with no native counterpart converts to null. It then yields an empty list
                // instead of querying the database.
                var nativeWatchData = NativeConverter.GetNativeWatchData(watchData);
                if (nativeWatchData != null)
                {
                    // Names are stored per native kind, so the same file name can exist under two
                    // kinds without a clash.
                    foreach (var fileName in SyraZo.Instance.DBHelper.GetWatchDataNameList(nativeWatchData))
                    {
                        list.Add(fileName);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Deletes local copies only; nothing is sent to the watch. See StartDeleteWatchData for
        /// that.
        /// </summary>
        public void DeleteTransmittedData(global::SyraZo.Native.WatchData watchData, string fileName, string group)
        {
            // For CEP data the fileName is ignored and all CEP data is deleted, so deleting a
            // single CEP file is not possible through this path.
            if (watchData == global::SyraZo.Native.WatchData.CEP)
            {
                // CEP deletion needs only the service context. Every stored CEP file goes at once.
                Com.Dordario.Syrazo.Airdata.Cep.CEPData.DeleteAllData(mServiceWrapper.Service);
            }
            else if (watchData == global::SyraZo.Native.WatchData.CourseDataAndPOI)
            {
                // The course file is located by name in the shared course directory. The group
                // argument is not used to build the path.
                Com.Dordario.Syrazo.Airdata.Course.CourseData.DeleteData(new File(Com.Dordario.Syrazo.Airdata.Course.CourseData.Dir, fileName));    
            }
            else
            {
                var nativeWatchData = NativeConverter.GetNativeWatchData(watchData);
                if (nativeWatchData != null)
                {
                    // If the kind has no native counterpart, nothing is deleted and no error is
                    // raised.
                    Com.Dordario.Syrazo.Application.SyraZo.Instance.DBHelper.DeleteWatchData(fileName, nativeWatchData);
                }
            }
        }

        /// <summary>
        /// Removes every locally stored entry of one kind. Courses are limited to the given group.
        /// </summary>
        public void DeleteAllTransmittedData(global::SyraZo.Native.WatchData watchData, string group)
        {
            if (watchData == global::SyraZo.Native.WatchData.CEP)
            {
                Com.Dordario.Syrazo.Airdata.Cep.CEPData.DeleteAllData(mServiceWrapper.Service);    
            }
            else if (watchData == global::SyraZo.Native.WatchData.CourseDataAndPOI)
            {
                // Here the group is passed through, so only that group's course files are removed,
                // unlike the single-file delete above.
                Com.Dordario.Syrazo.Airdata.Course.CourseData.DeleteAllData(group);
            }
            else
            {
                var nativeWatchData = NativeConverter.GetNativeWatchData(watchData);
                if (nativeWatchData != null)
                {
                    // Entries are deleted one at a time, using the name list read just before the
                    // loop starts.
                    foreach (var fileName in SyraZo.Instance.DBHelper.GetWatchDataNameList(nativeWatchData))
                    {
                        // The name list is fully returned before deletion starts, and each name is
                        // deleted with the same native kind it was listed under.
                        SyraZo.Instance.DBHelper.DeleteWatchData(fileName, nativeWatchData);
                    }
                }
            }
        }

        /// <summary>
        /// Always returns a new WatchDataInfo. When the kind has no native counterpart, its Value
        /// is left at its default.
        /// </summary>
        public global::SyraZo.Native.WatchDataInfo GetWatchDataInfo(global::SyraZo.Native.WatchData watchData,
            string fileName, string group)
        {
            var result = new global::SyraZo.Native.WatchDataInfo();

            var nativeWatchData = NativeConverter.GetNativeWatchData(watchData);
            if (nativeWatchData != null)
            {
                // The info record is read without a null check, unlike in UpdateWatchDataInfo. An
                // unknown fileName therefore depends on what the database helper returns.
                var nativeWatchDataInfo = Com.Dordario.Syrazo.Application.SyraZo.Instance.DBHelper
                    .GetWatchDataInfo(fileName, nativeWatchData);
                // Copies the stored data into Value; CEP and course kinds also take this path if
                // NativeConverter maps them.
                result.Value = nativeWatchDataInfo.GetData();
            }

            return result;
        }

        /// <summary>
        /// Copies Value into the stored record. The group argument is not used to find the record.
        /// </summary>
        public void UpdateWatchDataInfo(global::SyraZo.Native.WatchDataInfo watchDataInfo,
            global::SyraZo.Native.WatchData watchData, string fileName, string group)
        {
            var nativeWatchData = NativeConverter.GetNativeWatchData(watchData);
            if (nativeWatchData != null)
            {
                var nativeWatchDataInfo = SyraZo.Instance.DBHelper.GetWatchDataInfo(fileName, nativeWatchData);
                // An update only changes a record that already exists. If no record is found for
                // the name and kind, nothing is inserted.
                if (nativeWatchDataInfo != null)
                {
                    // Only the data part of the record is replaced; the name and kind that located
                    // it stay as they were.
                    nativeWatchDataInfo.SetData(watchDataInfo.Value);
                    // The record came from the database, so this call updates it rather than
                    // inserting a new one.
                    Com.Dordario.Syrazo.Application.SyraZo.Instance.DBHelper.InsertOrUpdateWatchDataInfo(nativeWatchDataInfo);
                }
            }
        }

        /// <summary>
        /// The group names returned here are the values the group parameters of the other course
        /// methods expect.
        /// </summary>
        public List<string> GetWatchDataGroupList(global::SyraZo.Native.WatchData watchData)
        {
            var list = new List<string>();

            // Only courses are grouped. Every other kind returns an empty list.
            if (watchData == global::SyraZo.Native.WatchData.CourseDataAndPOI)
            {
                // Groups come from the course storage; they do not depend on any connected watch.
                foreach (var group in Com.Dordario.Syrazo.Airdata.Course.CourseData.GroupList)
                {
                    list.Add(group);
                }
            }

            return list;
        }

        /// <summary>
        /// Unlike DeleteTransmittedData, this asks the connected watch to delete its own data. Each
        /// call gives one delete-completed event or starts a writer.
        /// </summary>
        public void StartDeleteWatchData(string identifier, global::SyraZo.Native.WatchData watchData)
        {
            var connectingWatch = mServiceWrapper.GetAndroidConnectingWatch(identifier);
            if (connectingWatch == null)
            {
                // The args set no Watch because no connected device was found for the identifier.
                OnWatchDataDeleteCompleted.Invoke(this,
                    new global::SyraZo.Native.OnWatchDataDeleteCompletedEventArgs
                    {
                        WatchData = watchData, Success = false,
                        Reason = global::SyraZo.Native.WatchDataCannotTransmitReason.Unknown,
                    });
                return;
            }

            // Only course data can be deleted on the watch. Any other kind gets an immediate
            // failed delete-completed event.
            if (watchData == global::SyraZo.Native.WatchData.CourseDataAndPOI)
            {
                // The writer's result is not handled here. The wrapper's delete-completed event,
                // when raised, reaches callers through OnWatchDataDeleteCompletedEvent.
                DeleteCourseData(connectingWatch.ConnectWatchClient);
            }
            else
            {
                // The watch is connected, but its device is not put in these args, so Watch stays
                // unset here too.
                OnWatchDataDeleteCompleted.Invoke(this,
                    new global::SyraZo.Native.OnWatchDataDeleteCompletedEventArgs
                    {
                        WatchData = watchData, Success = false,
                        Reason = global::SyraZo.Native.WatchDataCannotTransmitReason.Unknown,
                    });
            }
        }

        /// <summary>
        /// Sends the log headers the user picked, identified by date, so the watch sends those logs
        /// next.
        /// </summary>
        public void SelectLogHeaderAndTransmit(string identifier, List<DateTime> logHeaderDateList)
        {
            var connectingWatch = mServiceWrapper.GetAndroidConnectingWatch(identifier);
            // Unlike the other start methods, this one raises no event when the watch is not
            // connected. It only logs a warning.
            if (connectingWatch == null)
            {
                Log.Warn("SyraZo", "SelectLogHeaderAndTransmit() not connect device. identifier=" + identifier);
                return;
            }

            // The dates are turned into Java Calendar objects because the native service takes an
            // IList of them. The order of the input list is kept.
            IList<Java.Util.Calendar> calendarList = new List<Java.Util.Calendar>();
            // An empty date list still reaches the service as an empty list; no check is made
            // here.
            foreach (var dateTime in logHeaderDateList)
            {
                // Each DateTime is converted by NativeConverter. Any time zone handling is in that
                // converter.
                calendarList.Add(NativeConverter.GetCalendar(dateTime));
            }

            // The device comes from the connected watch entry, not from GetWatchInfo as in the ask
            // and cancel methods.
            mServiceWrapper.Service.NotifySelectLogHeaderAndTransmit(connectingWatch.BluetoothDevice, calendarList);
        }

        /// <summary>
        /// Sends route data prepared by the caller as course data; the header and body are passed
        /// as separate arrays.
        /// </summary>
        public void SendRouteData(string identifier, byte[] routeHeaderData, byte[] routeData)
        {
            var connectingWatch = mServiceWrapper.GetAndroidConnectingWatch(identifier);
            if (connectingWatch == null)
            {
                // Route data is always reported as Course, matching the kind the writer uses for
                // course transfers.
                NotifyOnWatchDataTransmitCompleted(null, global::SyraZo.Native.WatchData.CourseDataAndPOI, false,
                    global::SyraZo.Native.WatchDataCannotTransmitReason.Unknown);
                return;
            }

            // Uses the byte-array overload of StartCourseDataTransmit. Success, as with other
            // writer calls, is only logged.
            StartCourseDataTransmit(connectingWatch.ConnectWatchClient, routeHeaderData, routeData);
        }

        /// <summary>
        /// Reads a per-kind debug flag from preferences. A kind that converts to null is passed on
        /// as null.
        /// </summary>
        public bool IsDebugMode(global::SyraZo.Native.WatchData watchData)
        {
            return SyraZoPrefs.IsWatchDataTransmitDebugMode(mServiceWrapper.Service,
                NativeConverter.GetNativeWatchData(watchData));
        }

        /// <summary>
        /// Stores the flag under the native kind, so shared kinds that convert to the same native
        /// kind share one flag.
        /// </summary>
        public void SetDebugMode(global::SyraZo.Native.WatchData watchData, bool debug)
        {
            SyraZoPrefs.SetWatchDataTransmitDebugMode(mServiceWrapper.Service,
                NativeConverter.GetNativeWatchData(watchData), debug);
        }

        /// <summary>
        /// This turns a bound Java byte list into a managed array. A null list gives null rather
        /// than an empty array, so consumers can tell "absent" apart from "empty".
        /// </summary>
        private static byte[] ToArray(IList<byte> list)
        {
            if (list == null)
            {
                return null;
            }

            // The array length is taken from Count once, before copying, so it matches the list at
            // that moment.
            var result = new byte[list.Count];
            list.CopyTo(result, 0);
            return result;
        }

        /// <summary>
        /// Lists received records of one kind, joined with the current watch info of the device
        /// that sent them.
        /// </summary>
        public List<global::SyraZo.Native.ReceivedWatchData> GetReceivedWatchDataList(
            global::SyraZo.Native.WatchData watchData)
        {
            var list = new List<global::SyraZo.Native.ReceivedWatchData>();
            // Activity and GPS logs for this model are stored in split parts. They are served by
            // GetReceivedActivityAndGpsLogDataList, so they are excluded here.
            if ((watchData == global::SyraZo.Native.WatchData.ActivityAndGpsLogQW3475)
                || (watchData == global::SyraZo.Native.WatchData.ActivityAndGpsLogQW3475))
            {
                return list;
            }

            // Records are looked up by the native kind; their order is whatever the database
            // helper returns.
            foreach (var info in Com.Dordario.Syrazo.Application.SyraZo.Instance.DBHelper.GetReceivedWatchDataInfoList(
                NativeConverter.GetNativeWatchData(watchData)))
            {
                // Records from devices the service wrapper no longer knows are skipped. They stay
                // in the database but are not listed.
                var watchInfo = mServiceWrapper.GetWatchInfo(info.MDeviceAddress);
                // The match is made on the stored device address, so a record whose address is not
                // known to the wrapper is left out.
                if (watchInfo != null)
                {
                    // DataNo is the key DeleteReceivedWatchData takes to remove this record later.
                    list.Add(new global::SyraZo.Native.ReceivedWatchData
                    {
                        DataNo = info.MDataNo,
                        Watch = new Watch(watchInfo),
                        WatchData = watchData,
                        Value = ToArray(info.MData)
                    });
                }
            }

            return list;
        }

        /// <summary>
        /// Serves the split-log kind only, with each log part as its own byte array.
        /// </summary>
        public List<global::SyraZo.Native.ReceivedActivityAndGpsLogData> GetReceivedActivityAndGpsLogDataList(
            global::SyraZo.Native.WatchData watchData)
        {
            var list = new List<global::SyraZo.Native.ReceivedActivityAndGpsLogData>();
            // This is the mirror of the guard in GetReceivedWatchDataList. Only the two split-log
            // kinds are returned here.
            if ((watchData != global::SyraZo.Native.WatchData.ActivityAndGpsLogQW3475)
                && (watchData != global::SyraZo.Native.WatchData.ActivityAndGpsLogQW3475))
            {
                return list;
            }

            // The same database query as GetReceivedWatchDataList, but each record is split into
            // parts before it is returned.
            foreach (var info in Com.Dordario.Syrazo.Application.SyraZo.Instance.DBHelper.GetReceivedWatchDataInfoList(
                NativeConverter.GetNativeWatchData(watchData)))
            {
                var watchInfo = mServiceWrapper.GetWatchInfo(info.MDeviceAddress);
                if (watchInfo != null)
                {
                    // The stored record is split into its five log parts before being copied into
                    // managed arrays.
                    var convertedLogInfo =
                        WatchDataForQW3475LogReceiver.ConvertReceivedActivityAndGpsLogInfo(info);
                    // A part that converts to a null list stays null rather than empty, through
                    // ToArray.
                    list.Add(new global::SyraZo.Native.ReceivedActivityAndGpsLogData
                    {
                        DataNo = info.MDataNo,
                        Watch = new Watch(watchInfo),
                        WatchData = watchData,
                        ACTLogHeaderData = ToArray(convertedLogInfo.MActLogHeaderData),
                        ACTLogData = ToArray(convertedLogInfo.MActLogData),
                        ACTLapData = ToArray(convertedLogInfo.MActLapData),
                        GPSLogHeaderData = ToArray(convertedLogInfo.MGpsLogHeaderData),
                        GPSLogData = ToArray(convertedLogInfo.MGpsLogData)
                    });
                }
            }

            return list;
        }

        /// <summary>
        /// dataNo should be a DataNo taken from one of the received-data lists for the same kind.
        /// </summary>
        public void DeleteReceivedWatchData(global::SyraZo.Native.WatchData watchData, long dataNo)
        {
            Com.Dordario.Syrazo.Application.SyraZo.Instance.DBHelper.DeleteReceivedWatchDataInfo(
                NativeConverter.GetNativeWatchData(watchData), dataNo);
        }

        /// <summary>
        /// Used for failures found before a transfer starts. The args set no ShowPopup or Value, so
        /// both stay at their defaults.
        /// </summary>
        private void NotifyOnWatchDataTransmitCompleted(BluetoothDevice device,
            global::SyraZo.Native.WatchData watchData,
            bool success, global::SyraZo.Native.WatchDataCannotTransmitReason reason)
        {
            OnWatchDataTransmitCompleted.Invoke(this,
                new global::SyraZo.Native.OnWatchDataTransmitCompletedEventArgs
                {
                    // The device may be null when the watch was never found. In that case the
                    // event's Watch is null instead of being built from a missing device.
                    Watch = device == null ? null : new Watch(device), WatchData = watchData, Success = success,
                    Reason = reason
                });
        }

        /// <summary>
        /// Each event starts with an empty handler, so Invoke can be called with no subscribers
        /// without a null check.
        /// </summary>
        public event EventHandler<global::SyraZo.Native.OnWatchDataTransmitStartedEventArgs>
            OnWatchDataTransmitStarted = (e, args) => { };

        /// <summary>
        /// Raised when the service asks whether a transfer should run; answer with
        /// SetWatchDataTransmitAskResult.
        /// </summary>
        public event EventHandler<global::SyraZo.Native.OnWatchDataTransmitAskedEventArgs>
            OnWatchDataTransmitAsked = (e, args) => { };

        /// <summary>
        /// Carries both the numeric progress and a state derived from it in
        /// OnWatchDataTransmitProgressUpdatedEvent.
        /// </summary>
        public event EventHandler<global::SyraZo.Native.OnWatchDataTransmitProgressUpdatedEventArgs>
            OnWatchDataTransmitProgressUpdated = (e, args) => { };

        /// <summary>
        /// Raised either locally by NotifyOnWatchDataTransmitCompleted or from the wrapper's
        /// completion event, so subscribers must allow a null Watch.
        /// </summary>
        public event EventHandler<global::SyraZo.Native.OnWatchDataTransmitCompletedEventArgs>
            OnWatchDataTransmitCompleted = (e, args) => { };

        public event EventHandler<global::SyraZo.Native.OnWatchDataTransmitNoDataEventArgs>
            OnWatchDataTransmitNoData = (e, args) => { };

        /// <summary>
        /// Raised only by StartDownloadWatchData.
        /// </summary>
        public event EventHandler<global::SyraZo.Native.OnWatchDataDownloadedEventArgs>
            OnWatchDataDownloaded = (e, args) => { };

        /// <summary>
        /// Raised locally by StartDeleteWatchData on failure and from the wrapper's
        /// delete-completed event otherwise.
        /// </summary>
        public event EventHandler<global::SyraZo.Native.OnWatchDataDeleteCompletedEventArgs>
            OnWatchDataDeleteCompleted = (e, args) => { };

        public event EventHandler<global::SyraZo.Native.OnLogHeaderReceivedEventArgs>
            OnLogHeaderReceived = (e, args) => { };

        /// <summary>
        /// Carries the log and point memory lists built in OnLogAndPointMemoryDataReceivedEvent.
        /// </summary>
        public event EventHandler<global::SyraZo.Native.OnLogAndPointMemoryReceivedEventArgs>
            OnLogAndPointMemoryReceived = (e, args) => { };

        /// <summary>
        /// Carries the five raw log parts, passed on without conversion.
        /// </summary>
        public event EventHandler<global::SyraZo.Native.OnActivityAndGpsLogReceivedEventArgs>
            OnActivityAndGpsLogReceived = (e, args) => { };

        /// <summary>
        /// This wrapper is a Java.Lang.Object so the Java uploader can hold and call it across the
        /// binding. It forwards only the success flag.
        /// </summary>
        private class CEPFileUploadedListener : Java.Lang.Object, Com.Dordario.Syrazo.Airdata.Cep.CEPFileUploader.IOnFileUploadedListener
        {
            /// <summary>
            /// Set once in the constructor and never changed afterwards.
            /// </summary>
            private Action<bool> mCallback;

            public CEPFileUploadedListener(Action<bool> callback)
            {
                mCallback = callback;
            }

            /// <summary>
            /// Called by the Java uploader once the upload finishes, passing its success flag
            /// unchanged.
            /// </summary>
            public void OnFileUploaded(bool success)
            {
                mCallback(success);
            }
        }

        /// <summary>
        /// Starts pulling log and point memory from the watch for the given connection.
        /// </summary>
        private void StartLogAndPointMemoryDataTransmit(ConnectWatchClient connectWatchClient)
        {
            // The receiver does its work through the service. Results come back through the
            // service wrapper events that the constructor subscribes to, and the finish callback
            // is only logged.
            new WatchDataForLogReceiver(mServiceWrapper.Service, connectWatchClient,
                new LogReceiverFinishListener(success => { Log.Debug("SyraZo", "LogReceiverFinishListener callbacked."); }))
                .LoadLogAndPointMemory();
        }

        /// <summary>
        /// Adapts a C# lambda to the Java finish interface; the lambda is only logged, so the
        /// success flag is not used.
        /// </summary>
        private class LogReceiverFinishListener : Java.Lang.Object, WatchDataForLogReceiver.IOnFinishListener
        {
            private readonly Action<bool> mCallback;

            public LogReceiverFinishListener(Action<bool> callback)
            {
                mCallback = callback;
            }

            public void OnFinish(bool success)
            {
                mCallback(success);
            }
        }

        /// <summary>
        /// Starts a convoy transfer for the split, lap, exercise, dive and fish kinds. Each failure
        /// before the start raises one completion event with reason Unknown.
        /// </summary>
        private void StartDataTransmitOnConvoyDataReceiveServer(ConnectWatchClient connectWatchClient,
            global::SyraZo.Native.WatchData watchData)
        {
            // A connection may have no convoy server; that case is reported as a failed transfer
            // for the device.
            var convoyDataReceiveServer = connectWatchClient.ConvoyDataReceiveServer;
            if (convoyDataReceiveServer == null)
            {
                Log.Warn("SyraZo", "StartDataTransmitOnConvoyDataReceiveServer() not found ConvoyDataReceiveServer.");
                // The device comes from the client, so unlike the not-connected case this event
                // carries a Watch.
                NotifyOnWatchDataTransmitCompleted(connectWatchClient.Device, watchData, false,
                    global::SyraZo.Native.WatchDataCannotTransmitReason.Unknown);
                return;
            }

            // dataType is a bound Java object rather than a C# enum, so null marks a kind with no
            // mapping.
            Com.Dordario.Syrazo.Ble.Client.ConvoyDataReceiveServer.DataType dataType = null;
            // Each case maps one shared kind to its convoy DataType. Any other kind leaves
            // dataType null.
            switch (watchData)
            {
                case global::SyraZo.Native.WatchData.Split:
                    dataType = Com.Dordario.Syrazo.Ble.Client.ConvoyDataReceiveServer.DataType.Split;
                    break;
                case global::SyraZo.Native.WatchData.SplitSingle:
                    dataType = Com.Dordario.Syrazo.Ble.Client.ConvoyDataReceiveServer.DataType.SplitSingle;
                    break;
                case global::SyraZo.Native.WatchData.Lap:
                    dataType = Com.Dordario.Syrazo.Ble.Client.ConvoyDataReceiveServer.DataType.Lap;
                    break;
                case global::SyraZo.Native.WatchData.LapSingle:
                    dataType = Com.Dordario.Syrazo.Ble.Client.ConvoyDataReceiveServer.DataType.LapSingle;
                    break;
                case global::SyraZo.Native.WatchData.ExerciseQW3475:
                    dataType = Com.Dordario.Syrazo.Ble.Client.ConvoyDataReceiveServer.DataType.ExerciseQw3475;
                    break;
                case global::SyraZo.Native.WatchData.Dive:
                    dataType = Com.Dordario.Syrazo.Ble.Client.ConvoyDataReceiveServer.DataType.Dive;
                    break;
                case global::SyraZo.Native.WatchData.Fish:
                    dataType = Com.Dordario.Syrazo.Ble.Client.ConvoyDataReceiveServer.DataType.Fish;
                    break;
                // Reached only if this method is called with a kind outside the list checked by
                // StartWatchDataTransmit.
                default:
                    break;
            }

            // Covers the default branch above; the transfer is reported as failed and is not
            // started.
            if (dataType == null)
            {
                Log.Warn("SyraZo",
                    "StartDataTransmitOnConvoyDataReceiveServer() unsupported WatchData type. type=" + watchData);
                NotifyOnWatchDataTransmitCompleted(connectWatchClient.Device, watchData, false,
                    global::SyraZo.Native.WatchDataCannotTransmitReason.Unknown);
                return;
            }

            // Abort is the timeout behaviour for convoy transfers started from here.
            convoyDataReceiveServer.StartDataTransfer(dataType,
                Com.Dordario.Syrazo.Ble.Client.ConvoyDataReceiveServer.TimeOutType.Abort);
        }

        /// <summary>
        /// Writes the course data of one group to the watch, using the native Course kind.
        /// </summary>
        private void StartCourseDataTransmit(ConnectWatchClient connectWatchClient, string group)
        {
            new WatchDataWriter(mServiceWrapper.Service, connectWatchClient,
                    new WatchDataWriterListener(() => { Log.Debug("SyraZo", "WatchDataWriter callbacked."); }))
                .WriteWatchData(Com.Dordario.Syrazo.Application.WatchDataManager.WatchDataType.Course, group);
        }

        /// <summary>
        /// Writes caller-supplied route bytes rather than stored course files.
        /// </summary>
        private void StartCourseDataTransmit(ConnectWatchClient connectWatchClient, byte[] routeHeaderData, byte[] routeData)
        {
            new WatchDataWriter(mServiceWrapper.Service, connectWatchClient,
                    new WatchDataWriterListener(() => { Log.Debug("SyraZo", "WatchDataWriter callbacked."); }))
                .WriteCourseData(routeHeaderData, routeData);
        }

        /// <summary>
        /// Asks the watch to delete its course data; results arrive through the wrapper's
        /// delete-completed event.
        /// </summary>
        private void DeleteCourseData(ConnectWatchClient connectWatchClient)
        {
            new WatchDataWriter(mServiceWrapper.Service, connectWatchClient,
                    new WatchDataWriterListener(() => { Log.Debug("SyraZo", "WatchDataWriter callbacked."); }))
                .DeleteCourseData();
        }

        /// <summary>
        /// Java callback bridge for writer completion, used by every writer call in this class.
        /// </summary>
        private class WatchDataWriterListener : Java.Lang.Object, WatchDataWriter.IWriteCallback
        {
            private readonly Action mCallback;

            public WatchDataWriterListener(Action callback)
            {
                mCallback = callback;
            }

            /// <summary>
            /// Takes no result argument, so a finished write cannot be told apart from a failed one
            /// here.
            /// </summary>
            public void OnFinish()
            {
                mCallback();
            }
        }

        /// <summary>
        /// CEP is written with no group argument, unlike the course path.
        /// </summary>
        private void StartCEPDataTransmit(ConnectWatchClient connectWatchClient)
        {
            new WatchDataWriter(mServiceWrapper.Service, connectWatchClient,
                    new WatchDataWriterListener(() => { Log.Debug("SyraZo", "WatchDataWriter callbacked."); }))
                .WriteWatchData(Com.Dordario.Syrazo.Application.WatchDataManager.WatchDataType.Cep);
        }

        /// <summary>
        /// Loads the activity and GPS logs; the parts later arrive through
        /// OnActivityAndGpsLogReceivedEvent.
        /// </summary>
        private void StartActivityAndGpsLogDataTransmit(ConnectWatchClient connectWatchClient)
        {
            new WatchDataForQW3475LogReceiver(mServiceWrapper.Service, connectWatchClient,
                    new LogReceiverFinishListenerForQW3475(success =>
                    {
                        Log.Debug("SyraZo", "LogReceiverFinishListener callbacked.");
                    }))
                .LoadActAndGpsLog();
        }

        /// <summary>
        /// Same shape as LogReceiverFinishListener, but it implements this receiver's own finish
        /// interface.
        /// </summary>
        private class LogReceiverFinishListenerForQW3475 : Java.Lang.Object, WatchDataForQW3475LogReceiver.IOnFinishListener
        {
            private readonly Action<bool> mCallback;

            public LogReceiverFinishListenerForQW3475(Action<bool> callback)
            {
                mCallback = callback;
            }

            public void OnFinish(bool success)
            {
                mCallback(success);
            }
        }

        /// <summary>
        /// The wrapper handlers below each build a Watch from the device and convert the native
        /// kind back to the shared kind; Group is always null because the service reports no group.
        /// </summary>
        private void OnWatchDataTransmitStartedEvent(BluetoothDevice device,
            Com.Dordario.Syrazo.Application.WatchDataManager.WatchDataType nativeWatchData)
        {
            OnWatchDataTransmitStarted.Invoke(this, new global::SyraZo.Native.OnWatchDataTransmitStartedEventArgs
            {
                Watch = new Watch(device), WatchData = NativeConverter.GetWatchData(nativeWatchData), Group = null
            });
        }

        /// <summary>
        /// Subscribers must reply with SetWatchDataTransmitAskResult for the same identifier and
        /// kind.
        /// </summary>
        private void OnWatchDataTransmitAskedEvent(BluetoothDevice device,
            Com.Dordario.Syrazo.Application.WatchDataManager.WatchDataType nativeWatchData)
        {
            OnWatchDataTransmitAsked.Invoke(this, new global::SyraZo.Native.OnWatchDataTransmitAskedEventArgs
            {
                Watch = new Watch(device), WatchData = NativeConverter.GetWatchData(nativeWatchData), Group = null
            });
        }

        private void OnWatchDataTransmitProgressUpdatedEvent(BluetoothDevice device,
            Com.Dordario.Syrazo.Application.WatchDataManager.WatchDataType nativeWatchData,
            int progress, bool canceled)
        {
            // Only the value 100 is checked, so a negative progress also counts as Transmitting.
            OnWatchDataTransmitProgressUpdated.Invoke(this,
                new global::SyraZo.Native.OnWatchDataTransmitProgressUpdatedEventArgs
                {
                    // Canceled takes priority over the progress value. Without cancellation, any
                    // value below 100 counts as Transmitting, and 100 or more counts as Completed.
                    // For example, 99 gives Transmitting and 100 gives Completed.
                    Watch = new Watch(device), WatchData = NativeConverter.GetWatchData(nativeWatchData), Group = null,
                    ProgressState = canceled ? global::SyraZo.Native.WatchDataTransmitProgressState.Canceled :
                        (progress < 100) ? global::SyraZo.Native.WatchDataTransmitProgressState.Transmitting :
                        global::SyraZo.Native.WatchDataTransmitProgressState.Completed,
                    Progress = (uint) progress
                });
        }

        /// <summary>
        /// The integer reason from the convoy layer is converted to the shared reason, and the
        /// returned data bytes are passed on as Value.
        /// </summary>
        private void OnWatchDataTransmitCompletedEvent(BluetoothDevice device,
            Com.Dordario.Syrazo.Application.WatchDataManager.WatchDataType nativeWatchData, bool success,
            bool showPopup, int reasonOnConvoy, byte[] data)
        {
            OnWatchDataTransmitCompleted.Invoke(this,
                new global::SyraZo.Native.OnWatchDataTransmitCompletedEventArgs
                {
                    Watch = new Watch(device), WatchData = NativeConverter.GetWatchData(nativeWatchData),
                    Group = null, Success = success, ShowPopup = showPopup,
                    Reason = NativeConverter.GetWatchDataCannotTransmitReason(reasonOnConvoy),
                    Value = data
                });
        }

        /// <summary>
        /// Reports the watch's answer to a delete request, with a reason converted the same way as
        /// transfer completions.
        /// </summary>
        private void OnWatchDataDeleteCompletedEvent(BluetoothDevice device,
            Com.Dordario.Syrazo.Application.WatchDataManager.WatchDataType nativeWatchData, bool success,
            int reasonOnConvoy)
        {
            OnWatchDataDeleteCompleted.Invoke(this,
                new global::SyraZo.Native.OnWatchDataDeleteCompletedEventArgs
                {
                    Watch = new Watch(device), WatchData = NativeConverter.GetWatchData(nativeWatchData),
                    Success = success, Reason = NativeConverter.GetWatchDataCannotTransmitReason(reasonOnConvoy)
                });
        }

        /// <summary>
        /// Raised when the watch has nothing of this kind to send; it is kept apart from a
        /// completion event.
        /// </summary>
        private void OnWatchDataTransmitNoDataEvent(BluetoothDevice device,
            Com.Dordario.Syrazo.Application.WatchDataManager.WatchDataType nativeWatchData)
        {
            OnWatchDataTransmitNoData.Invoke(this, new global::SyraZo.Native.OnWatchDataTransmitNoDataEventArgs
            {
                Watch = new Watch(device), WatchData = NativeConverter.GetWatchData(nativeWatchData), Group = null
            });
        }

        /// <summary>
        /// Converts each log header into a date and a count, keeping the list order, so the dates
        /// can be sent back to SelectLogHeaderAndTransmit.
        /// </summary>
        private void OnLogHeaderDataReceivedEvent(BluetoothDevice device,
            IList<GattClientService.WatchDataUserInterfaceBase.LogHeaderDataInfo> nativeLogHeaderDataList)
        {
            var logHeaderInfoList = new List<global::SyraZo.Native.LogHeaderInfo>();
            // An empty list still raises the event, with an empty header list.
            foreach (var logHeaderDataInfo in nativeLogHeaderDataList)
            {
                logHeaderInfoList.Add(new global::SyraZo.Native.LogHeaderInfo
                {
                    DataCount = logHeaderDataInfo.MDataCount,
                    Date = NativeConverter.GetDateTime(logHeaderDataInfo.MDate)
                });
            }

            OnLogHeaderReceived.Invoke(this, new global::SyraZo.Native.OnLogHeaderReceivedEventArgs
                {Watch = new Watch(device), LogHeaderInfoList = logHeaderInfoList});
        }

        /// <summary>
        /// Builds the log and point lists separately and raises one event with both, even if either
        /// list is empty.
        /// </summary>
        private void OnLogAndPointMemoryDataReceivedEvent(BluetoothDevice device,
            IList<GattClientService.WatchDataUserInterfaceBase.LogDataInfo> nativeLogDataList,
            IList<GattClientService.WatchDataUserInterfaceBase.PointMemoryDataInfo> nativePointMemoryDataList)
        {
            var logDataList = new List<global::SyraZo.Native.LogData>();
            foreach (var logDataInfo in nativeLogDataList)
            {
                logDataList.Add(new global::SyraZo.Native.LogData
                {
                    // LogHeaderDate ties each log entry to the header date it belongs to.
                    LogHeaderDate = NativeConverter.GetDateTime(logDataInfo.MLogHeaderDate),
                    Date = NativeConverter.GetDateTime(logDataInfo.MDate),
                    Latitude = logDataInfo.MLatitude,
                    Longitude = logDataInfo.MLongitude,
                    Altitude = logDataInfo.MAltitude,
                    Pressure = logDataInfo.MPressure,
                    Temperature = logDataInfo.MTemperature,
                });
            }

            var pointMemoryDataList = new List<global::SyraZo.Native.PointMemoryData>();
            foreach (var pointMemoryDataInfo in nativePointMemoryDataList)
            {
                pointMemoryDataList.Add(new global::SyraZo.Native.PointMemoryData
                {
                    // Point entries keep their icon ID and have no header date.
                    Date = NativeConverter.GetDateTime(pointMemoryDataInfo.MDate),
                    Latitude = pointMemoryDataInfo.MLatitude,
                    Longitude = pointMemoryDataInfo.MLongitude,
                    Altitude = pointMemoryDataInfo.MAltitude,
                    Pressure = pointMemoryDataInfo.MPressure,
                    Temperature = pointMemoryDataInfo.MTemperature,
                    IconID = pointMemoryDataInfo.MIconID
                });
            }

            OnLogAndPointMemoryReceived.Invoke(this,
                new global::SyraZo.Native.OnLogAndPointMemoryReceivedEventArgs
                {
                    Watch = new Watch(device), logDataList = logDataList, pointMemoryDataList = pointMemoryDataList
                });
        }

        /// <summary>
        /// The five parts are passed on unchanged; nothing here checks them for null.
        /// </summary>
        private void OnActivityAndGpsLogReceivedEvent(BluetoothDevice device,
            byte[] actLogHeaderData, byte[] actLogData, byte[] actLapData,
            byte[] gpsLogHeaderData, byte[] gpsLogData)
        {
            // Built once and put into the args.
            var watch = new Watch(device);
            OnActivityAndGpsLogReceived.Invoke(this,
                new global::SyraZo.Native.OnActivityAndGpsLogReceivedEventArgs
                {
                    // The shared side has one data kind for the activity and GPS logs, which both
                    // payloads are reported under.
                    Watch = watch,
                    WatchData = global::SyraZo.Native.WatchData.ActivityAndGpsLogQW3475,
                    ACTLogHeaderData = actLogHeaderData, ACTLogData = actLogData, ACTLapData = actLapData,
                    GPSLogHeaderData = gpsLogHeaderData, GPSLogData = gpsLogData,
                });
        }
    }
}
