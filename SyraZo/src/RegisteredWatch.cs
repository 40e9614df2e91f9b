using System;
using System.Collections.Generic;
using SyraZo.Internal;

namespace SyraZo
{
    /// <summary>
    /// Base for watches stored by the app as opposed to the one currently connected; subclasses
    /// supply storage through the protected abstract members.
    /// </summary>
    public abstract class RegisteredWatch : IWatch
    {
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

        /// <summary>
        /// Gets the HT city.
        /// </summary>
        public abstract City HTCity { get; }

        /// <summary>
        /// Gets the WT city name.
        /// </summary>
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

        /// <summary>
        /// Gets the time adjustment time.
        /// </summary>
        public abstract int TimeAdjustmentTime { get; }

        /// <summary>
        /// Gets the connection histories.
        /// </summary>
        public abstract List<ConnectionHistory> ConnectionHistories { get; }

        public abstract UInt32 BatteryLogLatest { get; }

        public abstract UInt32[] BatteryLogHistories { get; }

        /// <summary>
        /// Gets the time adjust histories.
        /// </summary>
        public abstract List<string> TimeAdjustmentHistories { get; }

        internal UInt32 ConnectedOrderInternal
        {
            get
            {
                return this.ConnectedOrder;
            }
        }

        /// <summary>
        /// Google Analytics data.(List of data[unix timestamp,value])
        /// </summary>
        public List<IGoogleAnalyticsOneData> GoogleAnalyticsData
        {
            get
            {
                // Parses the stored Google Analytics bytes on every access; the result is not
                // cached.
                return GoogleAnalyticsParser.Parse(this.GetDisplayBinaryData(WatchConstants.DisplayDataType.GoogleAnalytics));
            }
        }

        /// <summary>
        /// WatchDisplayData list for debug.
        /// </summary>
        public List<WatchDisplayData> DisplayDataList
        {
            get
            {
                List<WatchDisplayData> list = new List<WatchDisplayData>();
                foreach (WatchConstants.DisplayDataType type in Enum.GetValues(typeof(WatchConstants.DisplayDataType)))
                {
                    // Google Analytics is left out here because it is exposed in parsed form
                    // through GoogleAnalyticsData.
                    if (type == WatchConstants.DisplayDataType.GoogleAnalytics)
                    {
                        continue;
                    }
                    byte[] value = this.GetDisplayBinaryData(type);
                    // Each entry is shown as a hex dump, using the helper's argument 8, or "No
                    // Data." when nothing is stored for that type.
                    list.Add(new WatchDisplayData
                    {
                        Title = type.ToDisplayString(),
                        Contents = (value == null) ? "No Data." : LibraryUtils.ToHaxString(value, 8)
                    });
                }
                return list;
            }
        }

        public abstract uint ConnectedOrder { get; }
        public abstract void SetConnectedOrderToLatest();

        /// <summary>
        /// Gets the date time of last updated.
        /// </summary>
        public abstract DateTime LastUpdatedTime { get; }

        /// <summary>
        /// Gets the date time of first pairing date.
        /// </summary>
        public abstract DateTime FirstPairingDate { get;}

        /// <summary>
        /// Delete this watch.
        /// </summary>
        public void Delete()
        {
            // Storage is removed first, so listeners told the watch is unregistered do not still
            // find it.
            this.OnDelete();
            BLEManager.Instance.InvokeOnWatchRegisteredUpdatedEvent(this.Identifier, false);
        }

        /// <summary>
        /// Gets the latest watch setting for sensor data.
        /// </summary>
        /// <returns></returns>
        public WatchSettingForSensorData WatchSettingForSensorDataLatest()
        {
            byte[] value = this.GetLastestWatchSettingForSensorData();
            WatchSettingForSensorData ret = null;
            // With no stored bytes a default-constructed setting is returned, so callers never get
            // null.
            if (value != null)
            {
                ret = new WatchSettingForSensorData(value);
            }
            else
            {
                ret = new WatchSettingForSensorData();
            }
            return ret;
        }

        protected abstract byte[] GetDisplayBinaryData(WatchConstants.DisplayDataType type);

        protected abstract void OnDelete();

        protected abstract byte[] GetLastestWatchSettingForSensorData();

        protected RegisteredWatch()
        {
        }
    }
}
