/*
 * Holds a 19-byte reminder record in which byte 0 is the reminder number and bytes 1-18 are the
 * converted name; Value exposes that same array.
 */
using System;
using SyraZo.Internal;

namespace SyraZo
{
    public class WatchReminderNameData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.ReminderName;

        public byte[] Value => mValue;

        public int ReminderNo
        {
            get { return mValue[0]; }
            // The number is cast to a byte, so 300 is stored as 44.
            set { mValue[0] = (byte) value; }
        }

        public string ReminderName
        {
            // Value[1] - Value[18]
            set
            {
                var b = WatchTextConverter.GetBinary(value, mValue.Length - 1);
                // Copies at most 18 converted bytes, starting at offset 1; bytes past a shorter
                // result keep their old values.
                Array.Copy(b, 0, mValue, 1, Math.Min(b.Length, mValue.Length - 1));
            }
        }

        public WatchReminderNameData(byte[] value)
        {
            mValue = new byte[19];
            // Shorter input leaves the rest zero, and longer input is cut to 19 bytes.
            Array.Copy(value, mValue, Math.Min(value.Length, mValue.Length));
        }

        public WatchReminderNameData() : this(new byte[19])
        {
        }
    }
}
