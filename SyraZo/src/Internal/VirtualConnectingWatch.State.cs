/*
 * Holds and seeds the state of a virtual watch connection that answers BLE requests from memory
 * rather than from a device. The constructor sets up everything once: the identity fields, the
 * home-time city, five world-time cities and a raw byte-array payload for each supported
 * GattTarget. Indexed targets get their own dictionaries keyed by slot numbers 1 to 5: reminders,
 * countdown alarms and timer names. The read and write methods in the other part of this partial
 * class look values up in these same dictionaries and replace whole arrays on write, so the keys
 * seeded here decide which targets and slots are supported at all. The public city getters return
 * Clone results, and the history getter returns a new list, instead of the stored fields.
 */
using System.Collections.Generic;

namespace SyraZo.Internal
{
    /// <summary>
    /// Virtual watch connection class
    /// </summary>
    partial class VirtualConnectingWatch : ConnectingWatch
    {
        /// <summary>
        /// Identifier, model and model name are fixed at construction; only NickName, which starts
        /// as the model name, can change afterwards.
        /// </summary>
        private readonly string mIdentifier;
        private readonly WatchConstants.WatchModel mWatchModel;
        private readonly string mModelName;
        /// <summary>
        /// Current home-time city. The swap methods replace it, and WriteHTCityDstSetting changes
        /// its DstSetting in place; HTCity hands out its Clone instead of this reference.
        /// </summary>
        private City mHTCity;
        /// <summary>
        /// The five world-time cities. The WTCity1 slot is what WTCity and WTCityTimeInfo report.
        /// The write and swap methods reassign members of this object rather than the object
        /// itself.
        /// </summary>
        private WT5CityInfo mWT5CityInfo;

        /// <summary>
        /// Raw payload per non-indexed GattTarget. A target missing from this map makes
        /// ReadCharacteristic and WriteCharacteristic throw NotImplementedException, so supporting
        /// a new target means adding an entry in the constructor.
        /// </summary>
        private Dictionary<WatchConstants.GattTarget, byte[]> mCharacteristicValue;
        /// <summary>
        /// Indexed tables keyed by the slot number carried inside each payload (ReminderNo,
        /// CountDownAlarmNo, TimerNameNo). Writes only replace keys that already exist, so the
        /// slots seeded in the constructor are the only ones ever accepted.
        /// </summary>
        private Dictionary<int, byte[]> mReminderNameValue;
        private Dictionary<int, byte[]> mReminderSettingValue;
        private Dictionary<int, byte[]> mCountDownAlarmNameValue;
        private Dictionary<int, byte[]> mCountDownAlarmSettingValue;
        private Dictionary<int, byte[]> mTimerNameValue;

        /// <summary>
        /// Result reported in the callbacks
        /// </summary>
        public WatchConstants.GattResult GattResultForCallback { get; set; }

        ///<inheritdoc/>
        public override string Identifier => mIdentifier;

        ///<inheritdoc/>
        public override WatchConstants.WatchModel WatchModel => mWatchModel;

        ///<inheritdoc/>
        public override string ModelName => mModelName;

        ///<inheritdoc/>
        public override string NickName { get; set; }

        ///<inheritdoc/>
        public override Native.ConnectionState ConnectionState => ConnectionStateImpl;

        ///<inheritdoc/>
        public override Native.KindOfConnection KindOfConnection => KindOfConnectionImpl;

        /// <summary>
        /// Backing value for KindOfConnection; internal, so code in the same assembly can set what
        /// the public read-only property reports.
        /// </summary>
        internal Native.KindOfConnection KindOfConnectionImpl { get; set; }

        ///<inheritdoc/>
        public override City HTCity => mHTCity.Clone;

        ///<inheritdoc/>
        public override City WTCity => mWT5CityInfo.WTCity1.Clone;

        ///<inheritdoc/>
        public override WT5CityInfo WT5CityInfo => new WT5CityInfo
        {
            WTCity1 = mWT5CityInfo.WTCity1.Clone,
            WTCity2 = mWT5CityInfo.WTCity2.Clone,
            WTCity3 = mWT5CityInfo.WTCity3.Clone,
            WTCity4 = mWT5CityInfo.WTCity4.Clone,
            WTCity5 = mWT5CityInfo.WTCity5.Clone,
        };

        ///<inheritdoc/>
        public override CityTimeInfo HTCityTimeInfo => mHTCity.CityTimeInfo;

        ///<inheritdoc/>
        public override CityTimeInfo WTCityTimeInfo => mWT5CityInfo.WTCity1.CityTimeInfo;

        ///<inheritdoc/>
        public override WatchConstants.BatteryLevel BatteryLevel => BatteryLevelImpl;

        ///<inheritdoc/>
        public override List<string> TimeAdjustmentHistories => new List<string>(TimeAdjustmentHistoriesImpl);

        /// <summary>
        /// Backing list for TimeAdjustmentHistories. The public getter copies it into a new List,
        /// so callers who change the returned list leave this one untouched, while assembly code
        /// adds entries here directly.
        /// </summary>
        internal List<string> TimeAdjustmentHistoriesImpl { get; } = new List<string>();

