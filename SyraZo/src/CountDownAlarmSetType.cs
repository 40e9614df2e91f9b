namespace SyraZo
{
    /// <summary>
    /// カウントダウンアラームの設定種別
    /// </summary>
    public enum CountDownAlarmSetType : byte
    {
        /// <summary>
        ///  毎日
        /// </summary>
        Daily,
        /// <summary>
        /// 1回のみ
        /// </summary>
        OneTime,
        /// <summary>
        /// 指定曜日
        /// </summary>
        Schedule
    }
}
