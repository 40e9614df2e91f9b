/*
 * Runs the utility and settings pages in demo mode end to end, built from shared step lists.
 * ToSettings reaches settings, Demo turns on demo mode for a model and appends a test's steps,
 * ToUtility moves Home to its utility card, and Send taps send, waits for the write answer and
 * closes it. Because each Send repeats the same wait step, checks read the screen after its first,
 * second or third occurrence, and Done is the completion text every write must show. Several tests
 * reopen a page after a change, so the check shows the value was kept.
 */
using System;
using System.Linq;
using MELBEVAN.Tests.Start;
using static MELBEVAN.Tests.Start.StartTests;
using Xunit;

namespace MELBEVAN.Tests.Jobs
{
    /// <summary>
    /// Utility pages (jobs 23-26) and settings (jobs 27-30) in demo mode, run from the start through
    /// examples/AndroidHost: each page reads the virtual watch, the user edits, sends, and the write answer shows.
    /// </summary>
    public class UtilityAndSettingsTests
    {
        /// <summary>
        /// Model select, then the settings bar button.
        /// </summary>
        static readonly string[] ToSettings = ToModelSelect.Concat(new[] { "tap:cmn_barbutton_setting" }).ToArray();

        /// <summary>
        /// Demo mode and the model's tap open that model's Home, where the given steps begin.
        /// </summary>
        static string[] Demo(string model, params string[] steps) =>
            ToSettings.Concat(new[] { "tap:Demo mode", "tap:" + model }).Concat(steps).ToArray();

        /// <summary>
        /// Three tab taps move Home card by card to Utility, and wait:2 leaves the card time to
        /// show what it read.
        /// </summary>
        static readonly string[] ToUtility = { "tap:STEP TRACKER", "tap:WORLD TIME", "tap:Utility", "wait:2" };

        // Send, wait for the write answer's alert, close it.
        const string Answer = "wait:3.5";
        /// <summary>
        /// Every Send repeats Answer, so tests tell the sends apart by the occurrence count they
        /// pass to After.
        /// </summary>
        static readonly string[] Send = { "tap:Send setting to watch", Answer, "tap:OK" };

        /// <summary>
        /// Contains compares only this start, so any further text in the alert does not matter.
        /// </summary>
        const string Done = "[dialog] Setting completed hands";

        // Home's utility card reads the alarms, then the timer, from the watch each time it appears.
        const string HomeRead = "wait:1";

        [Fact]
        public void Qxvn8AlarmTimerAndSignalAreReadEditedAndWrittenBack()
        {
            // Alarm 1 is switched, timer 2 is set to 1:25 by typing, and the signal is switched,
            // each sent and closed with back. The last back returns Home, and HomeRead waits for
            // its card.
            string output = StartTests.Host(Demo("PRT-B50", ToUtility.Concat(new[] { "tap:ALARM 1", "wait:3", "tap:switch off" })
                .Concat(Send).Concat(new[] { "back", "tap:Timer 2", "wait:3", "type:1:25" }).Concat(Send)
                .Concat(new[] { "back", "tap:Signal", "wait:3", "tap:switch off" }).Concat(Send).Concat(new[] { "back", HomeRead }).ToArray()));

            Assert.Contains("MELBEVAN.UtilityAlarmPageQXVN8", After(output, "tap:ALARM 1"));
            // Switching alarm 1 on shows its repeat as Daily.
            Assert.Contains("Daily", After(output, "tap:switch off"));
            // Each of the three sends must end with the completion alert.
            Assert.Contains(Done, After(output, Answer, 1));
            Assert.Contains("MELBEVAN.UtilityTimerHMPage", After(output, "tap:Timer 2"));
            Assert.Contains(Done, After(output, Answer, 2));
            Assert.Contains("MELBEVAN.UtilityTimeSignalPage", After(output, "tap:Signal"));
            Assert.Contains(Done, After(output, Answer, 3));
            // Home's utility card shows what was written: alarm 1 set, the timer, the signal on.
            string home = After(output, HomeRead);
            Assert.Contains("MELBEVAN.HomePageQXVN8", home);
            Assert.Contains("0:00", home);
            // 1:25 on the card is the value typed into timer 2.
            Assert.Contains("1:25", home);
            Assert.Contains("   ON", home);
        }

