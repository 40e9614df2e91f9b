namespace SyraZo
{
    /// <summary>
    /// 最後に表示していた都市の情報
    /// </summary>
    public struct CityHistory
    {
        /// <summary>
        /// 最後に表示していた都市の都市番号
        /// </summary>
        public uint CityNo;

        /// <summary>
        /// お気に入りに登録されているかどうか
        /// </summary>
        public bool Favorite;
    }
}
