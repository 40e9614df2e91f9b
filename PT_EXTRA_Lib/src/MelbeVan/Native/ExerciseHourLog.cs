/*
 * Pair of long hourly values, sent in a list to AppendStepTrackerHourDataLog.
 */
namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public struct ExerciseHourLog
    {
        public long Step;
        public long Exercise;
    }
}
