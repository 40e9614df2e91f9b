/*
 * Event argument types for data moving between a watch and the app, with public fields and no
 * logic. Most carry the watch, the WatchData item and a group string. The transmit types cover the
 * ask, start, progress, completion and no-data steps, and the others report a download, a
 * deletion, log headers, logs with point memory, and raw activity and GPS log bytes.
 */
namespace SyraZo.Native
{
    using System;
    using System.Collections.Generic;
    using SyraZo.Internal;
    using TelmeTec;

    public class OnWatchDataTransmitAskedEventArgs : EventArgs 
    {
        public IWatch			Watch;
        public WatchData		WatchData;
        public string	        Group;
    }

    public class OnWatchDataTransmitProgressUpdatedEventArgs : EventArgs
    {
        public IWatch               Watch;
        public WatchData            WatchData;
        public string               Group;
        public WatchDataTransmitProgressState ProgressState;
        public UInt32 Progress;

    }

    public class OnWatchDataTransmitStartedEventArgs : EventArgs 
    {
        public IWatch Watch;
        public WatchData WatchData;
        public string Group;
    }

    public class OnWatchDataTransmitCompletedEventArgs : EventArgs
    {
        public IWatch               Watch;
        public WatchData            WatchData;
        public string               Group;
        public bool                 Success;
        public bool                 ShowPopup;
        /// <summary>
        /// Reason and the raw Value bytes sit beside Success and ShowPopup, and nothing here ties
        /// them to a particular Success value.
        /// </summary>
        public WatchDataCannotTransmitReason Reason;
        public byte[]				Value;
    }

    public class OnWatchDataTransmitNoDataEventArgs : EventArgs
    {
        public IWatch				Watch;
        public WatchData			WatchData;
        public string		        Group;
    }

    /// <summary>
    /// Unlike the other types here, this one has no Watch field and carries only the data item and
    /// the result.
    /// </summary>
    public class OnWatchDataDownloadedEventArgs : EventArgs 
    {
        public WatchData WatchData;
        public bool Success;
    }

    public class OnWatchDataDeleteCompletedEventArgs : EventArgs
    {
        public IWatch Watch;
        public WatchData WatchData;
        public bool Success;
        public WatchDataCannotTransmitReason Reason;
    }

    public class OnLogHeaderReceivedEventArgs : EventArgs
    {
        public IWatch                     Watch;
        public List <LogHeaderInfo>       LogHeaderInfoList;
    }

	public class OnLogAndPointMemoryReceivedEventArgs : EventArgs
	{
		public IWatch                     Watch;
		public List <LogData>             logDataList;
		public List <PointMemoryData>     pointMemoryDataList;
	}

    public class OnActivityAndGpsLogReceivedEventArgs : EventArgs
    {
        public IWatch                     Watch;
        public WatchData                  WatchData;
        /// <summary>
        /// The activity payload comes as three raw byte arrays (header, log and lap) and the GPS
        /// payload as two (header and log), with no parsing in this type.
        /// </summary>
        public byte[]                     ACTLogHeaderData;
        public byte[]                     ACTLogData;
        public byte[]                     ACTLapData;
        public byte[]                     GPSLogHeaderData;
        public byte[]                     GPSLogData;
    }
}
