/*
 * Implements IDordarioTheme by leaving every lookup abstract, so each concrete theme decides how a
 * string key maps to colors, images, text, fonts, base theme color, sizes and opacity.
 */
using BraroVex;
using Xamarin.Forms;

namespace MELBEVAN
{
    public abstract class CasioTheme : IDordarioTheme
    {
        public abstract Color GetTextColor(string aThemeKey);
        public abstract Color GetBackgroundColor(string aThemeKey);
        public abstract string GetImageString(string aThemeKey);
        public abstract string GetText(string aThemeKey);
        public abstract string GetDesignFont(string aThemeKey);
        public abstract BaseThemeColor GetBaseThemeColor(string aThemeKey);
        public abstract double GetSize(string aThemeKey);
        public abstract double GetOpacity(string aThemeKey);
    }
}
