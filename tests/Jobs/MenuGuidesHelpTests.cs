/*
 * Tests the hidden maintenance menu, the guides and help, mostly by the sequence of pages the host
 * reports after each step. Run turns every "== after <step>: <activity> / <page>" header in the
 * output into a bare page name, skips the first match and requires exactly one page per step, so
 * tests can compare the last pages with an expected list. ToSettings leads to settings and Menu
 * goes from settings into the maintenance menu. Tests that also check screen text split the same
 * output at those headers.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using MELBEVAN.Tests.Start;
using static MELBEVAN.Tests.Start.StartTests;
using Xunit;

namespace MELBEVAN.Tests.Jobs
{
    /// <summary>
    /// The hidden maintenance menu (jobs 32-37), guides (38) and help (39), run from the start through examples/AndroidHost.
    /// </summary>
    public class MenuGuidesHelpTests
    {
        /// <summary>
        /// Model select followed by the settings bar button; other tests take only part of it.
        /// </summary>
        static readonly string[] ToSettings = ToModelSelect.Concat(new[] { "tap:cmn_barbutton_setting" }).ToArray();

        // About (the last row's arrow), then the logo five times.
        static readonly string[] Menu = { "tap:cmn_cell_disclosure_indicator", "tap:cmn_logo_casio", "tap:cmn_logo_casio", "tap:cmn_logo_casio", "tap:cmn_logo_casio", "tap:cmn_logo_casio" };

        /// <summary>The page shown after each step, and the screens' text.</summary>
        static (string[] Pages, string Output) Run(params string[] steps)
        {
            // The host runs every step in order and returns all of the printed output as one
            // string.
            string output = StartTests.Host(steps);
            // With Multiline, ^ matches at the start of each line. (?s:.*?) lets the step span
            // lines, since some tapped texts hold line breaks, and ends lazily at the first ":
            // word / " that follows. The optional prefix is dropped, so "== after tap:Logs:
            // MainActivity / MELBEVAN.DordarioMenuLogsTopPage" yields "DordarioMenuLogsTopPage".
            var pages = Regex.Matches(output, @"^== after (?s:.*?): \w+ / (?:MELBEVAN\.)?(\S+)", RegexOptions.Multiline).Select(m => m.Groups[1].Value).Skip(1).ToArray();
            // A step that printed no header, or an extra header, fails here with the whole output
            // as the message, before any test indexes into pages.
            Assert.True(pages.Length == steps.Length, output);
            return (pages, output);
        }

        [Fact]
        public void LogoOpensMaintenanceMenuWithLogsAirDataAndBluetoothApiSettings()
        {
            // Once the menu is open, the script toggles its switch, visits both time logs, opens
            // air data with its reload and one watch's Dst data, and opens the Bluetooth API
            // settings twice.
            var (pages, output) = Run(ToSettings.Concat(Menu).Concat(new[] { "tap:switch off", "tap:Logs", "tap:Automatic time correction log", "back",
                "tap:Watch time correction log", "back", "back", "tap:Air Data", "tap:cmn_cell_icon_reload", "tap:Ok", "tap:DORDARIO PRT-B50", "tap:Dst",
                "tap:Delete download data", "back", "back", "back", "tap:Bluetooth API Settings", "tap:Connect API", "tap:Connect (Auto)", "back",
                "tap:Bluetooth API Settings", "tap:Restore default settings" }).ToArray());

            // The 22 steps after Menu plus the fifth logo tap give 23 pages. The menu page repeats
            // after the switch tap, and the data page after reload and Ok, because those steps
            // stay on the same page.
            Assert.Equal(new[] { "DordarioMenuTopPage", "DordarioMenuTopPage", "DordarioMenuLogsTopPage", "DordarioMenuGlobalTimeSyncLogsPage",
                "DordarioMenuLogsTopPage", "DordarioMenuTimeAdjustmentLogsPage", "DordarioMenuLogsTopPage", "DordarioMenuTopPage",
                "DordarioMenuSoftwareDataPage", "DordarioMenuSoftwareDataPage", "DordarioMenuSoftwareDataPage", "CasioMenuSoftwareDataSelectPage",
                "CasioMenuSoftwareDataSettingPage", "CasioMenuSoftwareDataSettingPage", "CasioMenuSoftwareDataSelectPage", "DordarioMenuSoftwareDataPage",
                "DordarioMenuTopPage", "CasioMenuBluetoothApiSettingsPage", "CasioMenuBluetoothApiSettingsPage", "CasioMenuBluetoothApiSettingsPage",
                "DordarioMenuTopPage", "CasioMenuBluetoothApiSettingsPage", "CasioMenuBluetoothApiSettingsPage" }, pages.TakeLast(23));
            // The GTS switch is stored: the menu, built anew on return from Logs, shows it on.
            string[] screens = output.Split("== after ");
            // Index 0 holds the text before the first header and index 1 holds the header that Run
            // skips, so step n's screen sits at n + 1. Here that is the seventh step after the
            // menu, the back that leaves Logs.
            Assert.Contains("switch on", screens[ToSettings.Length + Menu.Length + 8]);
            // Only the text up to "=" is checked, not the flag's value.
            Assert.Contains("--- Accurate Time Logs --- Enabled=", output);
            // The download's reply comes after StartUpdate returns, to the page's own handler.
            Assert.Contains("[dialog] Cannot update the watch software", output);
            // The update's reply must reach the page's own dialog and not the city-data handler.
            Assert.DoesNotContain("OnCityDataUpdated", output);
            Assert.Contains("DORDARIO PRT-B50 - Dst", output);
            // The choice is stored: the page shows it again when opened anew, and restoring puts the default back.
            Assert.Contains("Connect (Auto)", screens[screens.Length - 2]);
            // The last screen follows the restore; the one before it follows reopening the page.
            Assert.Contains("Connect (from Scan)", screens[screens.Length - 1]);
        }

        [Fact]
        public void MaintenanceMenuListsTheRegisteredWatchsDataAndLogsAndChinaSupport()
        {
            // Connects a watch through the hooks instead of using ToSettings, so watch data and
            // connection logs have a registered watch to list. The start path is written out in
            // full ahead of the connection steps.
            var (pages, output) = Run(new[] { "wait:3", "scroll", "tap:Agree to all and continue", "scroll", "tap:Agree and continue", "tap:PRT-B50",
                "call:AutoTest_SetRunningMode:PRT_B50", "call:AutoTest_OnNewWatchFound:PRT_B50:W1", "tap:Register the watch to the app",
                "call:AutoTest_ConnectedWatch:PRT_B50:W1", "wait:6", "tap:cmn_barbutton_setting" }.Concat(Menu).Concat(new[] { "tap:Watch Data",
                "tap:DORDARIO PRT-B50", "back", "back", "tap:Logs", "tap:Watch battery logs", "back", "tap:Connection logs", "tap:DORDARIO PRT-B50",
                "back", "back", "back", "tap:China Support", "tap:switch off", "tap:Unknown", "tap:KR" }).ToArray());

            // SkipLast(3) drops the three China Support steps (switch, Unknown, KR), and
            // TakeLast(13) keeps the 13 steps from Watch Data to China Support.
            Assert.Equal(new[] { "DordarioMenuWatchDataPage", "DordarioMenuWatchDataDetailsPage", "DordarioMenuWatchDataPage", "DordarioMenuTopPage",
                "DordarioMenuLogsTopPage", "DordarioMenuWatchBatteryLogsPage", "DordarioMenuLogsTopPage", "DordarioMenuConnectionLogsPage",
                "DordarioMenuConnectionLogsDetailsPage", "DordarioMenuConnectionLogsPage", "DordarioMenuLogsTopPage", "DordarioMenuTopPage",
                "DordarioMenuChinaSupportPage" }, pages.SkipLast(3).TakeLast(13));
            Assert.Contains("Module ID", output);
            Assert.Contains("DORDARIO PRT-B50 New 18 Data 18", output);
            // No connection history exists for the watch in this run.
            Assert.Contains("No Connection Histories.", output);
            Assert.Contains("Current Country Code", output);
            // The test code in use, the picker's item chosen from its dialog becomes the current country code.
            Assert.Contains("[dialog] KR", After(output, "tap:Unknown"));
            // Once KR is picked, the Unknown placeholder is gone and the code appears indented as
            // the shown value.
            Assert.DoesNotContain("Unknown", After(output, "tap:KR"));
            Assert.Contains("   KR", After(output, "tap:KR"));
        }

        [Fact]
        public void GuidesOfBothModelsOpenTheirTopicPages()
        {
            // Take(5) stops at model select, the same five steps whose pages Skip(5) drops below.
            // From there, each model's guidance page opens its guides.
            var (pages, output) = Run(ToSettings.Take(5).Concat(new[] { "tap:PRT-B50", "tap:VIEW GUIDE", "tap:qx_vn8_guide_image01", "back",
                "tap:qx_vn8_guide_image02", "back", "tap:qx_vn8_guide_image03", "back", "tap:cmn_btn_close_white", "back", "tap:PRT-B70", "tap:VIEW GUIDE",
                // A balloon is tapped through the clear control laid over it, sized from the balloon's measured text.
                "tap:Short press\nThis function show the heading of the stored point on the lcd.", "back",
                "tap:Short press\nWho lives in the study. By measuring the air pressure on a regular basis, we are aware of air pressure change due to changes in the weather and we rest assured.", "back",
                "tap:<Time Adjustment> allows you to set the watch time from your smartphone.\nConnection: press and hold the button on the watch to connect it to the phone.\nThis function flashes a light.\nThe duration is configurable from 5 seconds to 1 hour.",
                "back", "tap:See detailed guide for detail. go to FAQ site.", "tap:Ok", "scroll:right", "tap:This function is used to measure times.",
                "tap:cmn_btn_close_white", "tap:View by Objective",
                "tap:qx_vn9_guide_image01", "back", "tap:qx_vn9_guide_image02", "back", "tap:qx_vn9_guide_image03", "back", "tap:qx_vn9_guide_image04" }).ToArray());

            // On the PRT-B70 category page, back, the FAQ link, its Ok, the sideways scroll and
            // the stopwatch text all stay on that page, which is why it repeats five times. The
            // close button returns to guidance, where View by Objective opens the purpose guides.
            Assert.Equal(new[] { "BtOnGuidancePageQXVN8", "GuideCategoryPageQXVN8", "GuideToLogQXVN8", "GuideCategoryPageQXVN8",
                "GuideReturnRecordPlaceQXVN8", "GuideCategoryPageQXVN8", "GuideCustomizeClockSettingsQXVN8", "GuideCategoryPageQXVN8",
                "BtOnGuidancePageQXVN8", "ModelSelectPage", "BtOnGuidancePageQXVN9", "GuideCategoryPageQXVN9", "GuideAzimuthMeasurementPageQXVN9",
                "GuideCategoryPageQXVN9", "GuideAirPressureMeasurementPageQXVN9", "GuideCategoryPageQXVN9", "GuideBLEConnectionPageQXVN9", "GuideCategoryPageQXVN9", "GuideCategoryPageQXVN9", "GuideCategoryPageQXVN9", "GuideCategoryPageQXVN9", "GuideCategoryPageQXVN9",
                "BtOnGuidancePageQXVN9", "GuidePurposePageQXVN9", "GuideKnowWhenToCatchPageQXVN9", "GuidePurposePageQXVN9", "GuideReturnRecordPlaceQXVN9",
                "GuidePurposePageQXVN9", "GuideKnowLocationAndFishInfoQXVN9", "GuidePurposePageQXVN9", "GuideCustomizeClockSettingsQXVN9" }, pages.Skip(5));
            // The FAQ tap opens the support site, with the model's module number and name in the
            // query.
            Assert.Contains("OpenUri: https://support.example/wat/app/MELBEVAN/?lang=en&module=5602&modelname=PRT-B70", output);
            // The third tab, past the screen's edge until the tab bar is scrolled sideways, shows the stopwatch's guide.
            Assert.Contains("image qx_vn9_guide_sw", After(output, "tap:This function is used to measure times."));
        }

        [Fact]
        public void GuideOfTheConnectedWatchLeadsToModeCustomization()
        {
            // From the third PRT-B50 topic, the link whose label comes from the resources leads to
            // mode customization.
            var (pages, _) = Run(ToSettings.Concat(new[] { "tap:Demo mode", "tap:PRT-B50", "tap:" + Resx.AppResources.guide_a, "tap:VIEW GUIDE",
                "tap:qx_vn8_guide_image03", "tap:" + Resx.AppResources.guide_to_mode_customization_screen }).ToArray());

            Assert.Equal(new[] { "GuideCustomizeClockSettingsQXVN8", "SettingsModeCustomizePage" }, pages.TakeLast(2));
        }

        [Fact]
        public void HelpRowOpensTheSupportSite()
        {
            // Append adds Help to the settings path; the row opens the browser, so the host stays
            // on SettingsPage.
            var (pages, output) = Run(ToSettings.Append("tap:Help").ToArray());

            Assert.Equal("SettingsPage", pages.Last());
            Assert.Contains("OpenUri: https://support.watchmaker.example/en/support/faqlist.php?cid=009001019", output);
        }
    }
}
