/*
 * Event payload naming the watch whose status is being requested.
 */
using System;

namespace PT_EXTRA_Lib.Fish.Native
{
    public class FishWatchStatusRequestEventArgs : EventArgs
    {
        public string WatchIdentifier;
    }
}
