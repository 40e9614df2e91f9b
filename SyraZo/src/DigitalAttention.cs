/*
 * Decides, for one registered watch, whether to show a battery charge warning, a support-center
 * prompt, both or nothing. It bases this on the battery level and on up to 30 days of daily usage
 * data, fetched once from a platform service. CheckBattery is the entry point: it returns an
 * AutoTest override if one is set, and otherwise runs CheckAlgorithm1. That method walks a
 * decision tree over the battery level, a per-watch flag and a stored judge date, both kept in
 * SyraZoProperties. The outcome is recorded on a DigitalAttentionResult as display types, an
 * algorithm number and callbacks. Some flag writes happen at once and the rest are deferred to
 * those callbacks, all only when mCanUpdate is set.
 */
using System;
using System.Collections.Generic;
using SyraZo.Internal;
using Realms;
using Xamarin.Forms;

namespace SyraZo
{
    /// <summary>
    /// Each instance captures the watch model, battery level and current UTC time once at
    /// construction, so every check on it judges against the same moment.
    /// </summary>
    public class DigitalAttention
    {
        private readonly IDigitalAttention mDigitalAttention;
        private readonly string mIdentifier;
        private readonly WatchConstants.WatchModel mWatchModel;
        private readonly Native.KindOfConnection mKindOfConnection;
        private readonly bool mCanUpdate;
        private readonly bool mCheckHas30DaysData;
        /// <summary>
        /// Taken once in the constructor and used both to compare with the stored judge date and as
        /// the value written back, so a result's callbacks record the time of the check, not the
        /// time they run.
        /// </summary>
        private readonly DateTime mCurrent;
        private readonly WatchConstants.BatteryLevel mBatteryLevel;

        /// <summary>
        /// Static and shared by all instances; CheckBattery returns this instead of computing when
        /// the library runs in AutoTest mode and the value is not null.
        /// </summary>
        private static volatile DigitalAttentionResult sAutoTest_CheckBatteryResult;
        private static volatile DigitalAttentionResult sAutoTest_CheckSolarCellResult;
        private static volatile DigitalAttentionResult sAutoTest_CheckMagneticFieldResult;

        private List<DigitalAttentionData> mDataList;
        /// <summary>
        /// Fetched from the platform service on first use and cached for the instance's lifetime,
        /// so the properties below all scan the same list without repeated calls.
        /// </summary>
        private List<DigitalAttentionData> DataList
        {
            get
            {
                if (mDataList == null)
                {
                    mDataList = mDigitalAttention.GetDigitalAttention30DaysData(mIdentifier);
                }
                return mDataList;
            }
        }

