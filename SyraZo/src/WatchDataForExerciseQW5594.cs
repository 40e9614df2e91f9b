/*
 * Decodes a raw exercise dump into 24 hourly and 8 daily step and exercise records. The
 * constructor keeps a copy of the input, with null becoming an empty array. Each list property
 * rebuilds its records from that copy on every access. Hourly values are 2-byte and daily values
 * 4-byte little-endian integers. A field that runs past the end of the array, or holds the
 * FE-then-FF filler, reads as -1.
 */
using System.Collections.Generic;

namespace SyraZo
{
    public class WatchDataForExerciseQW5594
    {
        public byte[] Value { get; private set; }

        public List<HourLog> HourLogList
        {
            get
            {
                var ret = new List<HourLog>();

                var value = Value;

                // Bytes 0-47 hold the 24 hourly step counts and bytes 48-95 the hourly exercise
                // values; for hour 3 the step is read at byte 6 and the exercise at byte 54.
                for (var i = 0; i < 24; i++)
                {
                    var stepIndex = i * 2;
                    var exerciseIndex = 2 * 24 + i * 2;

                    ret.Add(new HourLog
                    {
                        Step = GetInt(value, stepIndex),
                        Exercise = GetInt(value, exerciseIndex)
                    });
                }

                return ret;
            }
        }

        public List<DailyLog> DailyLogList
        {
            get
            {
                var ret = new List<DailyLog>();
                var value = Value;
                for (var i = 0; i < 8; i++)
                {
                    // Daily records start after the 96 hourly bytes and take 8 bytes each, step
                    // first and exercise second; for day 2 the index is 96 + 16 = 112, with the
                    // exercise value at 116.
                    int index = (2 * 2 * 24) + i * 8;
                    ret.Add(new DailyLog
                    {
                        Step = GetLong(value, index),
                        Exercise = GetLong(value, index + 4)
                    });
                }
                return ret;
            }
        }

        public WatchDataForExerciseQW5594(byte[] value)
        {
            Value = value == null ? new byte[0] : value.Clone() as byte[];
        }

        static int GetInt(byte[] value, int index)
        {
            if (!HasData(value, index, 2))
            {
                return -1;
            }

            return (value[index + 1] & 0xFF) << 8 | (value[index] & 0xFF);
        }

        static long GetLong(byte[] value, int index)
        {
            if (!HasData(value, index, 4))
            {
                return -1;
            }

            return ((long)(value[index + 3] & 0xFF)) << 24 | ((long)(value[index + 2] & 0xFF)) << 16 | ((long)(value[index + 1] & 0xFF)) << 8 | ((long)(value[index] & 0xFF));
        }

        static bool HasData(byte[] value, int index, int length)
        {
            // A field counts as data when its first byte is not 0xFE or any later byte is not
            // 0xFF, so the bytes FE FF give false and the value reads as -1.
            if (value.Length < index + length)
            {
                return false;
            }

            for (var i = index; i < index + length; i++)
            {
                var d = value[i];
                if (i == index && d != 0xFE
                    || i != index && d != 0xFF)
                {
                    return true;
                }
            }
            return false;
        }

        public struct DailyLog
        {
            public long Step;
            public long Exercise;
        }

        public struct HourLog
        {
            public int Step;
            public long Exercise;
        }
    }
}
