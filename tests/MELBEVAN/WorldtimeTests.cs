/*
 * Drives WorldtimePageModel against the virtual QXVN9 watch. Each send waits for the model's sent
 * event before the next one starts. The history order is checked before and after a city is marked
 * favourite, and last comes the look-up of the virtual city.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MELBEVAN.Tests.SyraZoCore;
using SyraZo;
using SyraZo.Native;
using Xunit;

namespace MELBEVAN.Tests.App
{
    /// <summary>World time page: sending a city to the demo watch, the city history with favorites, the virtual city look-up.</summary>
    [Collection("SyraZo singletons")]
    public class WorldtimeTests
    {
        /// <summary>
        /// Subscribes before sending so a quick reply is not missed. The 20-second wait turns a
        /// lost reply into a failed test, and after a successful send the handler is removed so
        /// later sends do not complete this task.
        /// </summary>
        static async Task Send(WorldtimePageModel model, int cityNo)
        {
            var sent = new TaskCompletionSource<WatchConstants.GattResult>();
            WorldtimePageModel.WorldtimeCitySentHandler handler = r => sent.TrySetResult(r);
            model.WorldtimeCitySent += handler;
            model.SetWTCityNo(cityNo);
            model.SendWorldtimeCity();
            Assert.Equal(WatchConstants.GattResult.Success, await sent.Task.WaitAsync(TimeSpan.FromSeconds(20)));
            model.WorldtimeCitySent -= handler;
        }

        [Fact]
        public async Task SentCitiesFormTheHistoryWithFavoritesFirst()
        {
            SyraZoHost.Start();
            Library.Instance.SetRunningMode(RunningMode.VirtualWatchMode, WatchConstants.WatchModel.QXVN9);
            using (var model = new WorldtimePageModel())
            {
                // The history is kept across tests, so every favourite is cleared first.
                // RefreshHistory rebuilds the ordered list after each flag change.
                model.History.ForEach(h => h.IsFavorite = false);
                model.RefreshHistory();
                await Send(model, 160);
                await Send(model, 220);
                // Without favourites the newest send comes first: 220, then 160.
                Assert.Equal(new uint[] { 220, 160 }, model.History.Take(2).Select(h => h.City.CityNo));
                Assert.Equal(220u, model.OriginalWTCity.CityNo);

                model.History.Single(h => h.City.CityNo == 160).IsFavorite = true;
                model.RefreshHistory();
                await Send(model, 122);
                // The favourite 160 leads, followed by the sends newest first: 122, then 220.
                Assert.Equal(new uint[] { 160, 122, 220 }, model.History.Take(3).Select(h => h.City.CityNo));
                Assert.True(model.History[0].IsFavorite);

                // The host city table holds a single virtual city, 9001, which is the number this
                // look-up expects.
                Assert.Equal(9001u, model.GetVirtualCity(model.WTCity, false).CityNo);
            }
        }
    }
}
