/*
 * Checks TimeUtil's time-adjustment check against one registered watch. With no adjustment history
 * the check passes; once an entry exists, the check is measured from that entry's date.
 */
using System;
using System.Linq;
using MELBEVAN.Tests.SyraZoCore;
using SyraZo;
using Xunit;

namespace MELBEVAN.Tests.App
{
    /// <summary>The daily check behind the time-adjustment push: is every registered watch adjusted within 8 days?</summary>
    [Collection("SyraZo singletons")]
    public class TimeUtilTests
    {
        [Fact]
        public void TimeAdjustmentCheckUsesTheLatestAdjustmentOfEachWatch()
        {
            SyraZoHost.Start();
            // The watch is registered on the shared auto-test BLE manager, and filtering by
            // identifier keeps watches registered by other tests out of the list.
            BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest().AutoTest_AddRegisteredWatch("timeutil-watch", WatchConstants.WatchModel.QXVN8);
            var watches = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest().RegisteredWatches.Where(w => w.Identifier == "timeutil-watch").ToList();
            var now = new DateTime(2026, 12, 13, 13, 0, 0);
            Assert.True(TimeUtil.IsAllRegisteredWatchNoHistories(watches));
            // A watch with no history at all still counts as normal, so a newly registered watch
            // is not flagged.
            Assert.True(TimeUtil.IsTimeAdjustmentNormal(now, watches));

            watches[0].TimeAdjustmentHistories.Add("٢٠٢٦/١٢/٠٦/10:00"); // Arabic-Indic digits, 7 days earlier
            Assert.False(TimeUtil.IsAllRegisteredWatchNoHistories(watches));
            Assert.True(TimeUtil.IsTimeAdjustmentNormal(now, watches));
            // Two days later the same entry is nine days old, past the eight-day limit, so the
            // check fails.
            Assert.False(TimeUtil.IsTimeAdjustmentNormal(now.AddDays(2), watches));
            // The date-only form: December 5, eight days before now, counts as a week from now,
            // while December 6, seven days before, does not.
            Assert.True(TimeUtil.IsTimeAdjustmentWeekFromNow("2026/12/05", now));
            Assert.False(TimeUtil.IsTimeAdjustmentWeekFromNow("2026/12/06", now));
        }
    }
}
