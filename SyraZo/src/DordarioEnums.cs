/*
 * Declares the public enumerations shared across the library for watch display customization, hand
 * identification, notification settings, reminders, running faces and timers. Several are backed
 * by byte, and several give their values explicitly, so their numbers are fixed by the
 * declarations rather than by member order. The rest number members from zero in declaration
 * order. Where two enums share member names, such as the display and function modes and their "2"
 * variants, the numbers differ. Converting between them therefore needs a mapping by name rather
 * than a cast.
 */
namespace SyraZo
{
    /// <summary>
    /// NoSelect is 255 and no member is 0. A zero-initialized field of this type therefore holds a
    /// value that names no member and does not equal NoSelect.
    /// </summary>
    public enum CustomizeDisplayMode : byte
    {
        NoSelect = 255,                           //未選択
        WeekAndDate = 1,                     //週・日付
        Date = 2,                                  //日付
        BarographAndDate = 3,               //気圧グラフ・日付
        Barograph = 4,                          //気圧グラフ
        BTTime = 5,                               //基本時刻
        WTTime = 6,                              //世界時刻
        Step = 7,                                    //歩数
        SunrizeAndSunset = 8,                //日の出・日の入
    }

    /// <summary>
    /// Uses the same names as CustomizeDisplayMode but renumbers them: Barograph is 4 there and 6
    /// here, and BTTime is 5 there and 3 here. A cast from one type to the other picks the wrong
    /// mode.
    /// </summary>
    public enum CustomizeDisplayMode2 : byte
    {
        NoSelect = 255,                             //未選択
        WeekAndDate = 1,                       //週・日付
        BarographAndDate = 2,                 //気圧グラフ・日付
        BTTime = 3,                                 //基本時刻
        Step = 4,                                      //歩数
        TIDE = 5,                                      //潮汐
        Barograph = 6,                            //気圧グラフ
        WTTime = 7,                                //世界時刻
        SunriseAndSunset = 8,                  //日の出・日の入り
        FISH = 9,                                      //フィッシング
        MOON = 10,                                   //月
    }

    /// <summary>
    /// Also uses 255 for NoSelect and leaves 0 unnamed.
    /// </summary>
    public enum CustomizeFishMode2 : byte
    {

        NoSelect = 255,                             //未選択
        FishingTime = 1,                           //フィッシングタイム
        Sunrise = 2,                                    //日の出
        TIDE = 3,                                         //潮汐
        MOON = 4,                                      //月
    }

    public enum CustomizeFunctionMode : byte
    {
        NoSelect = 255,    //未選択
        BARO = 1,         //気圧・高度
        TEMP = 2,         //気温
        REC = 3,          //記録
        SUN = 4,          //日の出・日の入
        STW = 5,          //ストップウォッチ
        TMR = 6,          //タイマー
        ALM = 7,          //アラーム
        WT = 8,           //世界時刻
        COMP = 9,         //コンパス
        ALTI = 10,        //高度
    }

    /// <summary>
    /// Numbering differs from CustomizeFunctionMode: BARO is 1 there and 9 here, and ALTI is 10
    /// there and 1 here.
    /// </summary>
    public enum CustomizeFunctionMode2 : byte
    {
        NoSelect = 255,     //未選択
        ALTI = 1,          //アルチメーター
        TEMP = 2,          //温度
        FISH = 3,          //フィッシングタイム
        STW = 4,           //ストップウォッチ
        TMR = 5,           //タイマー
        ALM = 6,           //アラーム
        WT = 7,            //世界時刻
        COMP = 8,          //コンパス
        BARO = 9,          //気圧
    }

    public enum DigitalAttentionDisplayType
    {
        ChargeWarning = 0,
        SupportCenter = 1,
        MagneticField = 2,
    }

    /// <summary>
    /// Backed by long with the spaced values 0, 250 and 5000, so the number is read with a cast to
    /// long. Casting a level index such as 1 or 2 yields no named member.
    /// </summary>
    public enum HandMoveLevel : long
    {
        Level1 = 0,
        Level2 = 250,
        Level3 = 5000,
    }

