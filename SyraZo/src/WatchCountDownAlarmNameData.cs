/*
 * Holds a 19-byte CountDownAlarmName payload: byte 0 is the alarm number and bytes 1 to 18 hold
 * the name encoded by WatchTextConverter.
 */
using System;
using SyraZo.Internal;

namespace SyraZo
{
    public class WatchCountDownAlarmNameData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.CountDownAlarmName;

        public byte[] Value => mValue;

        public int CountDownAlarmNo
        {
            set
            {
                // Only the low 8 bits are kept, so 257 is stored as 1.
                this.mValue[0] = (byte)value;
            }
            get
            {
                return this.mValue[0];
            }
        }

        public string CountDownAlarmName
        {
            set
            {
                // At most 18 converted bytes are copied from offset 1, so byte 0 is never touched.
                var valBytes = WatchTextConverter.GetBinary(value, this.mValue.Length - 1);
                Array.Copy(valBytes, 0, this.mValue, 1, Math.Min(valBytes.Length, this.mValue.Length - 1));
            }
        }

        public WatchCountDownAlarmNameData(byte[] value)
        {
            // Copies into a fresh buffer: shorter input leaves zeros at the end, and longer input
            // is cut at 19 bytes.
            mValue = new byte[19];
            Array.Copy(value, this.mValue, Math.Min(value.Length, this.mValue.Length));
        }
    }
}
