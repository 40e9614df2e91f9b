// Stand-in for the Java side of com.dordario.gshockplus2.ext.mudmaster.xamarin.WatchIFReceptor, the extension library
// that Com.Dordario.Ext binds (step tracker, activity log, location point, unit and profile settings). It keeps the step-tracker
// hour logs appended for each watch, under the home-time day of the app date last sent (sendAppDate gives the UTC
// date and the zone's minutes), and answers findStepTrackerLogAtDate from them through the observer it is handed,
// after the call returns, as the library does on its own thread: that day's steps and calories (the hours' exercise)
// summed, the seven days up to it, and the date of the watch's last append; zeros and no date where nothing was
// appended, as for the demo watch. It keeps no profile, so the goal is 0. Dates go as the library writes them
// ("yyyyMMddHHmmss", UTC). The consent goes to the maker's consent server, which is not rebuilt: a send is reported
// done (onSendGdprConsentResults(true)) to the observer sent with it, after the call has returned. The app's
// country-code observer is kept, as the library keeps it to ask the app for the country code. Its other calls, and
// the screens it opens (lists, calendar, settings, walk-through, the location point with the point it is shown), are
// the record of the call that JavaSide keeps.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin
{
	static class WatchIFReceptorJavaSide
	{
		const string DateFormat = "yyyyMMddHHmmss";

		static readonly object sLock = new object();
		// The app date last sent (UTC) and the home-time zone's offset in minutes.
		static DateTime sAppDate = DateTime.UtcNow;
		static int sTimeZoneMinute;
		// Steps and exercise of each hour of a watch's day; the app date of each watch's last append.
		static readonly Dictionary<(string, DateTime), long[][]> sHours = new Dictionary<(string, DateTime), long[][]>();
		static readonly Dictionary<string, DateTime> sLastUpdate = new Dictionary<string, DateTime>();
		static Android.Runtime.IJavaObject sRequestCountryCodeObserver;

		[ModuleInitializer]
		internal static void Register()
		{
			JavaSide.Answer("sendAppDate", call =>
			{
				lock (sLock)
				{
					sAppDate = ParseDate((string)call.Values[0]) ?? sAppDate;
					sTimeZoneMinute = (int)call.Values[1];
				}
			});
			JavaSide.Answer("appendStepTrackerHourDataLog", call =>
			{
				string watch = (string)call.Values[2] ?? "";
				lock (sLock)
				{
					var hours = new[] { new long[24], new long[24] };
					int hour = 0;
					foreach (object hourLog in (IEnumerable)call.Values[0] ?? new object[0])
					{
						if (hour < 24)
						{
							hours[0][hour] = Math.Max(0, Property<long>(hourLog, "Step"));
							hours[1][hour++] = Math.Max(0, Property<long>(hourLog, "Exercise"));
						}
					}
					sHours[(watch, Day(sAppDate))] = hours;
					sLastUpdate[watch] = sAppDate;
				}
			});
			JavaSide.Answer("findStepTrackerLogAtDate", call =>
			{
				string watch = (string)call.Values[0] ?? "";
				object observer = call.Arguments[1];
				DateTime day = Day(ParseDate((string)call.Values[2]) ?? DateTime.UtcNow);
				if (observer != null)
				{
					new Android.OS.Handler().Post(() => AnswerStepTrackerLog(observer, watch, day));
				}
			});
			JavaSide.Answer("setRequestCountryCodeObserver", call => sRequestCountryCodeObserver = call.Arguments[0]);
			JavaSide.Answer("sendGdprConsent", call =>
			{
				object observer = call.Arguments[4];
				if (observer != null)
				{
					new Android.OS.Handler().Post(() => observer.GetType().GetMethod("OnSendGdprConsentResults").Invoke(observer, new object[] { true }));
				}
			});
		}

		static void AnswerStepTrackerLog(object observer, string watch, DateTime day)
		{
			var didFind = observer.GetType().GetMethod("DidFindStepTrackerLog");
			var parameters = didFind.GetParameters();
			Type weekType = parameters[1].ParameterType.GetGenericArguments()[0];
			var weekList = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(weekType));
			object dailyData = Activator.CreateInstance(parameters[0].ParameterType);
			string lastUpdate = "";
			lock (sLock)
			{
				for (int i = -6; i <= 0; i++)
				{
					sHours.TryGetValue((watch, day.AddDays(i)), out var hours);
					object weekData = Activator.CreateInstance(weekType);
					Fill(weekData, day.AddDays(i), hours);
					Set(weekData, "Enable", hours != null);
					weekList.Add(weekData);
					if (i == 0)
					{
						Fill(dailyData, day, hours);
					}
				}
				if (sLastUpdate.TryGetValue(watch, out var date))
				{
					lastUpdate = date.ToString(DateFormat, CultureInfo.InvariantCulture);
				}
			}
			didFind.Invoke(observer, new object[] { dailyData, weekList, lastUpdate, 0L });
		}

		// A day's date (its home-time midnight, in UTC) and its steps and calories summed.
		static void Fill(object data, DateTime day, long[][] hours)
		{
			long steps = 0, exercise = 0;
			for (int hour = 0; hours != null && hour < 24; hour++)
			{
				steps += hours[0][hour];
				exercise += hours[1][hour];
			}
			Set(data, "Date", day.AddMinutes(-sTimeZoneMinute).ToString(DateFormat, CultureInfo.InvariantCulture));
			Set(data, "StepCount", (int)steps);
			Set(data, "Calorie", (float)exercise);
		}

		// The home-time day of a UTC date.
		static DateTime Day(DateTime utcDate) => utcDate.AddMinutes(sTimeZoneMinute).Date;

		static DateTime? ParseDate(string date) =>
			DateTime.TryParseExact(date, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var parsed) ? parsed : (DateTime?)null;

		// A Java object's property, read and written through its bound getter and setter.
		static T Property<T>(object javaObject, string name) => (T)javaObject.GetType().GetProperty(name).GetValue(javaObject);

		static void Set(object javaObject, string name, object value) => javaObject.GetType().GetProperty(name).SetValue(javaObject, value);
	}
}
