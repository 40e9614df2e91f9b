/*
 * Edits a unit and display setting buffer for the watch sensors in place; it has five bytes when
 * built by the default constructor. Byte 0 holds altitude options in bits 1–4 and byte 1 holds
 * barometer options in bits 1–2. Bytes 2 and 3 carry the temperature and GPS unit bits. Bit 0 of
 * byte 4 is a flag that is only read, through IsNecessaryForFixUnitHT. Bit 0 of bytes 0–3 is never
 * touched by these accessors, and every change is a single bit set or clear.
 */
namespace SyraZo
{
    public class WatchSettingForSensorData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.SensorSetting;

        public byte[] Value => mValue;

        public bool UseFeetForAlti
        {
            set
            {
                if (0 >= Value.Length)
                {
                    return;
                }
                if (value)
                {
                    // Bit 1 of byte 0 selects feet for altitude. The other bits of the byte keep
                    // their values.
                    Value[0] |= 1 << 1;
                }
                else
                {
                    Value[0] &= unchecked((byte)~(1 << 1));
                }
            }
        }

        public bool UseLongIntervalForAlti
        {
            get
            {
                if (0 >= Value.Length)
                {
                    return false;
                }
                // Masking with 1 << 2 reads bit 2 alone, so a byte of 0x06 reports true.
                return (Value[0] & (1 << 2)) != 0;
            }
            set
            {
                if (0 >= Value.Length)
                {
                    return;
                }
                if (value)
                {
                    Value[0] |= 1 << 2;
                }
                else
                {
                    // unchecked lets the negative int complement narrow to the byte mask 0xFB.
                    Value[0] &= unchecked((byte)~(1 << 2));
                }
            }
        }

        public bool UseSecondHandIndicatorForAlti
        {
            get
            {
                if (0 >= Value.Length)
                {
                    return false;
                }
                // Reads bit 3 of byte 0. A short buffer reads as false instead of throwing.
                return (Value[0] & (1 << 3)) != 0;
            }
            set
            {
                if (0 >= Value.Length)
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

        public bool UseLongRangeForAlti
        {
            get
            {
                if (0 >= Value.Length)
                {
                    return false;
                }
                // Bit 4 of byte 0 is the highest altitude option bit used in this class.
                return (Value[0] & (1 << 4)) != 0;
            }
            set
            {
                if (0 >= Value.Length)
                {
                    return;
                }
                if (value)
                {
                    Value[0] |= 1 << 4;
                }
                else
                {
                    Value[0] &= unchecked((byte)~(1 << 4));
                }
            }
        }

        public bool UseInHgForBaro
        {
            set
            {
                if (1 >= Value.Length)
                {
                    return;
                }
                if (value)
                {
                    // Bit 1 of byte 1 selects inHg, and bit 2 of the same byte holds the barometer
                    // second-hand option.
                    Value[1] |= 1 << 1;
                }
                else
                {
                    Value[1] &= unchecked((byte)~(1 << 1));
                }
            }
        }

        public bool UseSecondHandIndicatorForBaro
        {
            get
            {
                if (1 >= Value.Length)
                {
                    return false;
                }
                // A buffer of one byte or less reads as false.
                return (Value[1] & (1 << 2)) != 0;
            }
            set
            {
                if (0 >= Value.Length)
                {
                    return;
                }
                if (value)
                {
                    Value[1] |= 1 << 2;
                }
                else
                {
                    Value[1] &= unchecked((byte)~(1 << 2));
                }
            }
        }

        public bool UseFahrenheitForTemp
        {
            set
            {
                if (1 >= Value.Length)
                {
                    return;
                }
                if (value)
                {
                    // The temperature unit uses bit 1 of byte 2.
                    Value[2] |= 1 << 1;
                }
                else
                {
                    Value[2] &= unchecked((byte)~(1 << 1));
                }
            }
        }

        public bool UseMileForGps
        {
            set
            {
                if (1 >= Value.Length)
                {
                    return;
                }
                if (value)
                {
                    // The GPS distance unit uses bit 1 of byte 3.
                    Value[3] |= 1 << 1;
                }
                else
                {
                    Value[3] &= unchecked((byte)~(1 << 1));
                }
            }
        }

        public bool IsNecessaryForFixUnitHT
        {
            get
            {
                if (4 >= Value.Length)
                {
                    return false;
                }
                // This flag is only read; no setter in this class writes byte 4.
                return (Value[4] & (1 << 0)) != 0;
            }
        }

        public WatchSettingForSensorData(byte[] value)
        {
            mValue = value;
        }

        /// <summary>
        /// Allocates the full five-byte layout so that every field index exists.
        /// </summary>
        public WatchSettingForSensorData()
            : this(new byte[5])
        {
            // On the freshly zeroed array these calls clear bits that are already clear, so all
            // five bytes stay at zero.
            UseFeetForAlti = false;
            UseInHgForBaro = false;
            UseFahrenheitForTemp = false;
            UseMileForGps = false;
        }
    }
}
