/*
 * Writes custom alert settings into the caller's array, three bytes per subject: a mode byte at
 * subject * 3 and a 16-bit interval in the next two bytes.
 */
using System;

namespace SyraZo
{
    public class WatchSettingForCustomAlertData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.CustomAlertSetting;

        public byte[] Value => mValue;

        public void SetCustomAlertInfo(CustomAlertSubject subject, CustomAlertInfo info)
        {
            SetAlertMode((int)subject, info.Condition);
            SetInterval((int)subject, info.Interval);
        }

        private void SetAlertMode(int subjectNum, CustomAlertCondition condition)
        {
            var index = subjectNum * 3;
            if (index < Value.Length)
            {
                Value[index] = (byte)condition;
            }
        }

        private void SetInterval(int subjectNum, ushort interval)
        {
            var index = subjectNum * 3 + 1;
            // Both interval bytes must fit; this check is separate from the mode's, so a short
            // array can take the mode but not the interval.
            if (index + 1 < Value.Length)
            {
                var intervalArray = BitConverter.GetBytes(interval);
                // BitConverter follows host byte order, so the bytes are reversed on big-endian
                // hosts to store little-endian; 300 becomes 0x2C, 0x01.
                if (!BitConverter.IsLittleEndian)
                {
                    Array.Reverse(intervalArray);
                }

                Array.Copy(intervalArray, 0, Value, index, 2);
            }
        }

        public WatchSettingForCustomAlertData(byte[] value)
        {
            mValue = value;
        }
    }
}
