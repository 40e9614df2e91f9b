/*
 * Adapts one registered watch, identified by its BluetoothDevice, to the shared RegisteredWatch
 * model. Most members fetch the watch's WatchInfo afresh through ServiceWrapper.Instance.Service
 * instead of holding it, so they reflect the service's current record and need the stored service
 * to be set. Values are converted on the way out: raw UTC times become DateTime through
 * TimeCorrectInfo and NativeConverter, cached BLE characteristic bytes are read by service and
 * characteristic UUID, and DST city data becomes AndroidCity. Home and world cities are computed
 * once and cached in fields, while the five world-time slots and the history lists are rebuilt on
 * every read.
 */
using System;
using System.Collections.Generic;
using Android.Bluetooth;
using Android.Content;
using Com.Dordario.Syrazo.Airdata.Dstinfo;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Ble.Common;
using Com.Dordario.Syrazo.Gts;
using Java.Util;
using Xamarin.Forms;

namespace SyraZo.Droid
{
    using SyraZo = Com.Dordario.Syrazo.Application.SyraZo;
    /// <summary>
    /// Android 側の WatchInfo のラッパー
    /// </summary>
    public class AndroidRegisteredWatch : RegisteredWatch
    {
        /// <summary>
        /// 接続デバイス
        /// </summary>
        private readonly BluetoothDevice mDevice;

        /// <summary>
        /// Android サービスのラッパー
        /// </summary>
        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

        /// <summary>
        /// HTCity のキャッシュ
        /// </summary>
        private AndroidCity mHTCity;

        /// <summary>
        /// WTCity のキャッシュ
        /// </summary>
        private AndroidCity mWTCity;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="device">接続デバイス</param>
        public AndroidRegisteredWatch(BluetoothDevice device)
        {
            // The device is the key used to look up this watch's WatchInfo and to delete it, and
            // its address serves as Identifier.
            mDevice = device;
        }

        /// <summary>
        /// 画面表示データを取得する
        /// </summary>
        /// <param name="type">データ種別</param>
        /// <returns>データ</returns>
        protected override byte[] GetDisplayBinaryData(WatchConstants.DisplayDataType type)
        {
            // Starts as null, so any display type not handled below returns null.
            byte[] dataForDisplay = null;
            if (type == WatchConstants.DisplayDataType.GoogleAnalytics)
            {
                dataForDisplay = WatchInfo.GetTransGoogleAnalyticsData();
            }
            else
            {
                // Other display types are read from the display copy of the remote value cache,
                // keyed by the watch features service UUID plus the characteristic UUID for that
                // type.
                var remoteValueCache = WatchInfo.RemoteValueCacheForDisplay;
                switch (type)
                {
                    case WatchConstants.DisplayDataType.AirDataVersionInformation:
                        dataForDisplay = remoteValueCache.Get(BleConstants.GattUuid.DordarioWatchFeaturesService,
                            BleConstants.GattUuid.DordarioVersionInformation);
                        break;
                    case WatchConstants.DisplayDataType.ModuleID:
                        dataForDisplay = remoteValueCache.Get(BleConstants.GattUuid.DordarioWatchFeaturesService,
                            BleConstants.GattUuid.DordarioModuleId);
                        break;
                }
            }

            return dataForDisplay;
        }

        /// <summary>
        /// ウォッチの削除
        /// </summary>
        protected override void OnDelete()
        {
            // Removal goes through the service keyed by the Bluetooth device rather than through
            // WatchInfo.
            mServiceWrapper.Service.DeleteWatchInfo(mDevice);
        }

        /// <summary>
        /// 最新のウォッチ設定情報（センサデータ用）を取得する
        /// </summary>
        /// <returns>ウォッチ設定情報データ</returns>
        protected override byte[] GetLastestWatchSettingForSensorData()
        {
            // Reads the main RemoteValueCache, not RemoteValueCacheForDisplay used by
            // GetDisplayBinaryData, and logs the bytes in hex before returning them unchanged.
            var data = WatchInfo.RemoteValueCache.Get(BleConstants.GattUuid.DordarioWatchFeaturesService,
                BleConstants.GattUuid.DordarioSettingForSensor);
            Log.Debug("SyraZo", "GetLastestWatchSettingForSensorData() ret=" + LibraryUtils.ToHaxString(data, 0));
            return data;
        }

