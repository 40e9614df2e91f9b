using System;
using SyraZo.Internal;
using SyraZo.Resx;

namespace SyraZo
{
    /// <summary>
    /// Watch constants class.
    /// </summary>
    public static class WatchConstants
    {
        /// <summary>
        /// Watch Brand.
        /// </summary>
        public enum WatchBrand
        {
            /// <summary>
            /// Unknown.
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// PHYS.
            /// </summary>
            PHYS = 1,
            /// <summary>
            /// EDIFICE.
            /// </summary>
            EDIFICE = 2,
            /// <summary>
            /// SHEEN.
            /// </summary>
            SHEEN = 3,
            /// <summary>
            /// G-SHOCK.
            /// </summary>
            G_SHOCK = 4,
            /// <summary>
            /// GRAVITYMASTER
            /// </summary>
            GRAVITYMASTER = 5,
            /// <summary>
            /// G-STEEL.
            /// </summary>
            G_STEEL = 6,
            /// <summary>
            /// MR-G.
            /// </summary>
            MR_G = 7,
            /// <summary>
            /// BABY-G.
            /// </summary>
            BABY_G = 8,
            /// <summary>
            /// OCEANUS.
            /// </summary>
            OCEANUS = 9,
            /// <summary>
            /// LINEAGE.
            /// </summary>
            LINEAGE = 10,
            /// <summary>
            /// RANGEMAN.
            /// </summary>
            RANGEMAN = 11,
            /// <summary>
            /// MT-G.
            /// </summary>
            MT_G = 12,
            /// <summary>
            /// G-TRAIL.
            /// </summary>
            G_TRAIL = 13,
            /// <summary>
            /// G-MS.
            /// </summary>
            G_MS = 14
        };

