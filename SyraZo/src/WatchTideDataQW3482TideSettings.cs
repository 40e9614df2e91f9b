/*
 * Edits a tide settings buffer. Byte 0 selects which data slot is in use. Bytes 1–2 and 3–4 hold
 * the preset and app harbor ids as little-endian 16-bit values. Bit 0 of byte 5 selects feet. The
 * app harbor id is the only field that can also be read back.
 */
using SyraZo;
using System;

namespace SyraZo
{
    public class WatchTideDataQW3482TideSettings : IWatchData
    {
        public enum DataNoType
        {
            /// <summary>
            /// Slot numbers run from 0 to 4 and are written to byte 0 by the DataNo setter.
            /// </summary>
            Preset = 0,
            User1,
            User2,
            User3,
            APP
        }

        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.TideDataQW3482TideSetting;

        public byte[] Value => mValue;

        public WatchTideDataQW3482TideSettings(byte[] value)
        {
            mValue = value;
        }

        public DataNoType DataNo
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

        public uint PresetHarborID
        {
            set
            {
                if (2 < Value.Length)
                {
                    // The uint is cut to 16 bits first, so 70000 is stored as 4464 (0x1170, bytes
                    // 70 11).
                    var d = BitConverter.GetBytes((ushort)value);
                    if (!BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(d);
                    }
                    Array.Copy(d, 0, Value, 1, 2);
                }
            }
        }

        public uint AppHarborID
        {
            get
            {
                if (4 < Value.Length)
                {
                    var d = new byte[2];
                    Array.Copy(Value, 3, d, 0, 2);
                    if (!BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(d);
                    }
                    // Mirrors the setter: bytes 3–4 are read low byte first and reversed on
                    // big-endian hosts, so 70 11 reads as 4464. A short buffer yields 0.
                    return BitConverter.ToUInt16(d, 0);
                }
                return 0;
            }
            set
            {
                if (4 < Value.Length)
                {
                    var d = BitConverter.GetBytes((ushort)value);
                    if (!BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(d);
                    }
                    Array.Copy(d, 0, Value, 3, 2);
                }
            }
        }

        public bool UseFeet
        {
            set
            {
                if (5 < Value.Length)
                {
                    if (value)
                    {
                        Value[5] |= 1 << 0;
                    }
                    else
                    {
                        // unchecked narrows the int complement to the byte mask 0xFE, clearing
                        // only bit 0.
                        Value[5] &= unchecked((byte)~(1 << 0));
                    }
                }
            }
        }
    }
}
