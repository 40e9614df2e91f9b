/*
 * An int date with self-adjust and self-charge integer readings.
 */
namespace SyraZo
{
    public struct WatchStatus
    {
        public int Date;
        public int SelfAdjust;
        public int SelfCharge;
    }
}
