/*
 * Holds a timer duration as raw hour, minute and second bytes at offsets 0–2, read and written
 * through length-checked helpers.
 */
namespace SyraZo
{
    public class WatchSettingForTMRData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.TimerSetting;

        public byte[] Value => mValue;

        public uint Hour
        {
            get => GetValue(0);
            set => SetValue(0, value);
        }

        public uint Minute
        {
            get => GetValue(1);
            set => SetValue(1, value);
        }

        public uint Second
        {
            get => GetValue(2);
            set => SetValue(2, value);
        }

        public WatchSettingForTMRData(byte[] value)
        {
            mValue = value;
            if (6 < mValue.Length)
            {
                // Clears the two low bits of byte 6 in the caller's own array, leaving bits 2–7
                // unchanged.
                mValue[6] &= 0xFC;
            }
        }

        private uint GetValue(uint offset)
        {
            if (offset >= Value.Length)
            {
                // Missing bytes read as 0, and writes to them are dropped.
                return 0;
            }
            return Value[offset];
        }

        private void SetValue(uint offset, uint value)
        {
            if (offset >= Value.Length)
            {
                return;
            }
            // The cast keeps only the low 8 bits, so 300 is stored as 44.
            Value[offset] = (byte)value;
        }
    }
}
