using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace MELBEVAN.Tests.Start
{
    /// <summary>
    /// The start as Android makes it, through examples/AndroidHost (run as its own process: a fresh install, with the
    /// app's process-wide singletons to itself).
    /// </summary>
    public class StartTests
    {
        /// <summary>A first run up to model select: the terms and the consent accepted.</summary>
        internal static readonly string[] ToModelSelect = { "wait:3", "scroll", "tap:Agree to all and continue", "scroll", "tap:Agree and continue" };

        /// <summary>What the screen shows after the given step (the first such step at or after the nth).</summary>
        internal static string After(string output, string step, int nth = 1)
        {
            int start = -1;
            for (int i = 0; i < nth; i++)
                start = output.IndexOf("== after " + step + ":", start + 1, StringComparison.Ordinal);
            Assert.True(start >= 0, output);
            int end = output.IndexOf("== after ", start + 1, StringComparison.Ordinal);
            return end < 0 ? output.Substring(start) : output.Substring(start, end - start);
        }

        internal static string Host(params string[] steps)
        {
            var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "AndroidHost.dll"));
            foreach (var step in steps)
                start.ArgumentList.Add(step);
            using var process = Process.Start(start);
            string output = process.StandardOutput.ReadToEnd();
            Assert.True(process.WaitForExit(120000));
            Assert.True(process.ExitCode == 0, output);
            return output;
        }

        [Fact]
        public void FirstRunGoesFromSplashThroughTermsAndConsentToModelSelect()
        {
            string output = Host(ToModelSelect);

            Assert.Contains("== after start: MainActivity / MELBEVAN.SplashPage", output);
            Assert.Contains("== after wait:3: MainActivity / MELBEVAN.PrivacyPolicyPage", output);
            Assert.Contains("== after tap:Agree to all and continue: MainActivity / MELBEVAN.PrivacyNoticeAgreementPage", output);
            Assert.Contains("== after tap:Agree and continue: MainActivity / MELBEVAN.ModelSelectPage", output);
        }

        [Fact]
        public void DemoModeShowsTheHomeOfEachModelAndUnsetLeavesIt()
        {
            string output = Host("wait:3", "scroll", "tap:Agree to all and continue", "scroll", "tap:Agree and continue",
                "tap:cmn_barbutton_setting", "tap:Demo mode", "tap:PRT-B50", "tap:Unset", "tap:PRT-B70", "tap:Unset");

            Assert.Contains("== after tap:PRT-B50: MainActivity / MELBEVAN.HomePageQXVN8", output);
            Assert.Contains("== after tap:PRT-B70: MainActivity / MELBEVAN.HomePageQXVN9", output);
            // Unset leaves demo mode: back on the demo-mode page, with the Unset button gone.
            string last = output.Substring(output.LastIndexOf("== after tap:Unset: ", StringComparison.Ordinal));
            Assert.StartsWith("== after tap:Unset: MainActivity / MELBEVAN.SettingsDemoModePage", last);
            Assert.DoesNotContain("Unset", last.Substring(20));
        }
    }
}
