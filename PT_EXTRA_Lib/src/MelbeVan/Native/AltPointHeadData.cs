/*
 * Bundle built by MelbeVan.AppendAltitudeLog; Count is set from its own parameter, independent of
 * the list length.
 */
using System;
using System.Collections.Generic;

namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public struct AltPointHeadData
    {
        public DateTime StartDate;
        public int Count;
        public List<AltitudeHourLog> AltitudeHourList;
        public List<PointMemoryData> PointMemoryList;
    }
}
