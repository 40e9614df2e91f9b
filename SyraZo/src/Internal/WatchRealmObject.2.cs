using System;
using Realms;

namespace SyraZo.Internal
{
    /// <summary>
    /// Local database record for one watch, keyed in practice by its serial number and counting how
    /// many times it has connected.
    /// </summary>
    public class WatchRealmObject : RealmObject
    {
        /// <summary>
        /// シリアルナンバー
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// 接続回数
        /// </summary>
        public uint ConnectNum { get; set; }

        /// <summary>
        /// この時計の実行環境で、初めて接続したときの日時（UTC）
        /// </summary>
        public DateTimeOffset? ConnectTimestamp { get; set; }
    }
}
