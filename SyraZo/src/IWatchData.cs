/*
 * Read-only pairing of a WatchConstants.GattTarget with a raw byte array.
 */
namespace SyraZo
{
    public interface IWatchData
    {
        WatchConstants.GattTarget Target { get; }
        byte[] Value { get; }
    }
}
