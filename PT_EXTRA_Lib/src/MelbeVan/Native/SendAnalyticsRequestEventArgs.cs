/*
 * Event payload carrying one screen name for analytics.
 */
using System;

namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public class SendAnalyticsRequestEventArgs : EventArgs
    {
        public string ScreenName;
    }
}
