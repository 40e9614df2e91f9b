/*
 * Builds a run measurement setting buffer in place. Byte 0 holds four on/off flags in bits 0–3:
 * auto lap, auto pause, auto run detection and phone location use. Bytes 1–2 hold the auto lap
 * distance as a little-endian 16-bit value, and byte 4 holds the auto lap face. Each setter
 * changes only its own bits or bytes, and does nothing when the buffer is too short.
 */
using System;

namespace SyraZo
{
    public class WatchSettingForRunMeasurementData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.RunMeasurementSetting;

        public byte[] Value => mValue;

        public bool EnabledAutoLap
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
                    // The complement is computed as an int, so unchecked is needed to narrow it to
                    // the byte mask 0xFE.
                    Value[0] &= unchecked((byte)~(1 << 0));
                }
            }
        }

        public bool EnabledAutoPause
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

        public bool EnabledAutoRunDetection
        {
            set
            {
                if (Value.Length == 0)
                {
                    return;
                }
                if (value)
                {
                    Value[0] |= 1 << 2;
                }
                else
                {
                    Value[0] &= unchecked((byte)~(1 << 2));
                }
            }
        }

        public bool UsePhonesLocationService
        {
            set
            {
                if (Value.Length == 0)
                {
                    return;
                }
                if (value)
                {
                    Value[0] |= 1 << 3;
                }
                else
                {
                    Value[0] &= unchecked((byte)~(1 << 3));
                }
            }
        }

        public ushort AutoLapDistance
        {
            set
            {
                if (2 < Value.Length)
                {
                    var d = BitConverter.GetBytes((ushort)value);
                    // GetBytes follows host byte order, so on a big-endian host the bytes are
                    // swapped to keep the buffer little-endian. For example, 1000 (0x03E8) is
                    // stored as E8 03.
                    if (!BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(d);
                    }
                    Array.Copy(d, 0, Value, 1, 2);
                }
            }
        }

        public RunMeasurementAutoLapFace AutoLapFace
        {
            set
            {
                // Byte 3 is not written by any setter in this class.
                if (4 < Value.Length)
                {
                    Value[4] = (byte)value;
                }
            }
        }

        public WatchSettingForRunMeasurementData(byte[] value)
        {
            mValue = value;
        }
    }
}
