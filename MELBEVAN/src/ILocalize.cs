/*
 * Platform contract to apply the locale and set or read the current culture.
 */
using System.Globalization;

namespace MELBEVAN
{
    public interface ILocalize
    {
        void SetLocale();
        void SetCurrentCultureInfo(string cultureName);
        CultureInfo GetCurrentCultureInfo();
    }
}
