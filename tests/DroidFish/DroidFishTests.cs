/*
 * Tests that drive PT_EXTRA_Lib.Droid.Fish's implementations through the PT_EXTRA_Lib singletons.
 * A static constructor first registers every implementation type the Android assembly declares
 * with DependencyAttribute. Each test then calls a singleton, takes the observer it handed to Java
 * from JavaSide.Last for that method name, and calls it as Java would. It checks the events and
 * values that come out on the C# side. Outgoing calls are checked by the Java types their
 * arguments turn into, such as Java.Util.Date and null boundaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Com.Dordario.Gshockplus2.Ext.Common.Xamarin;
using Java.Interop;
using PT_EXTRA_Lib.Common;
using PT_EXTRA_Lib.Common.Native;
using PT_EXTRA_Lib.Droid.Fish;
using PT_EXTRA_Lib.Fish.Native;
using PT_EXTRA_Lib.MelbeVan.Native;
using Xamarin.Forms;
using Xunit;
using FishReceptor = Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor;
using MudmasterReceptor = Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor;

namespace MELBEVAN.Tests.DroidFish
{
	/// <summary>
	/// PT_EXTRA_Lib.Droid.Fish's Android implementations of PT_EXTRA_Lib's interfaces, reached through PT_EXTRA_Lib as the app reaches them. The test acts
	/// as the bound Java library: it takes the observers that were handed to it (JavaSide) and calls them back; or the
	/// library's stand-in (stubs/JavaLibraries) answers, as on a device.
	/// </summary>
	[Collection("SyraZo library")]
	public class DroidFishTests
	{
		// The implementations that PT_EXTRA_Lib.Droid.Fish registers with [assembly: Dependency], as DependencyService finds them.
		static DroidFishTests()
		{
			// Forms is initialized only if nothing else in the process has done it yet.
			if (Forms.Context == null)
			{
				Forms.Init(new Android.Content.ContextWrapper(null), null);
			}
			// Selects the Register overload with one type argument and no parameters; Single
			// throws if that rule matches no overload or more than one.
			MethodInfo register = typeof(DependencyService).GetMethods().Single(m => m.Name == "Register" && m.GetGenericArguments().Length == 1 && m.GetParameters().Length == 0);
			foreach (var attribute in typeof(AndroidFish).Assembly.GetCustomAttributesData().Where(a => a.AttributeType == typeof(DependencyAttribute)))
			{
				// The attribute's first constructor argument is the implementing type, which is
				// registered in DependencyService's place.
				register.MakeGenericMethod((Type)attribute.ConstructorArguments[0].Value).Invoke(null, null);
			}
		}

		// Tide data as the Java library fills it in.
		class JavaTideData : FishReceptor.TideData
		{
			/// <summary>
			/// The setters are empty, so each property always returns its fixed value, as if the
			/// Java library had filled it in.
			/// </summary>
			public override string CityName { get => "Tokyo"; set { } }
			public override long TimeDiff { get => 540; set { } }
			public override int HighTideHour { get => 5; set { } }
			public override int HighTideMinute { get => 42; set { } }
			public override int PortId { get => 7; set { } }
			/// <summary>
			/// The Java Date holds the Unix milliseconds of a UTC instant, milliseconds included.
			/// </summary>
			public override Java.Util.Date Date { get => new Java.Util.Date(new DateTimeOffset(2020, 3, 4, 5, 6, 7, 8, TimeSpan.Zero).ToUnixTimeMilliseconds()); set { } }
		}

		[Fact]
		public void FishTideAndMemoObserverCallsBecomeIFishEvents()
		{
			var fish = PT_EXTRA_Lib.Fish.Fish.Instance;
			FishTideRequestEventArgs tide = null;
			FishMemoResultEventArgs memo = null;
			fish.SendTideDataRequest += (s, e) => tide = e;
			fish.OnFishMemoResult += (s, e) => memo = e;
			fish.LibraryInitialize(null, null, null, null, "virtual_watch_identifier");

			// LibraryInitialize handed the observer group to Java as the second argument of
			// libraryInitialize.
			var group = (FishReceptor.IEXTFishObserverGroup)JavaSide.Last("libraryInitialize").Arguments[1];
			group.TideObserver.SendTideData(new JavaTideData());
			group.MemoObserver.OnFishMemoResult(true);

			Assert.Equal("Tokyo", tide.TideData.CityName);
			// TimeDiff 540 becomes TimeZone 540 unchanged, and the hour and minute come back
			// unsigned (5u and 42u).
			Assert.Equal(540, tide.TideData.TimeZone);
			Assert.Equal(5u, tide.TideData.HighTideHour);
			Assert.Equal(42u, tide.TideData.HighTideMinute);
			Assert.Equal(7, tide.TideData.PortId);
			// The Java Date's milliseconds come back as a UTC DateTime, millisecond included.
			Assert.Equal(new DateTime(2020, 3, 4, 5, 6, 7, 8, DateTimeKind.Utc), tide.TideData.HighTideUTCDate);
			Assert.True(memo.fishMemoResult);
		}

		[Fact]
		public void TideAppDateGoesToTheLibraryAsUtcDateWithoutDstBoundaries()
		{
			// Offset 540 with the DST flag off and DateTime.MinValue for both DST boundaries.
			PT_EXTRA_Lib.Fish.Fish.Instance.OnTideAppDateResults(new DateTime(2021, 12, 31, 23, 59, 0), 540, 0, 0, false, DateTime.MinValue, DateTime.MinValue);

			var arguments = JavaSide.Last("onTideAppDateResults").Arguments;
			var date = (Java.Util.Date)arguments[0];
			// The app date's clock time is sent as if it were UTC: the same milliseconds as that
			// time at offset zero.
			Assert.Equal(new DateTimeOffset(2021, 12, 31, 23, 59, 0, TimeSpan.Zero).ToUnixTimeMilliseconds(), date.Time);
			// The two MinValue boundaries reach Java as null, not as dates.
			Assert.Null(arguments[5]);
			Assert.Null(arguments[6]);
		}

		// A profile setting as the Java library fills it in.
		class JavaProfileSetting : MudmasterReceptor.ProfileSetting
		{
			public override long Height { get => 172; set { } }
			public override long Weight { get => 65; set { } }
			public override long GoalStep { get => 8000; set { } }
		}

		[Fact]
		public void MelbeVanProfileSettingObserverCallBecomesSendProfileSettingRequest()
		{
			var melbeVan = PT_EXTRA_Lib.MelbeVan.MelbeVan.Instance;
			SendProfileSettingRequestEventArgs request = null;
			melbeVan.SendProfileSettingRequest += (s, e) => request = e;
			melbeVan.SetupLibrary(null, null, null, null, null, null, null, "virtual_watch_identifier");

			// SetupLibrary handed the observer group to Java as the second argument of
			// setupLibrary.
			var group = (MudmasterReceptor.IEXTMudMasterObserverGroup)JavaSide.Last("setupLibrary").Arguments[1];
			group.ProfileSettingObserver.ShouldSendProfileSettingToWatch(new JavaProfileSetting(), "AB:CD");

			// The watch identifier given to the observer passes through to the event unchanged.
			Assert.Equal("AB:CD", request.WatchIdentifier);
			Assert.Equal(172, request.Setting.Height);
			Assert.Equal(65, request.Setting.Weight);
			Assert.Equal(8000, request.Setting.GoalStep);
		}

		[Fact]
		public void StepTrackerLogFoundForADayIsTheSumOfTheHourLogsAppendedForThatWatch()
		{
			var melbeVan = PT_EXTRA_Lib.MelbeVan.MelbeVan.Instance;
			// 03:00 UTC is noon in a home time of UTC+9, whose day the hour logs are.
			var appDate = new DateTime(2021, 6, 1, 3, 0, 0, DateTimeKind.Utc);
			melbeVan.SendAppDate(appDate, 540);
			// Only hours 8 and 9 have steps (1200 + 800 = 2000), and only hour 8 has exercise
			// (40), so the day adds up to 2000 steps and 40 calories.
			var hourLogs = Enumerable.Range(0, 24).Select(hour => new ExerciseHourLog { Step = hour == 8 ? 1200 : hour == 9 ? 800 : 0, Exercise = hour == 8 ? 40 : 0 }).ToList();
			melbeVan.AppendStepTrackerHourDataLog(hourLogs, new List<ExerciseDailyLog>(), "AB:CD");
			// The answer arrives through an event, so it is captured with a TaskCompletionSource
			// and waited on for at most five seconds.
			var found = new TaskCompletionSource<OnFindStepTrackerLogEventArgs>();
			EventHandler<OnFindStepTrackerLogEventArgs> answer = (s, e) => found.TrySetResult(e);
			melbeVan.OnFindStepTrackerLog += answer;

			// Five hours after the app date is 17:00 in the same UTC+9 day, so the lookup finds
			// that day's logs.
			melbeVan.FindStepTrackerLogAtDate("AB:CD", null, appDate.AddHours(5));
			bool answered = found.Task.Wait(5000);
			melbeVan.OnFindStepTrackerLog -= answer;

			Assert.True(answered);
			Assert.Equal(2000, found.Task.Result.DailyData.StepCount);
			Assert.Equal(40f, found.Task.Result.DailyData.Calorie);
			// The week list ends with the queried day: six empty days, then its 2000 steps.
			Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 2000 }, found.Task.Result.WeekDataList.Select(d => d.StepCount));
			// LastUpdate is the app date that SendAppDate set earlier.
			Assert.Equal(appDate, found.Task.Result.LastUpdate);
		}

		[Fact]
		public void GdprConsentGoesToTheLibraryWhoseObserverBringsItsResult()
		{
			bool failed = false;
			// The flag is ORed, so a single false result stays recorded.
			EventHandler<OnSendGdprConsentResultsEventArgs> seen = (s, e) => failed |= !e.Results;
			Privacy.Instance.OnSendGdprConsentResults += seen;

			Privacy.Instance.SendGdprConsent(new GdprConsentData { GdprConsent = true, SendGoogleAnalytics = true });
			// The library reports a failed send through the observer sent with the consent.
			var observer = (MudmasterReceptor.IEXTMudMasterGdprConsentObserver)JavaSide.Last("sendGdprConsent").Arguments[4];
			observer.OnSendGdprConsentResults(false);
			// Privacy.Instance is a singleton, so the handler is removed before the assert.
			Privacy.Instance.OnSendGdprConsentResults -= seen;

			Assert.True(failed);
		}

		class JavaCountryCodeListener : Java.Lang.Object, IEXTCountryCodeListener
		{
			public string Code;
			public void SetCountryCode(string code) => Code = code;
		}

		[Fact]
		public void CountryCodeRequestOfTheLibraryIsAnsweredByTheApp()
		{
			var countryCheck = CountryCheck.Instance;
			EventHandler<OnRequestCountryCodeEventArgs> answer = (s, e) =>
			{
				// The latitude given to the observer reaches the app's handler unchanged.
				Assert.Equal(25.03, e.Lat);
				// The app answers with the CountryCode enum; the Java listener receives it as the
				// string "TW".
				countryCheck.SetCountryCode(CountryCode.TW);
			};
			countryCheck.OnRequestCountryCode += answer;
			var listener = new JavaCountryCodeListener();

			// The library asks the country-code observer that it was handed.
			((IEXTRequestCountryCodeObserver)JavaSide.Last("setRequestCountryCodeObserver").Arguments[0]).GetCountryCode(25.03, 121.56, listener);
			// CountryCheck.Instance is shared, so the handler is removed once the request has been
			// answered.
			countryCheck.OnRequestCountryCode -= answer;

			Assert.Equal("TW", listener.Code);
		}
	}
}
