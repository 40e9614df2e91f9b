/*
 * Runs Home's cards and the world and home time pages end to end, each test starting in demo mode
 * for one model and continuing with card tabs and page controls. Demo builds the path from model
 * select through settings and demo mode to the chosen model's Home, and Run appends a test's steps
 * to it. Carriage returns are removed before multi-line matches, so the checks hold for either
 * line ending. The home-time test changes the process's TZ variable and restores it in finally, so
 * later tests get the zone they started with.
 */
using System;
using System.IO;
using System.Linq;
using MELBEVAN.Resx;
using MELBEVAN.Tests.Start;
using static MELBEVAN.Tests.Start.StartTests;
using Xunit;

namespace MELBEVAN.Tests.Jobs
{
    /// <summary>
    /// Home's cards in demo mode for both models (jobs 11-16) and world/home time (jobs 17-22), run from the start
    /// through examples/AndroidHost. Cards are changed by tapping their tabs, one card per tap as the app moves them.
    /// </summary>
    public class HomeAndWorldTimeTests
    {
        /// <summary>
        /// Model select, settings, demo mode, then the model given (PRT-B50 or PRT-B70), whose tap
        /// opens that model's Home.
        /// </summary>
        static string[] Demo(string model) => ToModelSelect.Concat(new[] { "tap:cmn_barbutton_setting", "tap:Demo mode", "tap:" + model }).ToArray();

        /// <summary>
        /// Two tab taps move one card each, from the first card to the world time card.
        /// </summary>
        static readonly string[] ToWorldTimeCard = { "tap:STEP TRACKER", "tap:WORLD TIME" };

        static string Run(string model, params string[] steps) => StartTests.Host(Demo(model).Concat(steps).ToArray());

        [Fact]
        public void Qxvn8HomeMovesFromTheMissionLogOverTheStepTrackerToWorldTimeWhichSwapsAndCancelsASwapAndToUtility()
        {
            // The first exchange is waited on, sent and waited on again. The second exchange is
            // cancelled, and wait:2 comes before Utility so the card has turned back before the
            // next screen is read.
            string output = Run("PRT-B50", ToWorldTimeCard.Concat(new[] { "tap:cmn_button_exchange_time", "wait:7",
                "tap:Send setting to watch", "wait:4", "tap:cmn_button_exchange_time", "tap:Cancel", "wait:2", "tap:Utility", "wait:1" }).ToArray());

            // The first card, with its START control, shows as soon as the model is picked.
            string home = After(output, "tap:PRT-B50");
            Assert.Contains("MainActivity / MELBEVAN.HomePageQXVN8", home);
            Assert.Contains("Location Point", home);
            Assert.Contains("START", home);
            // The step tracker shows its controls once the Ext library answers with the demo watch's log.
            string stepTracker = After(output, "tap:STEP TRACKER");
            Assert.DoesNotContain("START", stepTracker);
            Assert.Contains("Today", stepTracker);
            Assert.Contains("Calendar", stepTracker);
            // Label and city are matched as adjacent lines: before any swap, home time is UTC.
            Assert.Contains("HOME TIME\n   UTC", After(output, "tap:WORLD TIME").Replace("\r", ""));
            Assert.Contains("Switch between main time and world time", After(output, "tap:cmn_button_exchange_time"));
            // After the send, the two cities have traded places, with Delhi as home and UTC as
            // world time.
            string swapped = After(output, "wait:4").Replace("\r", "");
            Assert.Contains("HOME TIME\n   Delhi", swapped);
            Assert.Contains("WORLD TIME\n   UTC", swapped);
            // Cancel lays a capture of the window over the card while it turns back: the window's drawing cache, saved.
            string capture = After(output, "tap:Cancel").Split('\n').Select(l => l.Trim()).Single(l => l.EndsWith("worldtime_cencel.png"));
            // The line ending in the capture's file name carries a path after its "image " prefix.
            // That file must exist on disk, and the line itself serves as the failure message.
            Assert.True(File.Exists(capture.Substring("image ".Length)), capture);
            // Cancelling the second swap leaves Delhi as home time.
            Assert.Contains("HOME TIME\n   Delhi", After(output, "wait:2").Replace("\r", ""));
            string utility = After(output, "wait:1");
            Assert.Contains("ALARM 1", utility);
            Assert.Contains("Signal", utility);
        }

