/*
 * Declares public enumerations for the native layer: location accuracy and power requirements, air
 * data kinds and update outcomes, connection kinds and states, scan types, and watch data
 * transfer. Only MissionLogCommand sets a byte base type. Every member takes an implicit value
 * counting from zero in declaration order, so the first member of each enum is its default.
 * Reordering or inserting members changes the numbers.
 */
namespace SyraZo.Native
{
    public enum AccuracyDroid
    {
        Fine,
        Coarse,
    }

    public enum AirData
    {
        Dst,
        LeapSecond,
        WatchSoft,
        Map,
        SonyFirm,
        DordarioFirm,
        BLEFirm,
        SOTBWatchSoft
    }

    public enum AirDataCannotUpdatedReason
    {
        Unknown,
        UpdateAskTimeout,
        LowBattery,
        LowTemperature,
        CancelRequest,
    }

    public enum AirDataServer
    {
        Azure,
        AWS_S3,
    }

    public enum AirDataWriteProgressState
    {
        Writing,
        Completed,
        Canceled,
    }

    public enum BLEManagerState
    {
        Enable,
        Disable,
        Reboot,
    }

    public enum ChangeTimeZoneType
    {
        Change,
        ChangeCity,
        ChangeUnknown
    }

    public enum ComponentTideType
    {
        ComponentTide4,
        ComponentTide60
    }

    public enum ConnectTypeDroid
    {
        Auto,
        FromScan,
    }

    public enum ConnectionState
    {
        Disconnected,
        Connecting,
        Connected,
    }

    public enum CurrentTimeStateUpdatedResult
    {
        Success,
        Fail,
        CannotUpdate,
    }

    public enum FindMeSoundType
    {
        Preset,
        Music,
    }

    /// <summary>
    /// Shares the members NoRequirement, Low, Medium and High, with values 0 to 3, with
    /// PowerRequirementDroid and VerticalAccuracyDroid. The three types therefore line up by number
    /// as well as by name.
    /// </summary>
    public enum HorizontalAccuracyDroid
    {
        NoRequirement,
        Low,
        Medium,
        High,
    }

    /// <summary>
    /// Eighteen members, numbered 0 to 17. The NotParttime variants sit at no fixed offset from
    /// their counterparts: NewConnect is 1 and NotParttimeNewConnect is 11, while GetTimeConnect is
    /// 5 and NotParttimeGetTimeConnect is 14.
    /// </summary>
    public enum KindOfConnection
    {
        Unknown,
        NewConnect,
        Reconnect,
        FindMe,
        AutoTimeConnect,
        GetTimeConnect,
        Stopwatch,
        LocationPoint,
        LocationIndicator,
        MissionLog,   
        FishLog,
        NotParttimeNewConnect,
        NotParttimeReconnect,
        NotParttimeFindMe,
        NotParttimeGetTimeConnect,
        NotParttimeAfterReleasingSleep,
        NotParttimeAfterLinkLoss,
        NotParttimeAutoTimeConnect
    }

    public enum LocationManagerState
    {
        Enable,
        Disable,
    }

    /// <summary>
    /// Byte-backed; NoFunction is 0, so it is the value of an unset field.
    /// </summary>
    public enum MissionLogCommand : byte
    {
        NoFunction,
        Start,
        Continue,
        Stop,
    }

    public enum NotifyMessageType
    {
        Other,
        BatteryCharge,
        Application,
        ApplicationWithRingtone,
    }

    public enum PPLSerialStatus
    {
        Incomplete,
        Failed,
        Success,
    }

    public enum PowerRequirementDroid
    {
        NoRequirement,
        Low,
        Medium,
        High,
    }

    public enum RunModeState
    {
        Started, //ランニング開始
        Stopped, //ランニング停止
        CannotStarted, //ランニングが開始できない状態
    }

    public enum ScanTypeDroid
    {
        Legacy,
        LowLatency,
        Balanced,
        LowPower,
    }

    public enum UpdateResult
    {
        AlreadyUpToDate,
        Updated,
        Failed,
    }

    public enum VerticalAccuracyDroid
    {
        NoRequirement,
        Low,
        Medium,
        High,
    }

    public enum WatchDataCannotTransmitReason
    {
        Unknown,
        LowBattery,
        LowTemperature,
        CancelRequest,
        NoData,
    }

    /// <summary>
    /// Eighteen members numbered 0 to 17, with each model-specific variant such as ExerciseQW5594
    /// taking its own value. Appending new members at the end keeps the existing numbers.
    /// </summary>
    public enum WatchData
    {
        LogAndPointMemory,
        CEP,
        CourseDataAndPOI,
        Split,
        SplitSingle,
        Lap,
        LapSingle,
        Exercise,
        ExerciseQW5594,
        ExerciseQW3475,
        ExerciseQW5602,
        Altitude,
        ActivityAndGpsLogQW3475,
        ActivityAndGpsLogQW3481,
        Dive,
        Fish,
        LifeLog,
        QRCode
    }

    public enum WatchDataTransmitProgressState
    {
        Transmitting,
        Completed,
        Canceled,
    }
}
