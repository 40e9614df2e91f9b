/*
 * Runs the host app through scripted steps and checks the text it prints after each step, for
 * pairing, connection and the system's background events. Connect extends the shared ToModelSelect
 * path: it picks the PRT-B50, sets the running mode, reports a found watch, registers it, reports
 * the connection and waits six seconds for Home. Run appends a test's own steps to Connect. Steps
 * starting with call: pass colon-separated arguments to the activity's hooks, so the watch's
 * messages arrive exactly where the script places them.
 */
using System;
using System.Linq;
using MELBEVAN.Tests.Start;
using static MELBEVAN.Tests.Start.StartTests;
using Xunit;

namespace MELBEVAN.Tests.Jobs
{
    /// <summary>
    /// Pairing, connection and the watch's own events (jobs 5-10, 44, 47), and what the system delivers in the
    /// background (jobs 10, 40, 42), run from the start through examples/AndroidHost. With no watch here, the watch's
    /// side comes from MainActivity's AutoTest_* hooks, which the host calls as Android instrumentation does.
    /// </summary>
    public class ConnectionAndBackgroundTests
    {
        // Model select, the watch found, "register", the connection made: Home of the new watch.
        static readonly string[] Connect = ToModelSelect.Concat(new[] { "tap:PRT-B50", "call:AutoTest_SetRunningMode:PRT_B50",
            "call:AutoTest_OnNewWatchFound:PRT_B50:W1", "tap:Register the watch to the app", "call:AutoTest_ConnectedWatch:PRT_B50:W1", "wait:6" }).ToArray();

        /// <summary>
        /// Every test that uses Run begins at the Home page of a connected PRT-B50, so its first
        /// step must make sense from Home.
        /// </summary>
        static string Run(params string[] steps) => StartTests.Host(Connect.Concat(steps).ToArray());

        [Fact]
        public void ModelSelectGuidesPairingAndTheFoundWatchConnectsToItsHome()
        {
            // Taps the other model and backs out, then resumes Connect just after its model-select
            // prefix (Skip(ToModelSelect.Length)), so Connect's own PRT-B50 tap still follows. The
            // final call asks for the running mode, so its returned value appears in the output.
            string output = StartTests.Host(ToModelSelect.Concat(new[] { "tap:PRT-B70", "back" }).Concat(Connect.Skip(ToModelSelect.Length))
                .Concat(new[] { "call:AutoTest_RunningMode" }).ToArray());

            // The PRT-B70 tap opens that model's guidance page, and back then returns to model
            // select.
            Assert.Contains("MainActivity / MELBEVAN.BtOnGuidancePageQXVN9", After(output, "tap:PRT-B70"));
            Assert.Contains("To connect the watch, press and hold <R2>.", After(output, "call:AutoTest_SetRunningMode:PRT_B50"));
            string found = After(output, "call:AutoTest_OnNewWatchFound:PRT_B50:W1");
            Assert.Contains("MELBEVAN.BtOnGuidancePageQXVN8", found);
            Assert.Contains("A new watch was found", found);
            Assert.Contains("MainActivity / MELBEVAN.ConnectingPage", After(output, "tap:Register the watch to the app"));
            Assert.Contains("MainActivity / MELBEVAN.HomePageQXVN8", After(output, "wait:6"));
            // The returned line is searched in the whole output, not in the text after one step.
            Assert.Contains("AutoTest_RunningMode returned: AutoTest", output);
        }

        [Fact]
        public void DisconnectingForAnotherWatchLeavesHomeWhoseExchangeButtonOffersTheRegisteredAndANewWatch()
        {
            // Each later assertion reads the screen after its own step, so the order of these
            // steps is also the order of the checks: settings, another watch, disconnect and
            // confirm, then Home's exchange button.
            string output = Run("tap:cmn_barbutton_setting", "tap:Connect to a different watch", "tap:Disconnect", "tap:Ok",
                "tap:cmn_cell_icon_exchange_watch", "tap:Connect to a new watch");

            Assert.Contains("MainActivity / MELBEVAN.SettingsAnotherWatchPage", After(output, "tap:Connect to a different watch"));
            string disconnected = After(output, "tap:Ok");
            Assert.Contains("MELBEVAN.HomePageQXVN8", disconnected);
            Assert.Contains("Communications with the watch terminated.", disconnected);
            string exchange = After(output, "tap:cmn_cell_icon_exchange_watch");
            Assert.Contains("Previously registered watch", exchange);
            Assert.Contains("DORDARIO PRT-B50", exchange);
            Assert.Contains("MainActivity / MELBEVAN.ModelSelectPage", After(output, "tap:Connect to a new watch"));
        }

        [Fact]
        public void BluetoothOffShowsItsPopupAndTheWatchFindingThePhoneAsksThenDisconnects()
        {
            // Bluetooth goes off and comes back on around the settings tap, and then the watch
            // asks to find the phone. The Ok on that dialog is the step after which the test
            // expects the disconnection.
            string output = Run("call:AutoTest_BleOff", "tap:Make Bluetooth Settings", "call:AutoTest_BleOn",
                "call:AutoTest_FindPhone:PRT_B50:W1", "tap:Ok");

            Assert.Contains("Activate Bluetooth for the device", After(output, "call:AutoTest_BleOff"));
            // The Bluetooth popup must be gone from the screen once its settings button is tapped.
            Assert.DoesNotContain("Activate Bluetooth for the device", After(output, "tap:Make Bluetooth Settings"));
            Assert.Contains("[dialog] FINDME", After(output, "call:AutoTest_FindPhone:PRT_B50:W1"));
            string after = After(output, "tap:Ok");
            Assert.DoesNotContain("[dialog]", after);
            // After the dialog closes, Home shows the exchange-watch icon, the same mark the
            // disconnected Home shows in the test above.
            Assert.Contains("image cmn_cell_icon_exchange_watch", after);
        }

        [Fact]
        public void TheDailyAlarmRunsItsCheckAndAChangedTimeZoneAndLocationSwitchedOffAreShown()
        {
            // Starts at model select with no watch. The alarm, time-zone and location steps are
            // system events that the host delivers, and the Ok closes the time-zone dialog before
            // location is switched off.
            string output = StartTests.Host(ToModelSelect.Concat(new[] { "alarm", "timezone:Europe/Berlin", "tap:Ok", "location:off" }).ToArray());

            // The daily alarm's check must raise no dialog in this run.
            Assert.DoesNotContain("[dialog]", After(output, "alarm"));
            Assert.Contains("[dialog] The time zone was changed", After(output, "timezone:Europe/Berlin"));
            Assert.Contains("[dialog] Activate Location for the device", After(output, "location:off"));
        }
    }
}
