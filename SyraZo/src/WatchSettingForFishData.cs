/*
 * Maps two fishing-related switches onto bits 0 and 1 of byte 0 of the caller's array, which it
 * edits in place. Getters read false and setters do nothing when the array is empty.
 */
namespace SyraZo
{
    public class WatchSettingForFishData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.FishSetting;

        public byte[] Value => mValue;

        /// <summary>
        /// 潮時・月齢アラーム
        /// </summary>
        public bool EnabledFishALM
        {
            // Bit 0 set reads as enabled, and setting true ORs it in; the other bits of byte 0 are
            // kept.
            get { return Value.Length > 0 && (Value[0] & (1 << 0)) != 0; }
            set
            {
                if (Value.Length > 0)
                {
                    if (value)
                    {
                        Value[0] |= (1 << 0);
                    }
                    else
                    {
                        Value[0] &= unchecked((byte) ~(1 << 0));
                    }
                }
            }
        }

        public bool EnabledFishTimeIndicator
        {
            // Bit 1 works the same way, independent of bit 0.
            get { return Value.Length > 0 && (Value[0] & (1 << 1)) != 0; }
            set
            {
                if (Value.Length > 0)
                {
                    if (value)
                    {
                        Value[0] |= (1 << 1);
                    }
                    else
                    {
                        Value[0] &= unchecked((byte) ~(1 << 1));
                    }
                }
            }
        }

        public WatchSettingForFishData(byte[] value)
        {
            mValue = value;
        }
    }
}
