/*
 * Backs a world-time page. It tracks the city chosen for the connected watch, sends that city
 * through the watch's write call, and keeps a local list of history entries rebuilt from the
 * watch's city histories. The constructor subscribes to the watch's write responses and loads the
 * current state, and Dispose unsubscribes. SendWorldtimeCity sets IsSending, and the response
 * handler clears it, records the result, reloads histories and raises WorldtimeCitySent. Map and
 * virtual-city helpers compute time zones on clones with DST forced on.
 */
using System;
using System.Collections.Generic;
using SyraZo;
using BraroVex;


using System.Linq;
using Xamarin.Forms;

namespace MELBEVAN
{
    sealed class WorldtimePageModel : IDisposable
    {
        public delegate void WorldtimeCitySentHandler(WatchConstants.GattResult result);
        public event WorldtimeCitySentHandler WorldtimeCitySent;

        /// <summary>
        /// One row of the watch's city history. Index is the row's position when it was loaded.
        /// IsFavorite can be changed so the page can toggle it before RefreshHistory writes it
        /// back.
        /// </summary>
        internal class HistoryEntry
        {
            public readonly int Index;
            public readonly City City;
            public bool IsFavorite;

            public HistoryEntry(int index, City city, bool isFavorite)
            {
                Index = index;
                City = city;
                IsFavorite = isFavorite;
            }
        }

        List<City> mVirtualCities;

        private readonly ConnectingWatch mWatch;

        public City WTCity { get; private set; }
        public City OriginalWTCity { get; private set; }

        List<HistoryEntry> mHistory = new List<HistoryEntry>();

        internal bool IsSending { get; private set; } = false;
        public List<HistoryEntry> History
        {
            get { return mHistory; }
        }

        internal WatchConstants.GattResult LastResult { get; private set; }

        public WorldtimePageModel()
        {
            // Sorted by city number, so First in GetVirtualCity returns the lowest-numbered match.
            mVirtualCities = CityData.Instance.WTAppCityList.Where(city => CityUtils.GetCityType(city.CityNo) == CityConstants.CityType.WTAppVirtual).OrderBy(city => city.CityNo).ToList();
            mWatch = BLEManager.Instance.ConnectingWatch;
            OriginalWTCity = mWatch.WTCity;
            // This subscription must be removed through Dispose, otherwise the watch's event keeps
            // this model reachable.
            mWatch.OnWriteResponse += MWatch_OnUpdatedResponse;
            Reset();
        }

        public void Dispose()
        {
            mWatch.OnWriteResponse -= MWatch_OnUpdatedResponse;
            IsSending = false;
        }

        public void SetWTCityNo(int cityNo)
        {
            // Reuses the watch's own City instance when the number matches, which keeps its
            // current DST setting instead of loading a fresh copy from CityData.
            if (mWatch.WTCity.CityNo == cityNo)
            {
                WTCity = mWatch.WTCity;
                return;
            }

            WTCity = CityData.Instance.GetCity((uint) cityNo);
        }

        public void SendWorldtimeCity()
        {
            IsSending = true;
            // IsSending stays true until a write response for the WTCity target arrives in
            // MWatch_OnUpdatedResponse.
            mWatch.WriteWTCity(WTCity.CityNo, WTCity.DstSetting);
        }

        public List<DordarioWorldtimeMapView.CityInfo> CreateCitiesForMapView()
        {
            List<DordarioWorldtimeMapView.CityInfo> cityInfos = new List<DordarioWorldtimeMapView.CityInfo>();
            // IsMapCity keeps only nonzero city numbers whose type is WTApp or WTAppVirtual.
            var cities = CityData.Instance.WTAppCityList.Where(city => IsMapCity(city)).OrderBy(city => city.CityNo);
            foreach (City city in cities)
            {
                City tmpCity = city.Clone;

                // Force enable DST to calculate timezone correctly.
                tmpCity.DstSetting = CityConstants.DstSetting.ON;
                int timezone = tmpCity.CityTimeInfo.TimeZone;

                DordarioWorldtimeMapView.CityInfo info = new DordarioWorldtimeMapView.CityInfo
                {
                    Group = (int)city.WTGroupNo,
                    CityNo = (int)city.CityNo,
                    CityName = city.CityName,
                    Timezone = timezone,
                    Latitude = city.Latitude,
                    Longitude = city.Longitude,
                };
                cityInfos.Add(info);
            }
            return cityInfos;
        }

