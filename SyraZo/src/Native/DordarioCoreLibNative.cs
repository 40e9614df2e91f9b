/*
 * Declares the argument objects carried by events to their subscribers, plus two plain info
 * records, FindMeInfo and LocationAndHeightInfo. Every class is a set of public mutable fields
 * with no constructors or logic. A handler therefore receives whatever the raiser filled in, and
 * unset fields keep their defaults of null, false or zero. All classes derive from EventArgs
 * except ConnectionWaitedEventArgs, FindMeInfo and LocationAndHeightInfo.
 */
using System;
using System.Collections.Generic;

namespace SyraZo.Native
{
    #region Event Argument

    public class AirDataUpdateEventArgs : EventArgs
    {
        public UpdateResult UpdateResult;
    }

    public class BLEManagerStateUpdateEventArgs : EventArgs
    {
        public BLEManagerState BLEManagerState;
    }

    public class WatchDiscoveredEventArgs : EventArgs
    {
        /// <summary>
        /// Fields hold references only, so this list is the same object the raiser holds, and
        /// changes made by a handler are visible to it.
        /// </summary>
        public List<IWatch> Watches;
    }

    public class WatchRegisteredUpdateEventArgs : EventArgs
    {
        public String Identifier;
        public Boolean Registered;
    }

    public class ConnectionStateUpdateEventArgs : EventArgs
    {
        public IWatch Watch;
        public ConnectionState ConnectionState;
        public KindOfConnection KindOfConnection;
        public string ConnectedMessage;
        public Boolean IsDisconnectedForUpdateWatchSoft;

    }

    public class ConnectionWaitedEventArgs
    {
        public IWatch Watch;
    }

    public class OnAirDataUpdateAskedEventArgs : EventArgs
    {
        public IWatch Watch;
        public AirData AirData;
    }

    public class OnAirDataCannotUpdatedEventArgs : EventArgs
    {
        public IWatch Watch;
        public AirData AirData;
        public AirDataCannotUpdatedReason Reason;
    }

    public class OnAirDataWriteProgressUpdatedEventArgs : EventArgs
    {
        public IWatch Watch;
        public AirData AirData;
        public AirDataWriteProgressState ProgressState;
        public UInt32 Progress;
    }

    public class OnAirDataUpdateCompletedEventArgs : EventArgs
    {
        public IWatch Watch;
        public AirData AirData;
        public Boolean Success;
    }

    public class OnAirDataUpdateCompletedAllEventArgs : EventArgs
    {
        public IWatch Watch;
    }

    public class OnMissionStampUpdatedEventArgs : EventArgs
    {
        public IWatch Watch;
        /// <summary>
        /// Shared by reference like every list field here; an unassigned list stays null rather
        /// than empty.
        /// </summary>
        public List<DateTime> StampList;
        public KindOfConnection KindOfConnection;
    }

    public class OnMisssionLogUpdatedEventArgs : EventArgs
    {
        public IWatch Watch;
        public MissionLogCommand Command;
        public DateTime EndDateAndTime;
    }

    public class OnWatchTimeStateUpdatedEventArgs : EventArgs
    {
        public IWatch Watch;
        public Boolean Different;

        public Boolean DifferentBaseTime;
        public Boolean DifferentHTCityOrDST;

    }

    public class OnCurrentTimeStateUpdatedEventArgs : EventArgs
    {
        public IWatch Watch;
        public Boolean Start;
        public CurrentTimeStateUpdatedResult Result;
    }

    public class OnExternalObjectDisposingEventArgs : EventArgs
    {
        public string Name;
        public Object Instance;
    }

    public class OnCheckAirDataUpdatedEventArgs : EventArgs
    {
        public IWatch Watch;
        public List<AirData> NeedUpdatedAirDataList;
    }

    /// <summary>
    /// Carries no data; subscribers learn only that the event fired.
    /// </summary>
    public class OnConnectionFailureOccurredEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Also empty: the event itself is the whole signal.
    /// </summary>
    public class OnTideDataResultsEventArgs : EventArgs
    {
    }

    public class FindMeInfo
    {
        public FindMeSoundType SoundType;
        public string Name;
        public string URL;
    }

    public class FindMeStateUpdateEventArgs : EventArgs
    {
        public Boolean Start;
        public Boolean InternalTrigger;
    }

    public class OnTimeZoneChangedEventArgs:EventArgs
    {
        public ChangeTimeZoneType Type;
        public UInt32 CityNo;
    }
    public class OnPrivacySettingCompletedEventArgs : EventArgs
    {
        public Boolean Success;
        public PrivacySetting PrivacySetting;
    }

    public class LocationAndHeightInfo
    {
        public int No;

        public int Event;
        public DateTime DateTime;
        public double Latitude;
        public double Longitude;
        public double GeoidHight;
        public double Altitude;
        public double HorizontalAccuracy;
        public double VerticalAccuracy;
        /// <summary>
        /// Starts at -1 rather than zero, so an instance whose watch result was never filled in can
        /// be told apart from one holding zero.
        /// </summary>
        public int WatchResult = -1;
        public string Provider;
        /// <summary>
        /// Null until assigned, like every other reference field in this record.
        /// </summary>
        public List<Int64> TimeStampList;
        public String Sequence;
        public String FailReason;
    }

    public class OnGetLocationCompletedEventArgs : EventArgs
    {
        public bool Success;
        public string Reason;
    };

    public class OnCorrectAltimeterCompletedEventArgs : EventArgs
    {
        public IWatch Watch;
        public Boolean Success;
    }

    public class LocationManagerStateUpdateEventArgs : EventArgs
    {
        public LocationManagerState LocationManagerState;
    };

    public class OnGetCountryCodeCompletedEventArgs : EventArgs
    {
        public CountryCode CountryCode;
    };

    public class OnSendProfileSettingResultsEventArgs : EventArgs
    {
        public Boolean Results;
        public IWatch Watch;
    };

    public class OnSendUnitSettingResultsEventArgs : EventArgs
    {
        public Boolean Results;
        public IWatch Watch;
    };

    public class WriteNotificationManagerResponseEventArgs : EventArgs 
    {
        public IWatch Watch;
        public Boolean Success;
    };
    /// <summary>
    /// Unlike the write response above, this also carries a byte array, passed by reference with no
    /// copy made here.
    /// </summary>
    public class UpdateNotificationManagerResponseEventArgs : EventArgs
    {
        public IWatch Watch;
        public Boolean Success;
        public byte[] Value;
    };

    public class OnAuthenticateFinishedEventArgs : EventArgs
    {
        public string Identifier;
        public PPLSerialStatus ResultStatus;
        public string Serial;
        public ProductWarrantyInfo ProductWarrantyInfo;
    }

    public class RunModeStateUpdateEventArgs : EventArgs
    {
        public IWatch Watch;
        public RunModeState RunModeState;
    }

    public class WriteRunningDistanceResponseEventArgs : EventArgs
    {
        public IWatch Watch;
        public Boolean Success;
    }
    #endregion
}
