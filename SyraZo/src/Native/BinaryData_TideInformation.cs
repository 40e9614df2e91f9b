/*
 * Plain field containers for port and tide data, with no behaviour. PortInfo describes a port. The
 * two tide classes carry location, time zone, daylight-saving values and coefficients, the first
 * in fixed named fields and the second in two lists. The last class reports whether tide settings
 * were written to a watch.
 */
namespace SyraZo.Native
{
    using System;
    using System.Collections.Generic;
    using Internal;

    public class PortInfo
    {
        public uint PortID;
        public string PortName;
        /// <summary>
        /// Country and Area start as empty strings, not null, so they can be shown or compared
        /// without a null check unless a caller assigns null.
        /// </summary>
        public string Country = "";
        public string Area = "";
        public double Latitude;
        public double Longitude;
        public ComponentTideType ComponentTideType;
    }

    public class Port4ComponentTide
    {
        public uint ListNo;
        public uint PortID;
        public string PortName = "";
        public string Country = "";
        public string Area = "";
        public double Latitude;
        /// <summary>
        /// Two separate longitudes are kept, one for the watch and one for the app, and nothing
        /// here derives one from the other.
        /// </summary>
        public double LongitudeWatch;
        public double LongitudeApp;
        public int TimeZone;
        public int DstDiff;
        public int DstRule;
        public double Z0;
        public int m2g;
        public double m2h;
        public int s2g;
        public double s2h;
        public int k1g;
        public double k1h;
        public int o1g;
        public double o1h;
        public int f4;
        public double F4;
        public int f6;
        public double F6;
        public string GraphPattern = "";
        /// <summary>
        /// Jan through Dec hold twelve monthly values. A second set of twelve with the _b suffix
        /// runs from Feb_b to Dec_b and ends at Jan_2_b.
        /// </summary>
        public double Jan;
        public double Feb;
        public double Mar;
        public double Apr;
        public double May;
        public double June;
        public double July;
        public double Aug;
        public double Sep;
        public double Oct;
        public double Nov;
        public double Dec;
        public double Feb_b;
        public double Mar_b;
        public double Apr_b;
        public double May_b;
        public double June_b;
        public double July_b;
        public double Aug_b;
        public double Sep_b;
        public double Oct_b;
        public double Nov_b;
        public double Dec_b;
        public double Jan_2_b;
    }

    public class Port60ComponentTide
    {
        public uint ListNo;
        public uint PortID;
        public string PortName = "";
        public string Country = "";
        public string Area = "";
        public double Latitude;
        public double LongitudeWatch;
        public double LongitudeApp;
        public int TimeZone;
        public int DstDiff;
        public int DstRule;
        public double Z0;
        public string GraphPattern = "";
        /// <summary>
        /// Both lists start empty rather than null, so values can be appended directly, and their
        /// length is whatever the code filling them adds.
        /// </summary>
        public List <double> HcA = new List <double>();
        public List <double> HcP = new List <double>();
    }

    public class WriteTideAppSettingsResponseEventArgs : EventArgs
    {
        public IWatch	Watch;
        public bool		Success;
    }
}