        [Fact]
        public void Qxvn9AlarmFollowsTheModeCustomiseSettingAndFishSettingsAreWritten()
        {
            // PRT-B70 alarm 2 is switched and set to 6:30. Home is then read again before the fish
            // alarm is switched on and sent.
            string output = StartTests.Host(Demo("PRT-B70", ToUtility.Concat(new[] { "tap:ALARM 2", "wait:3", "tap:switch off",
                "type:6:30" }).Concat(Send).Concat(new[] { "back", HomeRead, "tap:FISH ALARM", "wait:3", "tap:switch on" }).Concat(Send).ToArray()));

            // The virtual watch's mode list holds the alarm mode, so the alarm switch works.
            Assert.Contains("switch on", After(output, "tap:switch off"));
            Assert.Contains(Done, After(output, Answer, 1));
            // Home's card shows the alarm time typed before the send.
            Assert.Contains("6:30", After(output, HomeRead));
            Assert.Contains("MELBEVAN.SettingsFishPageQXVN9", After(output, "tap:FISH ALARM"));
            Assert.Contains(Done, After(output, Answer, 2));
        }

        [Fact]
        public void SettingsRowsOfTheConnectedWatchOpenTheirPagesAndWriteBack()
        {
            // Visits the settings rows in turn. Reopening Sound list and the weekly check shows
            // their values were kept, and the home-positions page ends with a single forward tap
            // after its wait.
            string output = StartTests.Host(Demo("PRT-B50", "tap:cmn_barbutton_setting", "tap:DORDARIO PRT-B50",
                "tap:Phone finder settings", "tap:Sound list", "tap:findme_sound_03", "back", "tap:Sound list", "back", "back",
                "tap:Operating check of Auto time adjustment function", "tap:switch on", "back",
                "tap:Operating check of Auto time adjustment function", "back",
                "tap:Mode Customization", "wait:2", "back", "tap:Watch display settings", "wait:2", "tap:12h", "tap:24h", "tap:Send setting to watch",
                Answer, "tap:OK", "back", "scroll", "tap:Time adjustment", "wait:2", "tap:switch on", "tap:Send setting to watch", Answer, "tap:OK",
                "back", "tap:Light settings", "wait:2", "tap:3 s", "tap:Send setting to watch", Answer, "tap:OK", "back",
                "tap:Adjusting the home positions", "wait:2", "tap:cmn_zure_btn1", "wait:6", "tap:cmn_button_forward_1"));

            // The second settings tap is the one inside demo mode; the first was on the way to
            // demo mode.
            string settings = After(output, "tap:cmn_barbutton_setting", 2);
            Assert.Contains("Connect to a different watch", settings);
            Assert.Contains("MELBEVAN.SettingsConnectedWatchPageQXVN8", After(output, "tap:DORDARIO PRT-B50"));
            Assert.Contains("MELBEVAN.SettingsSelectSoundPage", After(output, "tap:Sound list"));
            // The sound tapped is checked and kept: the list opened again checks it.
            Assert.Contains("findme_sound_03\n   image cmn_cell_check", After(output, "tap:Sound list", 2).Replace("\r", ""));
            Assert.Contains("Notify once a week", After(output, "tap:Operating check of Auto time adjustment function"));
            // The weekly check's switch is stored: the page, opened again, shows it off.
            Assert.Contains("switch off", After(output, "tap:Operating check of Auto time adjustment function", 2));
            Assert.Contains("MELBEVAN.SettingsModeCustomizePage", After(output, "tap:Mode Customization"));
            // The three sends are, in order, the display, time adjustment and light settings.
            Assert.Contains(Done, After(output, Answer, 1));
            Assert.Contains("MELBEVAN.SettingsSynchroTimePage", After(output, "tap:Time adjustment"));
            Assert.Contains(Done, After(output, Answer, 2));
            Assert.Contains(Done, After(output, Answer, 3));
            // wait:6 follows the first home-positions button, and the guidance text must show by
            // then.
            Assert.Contains("After using the button, operate the watch", After(output, "wait:6"));
            // A tap on forward moves the hand off its home position, so sending it is offered.
            Assert.DoesNotContain("Send setting to watch", After(output, "wait:6"));
            Assert.Contains("Send setting to watch", After(output, "tap:cmn_button_forward_1"));
        }

        [Fact]
        public void Qxvn9WatchDisplaySettingsAreReadAndWritten()
        {
            // Waits with wait:4 instead of Send, so Done is read from the screen after that wait.
            string output = StartTests.Host(Demo("PRT-B70", "tap:cmn_barbutton_setting", "tap:DORDARIO PRT-B70",
                "tap:Watch display settings", "wait:2", "tap:12h", "tap:24h", "tap:Send setting to watch", "wait:4"));

            Assert.Contains("MELBEVAN.SettingsDisplayWatchPageQXVN9", After(output, "tap:Watch display settings"));
            Assert.Contains(Done, After(output, "wait:4"));
        }

