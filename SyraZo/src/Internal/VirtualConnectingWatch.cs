/*
 * Serves the virtual watch's BLE operations from the in-memory tables built in the constructor.
 * Reads and writes check the target and slot at once and throw NotImplementedException when no
 * entry exists. Their effects and callbacks are then queued through RunBLETask, which waits a
 * delay (500 ms unless one is given) and runs the work on the main thread through Xamarin.Forms.
 * Each read, write and CCC callback carries GattResultForCallback as its result, and values passed
 * to update handlers are cloned first. Hand-set and mode-customization writes have follow-up
 * effects: a delayed hand-set notification when its CCC is enabled, and alarms turned off when the
 * new layout has no ALM mode.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using SyraZo.Native;
using Xamarin.Forms;

namespace SyraZo.Internal
{
    partial class VirtualConnectingWatch : ConnectingWatch
    {
        /// <summary>
        /// Targets whose notifications are enabled; only HandSetSetting is ever added. List.Add
        /// accepts duplicates and Remove drops one occurrence, so enabling twice and disabling once
        /// still leaves it enabled.
        /// </summary>
        private readonly List<WatchConstants.GattTarget> mEnabledCCCTargetList = new List<WatchConstants.GattTarget>();

        /// <summary>
        /// Each event starts with an empty handler, so raising it needs no null check even with no
        /// subscribers.
        /// </summary>
        public override event EventHandler<UpdatedResponseEventArgs> OnUpdatedResponse = (e, t) => { };
        public override event EventHandler<WriteResponseEventArgs> OnWriteResponse = (e, t) => { };
        public override event EventHandler<WriteResponseEventArgs> OnWriteCCCResponse = (e, t) => { };

        /// <summary>
        /// Callback before start of transmission for Google analytics
        /// </summary>
        public override event EventHandler<OnGoogleAnalyticsTransmitStartedEventArgs> OnGoogleAnalyticsTransmitStarted = (e, t) => { };

        /// <summary>
        /// Callback after completion of transmission for Google analytics
        /// </summary>
        public override event EventHandler<OnGoogleAnalyticsTransmitCompletedEventArgs> OnGoogleAnalyticsTransmitCompleted = (e, t) => { };

        /// <summary>
        /// Starts as Connected and Level1; the internal setters let assembly code change what
        /// ConnectionState and BatteryLevel report.
        /// </summary>
        internal ConnectionState ConnectionStateImpl { get; set; } = ConnectionState.Connected;

        internal WatchConstants.BatteryLevel BatteryLevelImpl { get; set; } = WatchConstants.BatteryLevel.Level1;

        /// <summary>
        /// The value is cloned before the event is raised, so a subscriber that edits Value cannot
        /// alter the stored array.
        /// </summary>
        private void NotifyOnUpdatedResponse(WatchConstants.GattTarget target, byte[] value)
        {
            Log.Debug(Library.TAG, $"VirtualConnectingWatch update characteristic. {nameof(target)}={target}, {nameof(value)}={LibraryUtils.ToHaxString(value, 0)}");
            var args = new UpdatedResponseEventArgs()
            {
                Result = GattResultForCallback,
                Target = target,
                Value = (byte[])value.Clone()
            };
            OnUpdatedResponse(this, args);
        }

        /// <summary>
        /// Write and CCC responses carry no value, only the target and GattResultForCallback.
        /// </summary>
        private void NotifyOnWriteResponse(WatchConstants.GattTarget target)
        {
            var args = new WriteResponseEventArgs()
            {
                Result = GattResultForCallback,
                Target = target,
            };
            OnWriteResponse(this, args);
        }

        private void NotifyOnWriteCCCResponse(WatchConstants.GattTarget target)
        {
            var args = new WriteResponseEventArgs()
            {
                Result = GattResultForCallback,
                Target = target,
            };
            OnWriteCCCResponse(this, args);
        }

        /// <summary>
        /// Get the value of BLE related setting items
        /// </summary>
        /// <param name="target">The setting item to be retrieved</param>

        public override void ReadCharacteristic(WatchConstants.GattTarget target, int unit = -1)
        {
            // Indexed targets need both the target and a seeded unit. For example, ReminderName
            // with unit 9 fails here and reaches the generic check, which finds no ReminderName
            // entry in mCharacteristicValue and throws. The default unit of -1 never matches a
            // slot.
            if (target == WatchConstants.GattTarget.ReminderName && mReminderNameValue.ContainsKey(unit))
            {
                RunBLETask(() => { NotifyOnUpdatedResponse(target, mReminderNameValue[unit]); });
            }
            else if (target == WatchConstants.GattTarget.ReminderSetting && mReminderSettingValue.ContainsKey(unit))
            {
                RunBLETask(() => { NotifyOnUpdatedResponse(target, mReminderSettingValue[unit]); });
            }
            else if (target == WatchConstants.GattTarget.CountDownAlarmName && mCountDownAlarmNameValue.ContainsKey(unit))
            {
                RunBLETask(() => { NotifyOnUpdatedResponse(target, mCountDownAlarmNameValue[unit]); });
            }
            else if (target == WatchConstants.GattTarget.CountDownAlarmSetting && mCountDownAlarmSettingValue.ContainsKey(unit))
            {
                RunBLETask(() => { NotifyOnUpdatedResponse(target, mCountDownAlarmSettingValue[unit]); });
            }
            else if (target == WatchConstants.GattTarget.TimerName && mTimerNameValue.ContainsKey(unit))
            {
                RunBLETask(() => { NotifyOnUpdatedResponse(target, mTimerNameValue[unit]); });
            }
            else if (mCharacteristicValue.ContainsKey(target))
            {
                // The lambda indexes the dictionary only when it runs after the delay, so it
                // returns whatever array is stored at that moment.
                RunBLETask(() => { NotifyOnUpdatedResponse(target, mCharacteristicValue[target]); });
            }
            else
            {
                // Thrown synchronously before anything is queued, so no callback follows.
                throw new NotImplementedException($"{nameof(ReadCharacteristic)} {nameof(target)}={target}, {nameof(unit)}={unit}");
            }
        }

        /// <summary>
        /// Set the value of BLE related setting items
        /// </summary>
        /// <param name="target">The setting item to be Set</param>
        /// <param name="value">Items to be Set</param>
        public override void WriteCharacteristic(WatchConstants.GattTarget target, byte[] value)
        {
            Log.Debug(Library.TAG, $"VirtualConnectingWatch write characteristic. {nameof(target)}={target}, {nameof(value)}={LibraryUtils.ToHaxString(value, 0)}");
            // LinkCheck answers at once on the caller's thread, without RunBLETask's delay.
            if (target == WatchConstants.GattTarget.LinkCheck)
            {
                WriteLinkCheck();
            }
            else if (target == WatchConstants.GattTarget.HandSetSetting)
            {
                // Hand-set writes are not stored; they only produce a write response and possibly
                // a delayed notification.
                RunBLETask(() =>
                {
                    NotifyOnWriteResponse(target);
                    NotifyUpdatedHandSetIfNeeded(value);
                });
            }
            else if (target == WatchConstants.GattTarget.ReminderName && mReminderNameValue.ContainsKey(new WatchReminderNameData(value).ReminderNo))
            {
                // The slot number is parsed from the payload, so an unknown number such as
                // ReminderNo 6 skips this branch and ends in the throw. Cloning before queuing
                // means later changes by the caller to its array do not reach the stored copy.
                value = (byte[])value.Clone();
                RunBLETask(() =>
                {
                    mReminderNameValue[new WatchReminderNameData(value).ReminderNo] = value;
                    NotifyOnWriteResponse(target);
                });
            }
            else if (target == WatchConstants.GattTarget.ReminderSetting && mReminderSettingValue.ContainsKey(new WatchSettingForReminderData(value).ReminderNo))
            {
                value = (byte[])value.Clone();
                RunBLETask(() =>
                {
                    mReminderSettingValue[new WatchSettingForReminderData(value).ReminderNo] = value;
                    NotifyOnWriteResponse(target);
                });
            }
            else if (target == WatchConstants.GattTarget.CountDownAlarmName && mCountDownAlarmNameValue.ContainsKey(new WatchCountDownAlarmNameData(value).CountDownAlarmNo))
            {
                value = (byte[])value.Clone();
                RunBLETask(() =>
                {
                    mCountDownAlarmNameValue[new WatchCountDownAlarmNameData(value).CountDownAlarmNo] = value;
                    NotifyOnWriteResponse(target);
                });
            }
            else if (target == WatchConstants.GattTarget.CountDownAlarmSetting && mCountDownAlarmSettingValue.ContainsKey(new WatchSettingForCountDownAlarmData(value).CountDownAlarmNo))
            {
                value = (byte[])value.Clone();
                RunBLETask(() =>
                {
                    mCountDownAlarmSettingValue[new WatchSettingForCountDownAlarmData(value).CountDownAlarmNo] = value;
                    NotifyOnWriteResponse(target);
                });
            }
            else if (target == WatchConstants.GattTarget.TimerName && mTimerNameValue.ContainsKey(new WatchTimerNameData(value).TimerNameNo))
            {
                value = (byte[])value.Clone();
                RunBLETask(() =>
                {
                    mTimerNameValue[new WatchTimerNameData(value).TimerNameNo] = value;
                    NotifyOnWriteResponse(target);
                });
            }
            else if (mCharacteristicValue.ContainsKey(target))
            {
                value = (byte[])value.Clone();
                RunBLETask(() =>
                {
                    // Alarm state is adjusted before the new layout is stored, and only when
                    // callbacks report Success. The layout itself is stored whatever the result.
                    if (target == WatchConstants.GattTarget.ModeCustomizeSetting && GattResultForCallback == WatchConstants.GattResult.Success)
                    {
                        UpdateAlmSettingValueOnUpdateModeCustomizeSetting(value);
                    }
                    mCharacteristicValue[target] = value;
                    NotifyOnWriteResponse(target);
                });
            }
            else
            {
                throw new NotImplementedException($"{nameof(WriteCharacteristic)} {nameof(target)}={target}");
            }
        }

        /// <summary>
        /// Set the enabled flag of BLE related setting items
        /// </summary>
        /// <param name="target">The setting item to be Set</param>
        /// <param name="enabled">true to enabled; false to disabled</param>
        public override void WriteEnabledCCCDescriptor(WatchConstants.GattTarget target, bool enabled)
        {
            // HandSetSetting is the only target whose CCC can be toggled; the list change and its
            // response both happen after the delay.
            if (target == WatchConstants.GattTarget.HandSetSetting)
            {
                RunBLETask(() => {
                    if (enabled)
                    {
                        mEnabledCCCTargetList.Add(target);
                    }
                    else
                    {
                        mEnabledCCCTargetList.Remove((target));
                    }
                    NotifyOnWriteCCCResponse(target);
                });
            }
            else
            {
                throw new NotImplementedException($"{nameof(WriteEnabledCCCDescriptor)} {nameof(target)}={target}");
            }
        }

        /// <summary>
        /// Link check
        /// </summary>
        public override void WriteLinkCheck()
        {
            // Raised synchronously, with no delay and no dispatch to the main thread.
            NotifyOnWriteResponse(WatchConstants.GattTarget.LinkCheck);
        }

        /// <summary>
        /// Set DST setting of HT city
        /// </summary>
        /// <param name="dstSetting">DST setting</param>
        public override void WriteHTCityDstSetting(CityConstants.DstSetting dstSetting)
        {
            // City writes use a longer delay of 2000 ms before the change is applied and reported.
            RunBLETask(() => { 
                mHTCity.DstSetting = dstSetting;
                NotifyOnWriteResponse(WatchConstants.GattTarget.HTCityDstSetting);
            }, delay: 2000);
        }

        /// <summary>
        /// Set a WT city
        /// </summary>
        /// <param name="cityNo">City number</param>
        /// <param name="dstSetting">DST setting</param>
        public override void WriteWTCity(uint cityNo, CityConstants.DstSetting dstSetting)
        {
            RunBLETask(() => { 
                // Only WTCity1 is replaced, and the DST setting is then set on that newly fetched
                // city.
                mWT5CityInfo.WTCity1 = CityData.Instance.GetCity(cityNo);
                mWT5CityInfo.WTCity1.DstSetting = dstSetting;
                NotifyOnWriteResponse(WatchConstants.GattTarget.WTCity);
            }, delay: 2000);
        }

        /// <summary>
        /// Set WT5 city infomation
        /// </summary>
        /// <param name="wt5CityInfo">City info</param>
        public override void WriteWT5City(WT5CityInfo wt5CityInfo)
        {
            RunBLETask(() => { 
                // Each of the five slots is replaced by Clone of the matching incoming city.
                this.mWT5CityInfo.WTCity1 = wt5CityInfo.WTCity1.Clone;
                this.mWT5CityInfo.WTCity2 = wt5CityInfo.WTCity2.Clone;
                this.mWT5CityInfo.WTCity3 = wt5CityInfo.WTCity3.Clone;
                this.mWT5CityInfo.WTCity4 = wt5CityInfo.WTCity4.Clone;
                this.mWT5CityInfo.WTCity5 = wt5CityInfo.WTCity5.Clone;
                NotifyOnWriteResponse(WatchConstants.GattTarget.WTCity);
            }, delay: 2000);
        }

        /// <summary>
        /// Swap the HT city and WT1 city
        /// </summary>
        public override void WriteSwapHTWTCity()
        {
            // Defaults to world city 1.
            WriteSwapHTWTCity(1);
        }

        /// <summary>
        /// Swap the HT city and any WT city
        /// </summary>
        /// <param name="wtCityNo">City number</param>
        public override void WriteSwapHTWTCity(int wtCityNo)
        {
            RunBLETask(() =>
            {
                // Swaps through a temporary reference. A wtCityNo outside 1 to 5 changes nothing,
                // but the SwapHTWTCity response is still sent.
                var cacheHT = mHTCity;
                if (wtCityNo == 1)
                {
                    mHTCity = mWT5CityInfo.WTCity1;
                    mWT5CityInfo.WTCity1 = cacheHT;
                }
                else if (wtCityNo == 2)
                {
                    mHTCity = mWT5CityInfo.WTCity2;
                    mWT5CityInfo.WTCity2 = cacheHT;
                }
                else if (wtCityNo == 3)
                {
                    mHTCity = mWT5CityInfo.WTCity3;
                    mWT5CityInfo.WTCity3 = cacheHT;
                }
                else if (wtCityNo == 4)
                {
                    mHTCity = mWT5CityInfo.WTCity4;
                    mWT5CityInfo.WTCity4 = cacheHT;
                }
                else if (wtCityNo == 5)
                {
                    mHTCity = mWT5CityInfo.WTCity5;
                    mWT5CityInfo.WTCity5 = cacheHT;
                }
                NotifyOnWriteResponse(WatchConstants.GattTarget.SwapHTWTCity);
            }, delay: 2000);
        }

        /// <summary>
        ///  Request sending of a WT city
        /// </summary>
        public override void ReadWTCity()
        {
            RunBLETask(() =>
            {
                // Responds with an empty value; the city data itself is read through the WTCity
                // properties.
                NotifyOnUpdatedResponse(WatchConstants.GattTarget.WTCity, new byte[0]);
            });
        }

        /// <summary>
        /// Keep to connect
        /// </summary>
        public override void KeepConnection()
        {
        }

        /// <summary>
        /// Start transmission for Google analytics
        /// </summary>
        /// <remarks>The OnGoogleAnalyticsTransmitCompleted event occurs after the transmission is completed.</remarks>
        public override void StartGoogleAnalyticsTransmit()
        {
            // The started event is raised synchronously on the caller's thread. The completed
            // event follows after 1000 ms on the main thread, always with Success set to true.
            var transmitStartedEventArgs = new OnGoogleAnalyticsTransmitStartedEventArgs();
            OnGoogleAnalyticsTransmitStarted(this, transmitStartedEventArgs);
            RunBLETask(() =>
            {
                var transmitCompletedEventArgs = new OnGoogleAnalyticsTransmitCompletedEventArgs()
                {
                    Success = true
                };
                OnGoogleAnalyticsTransmitCompleted(this, transmitCompletedEventArgs);
            }, delay: 1000);
        }

        private void RunBLETask(Action action)
        {
            RunBLETask(action, 500);
        }

        private void RunBLETask(Action action, int delay)
        {
            // The Task.Delay continuation runs on a pool thread, so BeginInvokeOnMainThread moves
            // the action onto the UI thread. The method returns at once, and exceptions from the
            // action never reach the caller.
            Task.Delay(delay).ContinueWith( (t) => {
                Device.BeginInvokeOnMainThread(action);
            });
        }

        private void NotifyUpdatedHandSetIfNeeded(byte[] value)
        {
            // No notification is sent unless the HandSetSetting CCC has been enabled.
            if (!mEnabledCCCTargetList.Contains(WatchConstants.GattTarget.HandSetSetting))
            {
                return;
            }

            var writtenValue = new WatchSettingForHandSetData(value);
            HandSetCommandId callbackCommandId;
            // Only the first command decides the reply. SendSetPosition maps to Result, both
            // search starts map to ResultAutomaticSearchSucceed, and any other command gets no
            // reply.
            switch (writtenValue.Commands[0].CommandId)
            {
                case HandSetCommandId.HandSetIn:
                    // HandSetIn is answered only for models that
                    // WatchUtils.IsAlwaysConnectWatchModel accepts.
                    if (WatchUtils.IsAlwaysConnectWatchModel(WatchModel))
                    {
                        callbackCommandId = HandSetCommandId.Result;
                    }
                    else
                    {
                        return;
                    }
                    break;

                case HandSetCommandId.SendSetPosition:
                    callbackCommandId = HandSetCommandId.Result;
                    break;

                case HandSetCommandId.StartEachAutomaticSearch:
                case HandSetCommandId.StartAllAutomaticSearch:
                    callbackCommandId = HandSetCommandId.ResultAutomaticSearchSucceed;
                    break;

                default:
                    return;
            }

            // This waits 3000 ms on top of the write's own 500 ms delay, so the reply arrives
            // about 3.5 s after WriteCharacteristic. The reply is a fresh hand-set payload holding
            // one command with motor 0 and counter 0.
            Task.Delay(3000).ContinueWith((t) => {
                Device.BeginInvokeOnMainThread(() => {
                    var notifiedValue = new WatchSettingForHandSetData();
                    notifiedValue.Commands.Add(new HandSetCommand()
                    {
                        CommandId = callbackCommandId,
                        MotorNum = 0,
                        Counter = 0
                    });
                    NotifyOnUpdatedResponse(WatchConstants.GattTarget.HandSetSetting, notifiedValue.Value);
                });
            });
        }

        private void UpdateAlmSettingValueOnUpdateModeCustomizeSetting(byte[] newModeCustomizeSettingValue)
        {
            // Alarms keep their state when the new layout still contains ALM.
            bool hasAlmModeInModeCustomizeSettingValue = HasAlmModeInModeCustomizeSettingValue(newModeCustomizeSettingValue);

            if (!hasAlmModeInModeCustomizeSettingValue)
            {
                var old = mCharacteristicValue[WatchConstants.GattTarget.AlarmSetting];
                // Works on a clone, so the stored array is replaced rather than edited in place,
                // and the log can show both the old and the new bytes.
                var data = new WatchSettingForALMData((byte[])old.Clone());
                uint number = 1;
                // Steps through 4-byte alarm slots: with the seeded 20-byte payload, numbers 1 to
                // 5 are turned off and signal-cleared, and the loop stops at 6 because 24 exceeds
                // 20.
                while( number * 4 <= old.Length)
                {
                    var info = data.GetAlarmInfo(number);
                    info.AlarmCondition = AlarmCondition.Off;
                    info.Signal = false;
                    data.SetAlarmInfo(number, info);
                    number++;
                }
                Log.Debug(Library.TAG, $"{nameof(VirtualConnectingWatch)}.{nameof(UpdateAlmSettingValueOnUpdateModeCustomizeSetting)}() before={LibraryUtils.ToHaxString(old, 0)}, after={LibraryUtils.ToHaxString(data.Value, 0)}");
                mCharacteristicValue[WatchConstants.GattTarget.AlarmSetting] = data.Value;
            }
        }

        /// <summary>
        /// Scans the 8 function-mode slots of the new value and returns true as soon as one is ALM.
        /// </summary>
        private static bool HasAlmModeInModeCustomizeSettingValue(byte[] value)
        {
            var data = new WatchSettingForModeCustomizeData(value);
            for (int i = 0; i < 8; i++)
            {
                if (data.GetFunctionMode(i) == CustomizeFunctionMode.ALM)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
