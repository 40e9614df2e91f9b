/*
 * Plain data holders with public fields and no behaviour. They carry the result of a schedule
 * update for a watch, details of one schedule timer, an account's ID and name, and the last
 * schedule list together with its update time.
 */
namespace SyraZo.Native
{
    using TelmeTec;
    using System;
    using System.Collections.Generic;
    using SyraZo.Internal;

    public class OnScheduleUpdatedEventArgs : EventArgs
    {
        public IWatch Watch;
        public bool Success;
    }

    public class ScheduleTimerInfo
    {
        public string	Name;
        public uint		OtherSameScheduleCount;
        public string	StartYYMMDDHHMM;
        public string	EndYYMMDDHHMM;
        public int		TimeZone;
    }

    public class ScheduleTimerAccountInfo
    {
        public String		AccountID;
        public String		AccountName;
    }

    public class LastUpdateScheduleTimerInfo
    {
        public DateTime                 LastUpdate;

        public List <ScheduleTimerInfo> LastScheduleInfoList;

    }
}
