/*
 * Event payload wrapping one TideData struct, which is copied in by value.
 */
using System;

namespace PT_EXTRA_Lib.Fish.Native
{
    public class FishTideRequestEventArgs : EventArgs
    {
        public TideData TideData;
    }
}
