/*
 * Event-argument types for watch-hand setting: a GATT write result, a list of hand angles, a move
 * level, whether the hands sit at the standard position, and a dump-log string.
 */
using System;
using System.Collections.Generic;

namespace SyraZo
{
    public class WriteHandSetResponseEventArgs : System.EventArgs
    {
        public WatchConstants.GattResult Result;
    }

    public class HandAngleUpdateEventArgs : System.EventArgs
    {
        public List<HandAngle> HandAngleList;
    }

    public class HandMoveLevelUpdateEventArgs : System.EventArgs
    {
        public HandMoveLevel HandMoveLevel;
    }

    public class HandStandardPositionUpdateEventArgs : System.EventArgs
    {
        public bool IsHandOnStandardPosition;
    }

    public class HandSetDumpLogEventArgs : System.EventArgs
    {
        public string Log;
    }
}
