/*
 * Edits a notification method setting buffer in place. Byte 0 packs a 2-bit condition for each
 * target, and from byte 1 onward each target owns two bytes of per-item enable bits.
 */
namespace SyraZo
{
    public class WatchSettingForNotificationMethodData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.NotificationMethodSetting;

        public byte[] Value => mValue;

        public void SetCondition(NotificationMethodTarget target, NotificationMethodCondition condition)
        {
            // For target 2 the mask is 0x30. Condition 1 is then shifted to 0x10 and replaces
            // those two bits, leaving the other bits of byte 0 unchanged.
            var mask = (byte)(0x03 << ((byte)target * 2));
            if (Value.Length == 0)
            {
                return;
            }
            Value[0] = (byte)((Value[0] & ~mask) | ((byte)condition << (int)target * 2));
        }

        public void SetUserCustomEnabled(NotificationMethodTarget target, NotificationMethodItem item, bool enabled)
        {
            // Target 1 with item 10 yields byte 1 + 2 + 1 = 4 and bit mask 0x04. Writes past the
            // end of the buffer are dropped.
            int index = 1 + ((byte)target * 2) + ((int)item / 8);
            byte mask = (byte)(1 << ((int)item % 8));

            if (index < Value.Length)
            {
                if (enabled)
                {
                    Value[index] |= mask;
                }
                else
                {
                    Value[index] = (byte)(Value[index] & ~mask);
                }
            }
        }

        public WatchSettingForNotificationMethodData(byte[] value)
        {
            mValue = value;
        }
    }
}
