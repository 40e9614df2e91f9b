/*
 * Pair of long daily totals, sent in a list to AppendStepTrackerHourDataLog.
 */
namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public struct ExerciseDailyLog
    {
        public long StepDaily;
        public long ExerciseDaily;
    }
}
