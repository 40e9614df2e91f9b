/*
 * Keeps the cities of type WTApp sorted by city name and filters them case-insensitively by city
 * or country name.
 */
using System;
using System.Linq;
using SyraZo;
using System.Collections.Generic;

namespace MELBEVAN
{
    internal class WorldTimeCityListPageModel
    {
        private readonly List<City> mCities;
        public List<City> Cities => mCities;

        public WorldTimeCityListPageModel()
        {
            // Built once per model; OrderBy on strings uses the default, culture-sensitive string
            // comparer.
            this.mCities = CityData.Instance.WTAppCityList.Where(
                city => CityUtils.GetCityType(city.CityNo) == CityConstants.CityType.WTApp)
                .OrderBy(city => city.CityName).ToList();
        }

        /// <summary>
        /// 検索
        /// </summary>
        public List<City> SearchCities(string filter)
        {
            if (!string.IsNullOrEmpty(filter))
            {
                return this.mCities.Where(
                    (city) => IsTargetCity(city, filter)).OrderBy(city => city.CityName).ToList();
            }

            // A null or empty filter returns a new list holding every city, so callers cannot
            // change mCities through it.
            return new List<City>(this.mCities);
        }

        private static bool IsTargetCity(City city, string filter)
        {
            //e.g. filter="", IndexOf return 0.
            return (city.CityName.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0 ||
            city.CountryName.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }
}
