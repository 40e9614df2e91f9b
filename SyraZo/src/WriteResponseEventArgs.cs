/*
 * Carries the GattResult and target reported after a write or CCC-descriptor write.
 */
using System;

namespace SyraZo
{
    public class WriteResponseEventArgs : EventArgs
    {
        public WatchConstants.GattResult Result;
        public WatchConstants.GattTarget Target;
    }
}
