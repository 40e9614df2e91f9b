/*
 * Builds a tide request for a harbor. Bytes 0–15 hold latitude and longitude as big-endian
 * doubles. Bytes 16–24 hold the harbor list number, harbor id, high tide hour and minute, time
 * zone and DST data. Bytes 25–28 hold the date used for the tide calculation. Unlike the
 * coordinates, the multi-byte harbor id and year are stored low byte first.
 */
using SyraZo;
using System;

namespace SyraZo
{
    public class WatchTideData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.TideData;

        public byte[] Value => mValue;

        public double LatitudeOnHarbor
        {
            set
            {
                var data = BitConverter.GetBytes(value);
                // This reverses the bytes on little-endian hosts, the opposite of the other
                // multi-byte fields, so the eight IEEE 754 bytes go most significant byte first.
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(data);
                }
                // Precondition: the buffer must have at least 8 bytes here, and 16 for longitude,
                // which the 29-byte default buffer satisfies.
                Array.Copy(data, 0, mValue, 0, 8);
            }
        }

        public double LongitudeOnHarbor
        {
            set
            {
                var data = BitConverter.GetBytes(value);
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(data);
                }
                Array.Copy(data, 0, mValue, 8, 8);
            }
        }

        public int HarborListNo
        {
            set
            {
                if (16 < Value.Length)
                {
                    Value[16] = (byte)value;
                }
            }
        }

        public int HarborId
        {
            set
            {
                if (18 < Value.Length)
                {
                    // Harbor id 0x1234 is stored as 34 12. Bits above 16 are dropped.
                    Value[17] = (byte)(value & 0xFF);
                    Value[18] = (byte)(value >> 8 & 0xFF);
                }
            }
        }

        public uint HourOfHighTideTime
        {
            set
            {
                if (19 < Value.Length)
                {
                    Value[19] = (byte)value;
                }
            }
        }

        public uint MinuteOfHighTideTime
        {
            set
            {
                if (19 < Value.Length)
                {
                    Value[20] = (byte)value;
                }
            }
        }

        public int TimeZoneOnHarbor
        {
            set
            {
                if (21 < Value.Length)
                {
                    // Offsets are stored in 15-minute units. For example, 540 becomes 36, and −300
                    // becomes −20, which the byte cast stores as 236.
                    Value[21] = (byte)(value / 15);
                }
            }
        }

        public int DstDiffOnHarbor
        {
            set
            {
                if (22 < Value.Length)
                {
                    // The DST difference uses the same 15-minute units, so 60 is stored as 4.
                    Value[22] = (byte)(value / 15);
                }
            }
        }

        public bool DstStateOn
        {
            set
            {
                if (23 < Value.Length)
                {
                    if (value)
                    {
                        Value[23] = (byte)(((uint)Value[23]) | 1);
                    }
                    else
                    {
                        Value[23] = (byte)(((uint)Value[23]) & ~1u);
                    }
                }
            }
        }

        public bool DstStateAuto
        {
            set
            {
                if (23 < Value.Length)
                {
                    if (value)
                    {
                        // Bit 1 of byte 23 is the auto flag and bit 0 is the on flag. Each setter
                        // changes only its own bit.
                        Value[23] = (byte)(((uint)Value[23]) | 1 << 1);
                    }
                    else
                    {
                        Value[23] = (byte)(((uint)Value[23]) & ~(uint)(1 << 1));
                    }
                }
            }
        }

        public int DstRuleOnHarbor
        {
            set
            {
                if (24 < Value.Length)
                {
                    Value[24] = (byte)value;
                }
            }
        }

        public DateTime DateTimeForCalcTideTime
        {
            set
            {
                if (28 < mValue.Length)
                {
                    // The year is split little-endian over two bytes, so 0x07E9 is stored as E9
                    // 07. Month and day are raw binary, not BCD.
                    mValue[25] = (byte)(((uint)value.Year) & 0xFF);
                    mValue[26] = (byte)(((uint)value.Year) >> 8 & 0xFF);
                    mValue[27] = (byte)value.Month;
                    mValue[28] = (byte)value.Day;
                }
            }
        }

        /// <summary>
        /// Allocates exactly 29 bytes, covering indices 0 through 28 used by the setters.
        /// </summary>
        public WatchTideData()
            : this(new byte[29])
        {
        }

        public WatchTideData(byte[] value)
        {
            mValue = value;
        }
    }
}
