/*
 * Connects a country-check service to a location lookup service and translates between their two
 * country code types. An asynchronous request from the check side starts an asynchronous location
 * lookup. The completion handler converts that result and pushes it back through SetCountryCode. A
 * synchronous request instead calls the blocking lookup and returns the converted code directly.
 * Both paths pass coordinates only when latitude and longitude are both present.
 */
using System;

using SyraZo;
using SyraZo.Native;
using PT_EXTRA_Lib.Common;
using PT_EXTRA_Lib.Common.Native;
using CountryCode = PT_EXTRA_Lib.Common.Native.CountryCode;

namespace MELBEVAN
{
	/// <summary>
	/// Bridges CountryCheck requests to LocationManager lookups and converts SyraZo codes to the
	/// PT_EXTRA_Lib CountryCode.
	/// </summary>
	internal class CountryCheckController
    {
        /// <summary>
        /// Field initializers run before the constructor body, so both singletons are in place
        /// before the event subscriptions below use them.
        /// </summary>
        private LocationManager mSyraZoIF = LocationManager.Instance;
        private CountryCheck mGSExtLibIF = CountryCheck.Instance;

        //Constructor
        private CountryCheckController()
        {
            // The constructor is private and runs once for the static Instance, so this class
            // attaches one handler per event.
            mSyraZoIF.OnGetCountryCodeCompleted += new System.EventHandler<OnGetCountryCodeCompletedEventArgs>(OnGetCountryCodeCompleted);
            mGSExtLibIF.OnRequestCountryCode += new EventHandler<OnRequestCountryCodeEventArgs>(OnRequestCountryCode);
            mGSExtLibIF.OnGetCountCodeSync += new GetCountryCodeSyncHandler(OnGetCountCodeSync);
        }

        public static CountryCheckController Instance { get; } = new CountryCheckController();

        /// <param name="sender">Sender</param>
        private void OnGetCountryCodeCompleted(object sender, OnGetCountryCodeCompletedEventArgs args)
        {
            CountryCode countryCode = ConvertFromCasioCountryCode(args.CountryCode);
            mGSExtLibIF.SetCountryCode(countryCode);
        }

        /// <param name="sender">Sender</param>
        private void OnRequestCountryCode(object sender, OnRequestCountryCodeEventArgs args)
        {
            // If either coordinate is null, both are ignored; for example, Lat 35.6 with a null
            // Lng still takes the parameterless lookup.
            if ((args.Lat != null) && (args.Lng != null))
            {
                var latitude = (double)args.Lat;
                var longitude = (double)args.Lng;
                // Nothing is returned here; the result arrives later through the completion event
                // handled above.
                mSyraZoIF.GetCountryCodeAsync(latitude, longitude);
            }
            else
            {
                mSyraZoIF.GetCountryCodeAsync();
            }
        }

        private CountryCode OnGetCountCodeSync(double? latitude, double? longitude)
        {
            SyraZo.CountryCode casioCountryCode = SyraZo.CountryCode.Unknown;
            if ((latitude != null) && (longitude != null))
            {
                var latitudeNum = (double)latitude;
                var longitudeNum = (double)longitude;
                casioCountryCode = mSyraZoIF.GetCountryCode(latitudeNum, longitudeNum);
            }
            else
            {
                // Without coordinates, the lookup service decides the location itself.
                casioCountryCode = mSyraZoIF.GetCountryCode();
            }
            return ConvertFromCasioCountryCode(casioCountryCode);
        }

        private CountryCode ConvertFromCasioCountryCode(SyraZo.CountryCode casioCountryCode)
        {
            // OTH maps to OTHER, and the other three regions keep their names.
            switch (casioCountryCode)
            {
                case SyraZo.CountryCode.CN:
                    return CountryCode.CN;
                case SyraZo.CountryCode.TW:
                    return CountryCode.TW;
                case SyraZo.CountryCode.KR:
                    return CountryCode.KR;
                case SyraZo.CountryCode.OTH:
                    return CountryCode.OTHER;
                // Any value other than the four listed regions, including unknown, becomes
                // unknown, so a new region in SyraZo is reported as unknown until a case is
                // added here.
                default: // Except as above
                    return CountryCode.UNKNOWN;
            }
        }
    }
}
