/*
 * Formats signed decimal degrees as degree-minute-second text with a hemisphere letter, using
 * separate methods for latitude (N/S) and longitude (E/W). Seconds are rounded to one decimal, and
 * exactly zero yields an unlettered string.
 */
using System;

namespace MELBEVAN
{
    internal class MapUtil
    {
        /// <summary>
        /// Splits off whole degrees, then whole minutes, then seconds; for example 35.5 becomes deg
        /// 35, min 30 and sec 0, giving "N35°30′0″".
        /// </summary>
        public static string Latitude2String(double aValue)
        {
            if (aValue == 0)
                return "0°0′0″";
            else if (aValue > 0)
            {
                var deg = Math.Truncate(aValue);
                var min = (aValue - deg) * 60.0;
                var min2 = Math.Truncate(min);
                var sec = Math.Round((min - min2) * 60.0, 1);
                return $"N{deg}°{min2:#0}′{sec:#0.#}″";
            }
            // Truncation rounds toward zero, so for -12.25 degg is -12, minn is (-12 + 12.25) * 60
            // = 15, and the result is "S12°15′0″".
            var degg = Math.Truncate(aValue);
            var minn = (degg - aValue) * 60.0;
            var min22 = Math.Truncate(minn);
            var secc = Math.Round((minn - min22) * 60.0, 1);
            return $"S{-degg}°{min22:#0}′{secc:#0.#}″";
        }

        /// <summary>
        /// Uses the same steps as Latitude2String, with E for positive and W for negative values.
        /// </summary>
        public static string Longitude2String(double aValue)
        {
            if (aValue == 0)
                return "0°0′0″";
            else if (aValue > 0)
            {
                var deg = Math.Truncate(aValue);
                var min = (aValue - deg) * 60.0;
                var min2 = Math.Truncate(min);
                var sec = Math.Round((min - min2) * 60.0, 1);
                return $"E{deg}°{min2:#0}′{sec:#0.#}″";
            }
            var degg = Math.Truncate(aValue);
            var minn = (degg - aValue) * 60.0;
            var min22 = Math.Truncate(minn);
            var secc = Math.Round((minn - min22) * 60.0, 1);
            return $"W{-degg}°{min22:#0}′{secc:#0.#}″";
        }
    }
}
