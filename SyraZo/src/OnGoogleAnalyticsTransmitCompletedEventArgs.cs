/*
 * Event data telling whether a Google Analytics transmission succeeded.
 */
using System;

namespace SyraZo
{
    public class OnGoogleAnalyticsTransmitCompletedEventArgs : EventArgs
    {
        public bool Success;
    }
}
