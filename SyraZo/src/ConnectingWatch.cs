/*
 * Abstract base for a watch with a live link: subclasses implement the GATT reads and writes,
 * city, battery and connection state, and raise the response events, while the base adds shared
 * bookkeeping on top. It keeps a per-watch list of recent WT-app cities in SyraZoProperties, keyed
 * by Identifier, with favorites kept ahead of the rest. Battery checks go through
 * NotifyBatteryChargeIfNeeded, which raises a notification message for each of the two charge
 * levels at most once per UTC day while saving is enabled. EnableSaveData gates every write this
 * class makes to SyraZoProperties, both the city history and the battery notice timestamps.
 */
using System;
using System.Collections.Generic;

using SyraZo.Internal;
using SyraZo.Native;
using System.Linq;
using SyraZo.Resx;

namespace SyraZo
{
    public abstract class ConnectingWatch : IWatch
    {
        private WatchConstants.RssiLevel rssiLevel;

        public abstract string Identifier { get; }

        public abstract WatchConstants.WatchModel WatchModel { get; }

        /// <summary>
        /// Gets the model name reported in advertisement data.
        /// </summary>
        public abstract string ModelName { get; }

        /// <summary>
        /// Gets or sets the nick name of the watch.
        /// </summary>
        public abstract string NickName { get; set; }

        public abstract ConnectionState ConnectionState { get; }
        public abstract KindOfConnection KindOfConnection { get; }

        /// <summary>
        /// Gets the HT City.
        /// </summary>
        public abstract City HTCity { get; }

        /// <summary>
        /// Gets the WT City.
        /// </summary>
        /// <returns>The WT City.</returns>
        public abstract City WTCity { get; }

        /// <summary>
        /// Gets the WT5 city info.
        /// GPW-500 only.
        /// </summary>
        public abstract WT5CityInfo WT5CityInfo { get; }

        /// <summary>
        /// Gets the HT city's timezone info.
        /// </summary>
        public abstract CityTimeInfo HTCityTimeInfo { get; }

        /// <summary>
        /// Gets the WT city's timezone info.
        /// </summary>
        public abstract CityTimeInfo WTCityTimeInfo { get; }

        public abstract WatchConstants.BatteryLevel BatteryLevel { get; }

        public abstract List<string> TimeAdjustmentHistories { get; }


        public abstract event EventHandler<UpdatedResponseEventArgs> OnUpdatedResponse;

        //! @brief To occur to rssi of the link which is connecting changes.
        private EventHandler OnChangedRssiLevel = (e, t) => { };

        public abstract event EventHandler<WriteResponseEventArgs> OnWriteResponse;

        public abstract event EventHandler<WriteResponseEventArgs> OnWriteCCCResponse;

        public abstract event EventHandler<OnGoogleAnalyticsTransmitStartedEventArgs> OnGoogleAnalyticsTransmitStarted;

        public abstract event EventHandler<OnGoogleAnalyticsTransmitCompletedEventArgs> OnGoogleAnalyticsTransmitCompleted;

        /// <summary>
        /// Reads the stored history for this watch's Identifier on each get; the private setter is
        /// the only way this class stores an updated list.
        /// </summary>
        public List<CityHistory> WTCityHistories
        {
            get
            {
                return SyraZoProperties.GetWatchWTCityHistories(this.Identifier);
            }
            private set
            {
                // When EnableSaveData is false the assignment is dropped and nothing is stored.
                if (this.EnableSaveData)
                {
                    SyraZoProperties.SetWatchWTCityHistories(this.Identifier, value);
                }
            }
        }

        private WatchConstants.RssiLevel RssiLevel
        {
            set
            {
                this.rssiLevel = value;
            }
        }

        /// <summary>
        /// Defaults to true; set it to false to keep this object from writing city history or
        /// battery notice times to SyraZoProperties.
        /// </summary>
        internal bool EnableSaveData { get; set; } = true;

        /// <summary>
        /// Reads the characteristic.
        /// </summary>
        /// <param name="target">Target.</param>
        public abstract void ReadCharacteristic(WatchConstants.GattTarget target, int unit = -1);

        /// <summary>
        /// Writes the characteristic.
        /// </summary>
        /// <param name="target">Target.</param>
        /// <param name="value">Value.</param>
        public abstract void WriteCharacteristic(WatchConstants.GattTarget target, byte[] value);

        /// <summary>
        /// Writes the characteristic.
        /// </summary>
        public void WriteCharacteristic(IWatchData watchData)
        {
            // Unpacks an IWatchData payload, such as WatchConditionData or WatchCorrectSensorData,
            // into its target and bytes and hands them to the abstract overload.
            this.WriteCharacteristic(watchData.Target, watchData.Value);
        }

        /// <summary>
        /// Writes the CCC descriptor.
        /// </summary>
        /// <param name="target">Target.</param>
        /// <param name="enabled">If set to <c>true</c> enabled.</param>
        public abstract void WriteEnabledCCCDescriptor(WatchConstants.GattTarget target, bool enabled);

        /// <summary>
        /// Writes the link check.
        /// </summary>
        public abstract void WriteLinkCheck();

        /// <summary>
        /// Writes the HT city DST setting.
        /// </summary>
        /// <param name="dstSetting">Dst setting.</param>
        public abstract void WriteHTCityDstSetting(CityConstants.DstSetting dstSetting);

        public abstract void WriteWTCity(uint cityNo, CityConstants.DstSetting dstSetting);

        public abstract void WriteWT5City(WT5CityInfo wt5CityInfo);

        /// <summary>
        /// Exchange the WT City and HT City.
        /// </summary>
        public abstract void WriteSwapHTWTCity();

        public abstract void WriteSwapHTWTCity(int wtCityNo);

