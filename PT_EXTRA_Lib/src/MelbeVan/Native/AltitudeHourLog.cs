/*
 * Wraps one raw altitude value as a long.
 */
namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public struct AltitudeHourLog
    {
        public long Altitude;
    }
}
