/*
 * Defines the abstract city model shared by the rest of the library. Subclasses supply raw values
 * through the abstract members, and the public name properties turn those into display text
 * through CityUtils and WatchTextConverter. Equality rests on the city number and DST setting, and
 * time zone is also compared for numbers that CityUtils classes as Unknown. The hash code uses the
 * same two base fields, so equal cities hash alike.
 */
using System;
using SyraZo.Internal;
using SyraZo.Properties;

namespace SyraZo
{
    /// <summary>都市の情報を簡易的に保持するクラス</summary>
    public abstract class City
    {
        /// <summary>都市ナンバーを取得する</summary>
        public abstract uint CityNo
        {
            get;
        }

        protected abstract string CityNameInternal
        {
            get;
        }

        protected abstract string CountryNameInternal
        {
            get;
        }

        protected abstract string WatchCityNameInternal
        {
            get;
        }

        /// <summary>都市名を取得する</summary>
        public string CityName
        {
            get
            {
                // CityUtils uses the binary name only when CityNo is 65533; for other numbers
                // CityNameInternal is formatted instead.
                return CityUtils.GetDisplayCityNameForApp(CityNo, CityNameInternal, WatchCityNameBinary);
            }
        }

        /// <summary>国名を取得する</summary>
        public string CountryName
        {
            get
            {
                return CityUtils.GetDisplayCountryNameForApp(CityNameInternal, CountryNameInternal);
            }
        }

        /// <summary>腕時計上で表示される都市名を取得する</summary>
        public string WatchCityName {
            get
            {
                byte[] binary = WatchCityNameBinary;

                // Falls back to the stored text when no binary name exists; otherwise the binary
                // is decoded from offset 0, so a present binary always takes priority.
                if (binary == null)
                {
                    return WatchCityNameInternal;
                }

                return WatchTextConverter.GetText(binary, 0);
            }
        }

        /// <summary>日時を表示する都市であるかを取得する</summary>
        public bool IsVisibleDate
        {
            get
            {
                // Only CityNo 65534 reports false; every other number, including 65533, reports
                // true.
                return CityNo != 65534u;
            }
        }

        /// <summary>腕時計上で表示される都市名をバイナリで取得する</summary>
        public abstract byte[] WatchCityNameBinary
        {
            get;
        }

        /// <summary>経度を取得する</summary>
        public abstract double Longitude
        {
            get;
        }

        /// <summary>緯度を取得する</summary>
        public abstract double Latitude
        {
            get;
        }

        /// <summary>WTグループ番号を取得する</summary>
        public abstract uint WTGroupNo
        {
            get;
        }

        /// <summary>国旗画像のファイル名を取得する</summary>
        public abstract string FlagImageFileName
        {
            get;
        }

        /// <summary>DST設定の切替可否を取得する</summary>
        public abstract bool EnabledDstSetting
        {
            get;
        }

        /// <summary>DST適用状態を取得する</summary>
        public abstract CityConstants.DstSetting DstSetting
        {
            get;
            set;
        }

        /// <summary>現在日時情報を含んだ時刻情報を取得する</summary>
        /// <returns>都市の時刻情報</returns>
        public abstract CityTimeInfo CityTimeInfo
        {
            get;
        }

        /// <summary>夏時間の適用有無・夏時間の切替日時情報を含んだオブジェクトを取得する</summary>
        public abstract DstPeriod DstPeriod
        {
            get;
        }

        /// <summary>生成した都市クラスのクローンを作成する。</summary>
        /// <returns>都市クラスのインスタンス(指定していないデータはnullになります。)</returns>
        public abstract City Clone
        {
            get;
        }

        /// <summary>都市が保持するオブジェクト同士の比較</summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果(true:同値、false:不一致)</returns>
        public override bool Equals(object obj)
        {
            // Requiring the same runtime type means two different City subclasses never compare
            // equal, even with matching numbers.
            if(obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            City city = (City)obj;

            if(this.CityNo != city.CityNo || this.DstSetting != city.DstSetting)
            {
                return false;
            }

            // ユーザ都市なら時差も同じであるか見る
            if (CityUtils.GetCityType(this.CityNo) == CityConstants.CityType.Unknown)
            {
                // Example: two cities with CityNo 65533 (65533 / 10000 = 6, so Unknown) and the
                // same DST setting still differ if their current time zones differ.
                if (this.CityTimeInfo.TimeZone != city.CityTimeInfo.TimeZone)
                {
                    return false;
                }
            }

            return true;
        }

        public override int GetHashCode()
        {
            // Only CityNo and DstSetting feed the hash, and Equals always checks both, so equal
            // cities get equal hashes. Example: CityNo 12 gives 31 * 17 + 12 = 539, then 31 * 539
            // = 16709 plus the DST setting's hash.
            int hash = 17;
            hash = 31 * hash + (int)this.CityNo;
            hash = 31 * hash + this.DstSetting.GetHashCode();

            return hash;
        }
    }
}