        /// <summary>
        /// True only when at least 30 daily entries exist and none has a negative SelfCharge;
        /// negative values are treated as missing throughout this class.
        /// </summary>
        private bool Has30DaysData
        {
            get
            {
                var dataList = DataList;
                if (dataList.Count < 30)
                {
                    return false;
                }
                foreach (var data in DataList)
                {
                    if (data.SelfCharge < 0)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// True when any day's BatteryPeak is strictly above a per-model threshold: 17 for the
        /// models listed, 4 for all others. For example, on a listed model a peak of 17 does not
        /// trigger but 18 does.
        /// </summary>
        private bool HasBatteryPeakOverChargeWarning
        {
            get
            {
                var chargeWarningBatteryPeak = mWatchModel == WatchConstants.WatchModel.MRG_B1000
                    || mWatchModel == WatchConstants.WatchModel.LIW_B1000
                    || mWatchModel == WatchConstants.WatchModel.OCW_S4000
                    || mWatchModel == WatchConstants.WatchModel.MTG_B1000
                    || mWatchModel == WatchConstants.WatchModel.OCW_T3000
                    || mWatchModel == WatchConstants.WatchModel.GWR_B1000
                    || mWatchModel == WatchConstants.WatchModel.OCW_T200
                    || mWatchModel == WatchConstants.WatchModel.OCW_S5000
                    || mWatchModel == WatchConstants.WatchModel.OCW_B1200
                    || mWatchModel == WatchConstants.WatchModel.OCW_B1300
                    || mWatchModel == WatchConstants.WatchModel.OCW_B1400
                    || mWatchModel == WatchConstants.WatchModel.GWF_A1000
                    || mWatchModel == WatchConstants.WatchModel.OCW_T4000
                    ? 17
                    : 4;
                foreach (var data in DataList)
                {
                    if (chargeWarningBatteryPeak < data.BatteryPeak)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Sums the non-negative SleepInMinute values and compares them with 400 hours (24000
        /// minutes); an empty list sums to 0 and so counts as under.
        /// </summary>
        private bool UnderSleepTime400Hour
        {
            get
            {
                int sleepTimeTotalInMinute = 0;
                foreach (var data in DataList)
                {
                    if (0 <= data.SleepInMinute)
                    {
                        sleepTimeTotalInMinute += data.SleepInMinute;
                    }
                }
                return sleepTimeTotalInMinute < 400 * 60;
            }
        }

        /// <summary>
        /// Averages only the non-negative SelfCharge values with integer division, so the fraction
        /// is dropped: a total of 89 over 30 days gives 2 and counts as under 3, while 90 gives 3
        /// and does not. With no valid days it returns false rather than dividing by zero.
        /// </summary>
        private bool UnderChargePowerAve3
        {
            get
            {
                int chargePowerTotal = 0;
                int chargePowerCount = 0;
                foreach (var data in DataList)
                {
                    if (0 <= data.SelfCharge)
                    {
                        chargePowerTotal += data.SelfCharge;
                        chargePowerCount++;
                    }
                }
                if (chargePowerCount == 0)
                {
                    return false;
                }
                return (chargePowerTotal / chargePowerCount) < 3;
            }
        }

        /// <summary>
        /// Sums the non-negative GPS time/place acquisition counts; fewer than 15 in total counts
        /// as under.
        /// </summary>
        private bool UnderGpsTimePlaceGetCount15
        {
            get
            {
                int gpsTimePlaceGetCountTotal = 0;
                foreach (var data in DataList)
                {
                    if (0 <= data.GpsTimePlaceGetCount)
                    {
                        gpsTimePlaceGetCountTotal += data.GpsTimePlaceGetCount;
                    }
                }
                return gpsTimePlaceGetCountTotal < 15;
            }
        }

        // 電池残量5判定フラグ
        public bool UnderBatteryLevel5Force => SyraZoProperties.GetWatchDigitalAttentionForceUnderBatteryLevel5(mIdentifier);

        // アルゴリズム１判定フラグ（アルゴリズム2へ移行するフラグ）
        public bool Algorithm1FlagIsA
        {
            // The flag is stored as an integer: 1 reads as true and any other stored value reads
            // as false; the setter writes 1 or 2.
            get
            {
                return SyraZoProperties.GetWatchDigitalAttentionAlgorithm1Flag(mIdentifier) == 1;
            }
            set
            {
                if (value)
                {
                    SyraZoProperties.SetWatchDigitalAttentionAlgorithm1Flag(mIdentifier, 1);
                }
                else
                {
                    SyraZoProperties.SetWatchDigitalAttentionAlgorithm1Flag(mIdentifier, 2);
                }
            }
        }

        // アルゴリズム１判定日から30日経過か
        public bool Algorithm1JudgeDateIsOver30Days => SyraZoProperties.GetWatchDigitalAttentionAlgorithm1JudgeDate(mIdentifier).AddDays(30) < mCurrent;


        /// <summary>
        /// If the identifier is not registered, the model falls back to the enum default and the
        /// battery level to Unknown, which makes CheckBattery stop early unless the level-5 force
        /// flag is on.
        /// </summary>
        internal DigitalAttention(string identifier, Native.KindOfConnection kindOfConnection, bool canUpdate, bool checkHas30DaysData)
        {
            mDigitalAttention = DependencyService.Get<IDigitalAttention>();
            mIdentifier = identifier;
            var registeredWatch = BLEManager.Instance.GetRegisteredWatch(identifier);
            mWatchModel = registeredWatch != null ? registeredWatch.WatchModel : default(WatchConstants.WatchModel);
            mKindOfConnection = kindOfConnection;
            mCanUpdate = canUpdate;
            mCheckHas30DaysData = checkHas30DaysData;
            mCurrent = LibraryUtils.UTCTime;

            if (registeredWatch == null)
            {
                Log.Warn(Library.TAG, $"DigitalAttention() not found watch. identifier={identifier}");
                mBatteryLevel = WatchConstants.BatteryLevel.Unknown;
            }
            else
            {
                mBatteryLevel = WatchUtils.GetBatteryLevel(registeredWatch.BatteryLogLatest, registeredWatch.BatteryLogHistories, registeredWatch.WatchModel);
            }
        }

        /// <summary>
        /// With an unknown battery level and no force flag, the result carries only a log line: it
        /// has no display types and AlgorithmNum stays -1.
        /// </summary>
        public DigitalAttentionResult CheckBattery()
        {
            if (Library.Instance.RunningMode == RunningMode.AutoTest && sAutoTest_CheckBatteryResult != null)
            {
                return sAutoTest_CheckBatteryResult;
            }
            var result = new DigitalAttentionResult();
            if (mBatteryLevel == WatchConstants.BatteryLevel.Unknown && !UnderBatteryLevel5Force)
            {
                result.AlgorithmLog = $"DigitalAttention#CheckBattery() unknown battery level. identifier={mIdentifier}";
                return result;
            }
            CheckAlgorithm1(result);
            return result;
        }

        /// <summary>
        /// Branch order matters: the 30-day data check, then the level-5 check, then flag A versus
        /// B, then the 30-day judge-date wait, then the battery-peak check, and finally the usage
        /// checks that pick the warning number.
        /// </summary>
        private void CheckAlgorithm1(DigitalAttentionResult result)
        {
            // Skipped entirely when the caller passed checkHas30DaysData as false, so incomplete
            // data can still reach the later checks.
            if (mCheckHas30DaysData && !Has30DaysData)
            {
                result.AlgorithmLog = "No data for 30 days";
                return;
            }
            // Any level other than the three level-5 states, unless forced, resets the flag to A
            // for later checks and shows nothing.
            if (mBatteryLevel != WatchConstants.BatteryLevel.Level5
                && mBatteryLevel != WatchConstants.BatteryLevel.Level5ChargeTry
                && mBatteryLevel != WatchConstants.BatteryLevel.Level5ChargeNow
                && !UnderBatteryLevel5Force)
            {
                if (mCanUpdate)
                {
                    Algorithm1FlagIsA = true; // アルゴリズム１
                }
                result.AlgorithmLog = "[4-1,4-5] N";
                return;
            }
            // Flag A path. A battery peak above threshold only asks the connected watch to notify.
            // Otherwise warning 1 is shown, and once either result event is raised the flag flips
            // to B and the check time becomes the judge date.
            if (Algorithm1FlagIsA) // アルゴリズム2へ移行するフラグ判定判定
            {
                if (HasBatteryPeakOverChargeWarning)
                {
                    NotifyBatteryChargeIfNeeded();
                    result.AlgorithmLog = "[4-1,4-5] Y > A1 > [4-3,4-5] N";
                    return;
                }
                result.SetChargeWarninEvent(1, (sender, args) =>
                {
                    if (mCanUpdate)
                    {
                        Algorithm1FlagIsA = false;
                        SyraZoProperties.SetWatchDigitalAttentionAlgorithm1JudgeDate(mIdentifier, mCurrent); // アルゴリズム2判定日
                    }
                });
                result.AlgorithmLog = "[4-1,4-5] Y > A1 > [4-3,4-5] Y";
                return;
            }
            // Flag B path: within 30 days of the stored judge date no warning is shown, only the
            // watch notification. For example, a judge date set on day 0 holds warnings back until
            // more than 30 days have passed.
            if (!Algorithm1JudgeDateIsOver30Days) // アルゴリズム2判定日から30日経過判定
            {
                NotifyBatteryChargeIfNeeded();
                result.AlgorithmLog = "[4-1,4-5] Y > B1 > [over 30 days] N";
                return;
            }
            // After the wait, a peak above threshold sends the state back to flag A and only
            // notifies.
            if (HasBatteryPeakOverChargeWarning)
            {
                if (mCanUpdate)
                {
                    Algorithm1FlagIsA = true; // アルゴリズム１継続
                }
                NotifyBatteryChargeIfNeeded();
                result.AlgorithmLog = "[4-1,4-5] Y > B1 > [over 30 days] Y > [4-3,4-5] N";
                return;
            }
            // The first usage test that matches picks the warning number. Sleep of 400 hours or
            // more gives 2; otherwise a charge average under 3 gives 3; otherwise, on GPS models
            // only, 15 or more GPS acquisitions gives 4. Each test runs only while algorithmNum is
            // still -1, so earlier tests take priority.
            int algorithmNum = -1;
            if (!UnderSleepTime400Hour)
            {
                algorithmNum = 2;
            }
            if (algorithmNum < 0 && UnderChargePowerAve3)
            {
                algorithmNum = 3;
            }
            bool hasGPS = WatchUtils.HasFeaturesGPS(mWatchModel);
            if (hasGPS && algorithmNum < 0 && !UnderGpsTimePlaceGetCount15)
            {
                algorithmNum = 4;
            }
            // No test matched, so both the charge warning and the support center are shown with
            // number 5; either callback only renews the judge date and leaves the flag at B.
            if (algorithmNum < 0)
            {
                result.SetChargeWarningAndSupportCenterEvent(5, (sender, args) =>
                {
                    if (mCanUpdate)
                    {
                        SyraZoProperties.SetWatchDigitalAttentionAlgorithm1JudgeDate(mIdentifier, mCurrent); // アルゴリズム2判定日
                    }
                }, (sender, args) =>
                {
                    if (mCanUpdate)
                    {
                        SyraZoProperties.SetWatchDigitalAttentionAlgorithm1JudgeDate(mIdentifier, mCurrent); // アルゴリズム2判定日
                    }
                });
                if (hasGPS)
                {
                    result.AlgorithmLog = "[4-1,4-5] Y > B1 > [over 30 days] Y > [4-3,4-5] Y > [4-9] Y > [4-6] Y > [5-2] N";
                }
                else
                {
                    result.AlgorithmLog = "[4-1,4-5] Y > B1 > [over 30 days] Y > [4-3,4-5] Y > [4-9] Y > [4-6] Y";
                }
                return;
            }
            // A matched test shows warning 2, 3 or 4; the callback renews the judge date, so the
            // next warning waits another 30 days.
            result.SetChargeWarninEvent(algorithmNum, (sender, args) =>
            {
                if (mCanUpdate)
                {
                    SyraZoProperties.SetWatchDigitalAttentionAlgorithm1JudgeDate(mIdentifier, mCurrent); // アルゴリズム2判定日
                }
            });
            if (hasGPS)
            {
                result.AlgorithmLog = "[4-1,4-5] Y > B1 > [over 30 days] Y > [4-3,4-5] Y > ([4-9] N || [4-6] N || [5-2] Y)";
            }
            else
            {
                result.AlgorithmLog = "[4-1,4-5] Y > B1 > [over 30 days] Y > [4-3,4-5] Y > ([4-9] N || [4-6] N)";
            }
        }

        /// <summary>
        /// Does nothing when the watch is not currently connecting.
        /// </summary>
        private void NotifyBatteryChargeIfNeeded()
        {
            var cw = BLEManager.Instance.GetConnectingWatch(mIdentifier);
            if (cw != null)
            {
                cw.NotifyBatteryChargeIfNeeded(mKindOfConnection);
            }
        }


        /// <summary>
        /// Test hooks that set the shared static overrides; passing null to the battery hook lets
        /// CheckBattery compute normally again.
        /// </summary>
        public static void AutoTest_SetCheckBatteryResult(DigitalAttentionResult result) => sAutoTest_CheckBatteryResult = result;
        public static void AutoTest_SetCheckSolarCellResult(DigitalAttentionResult result) => sAutoTest_CheckSolarCellResult = result;
        public static void AutoTest_SetCheckMagneticFieldResult(DigitalAttentionResult result) => sAutoTest_CheckMagneticFieldResult = result;
    }

    /// <summary>
    /// Collects what the UI should show for one check, the algorithm number that chose it, and the
    /// handlers to run once the warning is closed or the support center is shown.
    /// </summary>
    public class DigitalAttentionResult
    {
        private string mLog;

        /// <summary>
        /// A set, so adding the same display type twice keeps a single entry.
        /// </summary>
        public readonly ISet<DigitalAttentionDisplayType> DisplayTypeSet = new HashSet<DigitalAttentionDisplayType>();

        /// <summary>
        /// -1 means no warning number was chosen.
        /// </summary>
        private int mAlgorithmNum = -1;
        internal int AlgorithmNum { set => mAlgorithmNum = value; }
        /// <summary>
        /// Write-only; each assignment is also written to the debug log.
        /// </summary>
        internal string AlgorithmLog
        {
            set
            {
                Log.Debug(Library.TAG, $"DigitalAttention algorithm log: {value}");
                mLog = value;
            }
        }

        /// <summary>
        /// Only ChargeWarning is displayed, yet the same callback is attached to both events, so it
        /// runs once for each of them that is raised.
        /// </summary>
        internal void SetChargeWarninEvent(int algorithmNum, EventHandler callback)
        {
            DisplayTypeSet.Add(DigitalAttentionDisplayType.ChargeWarning);
            AlgorithmNum = algorithmNum;
            OnClosedChargeWarning += callback;
            OnShownSupportCenter += callback;
        }
        /// <summary>
        /// Adds both display types, each event with its own callback.
        /// </summary>
        internal void SetChargeWarningAndSupportCenterEvent(int algorithmNum, EventHandler chargeWarningCallback, EventHandler supportCenterCallback)
        {
            DisplayTypeSet.Add(DigitalAttentionDisplayType.ChargeWarning);
            DisplayTypeSet.Add(DigitalAttentionDisplayType.SupportCenter);
            AlgorithmNum = algorithmNum;
            OnClosedChargeWarning += chargeWarningCallback;
            OnShownSupportCenter += supportCenterCallback;
        }

        /// <summary>
        /// Initialized with an empty handler so raising the event never meets a null delegate.
        /// </summary>
        internal event EventHandler OnClosedChargeWarning = (e, t) =>
        {
        };
        internal event EventHandler OnShownSupportCenter = (e, t) =>
        {
        };
        private EventHandler OnClosedMagneticField = (e, t) =>
        {
        };
    }
}
