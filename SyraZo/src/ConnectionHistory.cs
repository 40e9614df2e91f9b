namespace SyraZo
{
    /// <summary>
    /// 接続した回数の情報
    /// </summary>
    public struct ConnectionHistory
    {
        /// <summary>
        /// 接続回数のログ
        /// </summary>
        public string DumpLogs;
    }
}
