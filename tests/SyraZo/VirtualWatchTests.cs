/*
 * Exercises the watch that SyraZo runs in VirtualWatchMode: settings read from and written to GATT
 * targets, world-time city writes and swaps, city look-ups, the stored city history, and the
 * hand-set controller. Each exchange goes through Next, which subscribes to an event, starts an
 * operation and waits up to 15 seconds for the first matching event args. Read and Write build on
 * Next, so each write is confirmed by its response before the value is read back. The collection
 * definition makes all classes that share the singletons run one after another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SyraZo;
using SyraZo.Native;
using Xunit;
using static SyraZo.WatchConstants;

namespace MELBEVAN.Tests.SyraZoCore
{
    /// <summary>The shared BLEManager and Library singletons: these tests run alone, not beside other classes.</summary>
    [CollectionDefinition("SyraZo singletons", DisableParallelization = true)]
    public class SyraZoSingletons { }

    /// <summary>The demo-mode watch, as AppModel.RequestDemoMode starts it.</summary>
    [Collection("SyraZo singletons")]
    public class VirtualWatchTests
    {
        /// <summary>
        /// Setting the running mode again gives BLEManager a new connecting watch; the history test
        /// relies on this to get a second, separate object.
        /// </summary>
        static ConnectingWatch StartDemoWatch()
        {
            SyraZoHost.Start();
            // The mode is set with QXVN9, yet the tests expect the watch to report PRT_B70 as its
            // model.
            Library.Instance.SetRunningMode(RunningMode.VirtualWatchMode, WatchModel.QXVN9);
            return BLEManager.Instance.ConnectingWatch;
        }

        /// <summary>
        /// Subscribes before calling start, so a response raised during start is still caught.
        /// RunContinuationsAsynchronously keeps the awaiting test from resuming on the thread that
        /// raised the event. TrySetResult ignores every matching event after the first.
        /// </summary>
        static Task<T> Next<T>(Action<EventHandler<T>> subscribe, Action start, Func<T, bool> match = null)
        {
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            subscribe((s, e) => { if (match == null || match(e)) done.TrySetResult(e); });
            start();
            return done.Task.WaitAsync(TimeSpan.FromSeconds(15));
        }

        /// <summary>
        /// Filters by target, so a response for another characteristic cannot complete the read. It
        /// returns the raw bytes that the setting classes parse.
        /// </summary>
        static async Task<byte[]> Read(ConnectingWatch watch, GattTarget target) =>
            (await Next<UpdatedResponseEventArgs>(h => watch.OnUpdatedResponse += h, () => watch.ReadCharacteristic(target), e => e.Target == target)).Value;

        /// <summary>
        /// Fails unless the write response for this target reports Success.
        /// </summary>
        static async Task Write(ConnectingWatch watch, GattTarget target, Action write) =>
            Assert.Equal(GattResult.Success, (await Next<WriteResponseEventArgs>(h => watch.OnWriteResponse += h, write, e => e.Target == target)).Result);

        [Fact]
        public async Task DemoWatchKeepsBasicAlarmTimerAndWorldTimeWrites()
        {
            var watch = StartDemoWatch();
            // The demo watch is connected as soon as the mode is set, without a scan.
            Assert.Equal(ConnectionState.Connected, watch.ConnectionState);
            Assert.Equal(WatchModel.PRT_B70, watch.WatchModel);

            // Each setting is read, changed in its parsed form, written back whole, then read
            // again to confirm the watch kept it.
            var basic = new WatchSettingForBasicData(await Read(watch, GattTarget.BasicSetting));
            Assert.False(basic.IsSet24H);
            basic.IsSet24H = true;
            await Write(watch, GattTarget.BasicSetting, () => watch.WriteCharacteristic(basic));
            Assert.True(new WatchSettingForBasicData(await Read(watch, GattTarget.BasicSetting)).IsSet24H);

            var alarms = new WatchSettingForALMData(await Read(watch, GattTarget.AlarmSetting));
            // Only alarm 2 is changed; the rest of the read data is written back as it was.
            alarms.SetAlarmInfo(2, new AlarmInfo { AlarmCondition = AlarmCondition.Daily, Hour = 6, Minute = 45 });
            await Write(watch, GattTarget.AlarmSetting, () => watch.WriteCharacteristic(alarms));
            var alarm = new WatchSettingForALMData(await Read(watch, GattTarget.AlarmSetting)).GetAlarmInfo(2);
            Assert.Equal((AlarmCondition.Daily, 6u, 45u), (alarm.AlarmCondition, alarm.Hour, alarm.Minute));

            var timer = new WatchSettingForTMRData(await Read(watch, GattTarget.TimerSetting));
            // The starting value of 10 is checked first, so reading 25 afterwards proves the write
            // took effect.
            Assert.Equal(10u, timer.Minute);
            timer.Minute = 25;
            await Write(watch, GattTarget.TimerSetting, () => watch.WriteCharacteristic(timer));
            Assert.Equal(25u, new WatchSettingForTMRData(await Read(watch, GattTarget.TimerSetting)).Minute);

            await Write(watch, GattTarget.WTCity, () => watch.WriteWTCity(122, CityConstants.DstSetting.ON));
            Assert.Equal((122u, CityConstants.DstSetting.ON), (watch.WTCity.CityNo, watch.WTCity.DstSetting));
            await Write(watch, GattTarget.SwapHTWTCity, () => watch.WriteSwapHTWTCity());
            // After the swap, 122 is the home city, and the world city becomes 202, the host
            // table's HTCity.
            Assert.Equal((122u, 202u), (watch.HTCity.CityNo, watch.WTCity.CityNo));
        }

        [Fact]
        public async Task CityLookUpDstAndHistorySurviveANewWatch()
        {
            var watch = StartDemoWatch();
            // A preset city maps to the WT-app city of the same watch name, never to a virtual one.
            Assert.Equal(202u, CityUtils.GetWTAppCityOnSameCity(10001).CityNo);
            // A city the table cannot name reads back with this placeholder name.
            Assert.Equal("(No Information)", CityData.Instance.CreateCity("X", 0, 0).CityName);

            await Write(watch, GattTarget.HTCityDstSetting, () => watch.WriteHTCityDstSetting(CityConstants.DstSetting.ON));
            Assert.Equal(CityConstants.DstSetting.ON, watch.HTCity.DstSetting);

            // The history is kept across runs (other tests send cities too): start with no favourites.
            foreach (var h in watch.WTCityHistories.Where(h => h.Favorite).ToList()) watch.UpdateWTCityHistoriesOnFavorite(h.CityNo, false);
            // Writes move a city to the front of the history, while 220 is only flagged as
            // favourite. 9001 is written too, but the read-back expects it to be absent.
            watch.UpdateWTCityHistoriesOnWrite(160);
            watch.UpdateWTCityHistoriesOnFavorite(220, true);
            watch.UpdateWTCityHistoriesOnWrite(9001);
            watch.UpdateWTCityHistoriesOnWrite(135);

            // Stored in the Realm file SyraZo.db: a new watch object reads it back through a new Realm instance.
            var again = StartDemoWatch();
            // A different object proves that the history below comes from storage, not from the
            // first watch's memory.
            Assert.NotSame(watch, again);
            // Expected order: favourite 220 first, then the writes newest first, 135 then 160. The
            // virtual city 9001 does not appear at all.
            Assert.Equal(new[] { "220*", "135", "160" }, again.WTCityHistories.Where(h => new uint[] { 220, 135, 160, 9001 }.Contains(h.CityNo))
                .Select(h => h.CityNo + (h.Favorite ? "*" : "")));
        }

        [Fact]
        public async Task HandSetControllerMovesAndSetsTheMinuteHand()
        {
            var hands = HandSetController.CreateHandSetController(StartDemoWatch());
            var angles = new List<HandAngle>();
            // Angles arrive through the controller's event, possibly on another thread, so the
            // list is locked when the event adds to it and when the moved angle is checked.
            hands.OnHandAngleUpdated += (s, e) => { lock (angles) angles.AddRange(e.HandAngleList); };

            // Init has to complete before hand-set mode can be entered.
            Assert.Equal(GattResult.Success, (await Next<WriteHandSetResponseEventArgs>(h => hands.OnHandSetInitialized += h, hands.Init)).Result);
            // The world-time minute hand is refused with ArgumentException for this watch.
            Assert.Throws<ArgumentException>(() => hands.WriteEnterHandSetMode(HandType.WorldTimeMinute));
            Assert.Equal(GattResult.Success, (await Next<WriteHandSetResponseEventArgs>(h => hands.OnWatchEnterHandSetModeCompleted += h,
                () => hands.WriteEnterHandSetMode(HandType.HomeTimeMinute))).Result);
            // Entering hand-set mode again while already in it throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => hands.WriteEnterHandSetMode(HandType.HomeTimeMinute));

            // Moving right for 100 ms has to change the last reported home-time minute angle from
            // its value before the move.
            double before = angles.Last(a => a.HandType == HandType.HomeTimeMinute).Angle;
            hands.StartMoveHandRight();
            await Task.Delay(100);
            hands.StopMoveHand();
            lock (angles) Assert.NotEqual(before, angles.Last(a => a.HandType == HandType.HomeTimeMinute).Angle);

            // The controller is finished in order: write the hand position, leave hand-set mode,
            // then close, each step confirmed with Success.
            Assert.Equal(GattResult.Success, (await Next<WriteHandSetResponseEventArgs>(h => hands.OnWatchHandSetCompleted += h, hands.WriteHandSet)).Result);
            Assert.Equal(GattResult.Success, (await Next<WriteHandSetResponseEventArgs>(h => hands.OnWatchLeaveHandSetModeCompleted += h, hands.WriteLeaveHandSetMode)).Result);
            Assert.Equal(GattResult.Success, (await Next<WriteHandSetResponseEventArgs>(h => hands.OnHandSetClosed += h, hands.Close)).Result);
        }
    }
}