        /// <summary>
        /// Constuctor
        /// </summary>
        /// <param name="identifier">Identifier</param>
        /// <param name="watchModel">Watch model</param>
        public VirtualConnectingWatch(string identifier, WatchConstants.WatchModel watchModel)
        {
            // Every table is filled before the constructor returns. Only the countdown-alarm
            // content depends on the model and on the home city's current time; every other
            // payload is the same for all models.
            mIdentifier = identifier;
            mWatchModel = watchModel;
            mModelName = WatchUtils.GetModelName(watchModel);
            // NickName starts equal to the derived model name; callers can overwrite it through
            // the setter.
            this.NickName = this.mModelName;

            // The home city comes from CityData.Instance.HTCity, while the world cities come from
            // the per-model table in CreateWT5CityInfo.
            var cityData = CityData.Instance;
            this.mHTCity = cityData.HTCity;
            this.mWT5CityInfo = CreateWT5CityInfo(watchModel);

            // Each setting below follows one pattern: wrap a zero-filled buffer of the length that
            // payload uses, set only the non-zero fields through the wrapper, then store
            // wrapper.Value under its target. The bare braces only group those steps; the wrapper
            // variable is declared before them and stays in scope.
            this.mCharacteristicValue = new Dictionary<WatchConstants.GattTarget, byte[]>();

            // BLE setting: a 19-byte buffer with ConnectingPeriod 3 and time adjustment enabled;
            // every other field stays zero.
            var watchSettingBLE = new WatchSettingForBLEData(new byte[19]);
            {
                watchSettingBLE.ConnectingPeriod = 3;
                watchSettingBLE.EnabledTimeAdjustment = true;
                // This array is what ReadCharacteristic returns, after cloning, until a
                // WriteCharacteristic for BLESetting replaces it.
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.BLESetting, watchSettingBLE.Value);
            }

            // Basic setting: LightTime 3000 and SKDTMR on, with the rest of the 19 bytes zero.
            var watchSettingBasic = new WatchSettingForBasicData(new byte[19]);
            {
                watchSettingBasic.LightTime = 3000;
                watchSettingBasic.SKDTMR = true;
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.BasicSetting, watchSettingBasic.Value);
            }

