/*
 * Fills a stopwatch target-and-last-time setting buffer. Bytes 0–2 hold a BCD distance. The time
 * is split into BCD milliseconds (bytes 3–4), seconds, minutes and hours (bytes 5–7). Byte 8 holds
 * flag bits.
 */
using System;

namespace SyraZo
{
    public class WatchSettingForSTWTargetLastTimeData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.STWTargetLastTimeSetting;

        public byte[] Value => mValue;

        public double Distance
        {
            set
            {
                // The distance is scaled by 1000 and rounded, so 5.25 becomes 5250.
                var val = (int)Math.Round(value * 1000);
                SyraZo.LibraryUtils.SetBCDFromInt(mValue, 0, 3, val, false);
            }
        }

        public long TargetTimeInMills
        {
            set
            {
                // For example, 3,723,456 ms splits into 456 ms, 3 s, 2 min and 1 h. Hours are not
                // wrapped at 24.
                var milli = (int)(value % 1000);
                var sec = (int)(value / 1000 % 60);
                var min = (int)(value / 1000 / 60 % 60);
                var hour = (int)(value / 1000 / 60 / 60);

                SyraZo.LibraryUtils.SetBCDFromInt(mValue, 3, 2, milli, false);
                mValue[5] = SyraZo.LibraryUtils.ToBCDFromInt(sec);
                mValue[6] = SyraZo.LibraryUtils.ToBCDFromInt(min);
                mValue[7] = SyraZo.LibraryUtils.ToBCDFromInt(hour);
            }
        }

        public STWTargetLastTimeSetType STWTargetLastTimeSetType
        {
            set
            {
                if (8 < mValue.Length)
                {
                    // Bits 0–1 are cleared and the set type is OR-ed in. Bit 2, the goal beep
                    // flag, is preserved.
                    mValue[8] = (byte)(mValue[8] & ~(1 << 0 | 1 << 1));
                    mValue[8] |= (byte)value;
                }
            }
        }

        public bool IsEnableBeepForGoal
        {
            set
            {
                if (8 < mValue.Length)
                {
                    if (value)
                    {
                        mValue[8] |= 1 << 2;
                    }
                    else
                    {
                        // 0xFB clears only bit 2.
                        mValue[8] &= 0xFB;
                    }
                }
            }
        }

        public WatchSettingForSTWTargetLastTimeData(byte[] value)
        {
            mValue = value;
        }
    }
}
