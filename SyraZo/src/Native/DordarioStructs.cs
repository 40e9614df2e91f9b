/*
 * Declares plain public value types used by the native layer for Bluetooth parameters, air data
 * versions, coordinates, logs, notifications, privacy, warranty, profile and unit settings,
 * received watch data and time zone info. They carry no logic. Copying one copies its fields, but
 * where a field is an array or an interface, the copies share the same referenced object. Default
 * instances hold zeros, false and null.
 */
using System;

namespace SyraZo.Native
{
    /// <summary>
    /// Thirteen settings, each a uint preceded by a Use flag of the matching name. A default
    /// instance therefore marks every setting as unused, with a value of 0.
    /// </summary>
    public struct AdvertiseParameterManager
    {
        public bool UseAfterSleepResetOrKeyFunctionAdvertiseInterval;
        public uint AfterSleepResetOrKeyFunctionAdvertiseInterval;
        public bool UseAfterSleepResetOrKeyFunctionAdvertisingTime;
        public uint AfterSleepResetOrKeyFunctionAdvertisingTime;
        public bool UseHighIntervalAdvertisementAfterLinkLossAdvertiseInterval;
        public uint HighIntervalAdvertisementAfterLinkLossAdvertiseInterval;
        public bool UseHighIntervalAdvertisementAfterLinkLossAdvertisingTime;
        public uint HighIntervalAdvertisementAfterLinkLossAdvertisingTime;
        public bool UseHighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise;
        public uint HighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise;
        public bool UseLowIntervalAdvertisementAfterLinkLossAdvertiseInterval;
        public uint LowIntervalAdvertisementAfterLinkLossAdvertiseInterval;
        public bool UseLowIntervalAdvertisementAfterLinkLossAdvertisingTime;
        public uint LowIntervalAdvertisementAfterLinkLossAdvertisingTime;
        public bool UseLowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise;
        public uint LowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise;
        public bool UseRegularBeaconAdvertisementAdvertiseInterval;
        public uint RegularBeaconAdvertisementAdvertiseInterval;
        public bool UseRegularBeaconAdvertisementAdvertisingTime;
        public uint RegularBeaconAdvertisementAdvertisingTime;
        public bool UseAdvertiseImmediatelyAfterLinkLossAdvertiseInterval;
        public uint AdvertiseImmediatelyAfterLinkLossAdvertiseInterval;
        public bool UseAdvertiseImmediatelyAfterLinkLossAdvertisingTime;
        public uint AdvertiseImmediatelyAfterLinkLossAdvertisingTime;
        public bool UsePeriodUntilSuspensionOfAutoAdvertise;
        public uint PeriodUntilSuspensionOfAutoAdvertise;
    }

    public struct AirDataVersionInfo
    {
        public string FileName;
        public string VersionName;
        public bool Enable;
    }

    /// <summary>
    /// Same flag-and-value layout as AdvertiseParameterManager, with five pairs.
    /// </summary>
    public struct ConnectionParameterManager
    {
        public bool UseCommand;
        public uint Command;
        public bool UseMinimumConnectionInterval;
        public uint MinimumConnectionInterval;
        public bool UseMaxConnectionInterval;
        public uint MaxConnectionInterval;
        public bool UseConnLatency;
        public uint ConnLatency;
        public bool UseSupervisionTimeout;
        public uint SupervisionTimeout;
    };

    /// <summary>
    /// Neither coordinate has its range enforced.
    /// </summary>
    public struct LatLng
    {
        public double Latitude;
        public double Longitude;
    }

    /// <summary>
    /// Pressure and Temperature are longs and Altitude is a float. PointMemoryData uses the same
    /// layout, but adds IconID and drops LogHeaderDate.
    /// </summary>
    public struct LogData
    {
        public DateTime LogHeaderDate;
        public DateTime Date;
        public double Latitude;
        public double Longitude;
        public float Altitude;
        public long Pressure;
        public long Temperature;
    }

    public struct LogHeaderInfo
    {
        public int DataCount;
        public DateTime Date;
    }

    /// <summary>
    /// Time fields are longs with no unit given by the code, and Flags is a raw uint.
    /// </summary>
    public struct NotificationInfo
    {
        public string AppIdentifier;
        public string Category;
        public uint Flags;
        public string Title;
        public long OSPostTime;
        public long AppReceivePostTime;
        public long AppReceiveRemoveTime;
        public long NotifyWatchPostTime;
        public long NotifyWatchRemoveTime;
    }

    public struct PointMemoryData
    {
        public DateTime Date;
        public double Latitude;
        public double Longitude;
        public float Altitude;
        public long Pressure;
        public long Temperature;
        public long IconID;
    }

    public struct PrivacySetting
    {
        public bool IsAnswered;
        public bool Mandatory;
        public bool OptionGoogleAnalytics;
        public bool OptionAdobeAnalytics;
    }

    /// <summary>
    /// Warranty start date and period are strings, so nothing here parses or validates them.
    /// </summary>
    public struct ProductWarrantyInfo
    {
        public string ModelNameGlobal;
        public string WarrantyStartDate;
        public string WarrantyPeriod;
    };

    public struct ProfileSetting
    {
        public long GoalStep;
        public int Height;
        public int Weight;
    }

    /// <summary>
    /// Activity and GPS parts are kept as separate byte arrays, and a copy of the struct shares
    /// those arrays with the original.
    /// </summary>
    public struct ReceivedActivityAndGpsLogData
    {
        public long DataNo;
        public IWatch Watch;
        public WatchData WatchData;
        public byte[] ACTLogHeaderData;
        public byte[] ACTLogData;
        public byte[] ACTLapData;
        public byte[] GPSLogHeaderData;
        public byte[] GPSLogData;
    }

    public struct ReceivedWatchData
    {
        public long DataNo;
        public IWatch Watch;
        public WatchData WatchData;
        public byte[] Value;
    }

    /// <summary>
    /// Holds the current and previous coordinates side by side as four doubles.
    /// </summary>
    public struct RunLocationLatLng
    {
        public double LatitudeThisTime;
        public double LongitudeThisTime;
        public double LatitudeLastTime;
        public double LongitudeLastTime;
    }

    /// <summary>
    /// Time zone, DST difference and rule are ints, while the UTC time and DST bounds are
    /// DateTimes.
    /// </summary>
    public struct TZLibInfo
    {
        //time zone
        public int TimeZone;

        // dst diff
        public int DstDiff;

        // dst status
        public bool Dst;

        // dst rule
        public int DstRule;

        //UTC時間
        public DateTime UTCTime;

        //dstが始まる時刻
        public DateTime Begin;

        //dstが終わる時刻
        public DateTime End;
    }

    /// <summary>
    /// Each unit is an int rather than an enum, so the code leaves the meaning of each number open.
    /// </summary>
    public struct UnitSetting
    {
        public int Distance;
        public int Barometer;
        public int Temperature;
    }

    public struct WatchDataInfo
    {
        public byte[] Value;
    }
}
