/*
 * Wraps the BLE setting bytes and changes them in place. Byte 13 is the connecting period, and bit
 * 7 of byte 11 disables time adjustment when set. When the array is too short, getters return 0 or
 * false and setters do nothing.
 */
namespace SyraZo
{
    public class WatchSettingForBLEData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.BLESetting;

        public byte[] Value => mValue;

        /// <summary>
        /// 接続相手から情報を受信し、受信時のみ/受信時指定間隔で接続
        /// </summary>
        public uint ConnectingPeriod
        {
            get
            {
                if (Value.Length <= 13)
                {
                    return 0;
                }
                return Value[13];
            }

            set
            {
                if (Value.Length > 13)
                {
                    // Only the low 8 bits are stored, so 300 becomes 44.
                    Value[13] = (byte)value;
                }
            }
        }

        /// <summary>
        /// タイム修正の有効/無効
        /// 
	    ///  $11.b7 = 0 → Enable
	    ///  $11.b7 = 1 → Disable
        /// </summary>
        public bool EnabledTimeAdjustment
        {
            get
            {
                return Value.Length > 11 && ((Value[11] & (1 << 7)) == 0);
            }
            set
            {
                if (Value.Length > 11)
                {
                    if (value)
                    {
                        // The bit is inverted: enabling clears bit 7, and disabling sets it.
                        Value[11] &= unchecked((byte)~(1 << 7));
                    }
                    else
                    {
                        Value[11] |= unchecked((byte)(1 << 7));
                    }
                }
            }
        }

        public WatchSettingForBLEData(byte[] value)
        {
            mValue = value;
        }
    }
}
