/*
 * Empty payload; the event itself is the whole signal.
 */
using System;

namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public class OnKeepConnectionEventArgs : EventArgs
    {

    }
}
