/*
 * Packs activity target values into little-endian fields. Steps go in bytes 0–2, calories in 3–4,
 * run distance in 5–7 and running time in 8–9. Elevation gain goes in bytes 10–12 and the monthly
 * watch face element in byte 13. Each setter writes only when the buffer passes its own length
 * check.
 */
using System;

namespace SyraZo
{
    public class WatchSettingForTargetValueData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.TargetValueSetting;

        public byte[] Value => mValue;

        public uint Steps
        {
            set
            {
                if (2 < Value.Length)
                {
                    var d = BitConverter.GetBytes(value);
                    // On a big-endian host, reversing the bytes puts the least significant byte
                    // first. Copying the first three bytes then keeps the low 24 bits, so 10000
                    // (0x2710) becomes 10 27 00.
                    if (!BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(d);
                    }
                    // Bits above 24 are dropped, so 16,777,216 is stored as 00 00 00.
                    Array.Copy(d, 0, Value, 0, 3);
                }
            }
        }

        public ushort Calories
        {
            set
            {
                if (4 < Value.Length)
                {
                    var d = BitConverter.GetBytes(value);
                    if (!BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(d);
                    }
                    // Calories use two bytes, so the full ushort range fits; 500 (0x01F4) is
                    // stored as F4 01.
                    Array.Copy(d, 0, Value, 3, 2);
                }
            }
        }

        public uint RunDistance
        {
            set
            {
                if (7 < Value.Length)
                {
                    var d = BitConverter.GetBytes(value);
                    if (!BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(d);
                    }
                    // Run distance is truncated to 24 bits, in the same way as steps.
                    Array.Copy(d, 0, Value, 5, 3);
                }
            }
        }

        public ushort RunningTime
        {
            set
            {
                if (10 < Value.Length)
                {
                    var d = BitConverter.GetBytes(value);
                    if (!BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(d);
                    }
                    Array.Copy(d, 0, Value, 8, 2);
                }
            }
        }

        public uint ElevationGain
        {
            set
            {
                if (12 < Value.Length)
                {
                    var d = BitConverter.GetBytes(value);
                    if (!BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(d);
                    }
                    Array.Copy(d, 0, Value, 10, 3);
                }
            }
        }

        public MonthlyWatchFaceElement MonthlyWatchFace
        {
            set
            {
                if (13 < Value.Length)
                {
                    // The enum value is cast straight to a byte.
                    mValue[13] = (byte)value;
                }
            }
        }

        public WatchSettingForTargetValueData(byte[] value)
        {
            mValue = value;
        }
    }
}
