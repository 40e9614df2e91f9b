/*
 * Edits a stopwatch target time setting buffer. Byte 0 carries the target-time enable flag (bit 0)
 * and the GPS sync flag (bit 1). Each target time, numbered from 1, occupies three BCD bytes after
 * byte 0, in second, minute, hour order.
 */
namespace SyraZo
{
    public class WatchSettingForSTWTargetTimeData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.STWTargetTimeSetting;

        public byte[] Value => mValue;

        public bool EnableTargetTime
        {
            set
            {
                if (Value.Length == 0)
                {
                    return;
                }
                if (value)
                {
                    Value[0] |= 1 << 0;
                }
                else
                {
                    // unchecked narrows the int complement of bit 0 to the byte mask 0xFE.
                    Value[0] &= unchecked((byte)~(1 << 0));
                }
            }
        }

        public bool EnableGpsSync
        {
            set
            {
                if (Value.Length == 0)
                {
                    return;
                }
                if (value)
                {
                    Value[0] |= 1 << 1;
                }
                else
                {
                    Value[0] &= unchecked((byte)~(1 << 1));
                }
            }
        }

        public WatchSettingForSTWTargetTimeData(byte[] value)
        {
            mValue = value;
        }

        public void SetSTWTargetTimeInfo(uint targetTimeNum, STWTargetTimeInfo targetTimeInfo)
        {
            var ba = mValue;

            int offset = GetValueOffset(targetTimeNum);
            // Target 3 begins at offset 7 and needs bytes 7–9. An entry that would run past the
            // end of the buffer is skipped silently.
            if (offset + 3 <= ba.Length)
            {
                ba[offset + 2] = SyraZo.LibraryUtils.ToBCDFromInt((int)targetTimeInfo.Hour);
                ba[offset + 1] = SyraZo.LibraryUtils.ToBCDFromInt((int)targetTimeInfo.Minute);
                ba[offset + 0] = SyraZo.LibraryUtils.ToBCDFromInt((int)targetTimeInfo.Second);
            }
        }

        private int GetValueOffset(uint targetTimeNum)
        {
            // Entry n starts at 1 + (n − 1) × 3, which places entry 1 right after the flag byte.
            return 1 + (int)(targetTimeNum - 1) * 3;
        }
    }
}
