/*
 * Pairs a CityConstants.DstPeriodType with the DateTime values at which that period begins and
 * ends.
 */
using System;

namespace SyraZo
{
    public struct DstPeriod
    {
        public CityConstants.DstPeriodType Type;
        public DateTime Begin;
        public DateTime End;
    }
}
