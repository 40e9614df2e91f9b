/*
 * Event payload naming the watch whose location point is to be cleared.
 */
using System;

namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public class ClearLocationPointRequestEventArgs : EventArgs
    {
        public string WatchIdentifier;
    }
}
