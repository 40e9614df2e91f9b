/*
 * Gives the app one shared CityData object that forwards city lookups and creation to the
 * platform's Native.ICityData implementation. That implementation is resolved once through the
 * Xamarin.Forms DependencyService when the singleton is built. The string overload of CreateCity
 * converts the name with WatchTextConverter and then forwards to the byte-array overload, so both
 * paths end in the same native call.
 */
using SyraZo.Internal;
using System.Collections.Generic;
using Xamarin.Forms;

namespace SyraZo
{   
	/// <summary>都市情報のデータをまとめたクラス</summary>
    public class CityData
    {
        /// <summary>ハイトベルト都市の設定値を含んだ都市クラスを取得する</summary>
        /// <returns>ハイトベルト都市の設定値を含んだ都市クラス</returns>
        public City HTCity
        {
            get {
                // Read from the platform implementation on every access, with no local caching.
                return mCityData.HTCity;
            }
        }

        /// <summary>WT-APP都市の設定値を含んだ都市クラスのリストを取得する</summary>
        /// <returns>WT-APP都市の設定値を含んだ都市クラスのリスト</returns>
        public List<City> WTAppCityList
        {
            get {
                return mCityData.WTAppCityList;
            }
        }


        /// <summary>都市情報のシングルトンオブジェクト</summary>
        public static CityData Instance { get; }  = new CityData();

        private readonly Native.ICityData mCityData;

        private CityData()
        {
            mCityData = DependencyService.Get<Native.ICityData>();
        }

        /// <summary>任意の都市ナンバーの都市データを取得する</summary>
        /// <param name="cityNo">取得する都市の都市ナンバー</param>
        /// <returns>引数の都市ナンバーに対応する都市クラス(見つけられなかった場合はnull)</returns>
        public City GetCity(uint cityNo)
        {
            return mCityData.GetCity(cityNo);
        }


        /// <summary>都市オブジェクトを生成する</summary>
        /// <param name="cityName">都市名</param>
        /// <param name="latitude">緯度</param>
        /// <param name="longitude">経度</param>
        /// <returns>作成した都市クラス(ハイトベルト都市対象外のためnullが返却されます)</returns>
        public City CreateCity(string cityName, double latitude, double longitude)
        {
            // The name is converted to the watch's binary text form first, so the native side
            // receives the same kind of input as the byte[] overload.
            byte[] cityNameBinary = WatchTextConverter.GetBinary(cityName, 18);
            return CreateCity(cityNameBinary, latitude, longitude);
        }

        /// <summary>都市オブジェクトを生成する</summary>
        /// <param name="cityNameBinary">都市名(バイナリデータ)</param>
        /// <param name="latitude">緯度</param>
        /// <param name="longitude">経度</param>
        /// <returns>作成した都市クラス(ハイトベルト都市対象外のためnullが返却されます)</returns>
        public City CreateCity(byte[] cityNameBinary, double latitude, double longitude)
        {
            return mCityData.CreateCity(cityNameBinary, latitude, longitude);
        }
    }
}
