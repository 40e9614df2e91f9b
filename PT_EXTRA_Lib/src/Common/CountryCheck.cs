/*
 * Relays country-code traffic between app code and the platform ICountryCheck, which is fetched
 * through DependencyService when Instance is first built; platform events are re-raised with this
 * object as sender.
 */
using Xamarin.Forms;
using PT_EXTRA_Lib.Common.Native;
using System;

namespace PT_EXTRA_Lib.Common
{
    public class CountryCheck
    {
        private readonly ICountryCheck mCountryCheck;

        public static CountryCheck Instance { get; } = new CountryCheck();
        public event EventHandler<OnRequestCountryCodeEventArgs> OnRequestCountryCode = (s, bd) => { };
        public event GetCountryCodeSyncHandler OnGetCountCodeSync = (lat, lng) => { return CountryCode.UNKNOWN; };


        private CountryCheck()
        {
            mCountryCheck = DependencyService.Get<ICountryCheck>();
            mCountryCheck.OnRequestCountryCode += (sender, args) => OnRequestCountryCode.Invoke(this, args);
            // A multicast delegate returns its last handler's result, so with no app handler added
            // the platform gets the default UNKNOWN.
            mCountryCheck.OnGetCountCodeSync += (lat, lng) => OnGetCountCodeSync.Invoke(lat, lng);
        }

        public void SetCountryCode(CountryCode countryCode)
        {
            mCountryCheck.SetCountryCode(countryCode);
        }

    }
}
