/*
 * Wraps bytes for the WatchCondition target; the array is held by reference and sent unchanged.
 */
namespace SyraZo
{
    public class WatchConditionData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.WatchCondition;

        public byte[] Value => mValue;

        public WatchConditionData(byte[] value)
        {
            mValue = value;
        }
    }
}
