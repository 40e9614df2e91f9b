namespace SyraZo
{
    /// <summary>
    /// 都市定義
    /// </summary>
    public static class CityConstants
    {
        /// <summary>
        /// 都市タイプ
        /// </summary>
        public enum CityType
        {
            /// <summary>
            /// WTアプリ対応時計
            /// </summary>
            WTApp,

            /// <summary>
            /// WTアプリ対応時計の仮想時計都市
            /// </summary>
            WTAppVirtual,

            /// <summary>
            /// プリセット都市
            /// </summary>
            Preset,

            /// <summary>
            /// 国内都市
            /// </summary>
            HT,

            /// <summary>
            /// その他都市
            /// </summary>
            Unknown,
        }

        /// <summary>
        /// サマータイム設定
        /// </summary>
        public enum DstSetting
        {
            /// <summary>
            /// 自動
            /// </summary>
            Auto,
            /// <summary>
            /// OFF
            /// </summary>
            OFF,
            /// <summary>
            /// ON
            /// </summary>
            ON,
        }

        /// <summary>
        /// サマータイム規則
        /// </summary>
        public enum DstPeriodType
        {
            /// <summary>
            /// サマータイムなし
            /// </summary>
            NoDst,
            /// <summary>
            /// サマータイムあり
            /// </summary>
            HasDst,
            /// <summary>
            /// サマータイムが全土に適用される
            /// </summary>
            FullDst,
            /// <summary>
            /// サマータイムはあるが表示されない
            /// </summary>
            NoDisplayDst,
        }
    }
}