        /// <summary>
        /// 接続日時を最新化する
        /// </summary>
        public override void SetConnectedOrderToLatest()
        {
            // Passes the current WatchInfo so the service can update the order that ConnectedOrder
            // later reports.
            mServiceWrapper.Service.SetWatchInfoConnectedOrderToLatest(WatchInfo);
        }

        /// <summary>
        /// 最終更新日を得る
        /// </summary>
        public override DateTime LastUpdatedTime
        {
            get
            {
                var timeUTC = WatchInfo.GetTime(WatchInfo.TimeDataType.SetTimeLatest);
                // A stored time of 0 means no time has been set and maps to DateTime.MinValue; any
                // other value is turned into a calendar by TimeCorrectInfo and then into a
                // DateTime by NativeConverter.
                return timeUTC == 0 ? DateTime.MinValue : NativeConverter.GetDateTime(TimeCorrectInfo.GetCommonCalendarUTC(timeUTC));
            }
        }

        /// <summary>
        /// 初回ペアリング日を得る
        /// </summary>
        public override DateTime FirstPairingDate
        {
            get
            {
                var timeUTC = WatchInfo.PairingTime;
                // Same zero-means-unset rule as LastUpdatedTime, applied to the pairing time.
                return timeUTC == 0 ? DateTime.MinValue : NativeConverter.GetDateTime(TimeCorrectInfo.GetCommonCalendarUTC(timeUTC));
            }
        }

        /// <summary>
        /// WatchInfo (アプリケーション共通ウォッチ情報)
        /// </summary>
        private Com.Dordario.Syrazo.Application.WatchInfo WatchInfo => mServiceWrapper.Service.GetWatchInfo(mDevice);

        /// <summary>
        /// Identifier
        /// </summary>
        public override string Identifier => mDevice.Address;

        /// <summary>
        /// ウォッチモデル
        /// </summary>
        public override WatchConstants.WatchModel WatchModel => NativeConverter.GetWatchModel(ModelName);

        /// <summary>
        /// ウォッチモデル名
        /// </summary>
        public override string ModelName => WatchInfo.DeviceName;

        /// <summary>
        /// ニックネーム
        /// </summary>
        public override string NickName
        {
            get => WatchInfo.Name;
            set
            {
                WatchInfo.Name = value;
                // SaveWatchInfo follows the assignment so the new name is written through the
                // service.
                mServiceWrapper.Service.SaveWatchInfo(WatchInfo);
            }
        }

        /// <summary>
        /// HTCity
        /// </summary>
        public override City HTCity
        {
            get
            {
                // Built only on the first read and kept in mHTCity; nothing in this class clears
                // it, so later reads are built from that same cached city.
                if (mHTCity == null)
                {
                    // When CityReaderWriter returns null, the area default from the service is
                    // used, built from city info alone.
                    var dstData = CityReaderWriter.GetHTCity(WatchInfo);
                    if (dstData == null)
                    {
                        // ウォッチ情報で取れなかったらエリアデフォルト
                        var cityInfo = DstWatchStateValuesCreator.GetHTCityInfo(mServiceWrapper.Service);
                        mHTCity = new AndroidCity(cityInfo);
                    }
                    else
                    {
                        // The watch's DST setting is converted with NativeConverter and kept
                        // alongside the city info.
                        var setting = NativeConverter.GetDstSetting(dstData.GetDSTSetting());
                        mHTCity = new AndroidCity(dstData.CityInfo, setting);
                    }
                }

                // Hands out a new AndroidCity constructed from the cached one rather than the
                // cached instance itself.
                return new AndroidCity(mHTCity);
            }
        }

        /// <summary>
        /// WTCity
        /// </summary>
        public override City WTCity
        {
            get
            {
                // Same caching pattern as HTCity, but the fallback is the UTC city from the SyraZo
                // air data instead of the area default.
                if (mWTCity == null)
                {
                    var dstData = CityReaderWriter.GetWTCity(WatchInfo);
                    if (dstData == null)
                    {
                        // ウォッチ情報で取れなかったらUTCの時刻都市
                        var cityInfo = SyraZo.Instance.AirData.DstInfo.UtcCityInfo;
                        mWTCity = new AndroidCity(cityInfo);
                    }
                    else
                    {
                        var setting = NativeConverter.GetDstSetting(dstData.GetDSTSetting());
                        mWTCity = new AndroidCity(dstData.CityInfo, setting);
                    }
                }

                return new AndroidCity(mWTCity);
            }
        }