            // Alarm payload of 4 + 4 * 4 = 20 bytes, left all zero.
            // UpdateAlmSettingValueOnUpdateModeCustomizeSetting walks it in 4-byte steps, so this
            // size yields alarm numbers 1 to 5: 4, 8, 12, 16 and 20 all fit within 20 bytes, but
            // 24 does not.
            var watchSettingAlm = new WatchSettingForALMData(new byte[4 + 4 * 4]);
            {
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.AlarmSetting, watchSettingAlm.Value);
            }

            // Timer setting: a 20-byte buffer with Minute set to 10.
            var watchSettingTmr = new WatchSettingForTMRData(new byte[20]);
            {
                watchSettingTmr.Minute = 10;
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.TimerSetting, watchSettingTmr.Value);
            }

            // The reminder name and setting tables share keys 1 to 5. Each key must equal the
            // ReminderNo written into its payload, because WriteCharacteristic parses ReminderNo
            // from the incoming bytes to find the entry to replace.
            this.mReminderNameValue = new Dictionary<int, byte[]>();
            this.mReminderSettingValue = new Dictionary<int, byte[]>();
            {
                // Each inner block declares its own nameData and settingData, which lets the five
                // reminders reuse those names.
                int no1 = 1;
                {
                    // Reminder 1 is a day reminder that repeats every year and is switched on.
                    var nameData = new WatchReminderNameData { ReminderNo = no1, ReminderName = "BIRTHDAY" };
                    this.mReminderNameValue.Add(no1, nameData.Value);

                    var settingData = new WatchSettingForReminderData
                    {
                        ReminderNo = no1,
                        IsReminderOn = true,
                        ReminderSetType = ReminderSetType.Day,
                        ReminderRepeatType = ReminderRepeatType.EveryYear,
                        StartDate = new System.DateTime(2000, 2, 14),
                    };
                    // The setting goes into its own table under the same key as the name, so reads
                    // of either target with unit 1 find this reminder.
                    this.mReminderSettingValue.Add(no1, settingData.Value);
                }

                // Reminder 2 is a day reminder that repeats every month and is switched off.
                int no2 = 2;
                {
                    var nameData = new WatchReminderNameData { ReminderNo = no2, ReminderName = "REM!!" };
                    this.mReminderNameValue.Add(no2, nameData.Value);

                    var settingData = new WatchSettingForReminderData
                    {
                        ReminderNo = no2,
                        IsReminderOn = false,
                        ReminderSetType = ReminderSetType.Day,
                        ReminderRepeatType = ReminderRepeatType.EveryMonth,
                        StartDate = new System.DateTime(2000, 1, 22),
                    };
                    this.mReminderSettingValue.Add(no2, settingData.Value);
                }

                // Reminder 3 is a Term reminder, so it sets both StartDate and EndDate.
                int no3 = 3;
                {
                    var nameData = new WatchReminderNameData { ReminderNo = no3, ReminderName = "TOKYO 2020" };
                    this.mReminderNameValue.Add(no3, nameData.Value);

                    var settingData = new WatchSettingForReminderData
                    {
                        ReminderNo = no3,
                        IsReminderOn = true,
                        ReminderSetType = ReminderSetType.Term,
                        StartDate = new System.DateTime(2020, 7, 24),
                        EndDate = new System.DateTime(2020, 8, 9),
                    };
                    this.mReminderSettingValue.Add(no3, settingData.Value);
                }

                // Reminder 4 is a Week reminder: only the Wednesday and Friday flags are set, and
                // it has no dates.
                int no4 = 4;
                {
                    var nameData = new WatchReminderNameData { ReminderNo = no4, ReminderName = "GYM" };
                    this.mReminderNameValue.Add(no4, nameData.Value);

                    var settingData = new WatchSettingForReminderData
                    {
                        ReminderNo = no4,
                        IsReminderOn = true,
                        ReminderSetType = ReminderSetType.Week,
                        IsWeeklyWednesdayOn = true,
                        IsWeeklyFridayOn = true,
                    };
                    this.mReminderSettingValue.Add(no4, settingData.Value);
                }

                // Reminder 5 is switched off, and its StartDate comes from LibraryUtils.UTCTime
                // instead of a fixed date.
                int no5 = 5;
                {
                    var nameData = new WatchReminderNameData { ReminderNo = no5, ReminderName = "Reminder5" };
                    this.mReminderNameValue.Add(no5, nameData.Value);

                    var settingData = new WatchSettingForReminderData
                    {
                        ReminderNo = no5,
                        IsReminderOn = false,
                        ReminderSetType = ReminderSetType.Day,
                        StartDate = LibraryUtils.UTCTime,
                    };
                    this.mReminderSettingValue.Add(no5, settingData.Value);
                }
            }

            // Countdown alarm tables, keyed 1 to 5 like the reminders. Names use 19-byte buffers
            // and settings use 10-byte buffers. Exactly one of the three branches below fills
            // them, and in each branch only alarm 1 sets IsSetSignal.
            this.mCountDownAlarmNameValue = new Dictionary<int, byte[]>();
            this.mCountDownAlarmSettingValue = new Dictionary<int, byte[]>();
            {
                // ht is the home city's date and time from CityData, read once so that every alarm
                // in a branch uses the same day. tomorrow is built with AddDays, so month and year
                // roll over: the last day of a month gives day 1 of the next month.
                var ht = CityData.Instance.HTCity.CityTimeInfo.DateTime;
                var tomorrow = ht.AddDays(1);

                // First branch: models whose brand matches this check get five Schedule alarms,
                // all in month 10 and all switched on.
                if (WatchUtils.GetWatchBrand(watchModel) == WatchConstants.WatchBrand.EDIFICE)
                {
                    // isEventYear compares the home time with a fixed cutoff. When the home time
                    // is earlier, each alarm takes the first value of its year and day pairs,
                    // otherwise the second; for example, alarm 1 lands on day 5 in the first case
                    // and on day 11 in the second.
                    bool isEventYear = ht < new System.DateTime(2018, 11, 01);
                    int number = 1;
                    {
                        var nameData = new WatchCountDownAlarmNameData(new byte[19]);
                        {
                            nameData.CountDownAlarmNo = number;
                            nameData.CountDownAlarmName = "PRACTICE 1";
                            this.mCountDownAlarmNameValue.Add(number, nameData.Value);
                        }

                        var settingData = new WatchSettingForCountDownAlarmData(new byte[10]);
                        {
                            settingData.IsSetSignal = true;
                            settingData.CountDownAlarmNo = number;
                            settingData.IsCountDownAlarmOn = true;
                            settingData.CountDownAlarmSetType = CountDownAlarmSetType.Schedule;
                            // The year and the day switch together on isEventYear, so the month,
                            // hour and minute stay the same in both cases.
                            settingData.StartYear = isEventYear ? 2018 : 2019;
                            settingData.StartMonth = 10;
                            settingData.StartDay = isEventYear ? 5 : 11;
                            settingData.StartHour = 10;
                            settingData.StartMinute = 30;
                            this.mCountDownAlarmSettingValue.Add(number, settingData.Value);
                        }
                    }

                    number = 2;
                    {
                        var nameData = new WatchCountDownAlarmNameData(new byte[19]);
                        {
                            nameData.CountDownAlarmNo = number;
                            nameData.CountDownAlarmName = "PRACTICE 2";
                            this.mCountDownAlarmNameValue.Add(number, nameData.Value);
                        }

                        var settingData = new WatchSettingForCountDownAlarmData(new byte[10]);
                        {
                            settingData.CountDownAlarmNo = number;
                            settingData.IsCountDownAlarmOn = true;
                            settingData.CountDownAlarmSetType = CountDownAlarmSetType.Schedule;
                            settingData.StartYear = isEventYear ? 2018 : 2019;
                            settingData.StartMonth = 10;
                            settingData.StartDay = isEventYear ? 5 : 11;
                            settingData.StartHour = 14;
                            settingData.StartMinute = 00;
                            this.mCountDownAlarmSettingValue.Add(number, settingData.Value);
                        }
                    }

                    number = 3;
                    {
                        var nameData = new WatchCountDownAlarmNameData(new byte[19]);
                        {
                            nameData.CountDownAlarmNo = number;
                            nameData.CountDownAlarmName = "PRACTICE 3";
                            this.mCountDownAlarmNameValue.Add(number, nameData.Value);
                        }

                        var settingData = new WatchSettingForCountDownAlarmData(new byte[10]);
                        {
                            settingData.CountDownAlarmNo = number;
                            settingData.IsCountDownAlarmOn = true;
                            settingData.CountDownAlarmSetType = CountDownAlarmSetType.Schedule;
                            settingData.StartYear = isEventYear ? 2018 : 2019;
                            settingData.StartMonth = 10;
                            settingData.StartDay = isEventYear ? 6 : 12;
                            settingData.StartHour = 12;
                            settingData.StartMinute = 00;
                            this.mCountDownAlarmSettingValue.Add(number, settingData.Value);
                        }
                    }

                    number = 4;
                    {
                        var nameData = new WatchCountDownAlarmNameData(new byte[19]);
                        {
                            nameData.CountDownAlarmNo = number;
                            nameData.CountDownAlarmName = "QUALIFYING";
                            this.mCountDownAlarmNameValue.Add(number, nameData.Value);
                        }

                        var settingData = new WatchSettingForCountDownAlarmData(new byte[10]);
                        {
                            settingData.CountDownAlarmNo = number;
                            settingData.IsCountDownAlarmOn = true;
                            settingData.CountDownAlarmSetType = CountDownAlarmSetType.Schedule;
                            settingData.StartYear = isEventYear ? 2018 : 2019;
                            settingData.StartMonth = 10;
                            settingData.StartDay = isEventYear ? 6 : 12;
                            settingData.StartHour = 15;
                            settingData.StartMinute = 00;
                            this.mCountDownAlarmSettingValue.Add(number, settingData.Value);
                        }
                    }

                    number = 5;
                    {
                        var nameData = new WatchCountDownAlarmNameData(new byte[19]);
                        {
                            nameData.CountDownAlarmNo = number;
                            nameData.CountDownAlarmName = "RACE";
                            this.mCountDownAlarmNameValue.Add(number, nameData.Value);
                        }

                        var settingData = new WatchSettingForCountDownAlarmData(new byte[10]);
                        {
                            settingData.CountDownAlarmNo = number;
                            settingData.IsCountDownAlarmOn = true;
                            settingData.CountDownAlarmSetType = CountDownAlarmSetType.Schedule;
                            settingData.StartYear = isEventYear ? 2018 : 2019;
                            settingData.StartMonth = 10;
                            settingData.StartDay = isEventYear ? 7 : 13;
                            settingData.StartHour = 14;
                            settingData.StartMinute = 10;
                            this.mCountDownAlarmSettingValue.Add(number, settingData.Value);
                        }
                    }
                }
                else if (watchModel == WatchConstants.WatchModel.GST_B200 || watchModel == WatchConstants.WatchModel.GST_B300)
                {
                    // Second branch, only for the two models in this condition: five fixed-date
                    // Schedule alarms that do not depend on the current time, all switched on.
                    int number = 1;
                    {
                        var nameData = new WatchCountDownAlarmNameData(new byte[19]);
                        {
                            nameData.CountDownAlarmNo = number;
                            nameData.CountDownAlarmName = "MEETING A";
                            this.mCountDownAlarmNameValue.Add(number, nameData.Value);
                        }

                        var settingData = new WatchSettingForCountDownAlarmData(new byte[10]);
                        {
                            settingData.IsSetSignal = true;
                            settingData.CountDownAlarmNo = number;
                            settingData.IsCountDownAlarmOn = true;
                            settingData.CountDownAlarmSetType = CountDownAlarmSetType.Schedule;
                            settingData.StartYear = 2019;
                            settingData.StartMonth = 4;
                            settingData.StartDay = 2;
                            settingData.StartHour = 9;
                            settingData.StartMinute = 30;
                            this.mCountDownAlarmSettingValue.Add(number, settingData.Value);
                        }
                    }

                    number = 2;
                    {
                        var nameData = new WatchCountDownAlarmNameData(new byte[19]);
                        {
                            nameData.CountDownAlarmNo = number;
                            nameData.CountDownAlarmName = "MEETING B";
                            this.mCountDownAlarmNameValue.Add(number, nameData.Value);
                        }

                        var settingData = new WatchSettingForCountDownAlarmData(new byte[10]);
                        {
                            settingData.CountDownAlarmNo = number;
                            settingData.IsCountDownAlarmOn = true;
                            settingData.CountDownAlarmSetType = CountDownAlarmSetType.Schedule;
                            settingData.StartYear = 2019;
                            settingData.StartMonth = 4;
                            settingData.StartDay = 2;
                            settingData.StartHour = 14;
                            settingData.StartMinute = 00;
                            this.mCountDownAlarmSettingValue.Add(number, settingData.Value);
                        }
                    }

                    number = 3;
                    {
                        var nameData = new WatchCountDownAlarmNameData(new byte[19]);
                        {
                            nameData.CountDownAlarmNo = number;
                            nameData.CountDownAlarmName = "DINNER";
                            this.mCountDownAlarmNameValue.Add(number, nameData.Value);
                        }

                        var settingData = new WatchSettingForCountDownAlarmData(new byte[10]);
                        {
                            settingData.CountDownAlarmNo = number;
                            settingData.IsCountDownAlarmOn = true;
                            settingData.CountDownAlarmSetType = CountDownAlarmSetType.Schedule;
                            settingData.StartYear = 2019;
                            settingData.StartMonth = 4;
                            settingData.StartDay = 5;
                            settingData.StartHour = 19;
                            settingData.StartMinute = 00;
                            this.mCountDownAlarmSettingValue.Add(number, settingData.Value);
                        }
                    }

                    number = 4;
                    {
                        var nameData = new WatchCountDownAlarmNameData(new byte[19]);
                        {
                            nameData.CountDownAlarmNo = number;
                            nameData.CountDownAlarmName = "PARTY";
                            this.mCountDownAlarmNameValue.Add(number, nameData.Value);
                        }

                        var settingData = new WatchSettingForCountDownAlarmData(new byte[10]);
                        {
                            settingData.CountDownAlarmNo = number;
                            settingData.IsCountDownAlarmOn = true;
                            settingData.CountDownAlarmSetType = CountDownAlarmSetType.Schedule;
                            settingData.StartYear = 2019;
                            settingData.StartMonth = 4;
                            settingData.StartDay = 6;
                            settingData.StartHour = 18;
                            settingData.StartMinute = 00;
                            this.mCountDownAlarmSettingValue.Add(number, settingData.Value);
                        }
                    }

                    number = 5;
                    {
                        var nameData = new WatchCountDownAlarmNameData(new byte[19]);
                        {
                            nameData.CountDownAlarmNo = number;
                            nameData.CountDownAlarmName = "ANNIVERSARY";
                            this.mCountDownAlarmNameValue.Add(number, nameData.Value);
                        }

                        var settingData = new WatchSettingForCountDownAlarmData(new byte[10]);
                        {
                            settingData.CountDownAlarmNo = number;
                            settingData.IsCountDownAlarmOn = true;
                            settingData.CountDownAlarmSetType = CountDownAlarmSetType.Schedule;
                            settingData.StartYear = 2019;
                            settingData.StartMonth = 4;
                            settingData.StartDay = 12;
                            settingData.StartHour = 10;
                            settingData.StartMinute = 00;
                            this.mCountDownAlarmSettingValue.Add(number, settingData.Value);
                        }
                    }
                }
                else
                {
                    // Fallback for all other models. Alarms 1 to 3 fall on the home city's current
                    // day and alarms 4 and 5 on the next day, so the schedule is built relative to
                    // the moment of construction.
                    int number = 1;
                    {
                        var nameData = new WatchCountDownAlarmNameData(new byte[19]);
                        {
                            nameData.CountDownAlarmNo = number;
                            nameData.CountDownAlarmName = "DEPARTURE";
                            this.mCountDownAlarmNameValue.Add(number, nameData.Value);
                        }

                        var settingData = new WatchSettingForCountDownAlarmData(new byte[10]);
                        {
                            settingData.IsSetSignal = true;
                            settingData.CountDownAlarmNo = number;
                            // This is the only alarm in this branch that is created switched off;
                            // alarms 2 to 5 are on.
                            settingData.IsCountDownAlarmOn = false;
                            settingData.CountDownAlarmSetType = CountDownAlarmSetType.Schedule;
                            // Year, month and day are copied field by field from ht, so the hour
                            // and minute come only from the constants that follow.
                            settingData.StartYear = ht.Year;
                            settingData.StartMonth = ht.Month;
                            settingData.StartDay = ht.Day;
                            settingData.StartHour = 10;
                            settingData.StartMinute = 30;
                            this.mCountDownAlarmSettingValue.Add(number, settingData.Value);
                        }
                    }

                    number = 2;
                    {
                        var nameData = new WatchCountDownAlarmNameData(new byte[19]);
                        {
                            nameData.CountDownAlarmNo = number;
                            nameData.CountDownAlarmName = "DROP";
                            this.mCountDownAlarmNameValue.Add(number, nameData.Value);
                        }

                        var settingData = new WatchSettingForCountDownAlarmData(new byte[10]);
                        {
                            settingData.CountDownAlarmNo = number;
                            settingData.IsCountDownAlarmOn = true;
                            settingData.CountDownAlarmSetType = CountDownAlarmSetType.Schedule;
                            settingData.StartYear = ht.Year;
                            settingData.StartMonth = ht.Month;
                            settingData.StartDay = ht.Day;
                            settingData.StartHour = 14;
                            settingData.StartMinute = 00;
                            this.mCountDownAlarmSettingValue.Add(number, settingData.Value);
                        }
                    }

                    number = 3;
                    {
                        var nameData = new WatchCountDownAlarmNameData(new byte[19]);
                        {
                            nameData.CountDownAlarmNo = number;
                            nameData.CountDownAlarmName = "RETURN";
                            this.mCountDownAlarmNameValue.Add(number, nameData.Value);
                        }

                        var settingData = new WatchSettingForCountDownAlarmData(new byte[10]);
                        {
                            settingData.CountDownAlarmNo = number;
                            settingData.IsCountDownAlarmOn = true;
                            settingData.CountDownAlarmSetType = CountDownAlarmSetType.Schedule;
                            settingData.StartYear = ht.Year;
                            settingData.StartMonth = ht.Month;
                            settingData.StartDay = ht.Day;
                            settingData.StartHour = 17;
                            settingData.StartMinute = 00;
                            this.mCountDownAlarmSettingValue.Add(number, settingData.Value);
                        }
                    }

                    number = 4;
                    {
                        var nameData = new WatchCountDownAlarmNameData(new byte[19]);
                        {
                            nameData.CountDownAlarmNo = number;
                            nameData.CountDownAlarmName = "PICKUP";
                            this.mCountDownAlarmNameValue.Add(number, nameData.Value);
                        }

                        var settingData = new WatchSettingForCountDownAlarmData(new byte[10]);
                        {
                            settingData.CountDownAlarmNo = number;
                            settingData.IsCountDownAlarmOn = true;
                            settingData.CountDownAlarmSetType = CountDownAlarmSetType.Schedule;
                            // Alarms 4 and 5 take their year, month and day from tomorrow instead
                            // of ht.
                            settingData.StartYear = tomorrow.Year;
                            settingData.StartMonth = tomorrow.Month;
                            settingData.StartDay = tomorrow.Day;
                            settingData.StartHour = 13;
                            settingData.StartMinute = 00;
                            this.mCountDownAlarmSettingValue.Add(number, settingData.Value);
                        }
                    }

                    number = 5;
                    {
                        var nameData = new WatchCountDownAlarmNameData(new byte[19]);
                        {
                            nameData.CountDownAlarmNo = number;
                            nameData.CountDownAlarmName = "BASE";
                            this.mCountDownAlarmNameValue.Add(number, nameData.Value);
                        }

                        var settingData = new WatchSettingForCountDownAlarmData(new byte[10]);
                        {
                            settingData.CountDownAlarmNo = number;
                            settingData.IsCountDownAlarmOn = true;
                            settingData.CountDownAlarmSetType = CountDownAlarmSetType.Schedule;
                            settingData.StartYear = tomorrow.Year;
                            settingData.StartMonth = tomorrow.Month;
                            settingData.StartDay = tomorrow.Day;
                            settingData.StartHour = 17;
                            settingData.StartMinute = 00;
                            this.mCountDownAlarmSettingValue.Add(number, settingData.Value);
                        }
                    }
                }
            }

            // STW target time: a 31-byte buffer with target time and GPS sync enabled, and slot 1
            // set to 1:00:00.
            var watchSettingSTWTarget = new WatchSettingForSTWTargetTimeData(new byte[31]);
            {
                watchSettingSTWTarget.EnableTargetTime = true;
                watchSettingSTWTarget.EnableGpsSync = true;
                watchSettingSTWTarget.SetSTWTargetTimeInfo(1, new STWTargetTimeInfo() { Hour = 1, Minute = 00, Second = 00 });
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.STWTargetTimeSetting, watchSettingSTWTarget.Value);
            }

            // Program timer: a 16-byte buffer with Repeat 3 and slot 1 set to one minute with the
            // Rush beep.
            var watchSettingProgramTimer = new WatchSettingForProgramTMRData(new byte[16]);
            {
                watchSettingProgramTimer.Repeat = 3;
                watchSettingProgramTimer.SetProgramTimerInfo(1, new ProgramTimerInfo() { Minute = 1, Second = 0, Beep = ProgramTimerBeep.Rush });
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.ProgramTMRSetting, watchSettingProgramTimer.Value);
            }

            // Timer names 1 to 5, from "TIMER1" to "TIMER5", each in a 2 + 3 * 4 = 14-byte buffer.
            // The key equals TimerNameNo, for the same lookup reason as the reminders.
            this.mTimerNameValue = new Dictionary<int, byte[]>();
            for (int i = 1; i <= 5; i++)
            {
                var data = new WatchTimerNameData(new byte[2 + 3 * 4]);
                {
                    data.TimerNameNo = i;
                    data.TimerName = $"TIMER{i}";
                    this.mTimerNameValue.Add(i, data.Value);
                }
            }

            // Exercise: step reminder on, goal of 10000 steps, height 170 and weight 65.
            var watchSettingExercise = new WatchSettingForExerciseData(new byte[9]);
            {
                watchSettingExercise.EnableStepReminder = true;
                watchSettingExercise.GoalStep = 10000;
                watchSettingExercise.Height = 170;
                watchSettingExercise.Weight = 65;
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.ExerciseSetting, watchSettingExercise.Value);
            }

            // Both harbor payloads use parameterless wrappers, so their buffer sizes are whatever
            // those classes allocate.
            var cityNameForHarbor = new WatchCityNameForHarborData();
            {
                cityNameForHarbor.CityName = "SANTA MONICA";
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.CityNameForHarbor, cityNameForHarbor.Value);
            }

            var tideData = new WatchTideData();
            {
                tideData.LatitudeOnHarbor = 34.007;
                tideData.LongitudeOnHarbor = -118.498;
                tideData.HarborListNo = 1;
                tideData.HarborId = 1;
                tideData.HourOfHighTideTime = 1;
                tideData.MinuteOfHighTideTime = 2;
                // The offsets are written as hours * 60 + minutes: 9 * 60 + 0 gives 540 for the
                // time zone, and 1 * 60 + 0 gives 60 for the DST difference.
                tideData.TimeZoneOnHarbor = 9 * 60 + 0;
                tideData.DstDiffOnHarbor = 1 * 60 + 0;
                tideData.DstRuleOnHarbor = (byte)0x01;
                tideData.DstStateAuto = true;
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.TideData, tideData.Value);
            }

            // Sensor setting: 5 zero bytes with no field set.
            var watchSettingSensorData = new WatchSettingForSensorData(new byte[5]);
            {
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.SensorSetting, watchSettingSensorData.Value);
            }

            // Last-time setting: a 9-byte buffer with Distance 5.807, TargetTimeInMills 99700, the
            // TargetLap type and the goal beep enabled.
            var workoutData = new WatchSettingForSTWTargetLastTimeData(new byte[9]);
            {
                workoutData.Distance = 5.807;
                workoutData.TargetTimeInMills = 99700;
                workoutData.STWTargetLastTimeSetType = STWTargetLastTimeSetType.TargetLap;
                workoutData.IsEnableBeepForGoal = true;
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.STWTargetLastTimeSetting, workoutData.Value);
            }

            var watchCorrectSensorData = new WatchCorrectSensorData(new byte[4]);
            {
                watchCorrectSensorData.IsCorrectAltimeter = true;
            }

            // Mode customization: a 16-byte buffer holding 8 function modes and 8 display modes (8
            // + 8 = 16). Slot i gets the enum value i + 1, so slots 0 to 7 hold values 1 to 8. A
            // later write to this target is checked for ALM over the same 8 function slots.
            var watchSettingCustomiseModeData = new WatchSettingForModeCustomizeData(new byte[16]);
            {
                for (int i = 0; i < 8; i++)
                {
                    watchSettingCustomiseModeData.SetFunctionMode(i, (CustomizeFunctionMode)(byte)(i + 1));
                }

                for (int i = 0; i < 8; i++)
                {
                    watchSettingCustomiseModeData.SetDisplayMode(i, (CustomizeDisplayMode)(byte)(i + 1));
                }
                
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.ModeCustomizeSetting, watchSettingCustomiseModeData.Value);
            }

            // Second customization: 7 function, 10 display and 4 fish slots, 21 in all, which
            // matches the 21-byte buffer. Each slot again gets the value i + 1.
            var watchSettingCustomiseModeData2 = new WatchSettingForModeCustomize2Data(new byte[21]);
            {
                for (int i = 0; i < 7; i++)
                {
                    watchSettingCustomiseModeData2.SetFunctionMode(i, (CustomizeFunctionMode2)(byte)(i + 1));
                }

                for (int i = 0; i < 10; i++)
                {
                    watchSettingCustomiseModeData2.SetDisplayMode(i, (CustomizeDisplayMode2)(byte)(i + 1));
                }

                for (int i = 0; i < 4; i++)
                {
                    watchSettingCustomiseModeData2.SetFishMode(i, (CustomizeFishMode2)(byte)(i + 1));
                }
                
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.ModeCustomize2Setting, watchSettingCustomiseModeData2.Value);
            }

            // Run face: 3 faces by 3 areas (Main, Sub1, Sub2) in a 3 * 3 = 9-byte buffer; the face
            // index runs from 0 to 2.
            var watchSettingRunModeFaceData = new WatchSettingForRunModeFaceData(new byte[3 * 3]);
            {
                watchSettingRunModeFaceData.SetFaceElement(0, RunModeFaceArea.Main, RunModeFaceElement.AvgPace);
                watchSettingRunModeFaceData.SetFaceElement(0, RunModeFaceArea.Sub1, RunModeFaceElement.Speed);
                watchSettingRunModeFaceData.SetFaceElement(0, RunModeFaceArea.Sub2, RunModeFaceElement.AvgSpeed);

                watchSettingRunModeFaceData.SetFaceElement(1, RunModeFaceArea.Main, RunModeFaceElement.SplitTime);
                watchSettingRunModeFaceData.SetFaceElement(1, RunModeFaceArea.Sub1, RunModeFaceElement.Distance);
                watchSettingRunModeFaceData.SetFaceElement(1, RunModeFaceArea.Sub2, RunModeFaceElement.Pace);

                watchSettingRunModeFaceData.SetFaceElement(2, RunModeFaceArea.Main, RunModeFaceElement.LapTime);
                watchSettingRunModeFaceData.SetFaceElement(2, RunModeFaceArea.Sub1, RunModeFaceElement.LapDistance);
                watchSettingRunModeFaceData.SetFaceElement(2, RunModeFaceArea.Sub2, RunModeFaceElement.LapPace);
                
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.RunModeFaceSetting, watchSettingRunModeFaceData.Value);
            }

            // Custom alerts: four subjects in a 3 * 4 = 12-byte buffer, each with its own
            // condition and interval; Time1 is stored with the Off condition but still carries an
            // interval.
            var watchSettingCustomAlertData = new WatchSettingForCustomAlertData(new byte[3 * 4]);
            {
                watchSettingCustomAlertData.SetCustomAlertInfo(CustomAlertSubject.Time1, new CustomAlertInfo { Condition = CustomAlertCondition.Off, Interval = 150 });
                watchSettingCustomAlertData.SetCustomAlertInfo(CustomAlertSubject.Time2, new CustomAlertInfo { Condition = CustomAlertCondition.Once, Interval = 200 });
                watchSettingCustomAlertData.SetCustomAlertInfo(CustomAlertSubject.Calories, new CustomAlertInfo { Condition = CustomAlertCondition.Repeat, Interval = 300 });
                watchSettingCustomAlertData.SetCustomAlertInfo(CustomAlertSubject.Altitude, new CustomAlertInfo { Condition = CustomAlertCondition.Repeat, Interval = 1200 });
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.CustomAlertSetting, watchSettingCustomAlertData.Value);
            }

            // Run measurement: auto lap every 200 and auto run detection on; auto pause and the
            // phone's location service off; the auto-lap face shows max heart rate and lap
            // distance.
            var watchSettingRunMeasurementData = new WatchSettingForRunMeasurementData(new byte[5]);
            {
                watchSettingRunMeasurementData.EnabledAutoLap = true;
                watchSettingRunMeasurementData.EnabledAutoPause = false;
                watchSettingRunMeasurementData.EnabledAutoRunDetection = true;
                watchSettingRunMeasurementData.UsePhonesLocationService = false;
                watchSettingRunMeasurementData.AutoLapDistance = 200;
                watchSettingRunMeasurementData.AutoLapFace = RunMeasurementAutoLapFace.MaxHeartRateAndLapDistance;
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.RunMeasurementSetting, watchSettingRunMeasurementData.Value);
            }

            // Heart-rate monitor: always on, with in-range notification, target 3 selected and a
            // plan range of 120 to 130.
            var watchSettingHeartRateMonitorData = new WatchSettingForHeartRateMonitorData(new byte[4]);
            {
                watchSettingHeartRateMonitorData.MonitoringCondition = HeartRateMonitoringCondition.AlwaysOn;
                watchSettingHeartRateMonitorData.EnabledInRangeNotification = true;
                watchSettingHeartRateMonitorData.UseTarget = true;
                watchSettingHeartRateMonitorData.SelectedTarget = 3;
                watchSettingHeartRateMonitorData.MinimumHeartRateOfPlan = 120;
                watchSettingHeartRateMonitorData.MaximumHeartRateOfPlan = 130;
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.HeartRateMonitorSetting, watchSettingHeartRateMonitorData.Value);
            }

            // Notification method: beep on; vibration set to UserCustom with only the Alarm item
            // enabled under it.
            var watchSettingNotificationMethodData = new WatchSettingForNotificationMethodData(new byte[5]);
            {
                watchSettingNotificationMethodData.SetCondition(NotificationMethodTarget.Beep, NotificationMethodCondition.On);
                watchSettingNotificationMethodData.SetCondition(NotificationMethodTarget.Vibration, NotificationMethodCondition.UserCustom);
                watchSettingNotificationMethodData.SetUserCustomEnabled(NotificationMethodTarget.Vibration, NotificationMethodItem.Alarm, true);
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.NotificationMethodSetting, watchSettingNotificationMethodData.Value);
            }

            // Target values: a 2 + 12 = 14-byte buffer for steps, calories, run distance, running
            // time and elevation gain, with RunningTime chosen for the monthly face.
            var watchSettingTargetValue = new WatchSettingForTargetValueData(new byte[2 + 12]);
            {
                watchSettingTargetValue.Steps = 15000;
                watchSettingTargetValue.Calories = 2400;
                watchSettingTargetValue.RunDistance = 800;
                watchSettingTargetValue.RunningTime = 4000;
                watchSettingTargetValue.ElevationGain = 700;
                watchSettingTargetValue.MonthlyWatchFace = MonthlyWatchFaceElement.RunningTime;
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.TargetValueSetting, watchSettingTargetValue.Value);
            }

            // User profile: height 179, weight 75 and a birth date; male, left wrist, metric
            // height and weight units, and joules for heat.
            var watchSettingUserProfileData = new WatchSettingForUserProfileData(new byte[9]);
            {
                watchSettingUserProfileData.Height = 179;
                watchSettingUserProfileData.Weight = 75;
                watchSettingUserProfileData.BirthYear = 1978;
                watchSettingUserProfileData.BirthMonth = 2;
                watchSettingUserProfileData.BirthDay = 6;
                watchSettingUserProfileData.IsFemale = false;
                watchSettingUserProfileData.IsRightWrist = false;
                watchSettingUserProfileData.UseFtForHeight = false;
                watchSettingUserProfileData.UseLbForWeight = false;
                watchSettingUserProfileData.UseJuleForHeat = true;
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.UserProfileSetting, watchSettingUserProfileData.Value);
            }

            // Navigation points 1 to 10 in a 2 + 10 * 3 = 32-byte buffer. Indices start at 1, and
            // the values mix positive and negative altitudes.
            var watchSettingMarkingNaviPointData = new WatchSettingForMarkingNaviPointData(new byte[2 + 10 * 3]);
            {
                watchSettingMarkingNaviPointData.SetAltitude(1, 6);
                watchSettingMarkingNaviPointData.SetAltitude(2, 700);
                watchSettingMarkingNaviPointData.SetAltitude(3, 1580);
                watchSettingMarkingNaviPointData.SetAltitude(4, 1680);
                watchSettingMarkingNaviPointData.SetAltitude(5, 8726);
                watchSettingMarkingNaviPointData.SetAltitude(6, 3326);
                watchSettingMarkingNaviPointData.SetAltitude(7, -1234);
                watchSettingMarkingNaviPointData.SetAltitude(8, -3);
                watchSettingMarkingNaviPointData.SetAltitude(9, 8388607);
                watchSettingMarkingNaviPointData.SetAltitude(10, -9986);
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.MarkingNaviPointSetting, watchSettingMarkingNaviPointData.Value);
            }

            // QW3482 tide settings: data number User1, preset harbor 363, app harbor 865, and feet
            // off.
            var watchSettingForTideDataQW3482TideSetting = new WatchTideDataQW3482TideSettings(new byte[6]);
            {
                watchSettingForTideDataQW3482TideSetting.DataNo = WatchTideDataQW3482TideSettings.DataNoType.User1;
                watchSettingForTideDataQW3482TideSetting.PresetHarborID = 363;
                watchSettingForTideDataQW3482TideSetting.AppHarborID = 865;
                watchSettingForTideDataQW3482TideSetting.UseFeet = false;
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.TideDataQW3482TideSetting, watchSettingForTideDataQW3482TideSetting.Value);
            }

            // Three user tide entries of 15 bytes each. Each has a high-tide time, coordinates, a
            // whole-hour time difference and a DST flag.
            var watchSettingForTideDataQW3482User1 = new WatchTideDataQW3482User(new byte[15]);
            {
                watchSettingForTideDataQW3482User1.HourOfHighTideTime = 5;
                watchSettingForTideDataQW3482User1.MinuteOfHighTideTime = 31;
                watchSettingForTideDataQW3482User1.Latitude = 35;
                watchSettingForTideDataQW3482User1.Longitude = 135;
                watchSettingForTideDataQW3482User1.TimeDifference = 9;
                watchSettingForTideDataQW3482User1.DstStateOn = false;
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.TideDataQW3482User1, watchSettingForTideDataQW3482User1.Value);
            }

            var watchSettingForTideDataQW3482User2 = new WatchTideDataQW3482User(new byte[15]);
            {
                watchSettingForTideDataQW3482User2.HourOfHighTideTime = 2;
                watchSettingForTideDataQW3482User2.MinuteOfHighTideTime = 15;
                watchSettingForTideDataQW3482User2.Latitude = 30.3f;
                watchSettingForTideDataQW3482User2.Longitude = 120.8f;
                watchSettingForTideDataQW3482User2.TimeDifference = 8;
                watchSettingForTideDataQW3482User2.DstStateOn = false;
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.TideDataQW3482User2, watchSettingForTideDataQW3482User2.Value);
            }

            // The third entry uses negative latitude, longitude and time difference, and is the
            // only one with DST on.
            var watchSettingForTideDataQW3482User3 = new WatchTideDataQW3482User(new byte[15]);
            {
                watchSettingForTideDataQW3482User3.HourOfHighTideTime = 18;
                watchSettingForTideDataQW3482User3.MinuteOfHighTideTime = 22;
                watchSettingForTideDataQW3482User3.Latitude = -34.6f;
                watchSettingForTideDataQW3482User3.Longitude = -58.4f;
                watchSettingForTideDataQW3482User3.TimeDifference = -3;
                watchSettingForTideDataQW3482User3.DstStateOn = true;
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.TideDataQW3482User3, watchSettingForTideDataQW3482User3.Value);
            }

            // Watch condition: 20 zero bytes.
            var watchSettingForWatchConditionData = new WatchConditionData(new byte[20]);
            {
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.WatchCondition, watchSettingForWatchConditionData.Value);
            }

            // Fish setting: a single byte with the fish alarm and the time indicator enabled.
            var watchSettingForFishData = new WatchSettingForFishData(new byte[1]);
            {
                watchSettingForFishData.EnabledFishALM = true;
                watchSettingForFishData.EnabledFishTimeIndicator = true;
                this.mCharacteristicValue.Add(WatchConstants.GattTarget.FishSetting, watchSettingForFishData.Value);
            }

