namespace SyraZo
{
    /// <summary>
    /// 国コード
    /// </summary>
    public enum CountryCode
    {
        /// <summary>
        /// 中国
        /// </summary>
        CN,
        /// <summary>
        /// 台湾
        /// </summary>
        TW,
        /// <summary>
        /// 韓国
        /// </summary>
        KR,
        /// <summary>
        /// それ以外の国
        /// </summary>
        OTH,
        /// <summary>
        /// （不明）
        /// </summary>
        Unknown,
    }
}
