/*
 * Event payload naming the watch whose status should be refreshed.
 */
using System;

namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public class UpdateWatchStatusRequestEventArgs : EventArgs
    {
        public string WatchIdentifier;
    }
}
