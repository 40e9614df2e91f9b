/*
 * Event payload with non-nullable latitude and longitude for a tide-date request.
 */
using System;

namespace PT_EXTRA_Lib.Fish.Native
{
    public class FishTideAppDateRequestEventArgs : EventArgs
    {
        public double Latitude;
        public double Longitude;
    }
}