        /// <summary>
        /// Watch Model satisfies the following conditions.
        /// Watch Series name + "-" or "_" + 3 digits/four digits.(No periods)
        /// Alphanumeric characters and under the bar only.(.,-,/ and space character are NG)
        /// </summary>
        public enum WatchModel
        {
            /// <summary>
            /// Unknown.
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// STB-1000.
            /// </summary>
            STB_1000 = 1,
            /// <summary>
            /// EQB-501.
            /// </summary>
            EQB_501 = 2,
            /// <summary>
            /// EQB-600.
            /// </summary>
            EQB_600 = 3,
            /// <summary>
            /// EQB-700.
            /// </summary>
            EQB_700 = 4,
            /// <summary>
            /// SHB-100.
            /// </summary>
            SHB_100 = 5,
            /// <summary>
            /// SHB-200.
            /// </summary>
            SHB_200 = 6,
            /// <summary>
            /// GPW-2000.
            /// </summary>
            GPW_2000 = 7,
            /// <summary>
            /// MRG-G2000.
            /// </summary>
            MRG_G2000 = 8,
            /// <summary>
            /// MRG-B1000.
            /// </summary>
            MRG_B1000 = 9,
            /// <summary>
            /// GST-B100.
            /// </summary>
            GST_B100 = 10,
            /// <summary>
            /// GBA-800.
            /// </summary>
            GBA_800 = 11,
            /// <summary>
            /// BSA-B100.
            /// </summary>
            BSA_B100 = 12,
            /// <summary>
            /// GBD-800.
            /// </summary>
            GBD_800 = 13,
            /// <summary>
            /// GMA-B800.
            /// </summary>
            GMA_B800 = 14,
            /// <summary>
            /// GMD-B800.
            /// </summary>
            GMD_B800 = 15,
            /// <summary>
            /// OCW-G2000.
            /// </summary>
            OCW_G2000 = 16,
            /// <summary>
            /// LIW-B1000.
            /// </summary>
            LIW_B1000 = 17,
            /// <summary>
            /// GPR-B1000.
            /// </summary>
            GPR_B1000 = 18,
            /// <summary>
            /// GMW-B5000.
            /// </summary>
            GMW_B5000 = 19,
            /// <summary>
            /// GW-B5600.
            /// </summary>
            GW_B5600 = 20,
            /// <summary>
            /// OCW-S4000.
            /// </summary>
            OCW_S4000 = 21,
            /// <summary>
            /// MTG-B1000.
            /// </summary>
            MTG_B1000 = 22,
            /// <summary>
            /// OCW-T3000.
            /// </summary>
            OCW_T3000 = 23,
            /// <summary>
            /// GR-B100.
            /// </summary>
            GR_B100 = 24,
            /// <summary>
            /// ECB-800.
            /// </summary>
            ECB_800 = 25,
            /// <summary>
            /// ECB-900.
            /// </summary>
            ECB_900 = 26,
            /// <summary>
            /// GST-B200.
            /// </summary>
            GST_B200 = 27,
            /// <summary>
            /// GST-B300.
            /// </summary>
            GST_B300 = 28,
            /// <summary>
            /// GWR-B1000.
            /// </summary>
            GWR_B1000 = 29,
            /// <summary>
            /// OCW-T200.
            /// </summary>
            OCW_T200 = 30,
            /// <summary>
            /// GMC-B100.
            /// </summary>
            GMC_B100 = 31,
            /// <summary>
            /// LIW-B1100.
            /// </summary>
            LIW_B1100 = 32,
            /// <summary>
            /// OCW-S5000.
            /// </summary>
            OCW_S5000 = 33,
            /// <summary>
            /// OCW-B1200.
            /// </summary>
            OCW_B1200 = 34,
            /// <summary>
            /// GG_B100.
            /// </summary>
            GG_B100 = 35,
            /// <summary>
            /// PRT-B50.
            /// </summary>
            PRT_B50 = 36,
            /// <summary>
            /// OCW-B1300.
            /// </summary>
            OCW_B1300 = 37,
            /// <summary>
            /// OCW-B1400.
            /// </summary>
            OCW_B1400 = 38,
            /// <summary>
            /// EQB-1000.
            /// </summary>
            EQB_1000 = 39,
            /// <summary>
            /// EQB-1100.
            /// </summary>
            EQB_1100 = 40,
            /// <summary>
            /// EQB-1200.
            /// </summary>
            EQB_1200 = 41,
            /// <summary>
            /// GBD-H1000.
            /// </summary>
            GBD_H1000 = 42,
            /// <summary>
            /// GBD-100.
            /// </summary>
            GBD_100 = 43,
            /// <summary>
            /// GBX-100.
            /// </summary>
            GBX_100 = 44,
            /// <summary>
            /// ECB-10.
            /// </summary>
            ECB_10 = 45,
            /// <summary>
            /// ECB-20.
            /// </summary>
            ECB_20 = 46,
            /// <summary>
            /// GWF_A1000.
            /// </summary>
            GWF_A1000 = 47,
            /// <summary>
            /// OCW-P2000.
            /// </summary>
            OCW_P2000 = 48,
            /// <summary>
            /// MRG-B2000.
            /// </summary>
            MRG_B2000 = 49,
            /// <summary>
            /// MTG-B2000.
            /// </summary>
            MTG_B2000 = 50,
            /// <summary>
            /// PRT-B70
            /// </summary>
            PRT_B70 = 51,
            /// <summary>
            /// GR-B200
            /// </summary>
            GR_B200 = 52,
            /// <summary>
            /// OCW-T4000.
            /// </summary>
            OCW_T4000 = 53,
            /// <summary>
            /// GST-B400
            /// </summary>
            GST_B400 = 54,
            /// <summary>
            /// ECB-S100
            /// </summary>
            ECB_S100 = 55,
            /// <summary>
            /// MSG-B100.
            /// </summary>
            MSG_B100 = 56,
            /// <summary>
            /// GBA-900.
            /// </summary>
            GBA_900 = 57,
            /// <summary>
            /// QXVN8: the app's own name for its PRT-B50.
            /// </summary>
            QXVN8 = PRT_B50,
            /// <summary>
            /// QXVN9: the app's own name for its PRT-B70.
            /// </summary>
            QXVN9 = PRT_B70,
        };

