using System;
using SyraZo.Native;
using Xamarin.Forms;

namespace SyraZo
{
    /// <summary>
    /// This class manages the Location Settings of the smart phone.
    /// </summary>
    public class LocationManager
    {
        // Singleton, need to hide constructor.
        private LocationManager()
        {
            // The platform implementation is fetched once as a global instance, so every caller
            // shares the same native manager and its event subscriptions.
            mNativeLocationManager = DependencyService.Get<ILocationManager>(DependencyFetchTarget.GlobalInstance);

            mNativeLocationManager.OnLocationManagerStateUpdated += (sender, args) =>
                                                                    {
                                                                        if (mLocationManager == mNativeLocationManager)
                                                                            OnLocationManagerStateUpdated(this, args);
                                                                    };
            mAutoTest_LocationManager = new LocationManagerForAutoTest();
            mAutoTest_LocationManager.OnLocationManagerStateUpdated +=
                (sender, args) => { OnLocationManagerStateUpdated(this, args); };

            mNativeLocationManager.OnGetCountryCodeCompleted += (sender, args) => OnGetCountryCodeCompleted(this, args);

            mNativeLocationManager.OnConvertGPSLatLngToChinaLatLng += gpsLatLng => OnConvertGPSLatLngToChinaLatLng(gpsLatLng);

            // Native is the default source; only AutoTest_StartAutoTestMode swaps it out.
            mLocationManager = mNativeLocationManager;
        }

        /// <summary>
        /// Returns the TZ library data json.
        /// </summary>
        /// <returns>The TZ library data json.</returns>
        /// <param name="latitude">Latitude.</param>
        /// <param name="longitude">Longitude.</param>
        public TZLibInfo GetTZLibInfo(double latitude, double longitude)
        {
            // Goes through the active source, so in auto-test mode this returns default(TZLibInfo)
            // instead of a real lookup.
            return mLocationManager.GetTZLibInfo(latitude, longitude);
        }

        /// <summary>
        /// Start to determine the country code of the current location.
        /// </summary>
        public void GetCountryCodeAsync()
        {
            // Always uses the native manager regardless of test mode; the result arrives later
            // through OnGetCountryCodeCompleted.
            mNativeLocationManager.GetCountryCodeAsync();
        }

        /// <summary>
        /// Start to determine the country code of the current location.
        /// </summary>
        public void GetCountryCodeAsync(double latitude, double longitude)
        {
            mNativeLocationManager.GetCountryCodeAsync(latitude, longitude);
        }

        /// <summary>
        /// Returns Return the determined country code.
        /// </summary>
        /// <returns>Return the determined country code.</returns>
        public CountryCode GetCountryCode()
        {
            return mNativeLocationManager.GetCountryCode();
        }

        /// <summary>
        /// Returns Return the determined country code.
        /// </summary>
        /// <returns>Return the determined country code.</returns>
        public CountryCode GetCountryCode(double latitude, double longitude)
        {
            return mNativeLocationManager.GetCountryCode(latitude, longitude);
        }

        /// <summary>
        /// Gets current location access state.
        /// </summary>
        public LocationManagerState LocationManagerState => mLocationManager.LocationManagerState;

        /// <summary>
        /// Gets whether need location service enabled for BLE scan.
        /// </summary>
        public bool IsNeedLocationEnabledForScan => mLocationManager.IsNeedLocationEnabledForScan;

        /// <summary>
        /// Occurred when current location access state is updated.
        /// </summary>
        public event EventHandler<LocationManagerStateUpdateEventArgs> OnLocationManagerStateUpdated = (e, t) => { };

        /// <summary>
        /// The default handler returns default(LatLng) so raising the event with no subscriber
        /// yields a value instead of throwing; with several subscribers only the last return value
        /// is kept.
        /// </summary>
        public event ConvertGPSLatLngToChinaLatLng OnConvertGPSLatLngToChinaLatLng = e => default(LatLng);

        /// <summary>
        /// Occurred when country code have determined.
        /// </summary>
        public event EventHandler<OnGetCountryCodeCompletedEventArgs> OnGetCountryCodeCompleted = (e, t) => { };

        /// <summary>
        /// Flag that means use test mode function or not.
        /// </summary>
        public bool UseTestCountryCode
        {
            get
            {
                // The test country code flag lives on the native manager, independent of auto-test
                // mode.
                return mNativeLocationManager.UseTestCountryCode;
            }

            set
            {
                mNativeLocationManager.UseTestCountryCode = value;
            }
        }

        /// <summary>
        /// Gets or sets test CountryCode.
        /// </summary>
        public CountryCode TestCountryCode
        {
            get
            {
                return mNativeLocationManager.TestCountryCode;
            }

            set
            {
                mNativeLocationManager.TestCountryCode = value;
            }
        }

        internal void AutoTest_StartAutoTestMode()
        {
            mLocationManager = mAutoTest_LocationManager;
        }

        internal void AutoTest_StopAutoTestMode()
        {
            mLocationManager = mNativeLocationManager;
        }

        /// <summary>
        /// Gets singleton instance object.
        /// </summary>
        /// <returns>The instance.</returns>
        public static LocationManager Instance { get; } = new LocationManager();

        private readonly ILocationManager mNativeLocationManager;
        private readonly LocationManagerForAutoTest mAutoTest_LocationManager;

        private ILocationManager mLocationManager;
    }

    public class LocationManagerForAutoTest : ILocationManager
    {
        LocationManagerState mLocationManagerState;

        bool mIsNeedLocationEnabledForScan;

        public LocationManagerState LocationManagerState => mLocationManagerState;

        public bool IsNeedLocationEnabledForScan => mIsNeedLocationEnabledForScan;

        public TZLibInfo GetTZLibInfo(double latitude, double longitude)
        {
            return default(TZLibInfo);
        }

        public void GetCountryCodeAsync()
        {
            // Completes synchronously, raising the completion event before the call returns,
            // unlike an asynchronous lookup.
            OnGetCountryCodeCompleted(
                this, new OnGetCountryCodeCompletedEventArgs() { CountryCode = CountryCode.Unknown });
        }

        public void GetCountryCodeAsync(double latitude, double longitude)
        {
            OnGetCountryCodeCompleted(
                this, new OnGetCountryCodeCompletedEventArgs() { CountryCode = CountryCode.Unknown });
        }

        public CountryCode GetCountryCode()
        {
            return CountryCode.Unknown;
        }

        public CountryCode GetCountryCode(double latitude, double longitude)
        {
            return CountryCode.Unknown;
        }

        public bool UseTestCountryCode
        {
            get
            {
                return false;
            }

            set
            {
                
            }
        }

        public CountryCode TestCountryCode
        {
            get
            {
                return CountryCode.Unknown;
            }

            set
            {

            }
        }

        public event EventHandler<LocationManagerStateUpdateEventArgs>
            OnLocationManagerStateUpdated = (e, t) => { };

        public event ConvertGPSLatLngToChinaLatLng OnConvertGPSLatLngToChinaLatLng = e => default(LatLng);

        public event EventHandler<OnGetCountryCodeCompletedEventArgs>
            OnGetCountryCodeCompleted = (e, t) => { };
    }
}
