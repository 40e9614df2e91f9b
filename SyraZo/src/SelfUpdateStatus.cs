/*
 * A version string with a list of per-city time zone changes, each giving before and after values
 * as strings. The list is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace SyraZo
{
    public struct SelfUpdateStatus
    {
        public string Version;
        public List<SelfUpdateContent> Contents;
    }

    public struct SelfUpdateContent
    {
        public string CityName;
        public string CountryName;
        public string TimeZoneBefore;
        public string TimeZoneAfter;
        public string SummerTime;
    }
}
