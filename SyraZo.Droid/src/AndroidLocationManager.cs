/*
 * Implements ILocationManager for shared code over the native SyraZo service, covering
 * location-settings state, time zone and DST data, and country codes. The constructor subscribes
 * to the ServiceWrapper settings-change event and re-raises it as OnLocationManagerStateUpdated.
 * It also relays native requests to convert GPS coordinates to China coordinates out to
 * OnConvertGPSLatLngToChinaLatLng, where shared code handles them. Country lookups first check a
 * test override kept in SyraZoPrefs before asking the native country judgment.
 */
using System;
using Android.App;
using Android.Runtime;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Gts;
using Com.Dordario.Syrazo.Location;
using Com.Dordario.Syrazo.Util;
using Java.Lang;
using SyraZo.Native;
using Android.Content;
using Com.Dordario.Syrazo.Airdata.Dstinfo;
using System.Threading.Tasks;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(SyraZo.Droid.AndroidLocationManager))]
namespace SyraZo.Droid
{
    using SyraZo = Com.Dordario.Syrazo.Application.SyraZo;
    public class AndroidLocationManager : Java.Lang.Object, ILocationManager, LocationSettings.IOnStateChangeListener
    {
        /// <summary>
        /// Both events start with an empty delegate, so they can be raised without a null check
        /// even when nothing has subscribed.
        /// </summary>
        public event EventHandler<LocationManagerStateUpdateEventArgs> OnLocationManagerStateUpdated = delegate { };
        /// <summary>
        /// The empty initial handler returns default(LatLng), so with no subscriber a conversion
        /// yields default(LatLng), and with subscribers the last-added handler's result is
        /// returned.
        /// </summary>
        public event ConvertGPSLatLngToChinaLatLng OnConvertGPSLatLngToChinaLatLng = delegate { return default(LatLng); };

        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

        public event EventHandler<OnGetCountryCodeCompletedEventArgs> OnGetCountryCodeCompleted = delegate { };
        public AndroidLocationManager()
        {
            mServiceWrapper.OnLocationSettingsStateChangeEvent += (OnLocationSettingsStateChange)this.OnSettingsStateChange;
            //転送用にコールバックを登録する
            SyraZoApplicationApiImpl.Instance.OnConvertGPSLatLngToChinaLatLng += (latLng) =>{
                // Returns whatever this class's event returns, so native callers get the
                // shared-code result synchronously.
                return OnConvertGPSLatLngToChinaLatLng(latLng);
            };
        }

        /// <summary>
        /// Reads the current UTC time once and uses it both for the DST check and for UTCTime, and
        /// returns default(TZLibInfo) when no city can be resolved for the coordinates.
        /// </summary>
        public TZLibInfo GetTZLibInfo(double latitude, double longitude)
        {
            Java.Util.Calendar utcCalendar = TimeCorrectInfo.CommonCalendarUTC;
            long utcTimeInMillis = utcCalendar.TimeInMillis;
            System.DateTime utc = NativeConverter.GetDateTime(utcCalendar);

            CityInfo cityInfo = AndroidCityData.CreateCityInfo(mServiceWrapper.Service, null, latitude, longitude);
            if (cityInfo == null)
            {
                return default(TZLibInfo);
            }

            var dstRules = SyraZo.Instance.AirData.DstInfo.DstRules;

            long[] dstRuleArray = dstRules.GetDstRule(cityInfo, null);
            bool dst = dstRules.IsSummerTime(cityInfo, null, utcTimeInMillis);

            Log.Debug("SyraZo", $"GetTZLibInfo DstRuleId={cityInfo.GetDstRule(null)}, timeZone={cityInfo.GetTimeZone(null)}, dstDiff={cityInfo.GetDstDiff(null)}, DST={dst}");
            Java.Util.Calendar beginCalendar = null;
            Java.Util.Calendar endCalendar = null;
            // Begin and End are filled only when the rule array's first two entries differ. For
            // example, [0, 0] or a null array leaves both as DateTime.MinValue.
            if (dstRuleArray != null && dstRuleArray[0] != dstRuleArray[1])
            {
                beginCalendar = TimeCorrectInfo.CommonCalendarUTC;
                beginCalendar.TimeInMillis = dstRuleArray[0];
                endCalendar = TimeCorrectInfo.CommonCalendarUTC;
                endCalendar.TimeInMillis = dstRuleArray[1];
            }
            return new TZLibInfo() {
                TimeZone = cityInfo.GetTimeZone(null),
                DstDiff = cityInfo.GetDstDiff(null),
                Dst = dst,
                DstRule = cityInfo.GetDstRule(null),
                UTCTime = utc,
                Begin = beginCalendar == null ? System.DateTime.MinValue : NativeConverter.GetDateTime(beginCalendar),
                End = endCalendar == null ? System.DateTime.MinValue : NativeConverter.GetDateTime(endCalendar),
            };
        }

