/*
 * Empty payload; the watch count itself goes down through UpdateRegisterdWatchCount.
 */
using System;

namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public class UpdateWatchCountRequestEventArgs : EventArgs
    {
    }
}
