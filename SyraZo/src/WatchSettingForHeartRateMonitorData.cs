/*
 * Write-only view over the heart rate monitor settings in the caller's array. Byte 0 packs the
 * monitoring condition in bits 0-1, the in-range notification in bit 2 and an inverted target flag
 * in bit 3. Bytes 1-3 take the selected target and the planned minimum and maximum heart rate.
 * Each setter checks that its byte exists and otherwise does nothing.
 */
namespace SyraZo
{
    public class WatchSettingForHeartRateMonitorData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.HeartRateMonitorSetting;

        public byte[] Value => mValue;

        public HeartRateMonitoringCondition MonitoringCondition
        {
            // Value[0] - bit0, bit1
            set
            {
                if (Value.Length != 0)
                {
                    // Keeps bits 2-7 and replaces bits 0-1: with byte 0b0000_1110 and a condition
                    // value of 1, the result is 0b0000_1101.
                    Value[0] = (byte) ((Value[0] & ~0x03) | (byte) value);
                }
            }
        }

        public bool EnabledInRangeNotification
        {
            set
            {
                if (Value.Length != 0)
                {
                    if (value)
                    {
                        Value[0] |= (1 << 2);
                    }
                    else
                    {
                        Value[0] &= unchecked((byte) ~(1 << 2));
                    }
                }
            }
        }

        public bool UseTarget
        {
            set
            {
                if (Value.Length != 0)
                {
                    if (value)
                    {
                        // Inverted: using a target clears bit 3, and not using one sets it.
                        Value[0] &= unchecked((byte) ~(1 << 3));
                    }
                    else
                    {
                        Value[0] |= 1 << 3;
                    }
                }
            }
        }

        public byte SelectedTarget
        {
            // SELGOAL値のセット
            // 設定値：運動強度 低~最大  0~5(0X00~0X05)、 運動強度 ユーザー設定 200(0XC8)
            set
            {
                if (1 < Value.Length)
                {
                    // Stored as given, with no range check.
                    Value[1] = value;
                }
            }
        }

        public byte MinimumHeartRateOfPlan
        {
            // 計画時最小値
            set
            {
                if (2 < Value.Length)
                {
                    // Minimum and maximum are written independently; nothing keeps the minimum at
                    // or below the maximum.
                    Value[2] = value;
                }
            }
        }

        public byte MaximumHeartRateOfPlan
        {
            // 計画時最大値
            set
            {
                if (3 < Value.Length)
                {
                    Value[3] = value;
                }
            }
        }

        public WatchSettingForHeartRateMonitorData(byte[] value)
        {
            mValue = value;
        }
    }
}
