/*
 * Edits a reminder record in place. Byte 0 is the reminder number. Byte 1 packs the on flag (bit
 * 0), the set type (bits 1–2) and the repeat type (bits 3–4). Bytes 2–4 and 5–7 hold the start and
 * end dates as BCD year-within-century, month and day, and byte 8 holds weekday bits. Reading
 * Value changes the buffer: for a Day set type it first copies the start date into the end date,
 * and the start-date getter may itself write a fallback date.
 */
using System;

namespace SyraZo
{
    public class WatchSettingForReminderData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.ReminderSetting;

        public byte[] Value
        {
            get
            {
                // Runs before every read, so a Day reminder's end date always equals its start
                // date in the returned bytes.
                UpdateStartAndEndDateOnReminderSetType();
                return mValue;
            }
        }

        public int ReminderNo
        {
            get
            {
                if (mValue.Length == 0)
                {
                    return -1;
                }
                return mValue[0];
            }
            set
            {
                if (mValue.Length == 0)
                {
                    return;
                }
                mValue[0] = (byte)value;
            }
        }

        public bool IsReminderOn
        {
            set
            {
                if (1 < mValue.Length)
                {
                    if (value)
                    {
                        mValue[1] = (byte)(((uint)mValue[1]) | 1);
                    }
                    else
                    {
                        mValue[1] = (byte)(((uint)mValue[1]) & ~1u);
                    }
                }
            }
        }

        public ReminderSetType ReminderSetType
        {
            get
            {
                if (1 < mValue.Length)
                {
                    // A byte value of 0x06 gives (0x06 >> 1) & 3 = 3. A buffer of fewer than two
                    // bytes is read as Day.
                    return (ReminderSetType)((byte)(((uint)mValue[1]) >> 1 & 3));
                }
                return ReminderSetType.Day;
            }
            set
            {
                if (1 < mValue.Length)
                {
                    // Both bits are cleared before the new value is OR-ed in. Switching from 3 to
                    // 1 therefore leaves 0x02 in those bits, not 0x06.
                    mValue[1] = (byte)(((uint)mValue[1]) & ~(uint)(1 << 1 | 1 << 2));
                    mValue[1] = (byte)(((uint)mValue[1]) | (uint)((byte)value << 1));
                }
            }
        }

        public ReminderRepeatType ReminderRepeatType
        {
            set
            {
                if (1 < mValue.Length)
                {
                    mValue[1] = (byte)(((uint)mValue[1]) & ~(uint)(1 << 3 | 1 << 4));
                    mValue[1] = (byte)(((uint)mValue[1]) | (uint)((byte)value << 3));
                }
            }
        }

        public DateTime StartDate
        {
            get
            {
                if (4 < mValue.Length)
                {
                    int year = SyraZo.LibraryUtils.ToIntFromBCD(mValue[2]);
                    int month = SyraZo.LibraryUtils.ToIntFromBCD(mValue[3]);
                    int day = SyraZo.LibraryUtils.ToIntFromBCD(mValue[4]);
                    // A month of 13 or a day of 0 fails this range check, and the stored bytes are
                    // ignored.
                    if ((1 <= month && month <= 12) && (1 <= day && day <= 31))
                    {
                        return new DateTime(2000 + year, month, day);
                    }
                }
                // Falls back to the current time of the CityData HT city and stores it as the
                // start date, so calling this getter can change the buffer.
                var time = CityData.Instance.HTCity.CityTimeInfo.DateTime;
                StartDate = time;
                return time;
            }
            set
            {
                if (4 < mValue.Length)
                {
                    // Only the last two digits of the year are kept, which is why the getter adds
                    // 2000 when reading back.
                    mValue[2] = SyraZo.LibraryUtils.ToBCDFromInt(value.Year % 100);
                    mValue[3] = SyraZo.LibraryUtils.ToBCDFromInt(value.Month);
                    mValue[4] = SyraZo.LibraryUtils.ToBCDFromInt(value.Day);
                }
            }
        }

        public DateTime EndDate
        {
            set
            {
                if (7 < mValue.Length)
                {
                    mValue[5] = SyraZo.LibraryUtils.ToBCDFromInt(value.Year % 100);
                    mValue[6] = SyraZo.LibraryUtils.ToBCDFromInt(value.Month);
                    mValue[7] = SyraZo.LibraryUtils.ToBCDFromInt(value.Day);
                }
            }
        }

        public bool IsWeeklyWednesdayOn
        {
            set
            {
                if (8 < mValue.Length)
                {
                    if (value)
                    {
                        // Bit 3 of byte 8 serves IsWeeklyWednesdayOn and bit 5 serves
                        // IsWeeklyFridayOn. The other bits of the byte are left as they are.
                        mValue[8] = (byte)(((uint)mValue[8]) | 1 << 3);
                    }
                    else
                    {
                        mValue[8] = (byte)(((uint)mValue[8]) & ~(uint)(1 << 3));
                    }
                }
            }
        }

        public bool IsWeeklyFridayOn
        {
            set
            {
                if (8 < mValue.Length)
                {
                    if (value)
                    {
                        mValue[8] = (byte)(((uint)mValue[8]) | 1 << 5);
                    }
                    else
                    {
                        mValue[8] = (byte)(((uint)mValue[8]) & ~(uint)(1 << 5));
                    }
                }
            }
        }

        public WatchSettingForReminderData(byte[] value)
        {
            mValue = value;
            // Byte 9 is zeroed for every instance, including those built over an existing buffer.
            mValue[9] = 0;
        }

        public WatchSettingForReminderData()
            : this(new byte[10])
        {
        }

        private void UpdateStartAndEndDateOnReminderSetType()
        {
            switch (this.ReminderSetType)
            {
                // Only the Day type links the two dates. Other set types keep whatever end date
                // was last written.
                case ReminderSetType.Day:
                    EndDate = StartDate;
                    break;
            }
        }
    }
}
