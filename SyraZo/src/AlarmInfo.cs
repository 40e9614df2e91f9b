namespace SyraZo
{
    /// <summary>
    /// アラーム情報
    /// </summary>
    public struct AlarmInfo
    {
        /// <summary>
        /// アラームの状態
        /// </summary>
        public AlarmCondition AlarmCondition;

        /// <summary>
        /// 信号音
        /// </summary>
        public bool Signal;

        /// <summary>
        /// 時刻（時）
        /// </summary>
        public uint Hour;

        /// <summary>
        /// 時刻（分）
        /// </summary>
        public uint Minute;
    }
}
