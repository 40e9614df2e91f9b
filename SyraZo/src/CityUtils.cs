/*
 * Classifies city numbers by range and turns stored city and country names into display text for
 * the app. GetCityType drives the other logic. City.Equals uses it, and GetWTAppCityOnSameCity
 * uses it both to decide whether a search is needed and to skip virtual entries while matching
 * cities by the name shown on the watch.
 */
using SyraZo.Internal;
using SyraZo.Properties;
using System;

namespace SyraZo
{
	/// <summary>都市クラスを扱うメソッドが集まったユーティリティクラス</summary>
    public static class CityUtils
    {
        /// <summary>指定された都市ナンバーが属する都市の種類を取得する</summary>
        /// <param name="cityNo">都市ナンバー</param>
        /// <returns>指定された都市ナンバーが属する都市の種類</returns>
        public static CityConstants.CityType GetCityType(uint cityNo)
        {
            // Integer division picks a block of 10000 numbers. 0 to 8999 is WTApp, 9000 to 9999 is
            // WTAppVirtual, 10000 to 19999 is Preset, 20000 to 39999 is HT, and 40000 or above is
            // Unknown. For example, 25000 / 10000 = 2 gives HT.
            switch (cityNo / 10000)
            {
                case 0:
                    if (cityNo >= 9000)
                    {
                        return CityConstants.CityType.WTAppVirtual;
                    }
                    else
                    {
                        return CityConstants.CityType.WTApp;
                    }
                case 1:
                    return CityConstants.CityType.Preset;
                case 2:
                case 3:
                    return CityConstants.CityType.HT;
                default:
                    return CityConstants.CityType.Unknown;
            }
        }

        /// <summary>このメソッドが呼ばれた時刻での、指定された都市ナンバーと同じ都市の、WTアプリ都市を返す。
        /// 指定された都市ナンバーがWTアプリ都市であれば、その都市が返る。</summary>
        /// <param name="cityNo">都市ナンバー</param>
        /// <returns>WTアプリ都市か、なければnull</returns>
        public static City GetWTAppCityOnSameCity(uint cityNo)
        {
            
            CityData cityData = CityData.Instance;
            City city = cityData.GetCity(cityNo);
            if(city == null)
            {
                return null;
            }

            // A WTApp number is its own answer and an Unknown number has no counterpart; Preset,
            // HT and WTAppVirtual numbers fall through to the name search.
            CityConstants.CityType cityType = GetCityType(cityNo);
            if(cityType == CityConstants.CityType.WTApp)
            {
                return city;
            }
            else if (cityType == CityConstants.CityType.Unknown)
            {
                return null;
            }

            string watchCityName = city.WatchCityName;
            // Matching uses the name shown on the watch, and the first non-virtual WT-APP city
            // with an equal name wins. A null name on either side never matches.
            foreach (City wtAppCity in cityData.WTAppCityList)
            {
                if (GetCityType(wtAppCity.CityNo) == CityConstants.CityType.WTAppVirtual)
                {
                    continue;
                }

                string wtAppWatchCityName = wtAppCity.WatchCityName;
                if (wtAppWatchCityName != null && wtAppWatchCityName.Equals(watchCityName))
                {
                    return wtAppCity;
                }
            }

            return null;
        }

        internal static string GetDisplayCityNameForApp(uint cityNo, string name, byte[] watchCityNameBinary)
        {
            // UNKNOWNの場合はWatchCityNameへ
            if (cityNo == 65533u)
            {
                if (watchCityNameBinary == null)
                {
                    return Resources.CityNameUnknown;
                }
                return WatchTextConverter.GetText(watchCityNameBinary, 0);
            }

            // Null or empty names show the hyphen resource instead of a blank.
            if (name == null || name.Length == 0)
            {
                return Resources.CityNameHyphen;
            }

            if (name.Equals("Macau"))
            {
                return "Macao";
            }

            // Underscores become spaces, for example New_York becomes New York.
            return GetDisplayNameForApp(name);
        }

        internal static string GetDisplayCountryNameForApp(string cityName, string countryName)
        {
            // Country checks run before the city check, so Macau is relabeled only when the
            // country is neither Hong Kong nor Taiwan. A null country name falls through and comes
            // back as null.
            if ("Hong Kong" == countryName)
            {
                return "Hong Kong SAR";
            }
            else if ("Taiwan" == countryName)
            {
                return "Taiwan Region";
            }
            else if ("Macau" == cityName)
            {
                return "Macao SAR";
            }

            return GetDisplayNameForApp(countryName);
        }

        private static string GetDisplayNameForApp(string name)
        {
            return name?.Replace('_', ' ');
        }
    }
}