        [Fact]
        public void Qxvn9WatchDisplaySendOfASensorOptionKeepsThe24HourDisplay()
        {
            // Two sends: 12h then 24h, followed by the altitude options. The final reopen uses
            // wait:2.5, a step that occurs nowhere else, so its screen can be found.
            string output = StartTests.Host(Demo("PRT-B70", "tap:cmn_barbutton_setting", "tap:DORDARIO PRT-B70",
                "tap:Watch display settings", "wait:2", "tap:12h", "tap:24h").Concat(Send).Concat(new[] { "back",
                "tap:Watch display settings", "wait:2", "tap:Altitude mode", "tap:Altitude difference" }).Concat(Send)
                .Concat(new[] { "back", "tap:Watch display settings", "wait:2.5" }).ToArray());

            // The second send is the altitude change.
            Assert.Contains(Done, After(output, Answer, 2));
            // Only the altitude mode was changed, so the watch still shows 24-hour time.
            Assert.Contains("   24h", After(output, "wait:2.5"));
        }

        [Fact]
        public void TappingTheTimeAdjustmentNotificationOpensTheWatchSettingsAndItsTimeAdjustmentCheck()
        {
            // The broadcast step delivers the notification's intent to the host. The page it opens
            // sits above the connected watch's settings, which back then shows.
            string output = StartTests.Host(Demo("PRT-B50", "broadcast:NotificationBroadcast", "back"));

            Assert.Contains("MELBEVAN.SettingsAutoTimeAdjustmentTimePage", After(output, "broadcast:NotificationBroadcast"));
            Assert.Contains("MELBEVAN.SettingsConnectedWatchPageQXVN8", After(output, "back"));
        }

        [Fact]
        public void AboutShowsVersionAndPoliciesReloadFailsOfflineAndTheLogoOpensTheMaintenanceMenu()
        {
            // Help and the watch website open in the browser; the About row is the last disclosure indicator.
            string output = StartTests.Host(ToSettings.Concat(new[] { "tap:Help", "tap:Go to <Dordario WATCH+> application.", "tap:Ok",
                "tap:cmn_cell_disclosure_indicator", "tap:cmn_cell_icon_reload", "wait:1",
                "tap:Ok", "tap:User Licence Agreement", "back", "tap:Licenses", "back", "tap:Change agreement to Privacy notice",
                "tap:Change of agreement concerning analysis of app operation status", "scroll", "tap:Agree and continue" })
                .Concat(Enumerable.Repeat("tap:1.0", 5)).Concat(Enumerable.Repeat("tap:cmn_logo_casio", 5)).ToArray());

            // Both sites open through the host's OpenUri, whose lines appear in the output.
            Assert.Contains("OpenUri: https://support.watchmaker.example/en/", output);
            Assert.Contains("OpenUri: http://www.watchmaker-watches.example/", output);

            string about = After(output, "tap:cmn_cell_disclosure_indicator");
            Assert.Contains("MELBEVAN.SettingsAboutPage", about);
            Assert.Contains("   1.0", about);
            // The reload fails without a server, and its alert appears within the one-second wait.
            Assert.Contains("[dialog] Cannot connect to the server.", After(output, "wait:1"));
            Assert.Contains("MELBEVAN.SettingsPolicyPage", After(output, "tap:User Licence Agreement"));
            Assert.Contains("MELBEVAN.SettingsLicencePage", After(output, "tap:Licenses"));
            // Agree and continue occurs twice, once on the start path and once after the consent
            // change; the second time it returns to About.
            Assert.Contains("MELBEVAN.SettingsAboutPage", After(output, "tap:Agree and continue", 2));
            // Five taps on the version open the watch software data only for a registered air-data watch: none here.
            Assert.Contains("MELBEVAN.SettingsAboutPage", After(output, "tap:1.0", 5));
            // Five logo taps, unlike five version taps, do open the maintenance menu.
            Assert.Contains("MELBEVAN.DordarioMenuTopPage", After(output, "tap:cmn_logo_casio", 5));
        }

        [Fact]
        public void WithdrawingConsentDeletesTheSettingsAndRestartsAtTheTerms()
        {
            // About, the privacy-notice change, the withdrawal and its confirmation, then a wait
            // for the restart.
            string output = StartTests.Host(ToSettings.Concat(new[] { "tap:cmn_cell_disclosure_indicator", "tap:Change agreement to Privacy notice",
                "tap:Withdrawal of agreement contents (service suspension)", "tap:Agree and execute", "wait:3" }).ToArray());

            // wait:3 is also a step on the start path, so the count 2 picks the wait after
            // withdrawal, when the app is back at the terms.
            Assert.Contains("MELBEVAN.PrivacyPolicyPage", After(output, "wait:3", 2));
        }
    }
}
