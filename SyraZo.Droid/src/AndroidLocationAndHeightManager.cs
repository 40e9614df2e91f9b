/*
 * Bridges the shared location-and-height interface to the Android service. Test and auto-correct
 * settings are read and written straight through SyraZoPrefs against the service context. History
 * is loaded from the database helper and converted into shared LocationAndHeightInfo objects.
 * Location requests go to the service's native manager, and a listener registered once in the
 * constructor turns each finished result it receives into an OnGetLocationCompleted event.
 * Altimeter correction is sent to the connected watch's LocationAndHeightServer, and a per-request
 * listener raises OnCorrectAltimeterCompleted with the watch it was started for.
 */
using SyraZo.Native;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Location;
using Com.Dordario.Syrazo.Util;
using System;
using System.Collections.Generic;

[assembly: Xamarin.Forms.Dependency(typeof(SyraZo.Droid.AndroidLocationAndHeightManager))]
namespace SyraZo.Droid
{
    using SyraZo = Com.Dordario.Syrazo.Application.SyraZo;
    using LocationAndHeightManager = Com.Dordario.Syrazo.Location.LocationAndHeightManager;
    public class AndroidLocationAndHeightManager : Java.Lang.Object, ILocationAndHeightManager
    {
        /// <summary>
        /// Resolved on every access rather than stored, so it always uses the current SyraZo
        /// instance's database helper.
        /// </summary>
        private SyraZoDBHelper DBHelper => SyraZo.Instance.DBHelper;

        /// <summary>
        /// Taken once when the object is created, and every preference call and request below goes
        /// through its Service, so the constructor already needs Service and its
        /// LocationAndHeightManager to be available.
        /// </summary>
        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;
        /// <summary>
        /// Kept for the lifetime of this object because it is the only listener created with a
        /// non-null outer reference, and so the only path by which OnGetLocationCompleted is
        /// raised.
        /// </summary>
        private LocationAndHeightListener mLocationAndHeightListener;

