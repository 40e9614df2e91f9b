/*
 * Tide setting for one port, passed by value: ids, city, zone and DST fields, coordinates, and the
 * high-tide hour, minute and UTC date.
 */
using System;

namespace PT_EXTRA_Lib.Fish.Native
{
    public struct TideData
    {
        public int PortId;
        public int PortListNo;
        public string CityName;
        public int TimeZone;
        public int DSTDiff;
        public int DSTRule;
        public bool Dst;
        public double Latitude;
        public double Longitude;
        public uint HighTideHour;
        public uint HighTideMinute;
        public DateTime HighTideUTCDate;
    }
}
