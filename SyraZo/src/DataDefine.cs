/*
 * Holds two byte-buffer wrappers that encode settings for a watch, and a static helper class for
 * model lookups and status mapping. WatchTideDataQW3482User writes tide and location fields
 * straight into a caller-supplied array at fixed offsets. WatchTimerNameData copies its input into
 * its own 19-byte buffer: a number byte followed by an encoded name. WatchUtils maps model enum
 * values to brand, display name and feature flags, parses names back into models, and validates
 * nicknames and city pairs. It also turns raw battery log readings and RSSI values into level
 * enums through per-model threshold tables.
 */
namespace SyraZo 
{ 
    /// <summary>
    /// Setters only: each one writes its field into the wrapped array in place. When the array is
    /// too short to hold that field's bytes, the setter silently does nothing, so a short array
    /// yields a partly filled record. Multi-byte fields are stored big-endian: bytes 0-1 hold hour
    /// and minute, 2-5 latitude, 6-9 longitude, 10-13 time difference, and bit 0 of byte 14 the DST
    /// flag.
    /// </summary>
    public class WatchTideDataQW3482User : IWatchData 
    {
        private WatchConstants.GattTarget mGattTarget;
        private readonly byte[] mValue;
        public WatchConstants.GattTarget Target => mGattTarget;
        public byte[] Value => mValue;
        /// <summary>
        /// Keeps a reference to the caller's array rather than a copy, so every setter below
        /// changes the caller's buffer directly and Value returns that same array.
        /// </summary>
        public WatchTideDataQW3482User(byte[] value )
        {
            mValue = value;
        }
        /// <summary>
        /// The cast keeps only the low 8 bits: 13 is stored as 0x0D, while 300 would wrap to 44.
        /// </summary>
        public uint HourOfHighTideTime
        {
            set
            {
                if ( ( Value.Length >= 1 ) )
                {
                    Value[0] = (byte)value;
                }
            }
        }
        /// <summary>
        /// Same single-byte truncation as the hour, at offset 1; minutes 0 to 59 fit unchanged.
        /// </summary>
        public uint MinuteOfHighTideTime
        {
            set
            {
                if ( ( Value.Length >= 2 ) )
                {
                    Value[1] = (byte)value;
                }
            }
        }
        /// <summary>
        /// Stored as hundredths of a degree in a signed 32-bit integer, most significant byte
        /// first.
        /// </summary>
        public float Latitude
        {
            set
            {
                if ( ( Value.Length >= 6 ) )
                {
                    // Math.Round rounds to nearest with midpoints to even, so 35.68 becomes 3568
                    // (0x00000DF0). Negative values keep their two's complement form, so -33.87
                    // becomes -3387.
                    byte[] temp = System.BitConverter.GetBytes( (int)System.Math.Round( ( value * 100 ) ) );
                    // BitConverter yields machine byte order, so on little-endian hosts the bytes
                    // are reversed; 3568 then lands as 00 00 0D F0 on any platform.
                    if ( System.BitConverter.IsLittleEndian )
                    {
                        System.Array.Reverse( temp );
                    }
                    // Copies the four big-endian bytes into offsets 2 to 5, leaving the hour and
                    // minute bytes untouched.
                    System.Array.Copy( temp, 0, Value, 2, 4 );
                }
            }
        }
        public float Longitude
        {
            set
            {
                if ( ( Value.Length >= 10 ) )
                {
                    // Same hundredths encoding as Latitude: 139.69 becomes 13969, written to
                    // offsets 6 to 9.
                    byte[] temp = System.BitConverter.GetBytes( (int)System.Math.Round( ( value * 100 ) ) );
                    if ( System.BitConverter.IsLittleEndian )
                    {
                        System.Array.Reverse( temp );
                    }
                    System.Array.Copy( temp, 0, Value, 6, 4 );
                }
            }
        }
        public float TimeDifference
        {
            set
            {
                if ( ( Value.Length >= 14 ) )
                {
                    // Unlike the coordinates, the float is not scaled; its 4-byte IEEE 754 pattern
                    // is sent as is. For example, 9.0 is 0x41100000 and lands as 41 10 00 00 in
                    // offsets 10 to 13.
                    byte[] temp = System.BitConverter.GetBytes( value );
                    if ( System.BitConverter.IsLittleEndian )
                    {
                        System.Array.Reverse( temp );
                    }
                    System.Array.Copy( temp, 0, Value, 10, 4 );
                }
            }
        }
        public bool DstStateOn 
        {
            set
            {
                if ( ( Value.Length >= 15 ) )
                {
                    // Only bit 0 of byte 14 changes and the other bits keep their values, so 0x06
                    // becomes 0x07 when set and 0x06 again when cleared.
                    if ( value == true )
                    {
                        Value[14] |= 1;
                    }
                    else
                    {
                        Value[14] &= (byte)0xFE;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Wraps a fixed 19-byte record: byte 0 holds the timer number and bytes 1 to 18 the converted
    /// name text. Target always reports GattTarget.TimerName, whatever the buffer holds.
    /// </summary>
    public class WatchTimerNameData : IWatchData 
    {
        private readonly byte[] mValue;
        public WatchConstants.GattTarget Target
        {
            get
            {
                return WatchConstants.GattTarget.TimerName;
            }
        }
        public byte[] Value
        {
            get
            {
                return mValue;
            }
        }
        public int TimerNameNo
        {
            get
            {
                // Returns the raw byte, so the number is always 0 to 255; the setter truncates to
                // the low 8 bits.
                return mValue[0];
            }
            set
            {
                mValue[0] = (byte)value;
            }
        }
        public string TimerName
        {
            set
            {
                // The converter is given 18 as its length limit, the space after the number byte.
                // The copy length is also capped at 18, so a longer result cannot run past the
                // buffer.
                byte[] binary = Internal.WatchTextConverter.GetBinary( value, mValue.Length - 1 );
                System.Array.Copy( binary, 0, mValue, 1, System.Math.Min( binary.Length, mValue.Length - 1 ) );
            }
        }
        public WatchTimerNameData( byte[] value )
        {
            // Always allocates its own 19 bytes and copies at most that many from the input. A
            // shorter input leaves the tail zeroed, a longer one is cut off, and later changes to
            // the caller's array do not affect this record.
            mValue = new byte[19];
            System.Array.Copy( value, mValue, System.Math.Min( value.Length, mValue.Length ) );
        }

    }

    /// <summary>
    /// Stateless helpers keyed on model enum values; the only shared state is the read-only RSSI
    /// threshold map.
    /// </summary>
    public static class WatchUtils 
    {
        /// <summary>
        /// Per-model thresholds for the battery log scale. A reading is usable only when it lies in
        /// MinValue..MaxValue inclusive and is not listed in InvalidValues. UnderH1, UnderH2,
        /// UnderM1 and UnderM2 are the lower bounds for levels 1 to 4, checked from the highest
        /// down. UnderM3 chooses between the two charge states when the history is examined.
        /// </summary>
        private struct BatetryLevelCalcInfo
        {
            public uint MaxValue;
            public uint UnderH1;
            public uint UnderH2;
            public uint UnderM1;
            public uint UnderM2;
            public uint UnderM3;
            public uint MinValue;
            /// <summary>
            /// May be null, which means no reading inside the range is excluded.
            /// </summary>
            public uint[] InvalidValues;
        }
        /// <summary>
        /// SortedDictionary enumerates keys in ascending order, -100 up to -60; GetRssiLevel relies
        /// on this to find the first threshold above a reading.
        /// </summary>
        private static readonly System.Collections.Generic.SortedDictionary<int, WatchConstants.RssiLevel> sRssiLevelMap 
            = new System.Collections.Generic.SortedDictionary<int, WatchConstants.RssiLevel>
            {
                { -100, WatchConstants.RssiLevel.Level0 }, 
                { -90, WatchConstants.RssiLevel.Level1 }, 
                { -80, WatchConstants.RssiLevel.Level2 }, 
                { -70, WatchConstants.RssiLevel.Level3 }, 
                { -60, WatchConstants.RssiLevel.Level4 }, 
            }; 

        /// <summary>
        /// Membership test over a fixed list of nine models; every other model, including Unknown,
        /// gives false.
        /// </summary>
        public static bool IsAlwaysConnectWatchModel(WatchConstants.WatchModel watchModel ) 
        {
            return (WatchConstants.WatchModel.GBD_H1000== watchModel 
                    || WatchConstants.WatchModel.GBD_100== watchModel 
                    || WatchConstants.WatchModel.GBX_100== watchModel 
                    || WatchConstants.WatchModel.ECB_10== watchModel 
                    || WatchConstants.WatchModel.ECB_20== watchModel 
                    || WatchConstants.WatchModel.GWF_A1000== watchModel 
                    || WatchConstants.WatchModel.OCW_P2000== watchModel
                    || WatchConstants.WatchModel.MRG_B2000== watchModel
                    || WatchConstants.WatchModel.MTG_B2000== watchModel
                    );
        }

        /// <summary>
        /// Several models share a brand through fall-through cases. Any model without a case, such
        /// as those present only in GetModelName, maps to WatchBrand.Unknown.
        /// </summary>
        public static WatchConstants.WatchBrand GetWatchBrand(WatchConstants.WatchModel watchModel) 
        {
            switch ( watchModel )
            {
                case WatchConstants.WatchModel.STB_1000:
                    return WatchConstants.WatchBrand.PHYS;
                case WatchConstants.WatchModel.EQB_501:
                case WatchConstants.WatchModel.EQB_600:
                case WatchConstants.WatchModel.EQB_700:
                case WatchConstants.WatchModel.ECB_800:
                case WatchConstants.WatchModel.ECB_900:
                case WatchConstants.WatchModel.EQB_1000:
                case WatchConstants.WatchModel.EQB_1100:
                case WatchConstants.WatchModel.EQB_1200:
                case WatchConstants.WatchModel.ECB_10:
                case WatchConstants.WatchModel.ECB_20:
                case WatchConstants.WatchModel.ECB_S100:
                    return WatchConstants.WatchBrand.EDIFICE;
                case WatchConstants.WatchModel.SHB_100:
                case WatchConstants.WatchModel.SHB_200:
                return WatchConstants.WatchBrand.SHEEN;
                case WatchConstants.WatchModel.GPW_2000:
                case WatchConstants.WatchModel.GR_B100:
                    return WatchConstants.WatchBrand.GRAVITYMASTER;
                case WatchConstants.WatchModel.GST_B100:
                case WatchConstants.WatchModel.GST_B200:
                case WatchConstants.WatchModel.GST_B300:
                case WatchConstants.WatchModel.GST_B400:
                    return WatchConstants.WatchBrand.G_STEEL;
                case WatchConstants.WatchModel.MRG_G2000:
                case WatchConstants.WatchModel.MRG_B1000:
                    return WatchConstants.WatchBrand.MR_G;
                case WatchConstants.WatchModel.GBA_800:
                    return WatchConstants.WatchBrand.G_SHOCK;
                case WatchConstants.WatchModel.BSA_B100:
                    return WatchConstants.WatchBrand.BABY_G;
                case WatchConstants.WatchModel.OCW_G2000:
                case WatchConstants.WatchModel.OCW_S4000:
                case WatchConstants.WatchModel.OCW_T3000:
                case WatchConstants.WatchModel.OCW_T200:
                case WatchConstants.WatchModel.OCW_S5000:
                case WatchConstants.WatchModel.OCW_B1200:
                case WatchConstants.WatchModel.OCW_B1300:
                case WatchConstants.WatchModel.OCW_B1400:
                case WatchConstants.WatchModel.OCW_T4000:
                    return WatchConstants.WatchBrand.OCEANUS;
                case WatchConstants.WatchModel.LIW_B1000:
                case WatchConstants.WatchModel.LIW_B1100:
                    return WatchConstants.WatchBrand.LINEAGE;
                case WatchConstants.WatchModel.GPR_B1000:
                    return WatchConstants.WatchBrand.RANGEMAN;
                case WatchConstants.WatchModel.MTG_B1000:
                    return WatchConstants.WatchBrand.MT_G;
                case WatchConstants.WatchModel.MSG_B100:
                    return WatchConstants.WatchBrand.G_MS;
                default:
                    return WatchConstants.WatchBrand.Unknown;
            }
        }

        /// <summary>
        /// Returns the full display name: a fixed prefix, a space and the hyphenated model code.
        /// Models without a case return the literal "Unknown", which GetShortModelName and
        /// GetWatchModelFromModelName both depend on.
        /// </summary>
        public static string GetModelName(WatchConstants.WatchModel watchModel) 
        {
            switch ( watchModel )
            {
                case WatchConstants.WatchModel.STB_1000:
                    return "DORDARIO STB-1000";
                case WatchConstants.WatchModel.EQB_501:
                    return "DORDARIO EQB-501";
                case WatchConstants.WatchModel.EQB_600:
                    return "DORDARIO EQB-600";
                case WatchConstants.WatchModel.EQB_700:
                    return "DORDARIO EQB-700";
                case WatchConstants.WatchModel.SHB_100:
                    return "DORDARIO SHB-100";
                case WatchConstants.WatchModel.SHB_200:
                    return "DORDARIO SHB-200";
                case WatchConstants.WatchModel.GPW_2000 :
                    return "DORDARIO GPW-2000";
                case WatchConstants.WatchModel.GST_B100 :
                    return "DORDARIO GST-B100";
                case WatchConstants.WatchModel.MRG_G2000:
                    return "DORDARIO MRG-G2000";
                case WatchConstants.WatchModel.MRG_B1000:
                    return "DORDARIO MRG-B1000";
                case WatchConstants.WatchModel.GBA_800:
                    return "DORDARIO GBA-800";
                case WatchConstants.WatchModel.BSA_B100:
                    return "DORDARIO BSA-B100";
                case WatchConstants.WatchModel.GBD_800:
                    return "DORDARIO GBD-800";
                case WatchConstants.WatchModel.GMA_B800:
                    return "DORDARIO GMA-B800";
                case WatchConstants.WatchModel.GMD_B800:
                    return "DORDARIO GMD-B800";
                case WatchConstants.WatchModel.OCW_G2000:
                    return "DORDARIO OCW-G2000";
                case WatchConstants.WatchModel.LIW_B1000:
                    return "DORDARIO LIW-B1000";
                case WatchConstants.WatchModel.GPR_B1000:
                    return "DORDARIO GPR-B1000";
                case WatchConstants.WatchModel.GMW_B5000:
                    return "DORDARIO GMW-B5000";
                case WatchConstants.WatchModel.GW_B5600:
                    return "DORDARIO GW-B5600";
                case WatchConstants.WatchModel.OCW_S4000:
                    return "DORDARIO OCW-S4000";
                case WatchConstants.WatchModel.MTG_B1000:
                    return "DORDARIO MTG-B1000";
                case WatchConstants.WatchModel.OCW_T3000:
                    return "DORDARIO OCW-T3000";
                case WatchConstants.WatchModel.OCW_T4000:
                    return "DORDARIO OCW-T4000";
                case WatchConstants.WatchModel.GR_B100:
                    return "DORDARIO GR-B100";
                case WatchConstants.WatchModel.ECB_800:
                    return "DORDARIO ECB-800";
                case WatchConstants.WatchModel.ECB_900:
                    return "DORDARIO ECB-900";
                case WatchConstants.WatchModel.GST_B200:
                    return "DORDARIO GST-B200";
                case WatchConstants.WatchModel.GST_B300:
                    return "DORDARIO GST-B300";
                case WatchConstants.WatchModel.GWR_B1000:
                    return "DORDARIO GWR-B1000";
                case WatchConstants.WatchModel.OCW_T200:
                    return "DORDARIO OCW-T200";
                case WatchConstants.WatchModel.GMC_B100:
                    return "DORDARIO GMC-B100";
                case WatchConstants.WatchModel.LIW_B1100:
                    return "DORDARIO LIW-B1100";
                case WatchConstants.WatchModel.OCW_S5000:
                    return "DORDARIO OCW-S5000";
                case WatchConstants.WatchModel.OCW_B1200:
                    return "DORDARIO OCW-B1200";
                case WatchConstants.WatchModel.OCW_B1300:
                    return "DORDARIO OCW-B1300";
                case WatchConstants.WatchModel.OCW_B1400:
                    return "DORDARIO OCW-B1400";
                case WatchConstants.WatchModel.GG_B100:
                    return "DORDARIO GG-B100";
                case WatchConstants.WatchModel.PRT_B50:
                    return "DORDARIO PRT-B50";
                case WatchConstants.WatchModel.EQB_1000:
                    return "DORDARIO EQB-1000";
                case WatchConstants.WatchModel.EQB_1100:
                    return "DORDARIO EQB-1100";
                case WatchConstants.WatchModel.EQB_1200:
                    return "DORDARIO EQB-1200";
                case WatchConstants.WatchModel.GBD_H1000:
                    return "DORDARIO GBD-H1000";
                case WatchConstants.WatchModel.GBD_100:
                    return "DORDARIO GBD-100";
                case WatchConstants.WatchModel.GBX_100:
                    return "DORDARIO GBX-100";
                case WatchConstants.WatchModel.ECB_10:
                    return "DORDARIO ECB-10";
                case WatchConstants.WatchModel.ECB_20:
                    return "DORDARIO ECB-20";
                case WatchConstants.WatchModel.GWF_A1000:
                    return "DORDARIO GWF-A1000";
                case WatchConstants.WatchModel.OCW_P2000:
                    return "DORDARIO OCW-P2000";
                case WatchConstants.WatchModel.MRG_B2000:
                    return "DORDARIO MRG-B2000";
                case WatchConstants.WatchModel.MTG_B2000:
                    return "DORDARIO MTG-B2000";
                case WatchConstants.WatchModel.PRT_B70:
                    return "DORDARIO PRT-B70";
                case WatchConstants.WatchModel.GR_B200:
                    return "DORDARIO GR-B200";
                case WatchConstants.WatchModel.GST_B400:
                    return "DORDARIO GST-B400";
                case WatchConstants.WatchModel.ECB_S100:
                    return "DORDARIO ECB-S100";
                case WatchConstants.WatchModel.MSG_B100:
                    return "DORDARIO MSG-B100";
                case WatchConstants.WatchModel.GBA_900:
                    return "DORDARIO GBA-900";
                default:
                    return "Unknown";
            }
        }

        public static string GetShortModelName(WatchConstants.WatchModel watchModel) 
        {
            string result = GetModelName( watchModel );
            // Removing the prefix and its trailing space leaves only the hyphenated code. The
            // "Unknown" fallback has no prefix, so it comes back unchanged.
            return result.Replace( "DORDARIO ", "" );
        }

        public static WatchConstants.WatchModel GetWatchModelFromModelName(string modelName) 
        {
            // Tries every enum value in Enum.GetValues order and returns the first whose full or
            // short name equals the input, ignoring case, so both the prefixed and the bare forms
            // are accepted. String.Compare treats null as less than any string, so a null name
            // matches nothing and falls through to Unknown.
            foreach ( WatchConstants.WatchModel type in System.Enum.GetValues( typeof( WatchConstants.WatchModel ) ) )
            {
                if ( System.String.Compare( modelName, GetModelName( type ), true ) == 0
                || System.String.Compare( modelName, GetShortModelName( type ), true ) == 0 )
                {
                    return type;
                }
            }
            return WatchConstants.WatchModel.Unknown;
        }

        /// <summary>
        /// Accepts text of at most 19 characters made only of printable ASCII, from space (0x20)
        /// through tilde (0x7E). An empty string passes; null fails, as does any control character,
        /// non-ASCII letter or emoji.
        /// </summary>
        public static bool IsValidNickName(string nickName, WatchConstants.WatchModel watchModel ) 
        {
            if (nickName == null) 
            {
                return false;
            }
            if (nickName.Length > 19) 
            {
                return false;
            }
            foreach (char singleChar in nickName) 
            {
                if (singleChar < ' ' || singleChar > '~') 
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns false when either city is null or carries one of the numbers 65534 or 65535, and
        /// true for any other pair. The two cities are not compared with each other, so identical
        /// cities still pass.
        /// </summary>
        public static bool IsEnabledSwapHTWTCity(City htCity, City wtCity ) 
        {
            if (htCity == null || wtCity == null) 
            {
                return false;
            }
            if (htCity.CityNo == 65534 || wtCity.CityNo == 65534) 
            {
                return false;
            }
            if (htCity.CityNo == 65535 || wtCity.CityNo == 65535) 
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Extension method that defers to GetWatchBrand: it is true for every model mapped to
        /// either of the two checked brands and false for models whose brand is Unknown.
        /// </summary>
        internal static bool IsUseDigitalAttention( this WatchConstants.WatchModel watchModel ) 
        {
            WatchConstants.WatchBrand brand = GetWatchBrand( watchModel );
            return ( ( WatchConstants.WatchBrand.OCEANUS == brand ) || ( WatchConstants.WatchBrand.MR_G == brand ) );
        }

        /// <summary>
        /// Checks the model directly against four listed values rather than going through the
        /// brand, so other models of the same brands report false.
        /// </summary>
        internal static bool HasFeaturesGPS(this WatchConstants.WatchModel watchModel ) 
        {
            return ( watchModel == WatchConstants.WatchModel.GPW_2000
                    || watchModel == WatchConstants.WatchModel.MRG_G2000
                    || watchModel == WatchConstants.WatchModel.OCW_G2000
                    || watchModel == WatchConstants.WatchModel.GPR_B1000 );
        }

        /// <summary>
        /// Picks a threshold table by model and evaluates the readings against it. GBD_H1000
        /// bypasses the tables with its own direct mapping of the latest reading. Models with no
        /// case return Unknown without looking at the readings.
        /// </summary>
        public static WatchConstants.BatteryLevel GetBatteryLevel(uint batteryLogLatest, uint[] batteryLogHistories, WatchConstants.WatchModel watchModel ) 
        {
            if ( WatchConstants.WatchModel.GBD_H1000 == watchModel )
            {
                return GetBatteryLevelQW3475( batteryLogLatest );
            }

            BatetryLevelCalcInfo calcInfo;
            switch ( watchModel )
            {
                case WatchConstants.WatchModel.STB_1000:
                case WatchConstants.WatchModel.EQB_501:
                case WatchConstants.WatchModel.EQB_600:
                case WatchConstants.WatchModel.EQB_700:
                case WatchConstants.WatchModel.SHB_100:
                case WatchConstants.WatchModel.SHB_200:
                case WatchConstants.WatchModel.GST_B100:
                    // Scale topping at 24: readings 17 to 24 are usable. 24 gives Level1, 21 is
                    // the lowest reading that reaches Level4 on its own, and 17 to 20 go on to the
                    // history check.
                    calcInfo = new BatetryLevelCalcInfo
                    {
                        MaxValue = 24,
                        UnderH1 = 24,
                        UnderH2 = 23,
                        UnderM1 = 22,
                        UnderM2 = 21,
                        UnderM3 = 20,
                        MinValue = 17
                    };
                    break;
                case WatchConstants.WatchModel.GPW_2000:
                case WatchConstants.WatchModel.MRG_G2000:
                case WatchConstants.WatchModel.OCW_G2000:
                    // MinValue is 0 here, so any reading from 0 to 10 counts as usable.
                    calcInfo = new BatetryLevelCalcInfo
                    {
                        MaxValue = 10,
                        UnderH1 = 10,
                        UnderH2 = 8,
                        UnderM1 = 7,
                        UnderM2 = 6,
                        UnderM3 = 3,
                        MinValue = 0
                    };
                    break;
                case WatchConstants.WatchModel.MRG_B1000:
                case WatchConstants.WatchModel.LIW_B1000:
                case WatchConstants.WatchModel.GMW_B5000:
                case WatchConstants.WatchModel.GW_B5600:
                case WatchConstants.WatchModel.OCW_S4000:
                case WatchConstants.WatchModel.MTG_B1000:
                case WatchConstants.WatchModel.OCW_T3000:
                case WatchConstants.WatchModel.GR_B100:
                case WatchConstants.WatchModel.ECB_800:
                case WatchConstants.WatchModel.ECB_900:
                case WatchConstants.WatchModel.GST_B200:
                case WatchConstants.WatchModel.GST_B300:
                case WatchConstants.WatchModel.GWR_B1000:
                case WatchConstants.WatchModel.OCW_T200:
                case WatchConstants.WatchModel.LIW_B1100:
                case WatchConstants.WatchModel.OCW_S5000:
                case WatchConstants.WatchModel.OCW_B1200:
                case WatchConstants.WatchModel.OCW_B1300:
                case WatchConstants.WatchModel.OCW_B1400:
                case WatchConstants.WatchModel.EQB_1000:
                case WatchConstants.WatchModel.EQB_1100:
                case WatchConstants.WatchModel.EQB_1200:
                case WatchConstants.WatchModel.GWF_A1000:
                case WatchConstants.WatchModel.OCW_P2000:
                case WatchConstants.WatchModel.MRG_B2000:
                case WatchConstants.WatchModel.MTG_B2000:
                case WatchConstants.WatchModel.OCW_T4000:
                case WatchConstants.WatchModel.GST_B400:
                case WatchConstants.WatchModel.ECB_S100:
                case WatchConstants.WatchModel.MSG_B100:
                case WatchConstants.WatchModel.GBA_900:
                    // Reading 16 lies inside 12..20 but is listed as invalid. A latest reading of
                    // 16 therefore yields Unknown, and a history entry of 16 ends the history
                    // scans.
                    calcInfo = new BatetryLevelCalcInfo
                    {
                        MaxValue = 20,
                        UnderH1 = 20,
                        UnderH2 = 19,
                        UnderM1 = 18,
                        UnderM2 = 17,
                        UnderM3 = 15,
                        MinValue = 12,
                        InvalidValues = new uint[]{ 16 }
                    };
                    break;
                case WatchConstants.WatchModel.GPR_B1000:
                    calcInfo = new BatetryLevelCalcInfo
                    {
                        MaxValue = 6,
                        UnderH1 = 6,
                        UnderH2 = 6,
                        UnderM1 = 5,
                        UnderM2 = 4,
                        UnderM3 = 4,
                        MinValue = 3
                    };
                    break;
                default:
                    return WatchConstants.BatteryLevel.Unknown;
            }
            return GetBatteryLevel( batteryLogLatest, batteryLogHistories, calcInfo );
        }
        
        /// <summary>
        /// Evaluates the latest reading first. An unusable one gives Unknown, and readings at or
        /// above UnderH1, UnderH2, UnderM1 or UnderM2 give Level1 to Level4 in that order. Below
        /// UnderM2 the history decides among the three level-5 results; with the 20-scale table, a
        /// latest 15 and history [17, 13] gives Level5.
        /// </summary>
        private static WatchConstants.BatteryLevel GetBatteryLevel(uint batteryLogLatest, uint[] batteryLogHistories, BatetryLevelCalcInfo calcInfo ) 
        {
            if ( !IsEnableBatteryLogData( batteryLogLatest, calcInfo ) )
            {
                return WatchConstants.BatteryLevel.Unknown;
            }
            if ( calcInfo.UnderH1 <= batteryLogLatest )
            {
                return WatchConstants.BatteryLevel.Level1;
            }
            if ( calcInfo.UnderH2 <= batteryLogLatest )
            {
                return WatchConstants.BatteryLevel.Level2;
            }
            if ( calcInfo.UnderM1 <= batteryLogLatest )
            {
                return WatchConstants.BatteryLevel.Level3;
            }
            if ( calcInfo.UnderM2 <= batteryLogLatest )
            {
                return WatchConstants.BatteryLevel.Level4;
            }
            // Without a usable first history entry there is nothing to compare, so plain Level5 is
            // returned; this check also keeps an empty array from being indexed.
            if ( null == batteryLogHistories
                    || 0 == batteryLogHistories.Length
                    || !IsEnableBatteryLogData( batteryLogHistories[0], calcInfo ) )
            {
                // does not check history.
                return WatchConstants.BatteryLevel.Level5;
            }

            // Scans only the leading run of usable entries, stopping at the first unusable one.
            // Any entry at or above UnderM2 in that run returns plain Level5.
            foreach ( uint data in batteryLogHistories)
            {
                if ( !IsEnableBatteryLogData( data, calcInfo ) )
                {
                    break;
                }
                if ( calcInfo.UnderM2 <= data )
                {
                    // height of battery level. good.
                    return WatchConstants.BatteryLevel.Level5;
                }
            }

            // Reached only when no leading entry hit UnderM2. The same leading run is rescanned,
            // and an entry below UnderM3 gives Level5ChargeNow, otherwise Level5ChargeTry. With
            // the 20-scale table, [15, 14] gives ChargeNow because 14 < 15, while [15, 16, 12]
            // stops at the invalid 16 and gives ChargeTry.
            foreach ( uint data in batteryLogHistories )
            {
                if ( !IsEnableBatteryLogData( data, calcInfo ) )
                {
                    break;
                }
                if ( data < calcInfo.UnderM3)
                {
                    return WatchConstants.BatteryLevel.Level5ChargeNow;
                }
            }
            return WatchConstants.BatteryLevel.Level5ChargeTry;
        }

        
        /// <summary>
        /// Direct table with no range or history logic: readings 8 down to 4 give Level1 to Level5,
        /// 3 gives Level5ChargeTry and 2 gives Level5ChargeNow. Any other value, such as 0, 1 or 9,
        /// gives Unknown.
        /// </summary>
        private static WatchConstants.BatteryLevel GetBatteryLevelQW3475(uint batteryLogLatest ) 
        {
            WatchConstants.BatteryLevel result = WatchConstants.BatteryLevel.Unknown;
            if ( 8 == batteryLogLatest )
            {
                result = WatchConstants.BatteryLevel.Level1;
                return result;
            }
            if ( 7 == batteryLogLatest )
            {
                result = WatchConstants.BatteryLevel.Level2;
                return result;
            }
            if ( 6 == batteryLogLatest )
            {
                result = WatchConstants.BatteryLevel.Level3;
                return result;
            }
            if ( 5 == batteryLogLatest )
            {
                result = WatchConstants.BatteryLevel.Level4;
                return result;
            }
            if ( 4 == batteryLogLatest )
            {
                result = WatchConstants.BatteryLevel.Level5;
                return result;
            }
            if ( 3 == batteryLogLatest )
            {
                result = WatchConstants.BatteryLevel.Level5ChargeTry;
                return result;
            }
            if ( 2 == batteryLogLatest )
            {
                result = WatchConstants.BatteryLevel.Level5ChargeNow;
                return result;
            }
            return result;
        }
        /// <summary>
        /// The range check is inclusive at both ends: with the 20-scale table, 12 and 20 pass,
        /// while 11, 21 and the listed 16 fail.
        /// </summary>
        private static bool IsEnableBatteryLogData(uint data, BatetryLevelCalcInfo calcInfo ) 
        {
            if ( (calcInfo.MinValue <= data) && (data <= calcInfo.MaxValue) )
            {
                if ( null != calcInfo.InvalidValues )
                {
                    foreach ( uint invalid in calcInfo.InvalidValues )
                    {
                        if ( data == invalid )
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the level of the first threshold, in ascending order, that the reading is
        /// strictly below, or Level5 when it is below none. For example, -85 passes -100 and -90
        /// and stops at -80 to give Level2. -100 itself gives Level1, -110 gives Level0, and -60 or
        /// higher gives Level5.
        /// </summary>
        internal static WatchConstants.RssiLevel GetRssiLevel( int rssi )
        {
            WatchConstants.RssiLevel result = WatchConstants.RssiLevel.Level5;
            foreach ( var single in sRssiLevelMap )
            {
                if ( rssi < single.Key )
                {
                    result = single.Value;
                    break;
                }
            }
            return result;
        }
    } 
}