        /// <summary>
        /// Like the other test properties, this has no backing field: every get and set goes
        /// straight to the stored preference, so values survive recreating this object.
        /// </summary>
        public bool UseTestPreservationLocation
        {
            get => SyraZoPrefs.GetLocationAndHeightUseTestPreservationLocation(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightUseTestPreservationLocation(mServiceWrapper.Service, value);
        }

        public double TestLatitudeForPreservationLocation
        {
            get => SyraZoPrefs.GetLocationAndHeightTestPreservationLocationLatitude(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightTestPreservationLocationLatitude(mServiceWrapper.Service, value);
        }

        public double TestLongitudeForPreservationLocation
        {
            get => SyraZoPrefs.GetLocationAndHeightTestPreservationLocationLongitude(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightTestPreservationLocationLongitude(mServiceWrapper.Service, value);
        }

        public bool UseTestCalculatesLocation
        {
            get => SyraZoPrefs.GetLocationAndHeightUseTestCalculatesLocation(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightUseTestCalculatesLocation(mServiceWrapper.Service, value);
        }

        public uint TestDistanceForCalculatesLocation
        {
            // The stored integer is cast to uint on read, while the setter passes the uint value
            // through unchanged.
            get => (uint)SyraZoPrefs.GetLocationAndHeightTestCalculatesLocationDistance(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightTestCalculatesLocationDistance(mServiceWrapper.Service, value);
        }

        public int TestAzimuthForCalculatesLocation
        {
            get => SyraZoPrefs.GetLocationAndHeightTestCalculatesLocationAzimuth(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightTestCalculatesLocationAzimuth(mServiceWrapper.Service, value);
        }

        public bool UseTestCorrectAltitude
        {
            get => SyraZoPrefs.GetLocationAndHeightUseTestCorrectAltitude(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightUseTestCorrectAltitude(mServiceWrapper.Service, value);
        }

        public int TestAltitudeForCorrectAlatitude
        {
            get => SyraZoPrefs.GetLocationAndHeightTestCorrectAltitude(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightTestCorrectAltitude(mServiceWrapper.Service, value);
        }

        /// <summary>
        /// Both events start with an empty delegate so Invoke can be called without a null check
        /// even when nobody has subscribed.
        /// </summary>
        public event EventHandler<OnGetLocationCompletedEventArgs> OnGetLocationCompleted = delegate { };

        public event EventHandler<OnCorrectAltimeterCompletedEventArgs> OnCorrectAltimeterCompleted = delegate { };

        /// <summary>
        /// Registers the long-lived listener with the native manager; finished results it reports
        /// to its result listeners reach subscribers through that listener.
        /// </summary>
        public AndroidLocationAndHeightManager()
        {
            mLocationAndHeightListener = new LocationAndHeightListener(this);
            mServiceWrapper.Service.LocationAndHeightManager.AddLocationResultListener(mLocationAndHeightListener);
        }

        /// <summary>
        /// Numbers records from 1 in the order the database helper returns them, so three stored
        /// results become No 1, 2 and 3; the number is assigned here and not read from the record.
        /// </summary>
        public List<LocationAndHeightInfo> GetLocationAndHeightHistory(string identifier)
        {
            var locationInfoList = new List<LocationAndHeightInfo>();
            int no = 1;
            foreach (LocationAndHeightManager.LocationResultInfo result in DBHelper.GetLocationResultInfoList(identifier))
                locationInfoList.Add(ConvertToLocationInfo(no++, result));
            return locationInfoList;
        }

        /// <summary>
        /// Returns null for a null record, so callers can pass a lookup result directly. No comes
        /// from the caller: the history position, or -1 for single stored records. The native time
        /// list is copied element by element into a new .NET list, and NaN float accuracies are
        /// mapped explicitly to double.NaN.
        /// </summary>
        private LocationAndHeightInfo ConvertToLocationInfo(int no, LocationAndHeightManager.LocationResultInfo nativeInfo)
        {
            if (nativeInfo == null)
                return null;
            var timeStampList = new List<long>();
            foreach (long timestamp in nativeInfo.MRequestTimeList)
                timeStampList.Add(timestamp);
            return new LocationAndHeightInfo
            {
                No = no,
                Event = nativeInfo.MEvent,
                DateTime = NativeConverter.GetDateTime(nativeInfo.MCalendar),
                Latitude = nativeInfo.MLatitude,
                Longitude = nativeInfo.MLongitude,
                Altitude = nativeInfo.MAltitude,
                GeoidHight = nativeInfo.MGeoidHeight,
                HorizontalAccuracy = float.IsNaN(nativeInfo.MAccuracy) ? double.NaN : nativeInfo.MAccuracy,
                VerticalAccuracy = float.IsNaN(nativeInfo.MVerticalAccuracy) ? double.NaN : nativeInfo.MVerticalAccuracy,
                Provider = nativeInfo.MProvider,
                TimeStampList = timeStampList,
                Sequence = nativeInfo.MSequencePath,
                FailReason = nativeInfo.MErrorMessage,
                WatchResult = nativeInfo.MWatchResult
            };
        }

        public void ClearLocationAndHeightHistory(string identifier)
        {
            DBHelper.DeleteAllLocationResultInfo(identifier);
        }

        public void ClearLocationAndHeightHistory(string identifier, int eventNo)
        {
            DBHelper.DeleteAllLocationResultInfo(identifier, eventNo);
        }

        /// <summary>
        /// The 4 is passed through as given. The listener passed here has a null outer, so its own
        /// callback raises nothing; subscribers hear of completion only through the listener
        /// registered in the constructor.
        /// </summary>
        public void StartGetLocation(string identifier)
        {
            mServiceWrapper.Service.LocationAndHeightManager.RequestGetLocationFromGps(identifier, 4, new LocationAndHeightListener(null));
        }

        /// <summary>
        /// Looks up the stored record for write-watch value 1 and returns it unnumbered (No is -1),
        /// or null when the helper yields no record.
        /// </summary>
        public LocationAndHeightInfo GetLocationAndHeightInfoOnPreservationLocation(string identifier)
        {
            var result = DBHelper.GetLocationResultInfoOnWriteWatch(identifier, 1);
            return ConvertToLocationInfo(-1, result);
        }

        public void DeleteLocationAndHeightInfoOnPreservationLocation(string identifier)
        {
            DBHelper.DeleteLocationResultInfoOnWriteWatch(identifier, 1);
        }

        /// <summary>
        /// Same lookup as the preservation-location method but with write-watch value 3; a missing
        /// record also comes back as null.
        /// </summary>
        public LocationAndHeightInfo GetLocationAndHeightInfoOnAutoCorrectAltimeter(string identifier)
        {
            var result = DBHelper.GetLocationResultInfoOnWriteWatch(identifier, 3);
            return ConvertToLocationInfo(-1, result);
        }

        /// <summary>
        /// Stored per watch identifier, unlike the test settings above, which are single global
        /// preferences.
        /// </summary>
        public bool GetAutoCorrectAltimeter(string identifier)
        {
            return SyraZoPrefs.GetLocationAndHeightUseAutoCorrectAltitude(mServiceWrapper.Service, identifier);
        }

        public void SetAutoCorrectAltimeter(string identifier, bool auto)
        {
            SyraZoPrefs.SetLocationAndHeightUseAutoCorrectAltitude(mServiceWrapper.Service, identifier, auto);
        }

        /// <summary>
        /// When the identifier has no connected watch, or that watch has no
        /// LocationAndHeightServer, the failure event fires synchronously before returning, with
        /// Success false and no Watch. Otherwise the result arrives later through
        /// ConcurrentAltimeterListener, which carries a Watch built from the connection's Bluetooth
        /// device.
        /// </summary>
        public void StartCorrectAltimeter(string identifier)
        {
            AndroidConnectingWatch connectingWatch = mServiceWrapper.GetAndroidConnectingWatch(identifier);
            var locationAndHeightServer = connectingWatch?.ConnectWatchClient.LocationAndHeightServer;
            if (connectingWatch == null || locationAndHeightServer == null)
            {
                OnCorrectAltimeterCompleted.Invoke(this, new OnCorrectAltimeterCompletedEventArgs { Watch = null, Success = false });
                return;
            }
            locationAndHeightServer.RequestCorrectAltimeter(new ConcurrentAltimeterListener(this, new Watch(connectingWatch.BluetoothDevice)));
        }

        /// <summary>
        /// Same flow and failure handling as the overload above, but the given altitude is sent
        /// along with the request.
        /// </summary>
        public void StartCorrectAltimeter(string identifier, int altitude)
        {
            AndroidConnectingWatch connectingWatch = mServiceWrapper.GetAndroidConnectingWatch(identifier);
            var locationAndHeightServer = connectingWatch?.ConnectWatchClient.LocationAndHeightServer;
            if (connectingWatch == null || locationAndHeightServer == null)
            {
                OnCorrectAltimeterCompleted.Invoke(this, new OnCorrectAltimeterCompletedEventArgs { Watch = null, Success = false });
                return;
            }
            locationAndHeightServer.RequestCorrectAltimeter(new ConcurrentAltimeterListener(this, new Watch(connectingWatch.BluetoothDevice)), altitude);
        }

        public void ExportLocationAndHeightHistory(string identifier)
        {
            mServiceWrapper.Service.LocationAndHeightManager.ExportHistory(identifier);
        }

        /// <summary>
        /// Adapts the native finish callback to OnGetLocationCompleted; with a null outer it does
        /// nothing.
        /// </summary>
        private class LocationAndHeightListener : Java.Lang.Object, LocationAndHeightManager.IRequestFinishListener
        {
            private readonly AndroidLocationAndHeightManager mOuter;

            public LocationAndHeightListener(AndroidLocationAndHeightManager outer)
            {
                mOuter = outer;
            }

            /// <summary>
            /// Results whose event value is 3 raise no event. Success depends only on the latitude,
            /// with a NaN latitude meaning failure, and the sequence path is passed as Reason in
            /// either case.
            /// </summary>
            public void OnRequestGetLocationFinish(LocationAndHeightManager.LocationResultInfo result)
            {
                if (mOuter != null && result.MEvent != 3)
                {
                    mOuter.OnGetLocationCompleted.Invoke(mOuter, new OnGetLocationCompletedEventArgs { Success = !double.IsNaN(result.MLatitude), Reason = result.MSequencePath });
                }
            }
        }

        /// <summary>
        /// Holds the watch chosen when the request started, so the completion event can report
        /// which watch finished.
        /// </summary>
        private class ConcurrentAltimeterListener : Java.Lang.Object, LocationAndHeightServer.IOnCorrectAltimeterListener
        {
            private readonly AndroidLocationAndHeightManager mOuter;
            private readonly IWatch mWatch;

            public ConcurrentAltimeterListener(AndroidLocationAndHeightManager outer, IWatch watch)
            {
                mOuter = outer;
                mWatch = watch;
            }

            public void OnFinishCorrectAltimeter(bool success)
            {
                if (mOuter != null)
                {
                    mOuter.OnCorrectAltimeterCompleted.Invoke(mOuter, new OnCorrectAltimeterCompletedEventArgs { Watch = mWatch, Success = success });
                }
            }
        }
    }
}