        /// <summary>
        /// Reads the service's location settings on every access instead of caching the value, so
        /// it always reflects the current state.
        /// </summary>
        public LocationManagerState LocationManagerState
        {
            get
            {
                return mServiceWrapper.Service.LocationSettings.IsEnabled ? LocationManagerState.Enable : LocationManagerState.Disable;
            }
        }

        public bool IsNeedLocationEnabledForScan
        {
            get
            {
                return SyraZoUtil.IsNeedLocationSettingsForScan;
            }
        }

        /// <summary>
        /// Called through the ServiceWrapper event subscribed in the constructor, and turns the
        /// bool into the shared LocationManagerState before raising the event.
        /// </summary>
        public void OnSettingsStateChange(bool enable)
        {
            LocationManagerStateUpdateEventArgs args = new LocationManagerStateUpdateEventArgs();
            args.LocationManagerState = enable ? LocationManagerState.Enable : LocationManagerState.Disable;
            OnLocationManagerStateUpdated(this, args);
        }

        void InvokeOnGetCountryCodeCompleted(CountryCode countryCode)
        {
            OnGetCountryCodeCompleted(this, new OnGetCountryCodeCompletedEventArgs() { CountryCode = countryCode });
        }

        /// <summary>
        /// Runs synchronously despite the name, raising OnGetCountryCodeCompleted on the caller's
        /// thread before it returns.
        /// </summary>
        public void GetCountryCodeAsync()
        {
            InvokeOnGetCountryCodeCompleted(GetCountryCode());
        }

        /// <summary>
        /// Does the lookup on a thread-pool task, then raises the completion event on the main
        /// thread, so handlers may touch UI.
        /// </summary>
        public void GetCountryCodeAsync(double latitude, double longitude)
        {
            Task.Run(() =>
            {
                CountryCode countryCode = GetCountryCode(latitude, longitude);
                Device.BeginInvokeOnMainThread(() =>
                {
                    InvokeOnGetCountryCodeCompleted(countryCode);
                });
            });
        }

        /// <summary>
        /// When the test override is on, the native country judgment is skipped entirely.
        /// </summary>
        public CountryCode GetCountryCode()
        {
            if (UseTestCountryCode)
            {
                return this.TestCountryCode;
            }
            return NativeConverter.GetCountryCode(mServiceWrapper.Service.CountryJudgmentServer.GetCountryType());
        }

        public CountryCode GetCountryCode(double latitude, double longitude)
        {
            if (UseTestCountryCode)
            {
                return this.TestCountryCode;
            }
            return NativeConverter.GetCountryCode(CountryJudgmentServer.GetCountryType(mServiceWrapper.Service, latitude, longitude));
        }

        /// <summary>
        /// Stored in SyraZoPrefs through the service context instead of in this object, so every
        /// instance reads the same setting.
        /// </summary>
        public bool UseTestCountryCode
        {
            get
            {
                return SyraZoPrefs.IsUseTestCountryCode(mServiceWrapper.Service);
            }
            set
            {
                SyraZoPrefs.SetUseTestCountryCode(mServiceWrapper.Service, value);
            }
        }

        /// <summary>
        /// Converts between the shared CountryCode and the native type in both directions with
        /// NativeConverter.
        /// </summary>
        public CountryCode TestCountryCode
        {
            get
            {
                return NativeConverter.GetCountryCode(SyraZoPrefs.GetTestCountryCode(mServiceWrapper.Service));
            }
            set
            {
                SyraZoPrefs.SetTestCountryCode(mServiceWrapper.Service, NativeConverter.GetNativeCountryCode(value));
            }
        }
    }
}
