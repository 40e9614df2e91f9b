/*
 * Event payload carrying the boolean result of a fish-memo operation.
 */
using System;

namespace PT_EXTRA_Lib.Fish.Native
{
    public class FishMemoResultEventArgs : EventArgs
    {
        public bool fishMemoResult;
    }
}
