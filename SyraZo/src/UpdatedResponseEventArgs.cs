/*
 * Carries the result, GATT target and returned bytes of a response.
 */
using System;

namespace SyraZo
{
    public class UpdatedResponseEventArgs : EventArgs
    {
        public WatchConstants.GattResult Result;
        public WatchConstants.GattTarget Target;
        public byte[] Value;
    }
}
