/*
 * Edits a countdown alarm record in the caller's byte array. Byte 0 is the alarm number, and byte
 * 1 holds the on, set-type and signal bits. Bytes 2-3 hold the start year, and bytes 4-7 hold the
 * month, day, hour and minute, all written through the LibraryUtils BCD conversion helpers.
 * Setters check that their byte exists and otherwise do nothing; the year, month and day setters
 * also leave a field alone while its first byte is 0xFF.
 */
using SyraZo.Internal;

namespace SyraZo
{
    public class WatchSettingForCountDownAlarmData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.CountDownAlarmSetting;

        public byte[] Value => mValue;

        public int CountDownAlarmNo
        {
            get
            {
                if (mValue.Length == 0)
                {
                    // An empty array reads as -1 rather than throwing.
                    return -1;
                }
                return mValue[0];
            }
            set
            {
                if (mValue.Length != 0)
                {
                    mValue[0] = (byte)value;
                }
            }
        }
        public bool IsCountDownAlarmOn
        {
            set
            {
                if (1 < mValue.Length)
                {
                    if (value)
                    {
                        mValue[1] |= 1 << 0;
                    }
                    else
                    {
                        mValue[1] &= unchecked((byte) ~(1 << 0));
                    }
                }
            }
        }

        public CountDownAlarmSetType CountDownAlarmSetType
        {
            set
            {
                if (1 < mValue.Length)
                {
                    // Clears bits 1 and 2, then ORs in the type's numeric value shifted left by
                    // one, so a value of 2 sets bit 2.
                    mValue[1] &= unchecked((byte) ~((1 << 1) | (1 << 2)));
                    mValue[1] |= (byte)((byte)(value) << 1);
                }
            }
        }

        public bool IsSetSignal
        {
            get
            {
                if (1 >= mValue.Length)
                {
                    return false;
                }
                // Bit 3 of byte 1; reads false when byte 1 is missing.
                return (mValue[1] & 1 << 3) != 0;
            }
            set
            {
                if (1 < mValue.Length)
                {
                    if (value)
                    {
                        mValue[1] |= 1 << 3;
                    }
                    else
                    {
                        mValue[1] &= unchecked((byte) ~(1 << 3));
                    }
                }
            }
        }

        public int StartYear
        {
            set
            {
                // The year spans two bytes, so byte 3 must also exist; only byte 2 is tested for
                // 0xFF.
                if (3 < mValue.Length && mValue[2] != 0xFF)
                {
                    LibraryUtils.SetBCDFromInt(mValue, 2, 2, value, false);
                }
            }
        }

        public int StartMonth
        {
            set
            {
                if (4 < mValue.Length && mValue[4] != 0xFF)
                {
                    mValue[4] = (byte) LibraryUtils.ToBCDFromInt(value);
                }
            }
        }

        public int StartDay
        {
            set
            {
                if (5 < mValue.Length && mValue[5] != 0xFF)
                {
                    mValue[5] = (byte)LibraryUtils.ToBCDFromInt(value);
                }
            }
        }

        public int StartHour
        {
            set
            {
                // Unlike year, month and day, hour and minute are written even when the stored
                // byte is 0xFF.
                if (6 < mValue.Length)
                {
                    mValue[6] = (byte)LibraryUtils.ToBCDFromInt(value);
                }
            }
        }

        public int StartMinute
        {
            set
            {
                if (7 < mValue.Length)
                {
                    mValue[7] = (byte)LibraryUtils.ToBCDFromInt(value);
                }
            }
        }

        public WatchSettingForCountDownAlarmData(byte[] value)
        {
            mValue = value;
        }
    }
}
