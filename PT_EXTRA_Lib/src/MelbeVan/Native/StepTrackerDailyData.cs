/*
 * Daily step-tracker figures as five long fields; it is a class, so it is shared by reference.
 */
namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public class StepTrackerDailyData
    {
        public long StepData;
        public long ExerciseData;
        public long NowDuringCount;
        public long NowDuringMinute;
        public long NowExercise;
    }
}
