using System;


namespace SyraZo
{
    /// <summary>各都市の現在日時情報を含んだ時刻情報クラス</summary>
    public class CityTimeInfo
    {
        // 現在日時
        public DateTime DateTime;
        /// <summary>都市のDST状態</summary>
        public bool Dst;
        /// <summary>TZ</summary>
        public int TimeZone;
        /// <summary>DST状態がOffの際のTZ</summary>
        public int TimeZoneDSTOff;
        /// <summary>DST状態がOnの際のTZ</summary>
        public int TimeZoneDSTOn;
    }
}
