namespace SyraZo
{
    /// <summary>
    /// カスタムアラート情報
    /// </summary>
    public struct CustomAlertInfo
    {
        /// <summary>
        /// 種類
        /// </summary>
        public CustomAlertCondition Condition;

        /// <summary>
        /// 通知間隔
        /// </summary>
        public ushort Interval;
    }
}
