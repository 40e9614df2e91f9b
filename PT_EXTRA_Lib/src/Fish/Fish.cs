/*
 * Fronts the platform IFish implementation for the fishing feature. The private constructor runs
 * once, when Instance is first read. It fetches IFish through DependencyService and hooks each of
 * its four events to re-raise here, with this object as sender. LibraryInitialize hands the
 * platform its four observers and a virtual watch identifier. The other methods pass their
 * arguments straight through and return whatever the platform returns. Platform data reaches the
 * app through the events and observers, and app data reaches the platform through the On and
 * Recept methods.
 */
using Xamarin.Forms;
using PT_EXTRA_Lib;
using PT_EXTRA_Lib.Fish.Native;
using System;
using PT_EXTRA_Lib.MelbeVan.Native;
using System.Collections.Generic;

namespace PT_EXTRA_Lib.Fish
{
    public class Fish
    {
        private readonly IFish mFish;

        public static Fish Instance { get; } = new Fish();

        /// <summary>
        /// Like the other events this one has an empty default handler, so raising it with no
        /// subscriber does nothing.
        /// </summary>
        public event EventHandler<FishWatchStatusRequestEventArgs> GetWatchStatusRequest = (s, bd) => { };
        public event EventHandler<FishTideRequestEventArgs> SendTideDataRequest = (s, bd) => { };
        public event EventHandler<FishTideAppDateRequestEventArgs> GetTideAppDateRequest = (s, bd) => { };
        public event EventHandler<FishMemoResultEventArgs> OnFishMemoResult = (s, bd) => { };

        private Fish()
        {
            // A registered IFish must exist before Instance is first read, because the following
            // lines subscribe to the returned object at once.
            mFish = DependencyService.Get<IFish>();
            // Each relay swaps the platform's sender for this singleton. Invoke needs no null
            // check because the event starts with a handler that subscribers cannot remove.
            mFish.SendTideDataRequest += (sender, args) => SendTideDataRequest.Invoke(this, args);
            mFish.GetTideAppDateRequest += (sender, args) => GetTideAppDateRequest.Invoke(this, args);
            mFish.GetWatchStatusRequest += (sender, args) => GetWatchStatusRequest.Invoke(this, args);
            mFish.OnFishMemoResult += (sender, args) => OnFishMemoResult.Invoke(this, args);
        }

        public void LibraryInitialize(EXTFishTideObserver tideObserver, EXTFishTideAppDateObserver tideAppDateObserver, EXTFishWatchStatusObserver watchStatusObserver, EXTFishMemoObserver fishMemoObserver, string virtualWatchIdentifier)
        {
            mFish.LibraryInitialize(tideObserver, tideAppDateObserver, watchStatusObserver, fishMemoObserver, virtualWatchIdentifier);
        }

        public object ShowTideSetting(string watchIdentifier)
        {
            return mFish.ShowTideSetting(watchIdentifier);
        }

        public void OnWatchStatus(ConnectionStatus results, string watchIdentifier)
        {
            mFish.OnWatchStatus(results, watchIdentifier);
        }

        public void OnTideDataResults(bool result, string watchIdentifier)
        {
            mFish.OnTideDataResults(result, watchIdentifier);
        }

        /// <summary>
        /// The time-zone minute value and the DST fields go down unchanged; no conversion happens
        /// on this side.
        /// </summary>
        public void OnTideAppDateResults(DateTime date, int timeZoneMinute, int dstDiff, int dstRule, bool dstStatus, DateTime dstBegin, DateTime dstEnd)
        {
            mFish.OnTideAppDateResults(date, timeZoneMinute, dstDiff, dstRule, dstStatus, dstBegin, dstEnd);
        }

        public TopFishPoint SendHomeMenuData(string watchIdentifier)
        {
            return mFish.SendHomeMenuData(watchIdentifier);
        }

        /// <summary>
        /// The list reference is passed as is; this method makes no copy.
        /// </summary>
        public void ReceptFishLog(List<FishLogData> fishLogDataList, string watchIdentifier)
        {
            mFish.ReceptFishLog(fishLogDataList, watchIdentifier);
        }

        public object ShowActivityList(string watchIdentifier)
        {
            return mFish.ShowActivityList(watchIdentifier);
        }

        public object ShowWalkThrough(string watchIdentifier, bool callSetting, bool canChangeSetting)
        {
            return mFish.ShowWalkThrough(watchIdentifier, callSetting, canChangeSetting);
        }

        public object ShowLocationIndicatorDialog(string watchIdentifier)
        {
            return mFish.ShowLocationIndicatorDialog(watchIdentifier);
        }

        public object ShowFishingTimeDialog(string watchIdentifier)
        {
            return mFish.ShowFishingTimeDialog(watchIdentifier);
        }

        /// <summary>
        /// Unlike the Show methods, this takes no watch identifier; it returns the platform's
        /// object unchanged.
        /// </summary>
        public object ResetRunningMode()
        {
            return mFish.ResetRunningMode();
        }
    }
}
