/*
 * Empty event data raised when a Google Analytics transmission starts.
 */
using System;

namespace SyraZo
{
    public class OnGoogleAnalyticsTransmitStartedEventArgs : EventArgs
    {
    }
}