        private static bool IsMapCity(City city)
        {
            return city.CityNo != 0u &&
                   (CityUtils.GetCityType(city.CityNo) == CityConstants.CityType.WTApp ||
                    CityUtils.GetCityType(city.CityNo) == CityConstants.CityType.WTAppVirtual);
        }

        public City GetVirtualCity(City city, bool useAlternativeCity)
        {
            // Force enable DST to calculate timezone correctly.
            City tmpCity = city.Clone;
            tmpCity.DstSetting = CityConstants.DstSetting.ON;
            int timezone = tmpCity.CityTimeInfo.TimeZone;

            // Matching uses the time zone computed with DST on. If no virtual city shares that
            // zone, the method returns the lowest-numbered virtual city when useAlternativeCity is
            // true, and null otherwise.
            var virtualCities = mVirtualCities.Where(c => c.CityTimeInfo.TimeZone == timezone);
            if (virtualCities.Count() > 0)
            {
                return virtualCities.First();
            }
            if (useAlternativeCity)
            {
                return mVirtualCities.First();
            }
            return null;
        }

        private void MWatch_OnUpdatedResponse(object sender, WriteResponseEventArgs e)
        {
            // Responses for other write targets are ignored, so IsSending is left unchanged by
            // them.
            if (e.Target == WatchConstants.GattTarget.WTCity)
            {
                IsSending = false;
                LastResult = e.Result;
                if (LastResult == WatchConstants.GattResult.Success)
                {
                    // The watch's histories are updated only on Success. OriginalWTCity and the
                    // local history are refreshed whatever the result was.
                    mWatch.UpdateWTCityHistoriesOnWrite(mWatch.WTCity.CityNo);
                }
                OriginalWTCity = mWatch.WTCity;
                LoadHistories();

                // Raised after LoadHistories, so subscribers already see the rebuilt History.
                WorldtimeCitySent?.Invoke(LastResult);
            }
        }

        private void Reset()
        {
            WTCity = mWatch.WTCity;
            RefreshHistory();
        }

        public void RefreshHistory()
        {
            WriteFavorites();
            LoadHistories();
        }

        /// <summary>
        /// Pushes each entry's favorite flag back to the watch. Favorites go first in ascending
        /// Index order, then non-favorites in descending Index order.
        /// </summary>
        private void WriteFavorites()
        {
            // first, store favorites
            var favorites = mHistory.Where(h => h.IsFavorite).OrderBy(h => h.Index);
            foreach (var favorite in favorites)
            {
                mWatch.UpdateWTCityHistoriesOnFavorite(favorite.City.CityNo, favorite.IsFavorite);
            }

            // second, non favorites
            var nonFavorites = mHistory.Where(h => !h.IsFavorite).OrderByDescending(h => h.Index);
            foreach (var nonFavorite in nonFavorites)
            {
                mWatch.UpdateWTCityHistoriesOnFavorite(nonFavorite.City.CityNo, nonFavorite.IsFavorite);
            }
        }

        private void LoadHistories()
        {
            List<CityHistory> cityHistories = mWatch.WTCityHistories;
            // The list is rebuilt from scratch, so each entry's Index equals its position in the
            // watch's list at load time.
            mHistory.Clear();
            for (int i = 0; i < cityHistories.Count; i++)
            {
                var cityHistory = cityHistories[i];
                City city = CityData.Instance.GetCity(cityHistory.CityNo);
                mHistory.Add(new HistoryEntry(i, city, cityHistory.Favorite));
            }
        }
    }
}
