/*
 * Per-day step and exercise totals used in the week list.
 */
namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public class StepTrackerWeekData
    {
        public long StepDailyData;
        public long ExerciseDailyData;
    }
}