        public abstract void ReadWTCity();

        public bool EnabledSwapHTWTCity
        {
            get
            {
                return WatchUtils.IsEnabledSwapHTWTCity(this.HTCity, this.WTCity);
            }
        }

        /// <summary>
        /// Moves the written city toward the front of the history, keeping favorites ahead and
        /// capping the list at six. Example: with [A fav, B fav, C, D], writing D gives [A, B, D,
        /// C]; writing a new city X to a full list of six non-favorites puts X first and drops the
        /// last entry.
        /// </summary>
        public void UpdateWTCityHistoriesOnWrite(UInt32 wtCityNo)
        {
            // Only WT-app cities are recorded in the history; other city numbers leave it
            // untouched.
            if (CityUtils.GetCityType(wtCityNo) != CityConstants.CityType.WTApp)
            {
                return;
            }
            var histories = this.WTCityHistories;
            var toFirst = new CityHistory { CityNo = wtCityNo, Favorite = false };

            foreach (var h in histories)
            {
                if (h.CityNo != wtCityNo)
                    continue;

                // An existing entry keeps its Favorite flag; the break right after Remove ends the
                // loop before the changed list is enumerated again.
                toFirst = h;
                histories.Remove(h);
                break;
            }
            var index = 0;

            // A favorite goes to index 0; a non-favorite goes just after the leading run of
            // favorites, counted up to the first non-favorite.
            if (!toFirst.Favorite)
            {
                foreach (var h in histories)
                {
                    if (!h.Favorite)
                        break;

                    ++index;
                }
            }
            histories.Insert(index, toFirst);
            // Keeps only the first six entries, so overflow drops items from the end.
            this.WTCityHistories = histories.GetRange(0, Math.Min(6, histories.Count));//Max 6
        }

        /// <summary>
        /// Changes the favorite flag of a city already in the history and repositions it; a city
        /// not in the list leaves the history unchanged and unsaved.
        /// </summary>
        public void UpdateWTCityHistoriesOnFavorite(UInt32 cityNo, bool favorite)
        {
            var histories = this.WTCityHistories;
            var targetCity = false;

            foreach (var h in histories)
            {
                if (h.CityNo != cityNo)
                    continue;

                targetCity = true;
                histories.Remove(h);
                break;
            }
            if (!targetCity)
            {
                return;
            }

            // The entry is rebuilt with the new flag and inserted after the leading favorites
            // whatever that flag is. Example: [A fav, B, C] with C favorited becomes [A, C fav,
            // B]; with A unfavorited it becomes [A, B, C], since A lands after zero leading
            // favorites.
            var toFirst = new CityHistory { CityNo = cityNo, Favorite = favorite };
            var index = 0;
            foreach (var h in histories)
            {
                if (!h.Favorite)
                    break;

                ++index;
            }
            histories.Insert(index, toFirst);
            this.WTCityHistories = histories;
        }

        public abstract void KeepConnection();

        public abstract void StartGoogleAnalyticsTransmit();

        /// <summary>
        /// Starts the connect tider.
        /// </summary>
        public virtual bool EnableCheckConnectionProcess
        {
            // The base setter does nothing; subclasses that support a connection check override
            // it.
            set
            {
            }
        }

        protected void NotifyOnChangedRssiLevel(int rssi)
        {
            // Maps the raw RSSI value to an RssiLevel bucket through WatchUtils before raising the
            // event.
            this.RssiLevel = WatchUtils.GetRssiLevel(rssi);
            // The event field starts with an empty handler, so this invoke never sees a null
            // delegate.
            this.OnChangedRssiLevel(this, new EventArgs());
        }

        internal void NotifyBatteryChargeIfNeeded(KindOfConnection kindOfConnection)
        {
            // Unknown and FindMe connections never trigger a battery notice.
            if (kindOfConnection == KindOfConnection.Unknown || kindOfConnection == KindOfConnection.FindMe)
            {
                return;
            }

            var battery = this.BatteryLevel;
            string msg = null;

            // Each charge level has its own stored timestamp, so a ChargeTry notice on a given day
            // does not block a ChargeNow notice that day; all other levels leave msg null and show
            // nothing.
            if (battery == WatchConstants.BatteryLevel.Level5ChargeTry)
            {
                if (LibraryUtils.IsTodayOnUTC(SyraZoProperties.GetWatchNotifyTimeBatteryChargeTry(this.Identifier)))
                {
                    Log.Debug(Library.TAG, "Cancel battery charge try notify, requested on same day.");
                }
                else
                {
                    // With EnableSaveData false the time is not stored, so the same-day check does
                    // not hold back later calls.
                    if (EnableSaveData)
                    {
                        SyraZoProperties.SetWatchNotifyTimeBatteryChargeTry(this.Identifier, LibraryUtils.UTCTime);
                    }
                    msg = SyraZoResources.lib_the_battery_level_in;
                }
            }
            else if (battery == WatchConstants.BatteryLevel.Level5ChargeNow)
            {
                if (LibraryUtils.IsTodayOnUTC(SyraZoProperties.GetWatchNotifyTimeBatteryChargeNow(this.Identifier)))
                {
                    Log.Debug(Library.TAG, "Cancel battery charge now notify, requested on same day.");
                }
                else
                {
                    if (EnableSaveData)
                    {
                        SyraZoProperties.SetWatchNotifyTimeBatteryChargeNow(this.Identifier, LibraryUtils.UTCTime);
                    }
                    msg = SyraZoResources.lib_the_watch_has_only_a_slight;
                }
            }
            if (msg != null)
            {
                LibraryUtils.Instance.NotifyMessage(msg, NotifyMessageType.BatteryCharge);
            }
        }
    }
}
