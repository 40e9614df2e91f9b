namespace SyraZo
{
    /// <summary>
    /// カスタムアラートの種類
    /// </summary>
    public enum CustomAlertSubject
    {
        /// <summary>
        /// 時刻1
        /// </summary>
        Time1,

        /// <summary>
        /// 時刻2
        /// </summary>
        Time2,

        /// <summary>
        /// カロリー
        /// </summary>
        Calories,

        /// <summary>
        /// 標高
        /// </summary>
        Altitude,
    }
}
