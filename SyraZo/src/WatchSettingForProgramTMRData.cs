/*
 * Builds a program timer setting buffer. Byte 0 is the repeat count, and each timer, numbered from
 * 1, owns three bytes after it: second and minute in BCD, then the beep value as a raw byte.
 */
namespace SyraZo
{
    public class WatchSettingForProgramTMRData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.ProgramTMRSetting;

        public byte[] Value => mValue;

        public int Repeat
        {
            set
            {
                if (Value.Length == 0)
                {
                    return;
                }
                Value[0] = (byte)value;
            }
        }

        public WatchSettingForProgramTMRData(byte[] value)
        {
            mValue = value;
        }

        public void SetProgramTimerInfo(uint timerNum, ProgramTimerInfo timerInfo)
        {
            var ba = mValue;

            int offset = GetValueOffset(timerNum);
            // Timer 2 starts at offset 4 and needs bytes 4–6. A timer that does not fit in the
            // buffer is skipped without error.
            if (offset + 3 <= ba.Length)
            {
                ba[offset + 2] = (byte)timerInfo.Beep;
                ba[offset + 1] = SyraZo.LibraryUtils.ToBCDFromInt((int)timerInfo.Minute);
                ba[offset + 0] = SyraZo.LibraryUtils.ToBCDFromInt((int)timerInfo.Second);
            }
        }

        private int GetValueOffset(uint timerNum)
        {
            return 1 + (int)(timerNum - 1) * 3;
        }
    }
}
