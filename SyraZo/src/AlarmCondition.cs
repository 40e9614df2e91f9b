namespace SyraZo
{
    /// <summary>
    /// アラーム・カウントダウンタイマー
    /// </summary>
    public enum AlarmCondition
    {
        /// <summary>
        /// 停止
        /// </summary>
        Off,

        /// <summary>
        /// １回のみ
        /// </summary>
        Onetime,

        /// <summary>
        /// 毎日
        /// </summary>
        Daily,

        /// <summary>
        /// スヌーズ
        /// </summary>
        Snooze,
    }
}
