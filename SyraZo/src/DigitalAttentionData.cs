/*
 * Value record of integer readings plus a HandType list; in a default instance that list is null
 * until it is assigned.
 */
using System.Collections.Generic;

namespace SyraZo
{
    public struct DigitalAttentionData
    {
        public int Date;
        public int SelfCharge;
        public int BatteryPeak;
        public int SleepInMinute;
        public int GpsTimePlaceGetCount;
        public List<HandType> AutoHandSetHands;
    }
}