        /// <summary>
        /// WT の5都市の都市情報
        /// </summary>
        public override WT5CityInfo WT5CityInfo
        {
            get
            {
                // WT 世界時計の5都市の都市情報
                var dstData1 = CityReaderWriter.GetWTCity(WatchInfo, 1);
                var dstData2 = CityReaderWriter.GetWTCity(WatchInfo, 2);
                var dstData3 = CityReaderWriter.GetWTCity(WatchInfo, 3);
                var dstData4 = CityReaderWriter.GetWTCity(WatchInfo, 4);
                var dstData5 = CityReaderWriter.GetWTCity(WatchInfo, 5);
                // Not cached: slots 1 to 5 are read on every access, and any slot for which
                // CityReaderWriter returns null stays null here, with no fallback as in WTCity.
                return new WT5CityInfo
                {
                    WTCity1 = dstData1 == null ? null : new AndroidCity(dstData1.CityInfo, NativeConverter.GetDstSetting(dstData1.GetDSTSetting())),
                    WTCity2 = dstData2 == null ? null : new AndroidCity(dstData2.CityInfo, NativeConverter.GetDstSetting(dstData2.GetDSTSetting())),
                    WTCity3 = dstData3 == null ? null : new AndroidCity(dstData3.CityInfo, NativeConverter.GetDstSetting(dstData3.GetDSTSetting())),
                    WTCity4 = dstData4 == null ? null : new AndroidCity(dstData4.CityInfo, NativeConverter.GetDstSetting(dstData4.GetDSTSetting())),
                    WTCity5 = dstData5 == null ? null : new AndroidCity(dstData5.CityInfo, NativeConverter.GetDstSetting(dstData5.GetDSTSetting()))
                };
            }
        }

        /// <summary>
        /// HT の時刻情報
        /// </summary>
        public override CityTimeInfo HTCityTimeInfo => (mHTCity ?? HTCity)?.CityTimeInfo;

        /// <summary>
        /// WT の時刻情報
        /// </summary>
        public override CityTimeInfo WTCityTimeInfo => (mWTCity ?? WTCity)?.CityTimeInfo;

        /// <summary>
        /// 時刻自動同期指定時刻
        /// </summary>
        public override int TimeAdjustmentTime => WatchInfo.AutoConnectTime;

        /// <summary>
        /// 接続履歴
        /// </summary>
        public override List<ConnectionHistory> ConnectionHistories
        {
            get
            {
                var list = new List<ConnectionHistory>();
                foreach (var history in WatchInfo.GetConnectionHistory())
                {
                    // Each history entry is kept only as its string form in DumpLogs.
                    var connectionHistory = new ConnectionHistory { DumpLogs = history.ToString() };
                    list.Add(connectionHistory);
                }

                // Reverses the built list, so it comes out in the opposite order from
                // GetConnectionHistory; for example entries a, b, c become c, b, a.
                list.Reverse();
                return list;
            }
        }

        /// <summary>
        /// バッテリーログ最新値
        /// </summary>
        public override uint BatteryLogLatest => (uint)WatchInfo.BatteryLogLatest;

        /// <summary>
        /// バッテリーログ過去5件
        /// </summary>
        public override uint[] BatteryLogHistories
        {
            get
            {
                // Copies element by element into a new uint array of the same length, so an empty
                // history yields an empty array.
                var histories = WatchInfo.GetBatteryLogHistory();
                var num = histories.Length;
                var result = new uint[num];
                for (var i = 0; i < num; i++)
                {
                    result[i] = histories[i];
                }

                return result;
            }
        }

        /// <summary>
        /// 時刻自動同期履歴
        /// </summary>
        public override List<string> TimeAdjustmentHistories
        {
            get
            {
                var histories = new List<string>();
                // Builds a new List<string> from AutoConnectHistory on each read.
                foreach (var history in WatchInfo.AutoConnectHistory)
                {
                    histories.Add(history);
                }

                return histories;
            }
        }

        /// <summary>
        /// 接続順番
        /// </summary>
        public override uint ConnectedOrder => (uint)WatchInfo.ConnectedOrder;
    }
}