        [Fact]
        public void Qxvn9HomeShowsTheFishLogAndItsGuideCardOpensBothGuides()
        {
            // guide_a comes from the app's resources, so the tap matches whatever label the card
            // shows. Back returns from the objective guide to the card before VIEW GUIDE is
            // tapped.
            string output = Run("PRT-B70", "tap:" + AppResources.guide_a, "tap:View by Objective", "back", "tap:VIEW GUIDE");

            string home = After(output, "tap:PRT-B70");
            Assert.Contains("MainActivity / MELBEVAN.HomePageQXVN9", home);
            Assert.Contains("FISH MEMO", home);
            Assert.Contains("FISH POINT", home);
            Assert.Contains("View by Objective", After(output, "tap:" + AppResources.guide_a));
            Assert.Contains("MainActivity / MELBEVAN.GuidePurposePageQXVN9", After(output, "tap:View by Objective"));
            Assert.Contains("MainActivity / MELBEVAN.GuideCategoryPageQXVN9", After(output, "tap:VIEW GUIDE"));
        }

        [Fact]
        public void WorldTimeMapPicksAHistoryCityThenASearchResultThenAListedCityWhoseDstItSetsAndSends()
        {
            // Delhi opens the map from the history. Then come a search for "Ban", the list button,
            // Berlin, and ON in the DST sheet before sending, with wait:10 leaving the send time
            // to answer.
            string output = Run("PRT-B50", ToWorldTimeCard.Concat(new[] { "tap:Delhi", "wait:2", "tap:Search city", "type:Ban", "tap:Bangkok",
                "tap:cmn_barbutton_list", "tap:Berlin", "tap:AUTO", "tap:ON", "tap:Set this city to the watch", "wait:10" }).ToArray());

            string map = After(output, "wait:2");
            Assert.Contains("MainActivity / MELBEVAN.WorldtimePage", map);
            Assert.Contains("UTC+5:30", map);
            // The free-word page lists the cities the query matches (city or country); a picked row becomes the page's city.
            Assert.Contains("MainActivity / MELBEVAN.WorldTimeFreeWordPage", After(output, "tap:Search city"));
            string found = After(output, "type:Ban").Replace("\r", "");
            // "Ban" matches Bangkok by its city name and Dhaka by its country, Bangladesh, in that
            // order; Berlin matches neither, so it must be absent.
            Assert.Contains("Bangkok\n   Thailand\n   Dhaka\n   Bangladesh", found);
            Assert.DoesNotContain("Berlin", found);
            string searched = After(output, "tap:Bangkok");
            Assert.Contains("MainActivity / MELBEVAN.WorldtimePage", searched);
            Assert.Contains("Bangkok", searched);
            Assert.Contains("UTC+7", searched);
            // The city list groups the cities by their first letter.
            string list = After(output, "tap:cmn_barbutton_list").Replace("\r", "");
            Assert.Contains("MainActivity / MELBEVAN.WorldTimeCityListPage", list);
            // The B group lists its cities alphabetically, each followed by its country, and ends
            // where the C header begins.
            Assert.Contains("B\n   Bangkok\n   Thailand\n   Beijing\n   China\n   Berlin\n   Germany\n   C\n", list);
            string listed = After(output, "tap:Berlin");
            Assert.Contains("MainActivity / MELBEVAN.WorldtimePage", listed);
            Assert.Contains("Berlin", listed);
            Assert.Contains("SUMMER TIME (DST)", listed);
            // The DST period is checked only by its shape: any year, March to October with
            // two-digit days, joined by the full-width tilde the page prints.
            Assert.Matches(@"\d{4}\.03\.\d\d ～ \d{4}\.10\.\d\d", listed);
            string sheet = After(output, "tap:AUTO");
            Assert.Contains("[dialog] ON", sheet);
            Assert.Contains("[dialog] OFF", sheet);
            // With summer time switched on, Berlin's offset reads UTC+2.
            Assert.Contains("UTC+2", After(output, "tap:ON"));
            Assert.Contains("World time was set", After(output, "wait:10"));
        }

        [Fact]
        public void HomeTimeDstOfAPhoneInLondonIsSetOnAndSent()
        {
            // The current TZ value is kept, possibly null, so finally can restore it; setting null
            // removes the variable again.
            string zone = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "Europe/London");
            try
            {
                // scroll brings the summer-time row into reach. The row's label comes from the
                // resources, so the tap follows the resource text.
                string output = Run("PRT-B50", "tap:cmn_barbutton_setting", "tap:DORDARIO PRT-B50", "scroll",
                    "tap:" + AppResources.summer_time_setting_for_home_time, "tap:AUTO", "tap:ON", "tap:Send setting to watch", "wait:6");

                string page = After(output, "tap:" + AppResources.summer_time_setting_for_home_time);
                Assert.Contains("MainActivity / MELBEVAN.SettingsHomeTimePage", page);
                Assert.Contains("London", page);
                Assert.Contains("[dialog] ON", After(output, "tap:AUTO"));
                Assert.Contains("UTC+1", After(output, "tap:ON"));
                // The completion dialog's text is taken from the resources as well.
                Assert.Contains("[dialog] " + AppResources.setting_completed, After(output, "wait:6"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", zone);
            }
        }
    }
}