    /// <summary>
    /// Members take 0 to 10 in declaration order, so WorldTimeSecond is 10. Inserting a member
    /// above any existing one shifts the values of all that follow.
    /// </summary>
    public enum HandType
    {
        HomeTimeSecond,
        HomeTimeMinute,
        HomeTimeHour12,
        HomeTimeHour24,
        WorldTimeMinute,
        WorldTimeHour12,
        WorldTimeHour24,
        Datewheel,
        Function1,
        FunctionDisc1,
        WorldTimeSecond,
    }

    public enum HeartRateMonitoringCondition : byte
    {
        Off,                      //常に無効
        RunActOnly,               //ランニング中のみ
        AlwaysOn,                 //常に有効
    }

    /// <summary>
    /// Short is 0, so it is the value of an unset field.
    /// </summary>
    public enum LightTimeSetting : byte
    {
        Short,
        Long,
    }

    public enum MonthlyWatchFaceElement : byte
    {
        RunDistance  = 0,
        RunningTime  = 1,
        ElevationGain = 2,
    }

    public enum NotificationMethodCondition : byte
    {
        Off,                                    //通知しない
        UserCustom,                             //ユーザーがカスタマイズ
        On,                                     //通知する
    }

    /// <summary>
    /// Values run 0 to 12 in declaration order; NotificationMethodTarget numbers Beep 0 and
    /// Vibration 1 on its own.
    /// </summary>
    public enum NotificationMethodItem
    {
        IncomingCall,                            //電話の着信
        OtherThanIncomingCall,                   //その他の通知
        CalorieConsumptionOfCustomAlert,         //カスタムアラート「消費カロリー」
        Time1OfCustomAlert,                      //カスタムアラート「タイム１」
        Time2OfCustomAlert,                      //カスタムアラート「タイム２」
        AltitudeDifferenceOfCustomAlert,         //カスタムアラート「高低差」
        AutoLap,                                 //オートラップ
        AutoPause,                               //オートポーズ
        OutOfHeartRateZoneRange,                 //心拍ゾーン範囲外
        Alarm,                                   //アラーム
        Timer,                                   //タイマー
        BarometerInformation,                    //気圧情報
        GpsAcquisitionCompleted,                 //GPS測位完了
    }

    public enum NotificationMethodTarget
    {
        Beep,      //ビープ
        Vibration, //バイブ
    }

    public enum ProgramTimerBeep : byte
    {
        Walkout1 = 0,
        Walkout2 = 1,
        Rush = 2,
        Rest = 3,
    }

    public enum ReminderRepeatType : byte
    {
        OneTime      = 0,
        EveryYear    = 1,
        EveryMonth   = 2,    
    }

    public enum ReminderSetType : byte
    {
        Day  = 0,
        Term = 1,
        Week = 2   
    }

    public enum RunMeasurementAutoLapFace : byte
    {
        AverageHeartRateAndSpritTime = 0,
        MaxHeartRateAndLapDistance = 1,
    }

    public enum RunModeFaceArea : byte
    {
        Main = 0,
        Sub1 = 1,
        Sub2 = 2,   
    }

    /// <summary>
    /// Twenty members numbered 0 to 19 without gaps. The explicit values keep each number fixed
    /// even if members are reordered in source.
    /// </summary>
    public enum RunModeFaceElement : byte
    {
        SplitTime   = 0,
        Distance    = 1,        
        Pace        = 2,         
        LapTime     = 3,      
        LapDistance = 4,
        LapPace     = 5,
        AvgPace     = 6,
        Speed       = 7,
        AvgSpeed    = 8,
        Calories    = 9,
        Hr          = 10,
        AvgHr       = 11,
        Grade       = 12,
        Altitude    = 13,
        Ascent      = 14,
        Descent     = 15,
        AscPace     = 16,
        DscPace     = 17,
        Time        = 18,
        Date        = 19,
    }

    public enum RunningMode
    {
        Normal = 0,
        VirtualWatchMode = 1,
        AutoTest = 2,
    }

    public enum STWTargetLastTimeSetType : byte
    {
        FastestLap = 0,     
        TargetLap  = 1,     
        LastLap    = 2,    
    }
}
