/*
 * Step-tracker lookup payload: daily data, a week list, the last update as a DateTime, and a goal
 * step count.
 */
using System;
using System.Collections.Generic;

namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public class OnFindStepTrackerLogEventArgs : EventArgs
    {
        public StepTrackerDailyData DailyData;
        public List<StepTrackerWeekData> WeekDataList;
        public DateTime LastUpdate;
        public long GoalStep;
    }
}
