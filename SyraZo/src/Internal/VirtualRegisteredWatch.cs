/*
 * Stands in for a registered watch that has no physical device behind it. The constructor takes
 * the identifier and model, derives the model name and starting nickname from the model, reads the
 * home city from CityData.Instance and builds the five world-time cities through
 * VirtualConnectingWatch.CreateWT5CityInfo. The city getters return the Clone of the stored
 * cities. Battery values, time-adjustment time and dates are fixed, and display and sensor data
 * come back null. Deleting raises OnWatchDeleted, and the connection order is kept in
 * ConnectedOrderImpl.
 */
using Realms;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using WatchModel = SyraZo.WatchConstants.WatchModel;

namespace SyraZo.Internal
{
    /// <summary>仮想の登録済み時計</summary>
    internal class VirtualRegisteredWatch : RegisteredWatch
    {
        /// <summary>時計を一意に識別するIDで、代わりに端末のデバイスIDを使用</summary>
        private readonly string mIdentifier;
        /// <summary>仮想時計モデル</summary>
        private readonly WatchModel mWatchModel;
        /// <summary>モデル名</summary>
        private readonly string mModelName;
        /// <summary>時計削除イベント</summary>
        internal event EventHandler OnWatchDeleted = delegate { };
        /// <summary>ホームタイムの都市情報</summary>
        private City mHTCity;
        /// <summary>ワールドタイムの都市情報</summary>
        private WT5CityInfo mWT5CityInfo;




        #region パブリック
        /// <summary>時計ID</summary>
        public override string Identifier { get { return mIdentifier; } }

        /// <summary>時計モデル</summary>
        public override WatchModel WatchModel { get { return mWatchModel; } }

        /// <summary>モデル名</summary>
        public override string ModelName { get { return mModelName; } }

        /// <summary>ニックネーム</summary>
        public override string NickName { get; set; }

        /// <summary>時刻調整時間</summary>
        public override int TimeAdjustmentTime { get; } = 5;
        /// <summary>接続履歴</summary>
        public override List<ConnectionHistory> ConnectionHistories { get; } = new List<ConnectionHistory>();

        /// <summary>ホームタイム都市情報</summary>
        public override City HTCity { get { return mHTCity.Clone; } }

        /// <summary>ワールドタイム都市情報</summary>
        public override City WTCity { get { return mWT5CityInfo.WTCity1.Clone; } }

        /// <summary>ワールドタイム5の都市情報</summary>
        public override WT5CityInfo WT5CityInfo { get { return new WT5CityInfo() { WTCity1 = mWT5CityInfo.WTCity1.Clone, WTCity2 = mWT5CityInfo.WTCity2.Clone, WTCity3 = mWT5CityInfo.WTCity3.Clone, WTCity4 = mWT5CityInfo.WTCity4.Clone, WTCity5 = mWT5CityInfo.WTCity5.Clone }; } }

        /// <summary>ホームタイムの都市情報</summary>
        public override CityTimeInfo HTCityTimeInfo { get { return mHTCity.CityTimeInfo; } }

        /// <summary>ワールドタイム都市情報の時間情報</summary>
        public override CityTimeInfo WTCityTimeInfo { get { return mWT5CityInfo.WTCity1.CityTimeInfo; } }

        /// <summary>接続順序</summary>
        /// <remarks>小さい値ほど後に接続した表す。</remarks>
        public override uint ConnectedOrder { get { return ConnectedOrderImpl; } }
        /// <summary>接続順序</summary>
        internal uint ConnectedOrderImpl { get; set; }

        /// <summary>最終更新時刻</summary>
        public override DateTime LastUpdatedTime { get { return DateTime.MinValue; } }

        /// <summary>初回ペアリング時刻</summary>
        public override DateTime FirstPairingDate { get { return DateTime.MinValue; } }

        /// <summary>
        /// 最新の電池ログ（電池残量のみ）
        /// </summary>
        public override uint BatteryLogLatest { get; } = 24;

        /// <summary>
        /// 最初の週ー１２週（残量の平均値のみ）
        /// </summary>
        public override uint[] BatteryLogHistories { get; } = new uint[] { 24, 24, 24, 24, 24, 24, 24, 24, 24, 24, 24, 24 };

        /// <summary>
        /// 時刻合わせ履歴 日時情報形式は月/日/曜日/時/分
        /// </summary>
        public override List<string> TimeAdjustmentHistories { get; } = new List<string>();

        /// <summary>パブリックのコンストラクタ</summary>
        public VirtualRegisteredWatch(string identifier, WatchModel watchModel)
        {
            // Identifier and model are set only here; the Identifier and WatchModel getters just
            // read these fields.
            mIdentifier = identifier;
            mWatchModel = watchModel;
            // The model name also becomes the starting nickname, so a new virtual watch is listed
            // under its model name until NickName is assigned.
            mModelName = WatchUtils.GetModelName(watchModel);
            NickName = mModelName;

            CityData cityData = CityData.Instance;
            // Read once, at construction; HTCity and HTCityTimeInfo dereference this field, so
            // CityData.Instance.HTCity must not be null.
            mHTCity = cityData.HTCity;
            // The WT5CityInfo getter calls Clone on all five cities and WTCity and WTCityTimeInfo
            // read WTCity1, so each of the five must be set or those getters throw.
            mWT5CityInfo = VirtualConnectingWatch.CreateWT5CityInfo(watchModel);
        }

        /// <summary>ディスプレイのバイナリデータを返す（仮想時計では無し）</summary>
        protected override byte[] GetDisplayBinaryData(WatchConstants.DisplayDataType type)
        {
            // Returns null for every display type, so callers must handle having no data.
            return null;
        }

        /// <see cref="RegisteredWatch.OnDelete"/>
        protected override void OnDelete()
        {
            // Passes this watch as sender and null args; the empty delegate given to the event at
            // its declaration lets this call run with no subscribers.
            OnWatchDeleted(this, null);
        }

        /// <see cref="RegisteredWatch.GetLastestWatchSettingForSensorData"/>
        protected override byte[] GetLastestWatchSettingForSensorData()
        {
            // A virtual watch has no sensor-related settings, so null is returned.
            return null;
        }
        #endregion




        /// <summary>
        /// Hands this watch to the auto-test BLE manager obtained from BLEManager.Instance, which
        /// moves it to the latest connection order.
        /// </summary>
        public override void SetConnectedOrderToLatest()
        {
            BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest().SetConnectedOrderToLatest(this);
        }
    }
}
