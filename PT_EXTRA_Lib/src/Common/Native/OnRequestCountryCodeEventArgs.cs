/*
 * Coordinates for a country-code request; either one may be null.
 */
using System;

namespace PT_EXTRA_Lib.Common.Native
{
    public class OnRequestCountryCodeEventArgs : EventArgs
    {
        public double? Lat;
        public double? Lng;
    }
}
