/*
 * Platform contract behind the Fish facade. Four events flow from the platform to the app, while
 * the methods carry app data down. The Show methods and ResetRunningMode return plain object, so
 * callers cast to whatever the platform builds. ConnectionStatus for OnWatchStatus comes from the
 * MelbeVan namespace.
 */
using System.Collections.Generic;
using PT_EXTRA_Lib.MelbeVan.Native;
using System;

namespace PT_EXTRA_Lib.Fish.Native
{
    public interface IFish
    {
        event EventHandler<FishTideRequestEventArgs> SendTideDataRequest;
        event EventHandler<FishTideAppDateRequestEventArgs> GetTideAppDateRequest;
        event EventHandler<FishWatchStatusRequestEventArgs> GetWatchStatusRequest;
        event EventHandler<FishMemoResultEventArgs> OnFishMemoResult;

        /// <summary>
        /// Registers the four observers and a virtual watch identifier; Fish forwards this call
        /// unchanged.
        /// </summary>
        void LibraryInitialize(EXTFishTideObserver tideObserver, EXTFishTideAppDateObserver tideAppDateObserver, EXTFishWatchStatusObserver watchStatusObserver, EXTFishMemoObserver fishMemoObserver, string virtualWatchIdentifier);

        object ShowTideSetting(string watchIdentifier);

        void OnWatchStatus(ConnectionStatus results, string watchIdentifier);

        void OnTideDataResults(bool result, string watchIdentifier);

        /// <summary>
        /// The DST begin and end arrive as full DateTime values, while the zone and DST offsets are
        /// plain ints.
        /// </summary>
        void OnTideAppDateResults(DateTime date, int timeZoneMinute, int dstDiff, int dstRule, bool dstStatus, DateTime dstBegin, DateTime dstEnd);

        TopFishPoint SendHomeMenuData(string watchIdentifier);

        void ReceptFishLog(List<FishLogData> fishLogDataList, string watchIdentifier);

        object ShowActivityList(string watchIdentifier);

        object ShowWalkThrough(string watchIdentifier, bool callSetting, bool canChangeSetting);

        object ShowLocationIndicatorDialog(string watchIdentifier);

        object ShowFishingTimeDialog(string watchIdentifier);

        object ResetRunningMode();
    }
}