#pragma warning disable CS0618

            NotifyOnChangedRssiLevel(0);

#pragma warning restore CS0618
        }

        /// <summary>
        /// Builds the five world cities for a model. The one model matched here gets three cities
        /// created from a name and coordinates, plus two looked up by number. Every other model
        /// gets five cities looked up by number. The constructor stores the result as the initial
        /// world-city set, and WTCity1 becomes what WTCity reports.
        /// </summary>
        internal static WT5CityInfo CreateWT5CityInfo(WatchConstants.WatchModel watchModel)
        {
            var cityData = CityData.Instance;
            if (watchModel == WatchConstants.WatchModel.GMW_B5000)
            {
                return new WT5CityInfo
                {
                    WTCity1 = cityData.CreateCity("Pyeongchang", 37.66798, 128.706064),
                    WTCity2 = cityData.CreateCity("Christchurch", -43.532, 172.6362),
                    WTCity3 = cityData.GetCity(cityNo: 241),
                    WTCity4 = cityData.CreateCity("Dordario America,Inc.", 40.9010297, -74.559693),
                    WTCity5 = cityData.GetCity(cityNo: 271),
                };
            }
            else
            {
                return new WT5CityInfo
                {
                    WTCity1 = cityData.GetCity(cityNo: 202),
                    WTCity2 = cityData.GetCity(cityNo: 160),
                    WTCity3 = cityData.GetCity(cityNo: 220),
                    WTCity4 = cityData.GetCity(cityNo: 122),
                    WTCity5 = cityData.GetCity(cityNo: 281),
                };
            }
        }

        /// <summary>
        /// Close the connection with the object
        /// </summary>
        public void Close()
        {
            // Removes the stored data for this identifier first, and then clears EnableSaveData on
            // this instance.
            SyraZoProperties.DeleteWatchData(this.Identifier);
            this.EnableSaveData = false;
        }
    }
}