        /// <summary>
        /// Battery level.
        /// "Level5ChargeTry" and "Level5Charge" is same as "Level5". 
        /// Except for application notification.
        /// </summary>
        public enum BatteryLevel
        {
            /// <summary>
            /// Unknown. Or HPA, or HSA, or USP, or Recovery
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// Lv.1.
            /// </summary>
            Level1 = 1,
            /// <summary>
            /// Lv.2.
            /// </summary>
            Level2 = 2,
            /// <summary>
            /// Lv.3.
            /// </summary>
            Level3 = 3,
            /// <summary>
            /// Lv.4.
            /// </summary>
            Level4 = 4,
            /// <summary>
            /// Lv.5.
            /// </summary>
            Level5 = 5,
            /// <summary>
            /// The battery is empty, which is time to charge.
            /// </summary>
            Level5ChargeTry = 6,
            /// <summary>
            /// The battery is empty, which is time to charge at remaining battery <= 1 day.
            /// </summary>
            Level5ChargeNow = 7,
        }

        /// <summary>
        /// The gatt result.
        /// </summary>
        public enum GattResult
        {
            /// <summary>
            /// The target had write success.
            /// </summary>
            Success = 0,
            /// <summary>
            /// The target had write failed.
            /// </summary>
            Failed = 1,
            /// <summary>
            /// The hand is moving.
            /// </summary>
            MovingHand = 2,
            /// <summary>
            /// The watch was not connected or the connection was lost.
            /// </summary>
            ConnectionError = 3,
        };

