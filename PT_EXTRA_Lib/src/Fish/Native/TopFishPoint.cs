/*
 * Struct returned by SendHomeMenuData: a Valid flag, a date, coordinates and a port name.
 */
using System;

namespace PT_EXTRA_Lib.Fish.Native
{
    public struct TopFishPoint
    {
        public bool Valid;
        public DateTime pointDate;
        public double Longitude;
        public double Latitude;
        public string PortName;
    }
}
