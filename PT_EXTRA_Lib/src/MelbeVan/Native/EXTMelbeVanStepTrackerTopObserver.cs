/*
 * App-implemented callback for a step-tracker lookup; lastUpdate arrives here as a string.
 */
using System.Collections.Generic;

namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public interface EXTMelbeVanStepTrackerTopObserver
    {
        void DidFindStepTrackerLog(StepTrackerDailyData stepTrackerData, List<StepTrackerWeekData> weekDataList, string lastUpdate, long goalStep);
    }
}
