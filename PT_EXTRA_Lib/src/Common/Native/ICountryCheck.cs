/*
 * Platform contract for country lookup: a request event with optional coordinates, a synchronous
 * lookup delegate returning CountryCode, and a setter.
 */
namespace PT_EXTRA_Lib.Common.Native
{
    public enum CountryCode { CN, TW, KR, OTHER, UNKNOWN };

    public delegate CountryCode GetCountryCodeSyncHandler(double? latitude, double? longitude);

    public interface ICountryCheck
    {
        event System.EventHandler<OnRequestCountryCodeEventArgs> OnRequestCountryCode;

        event GetCountryCodeSyncHandler OnGetCountCodeSync;

        void SetCountryCode(CountryCode countryCode);
    }
}
