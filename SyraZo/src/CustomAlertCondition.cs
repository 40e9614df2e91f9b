namespace SyraZo
{
    /// <summary>
    /// カスタムアラートの状態
    /// </summary>
    public enum CustomAlertCondition : byte
    {
        /// <summary>
        /// オフ
        /// </summary>
        Off,

        /// <summary>
        /// 1回
        /// </summary>
        Once,

        /// <summary>
        /// 繰り返し
        /// </summary>
        Repeat
    }
}