        /// <summary>
        /// The gatt target.
        /// </summary>
        public enum GattTarget
        {
            /// <summary>
            /// The LinkCheck target.
            /// </summary>
            LinkCheck = 0,
            /// <summary>
            /// The HT city DST target.
            /// </summary>
            HTCityDstSetting = 1,
            /// <summary>
            /// The WT city.
            /// </summary>
            WTCity = 2,
            /// <summary>
            /// The swap HTWT city.
            /// </summary>
            SwapHTWTCity = 3,
            /// <summary>
            /// The BLE setting.
            /// </summary>
            BLESetting = 4,
            /// <summary>
            /// The basic setting.
            /// </summary>
            BasicSetting = 5,
            /// <summary>
            /// The alarm setting(Date and time setting).
            /// </summary>
            AlarmSetting = 6,
            /// <summary>
            /// The timer setting.
            /// </summary>
            TimerSetting = 7,
            /// <summary>
            /// The hand set setting.
            /// </summary>
            HandSetSetting = 8,
            /// <summary>
            /// The city name for harbor.
            /// </summary>
            CityNameForHarbor = 9,
            /// <summary>
            /// The stw target time setting.
            /// </summary>
            STWTargetTimeSetting = 10,
            /// <summary>
            /// The program TMR setting.
            /// </summary>
            ProgramTMRSetting = 11,
            /// <summary>
            /// The stw control.
            /// </summary>
            STWControl = 12,
            /// <summary>
            /// The exercise setting.
            /// </summary>
            ExerciseSetting = 13,
            /// <summary>
            /// The tide data.
            /// </summary>
            TideData = 14,
            /// <summary>
            /// The tide data of QW-3482(Watch side tide setting).
            /// </summary>
            TideDataQW3482TideSetting = 15,
            /// <summary>
            /// The tide data of QW-3482(User1).
            /// </summary>
            TideDataQW3482User1 = 16,
            /// <summary>
            /// The tide data of QW-3482(User2).
            /// </summary>
            TideDataQW3482User2 = 17,
            /// <summary>
            /// The tide data of QW-3482(User3).
            /// </summary>
            TideDataQW3482User3 = 18,
            /// <summary>
            /// The sensor setting.
            /// </summary>
            SensorSetting = 19,
            /// <summary>
            /// The reminder name.
            /// </summary>
            ReminderName = 20,
            /// <summary>
            /// The reminder setting.
            /// </summary>
            ReminderSetting = 21,
            /// <summary>
            /// The count down alarm name.
            /// </summary>
            CountDownAlarmName = 22,
            /// <summary>
            /// The count down alarm setting.
            /// </summary>
            CountDownAlarmSetting = 23,
            /// <summary>
            /// The stw target last time setting.
            /// </summary>
            STWTargetLastTimeSetting = 24,
            /// <summary>
            /// The correct sensor.
            /// </summary>
            CorrectSensor = 25,
            /// <summary>
            /// The mode customize setting.
            /// </summary>
            ModeCustomizeSetting = 26,
            /// <summary>
            /// The mode customize2 setting.
            /// </summary>
            ModeCustomize2Setting = 27,
            /// <summary>
            /// The notification manager.
            /// </summary>
            NotificationManager = 28,
            /// <summary>
            /// The run mode face setting.
            /// </summary>
            RunModeFaceSetting = 29,
            /// <summary>
            /// The custom alert setting.
            /// </summary>
            CustomAlertSetting = 30,
            /// <summary>
            /// The run measurement setting.
            /// </summary>
            RunMeasurementSetting = 31,
            /// <summary>
            /// The heart rate monitor setting.
            /// </summary>
            HeartRateMonitorSetting = 32,
            /// <summary>
            /// The notification method setting.
            /// </summary>
            NotificationMethodSetting = 33,
            /// <summary>
            /// The target value setting.
            /// </summary>
            TargetValueSetting = 34,
            /// <summary>
            /// The timer name.
            /// </summary>
            TimerName = 35,
            /// <summary>
            /// The user profile setting.
            /// </summary>
            UserProfileSetting = 36,
            /// <summary>
            /// The marking navi point setting.
            /// </summary>
            MarkingNaviPointSetting = 37,

            /// <summary>
            /// The watch condition.
            /// </summary>
            WatchCondition = 38,

            /// <summary>
            /// The fish setting.
            /// </summary>
            FishSetting = 39,
        };

        /// <summary>
        /// Rssi level.
        /// </summary>
        public enum RssiLevel
        {
            /// <summary>
            /// To-21[dBm]
            /// </summary>
            Level0 = 0,
            /// <summary>
            /// -22- -26[dBm]
            /// </summary>
            Level1 = 1,
            /// <summary>
            /// -27- -50[dBm]
            /// </summary>
            Level2 = 2,
            /// <summary>
            /// -51- -75[dBm]
            /// </summary>
            Level3 = 3,
            /// <summary>
            /// -76- -101[dBm]
            /// </summary>
            Level4 = 4,
            /// <summary>
            /// -102-[dBm]
            /// </summary>
            Level5 = 5
        };

        /// <summary>
        /// For To-Debug.
        /// </summary>
        public enum DisplayDataType
        {
            /// <summary>
            /// Display order for DisplayDataList follows the enum values.
            /// </summary>
            GoogleAnalytics = 0,
            AirDataVersionInformation,
            ModuleID
        };

        /// <summary>
        /// The To-debug string.
        /// </summary>
        /// <param name="type">Type.</param>
        internal static string ToDisplayString(this DisplayDataType type)
        {
            switch (type)
            {
                case DisplayDataType.GoogleAnalytics:
                    return "Google Analytics";
                case DisplayDataType.AirDataVersionInformation:
                    return "Air Data Version Information";
                case DisplayDataType.ModuleID:
                    return "Module ID";
            }
            // Reached only for values outside the enum.
            return null;
        }
    }
}
