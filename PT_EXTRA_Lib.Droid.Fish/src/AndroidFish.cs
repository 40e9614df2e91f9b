/*
 * Adapts the cross-platform IFish interface to the native WatchIFReceptor library on Android and
 * registers itself as a Xamarin.Forms dependency. LibraryInitialize has to run first: it stores
 * the virtual watch identifier and hands the native library one group of four Java-side wrappers,
 * each of which forwards a native callback to the observer passed in and then raises one of this
 * class's events. Calls in the other direction turn .NET values into native ones: ConnectionStatus
 * becomes an integer, DateTime becomes a UTC Java.Util.Date, fish logs become the native list
 * type, and the virtual identifier becomes a fixed demo identifier. Each call then goes to the
 * native singleton, mostly with the current Forms context.
 */
using System;
using System.Collections.Generic;
using Com.Dordario.Gshockplus2.Ext.Fish.Xamarin;
using Java.Util;
using PT_EXTRA_Lib.Fish.Native;
using PT_EXTRA_Lib.MelbeVan.Native;
using DateTime = System.DateTime;

[assembly: Xamarin.Forms.Dependency(typeof(PT_EXTRA_Lib.Droid.Fish.AndroidFish))]

namespace PT_EXTRA_Lib.Droid.Fish
{
	/// <inheritdoc />
	public class AndroidFish : IFish
	{
		/// <summary>
		/// Writes to the Android debug log, tagged with the class name; every other method logs
		/// through here.
		/// </summary>
		private static void Log(string message)
		{
			Android.Util.Log.Debug(nameof(AndroidFish), message);
		}

		/// <inheritdoc />
		public event EventHandler<FishTideRequestEventArgs> SendTideDataRequest = (sender, args) => { };
		/// <inheritdoc />
		public event EventHandler<FishTideAppDateRequestEventArgs> GetTideAppDateRequest = (sender, args) => { };
		/// <inheritdoc />
		public event EventHandler<FishWatchStatusRequestEventArgs> GetWatchStatusRequest = (sender, args) => { };
		/// <inheritdoc />
		public event EventHandler<FishMemoResultEventArgs> OnFishMemoResult = (sender, args) => { };
		/// <summary>
		/// Set by LibraryInitialize and read by ConvertNativeWatchIdentifier. While it is null,
		/// every identifier passes through unchanged. Being static, it is shared by all instances,
		/// and each initialization overwrites it.
		/// </summary>
		private static string sVirtualWatchIdentifier = null;
		/// <summary>
		/// Bundles the four wrappers into the single object the native library accepts at
		/// initialization. The properties only expose the fields, typed as their native interfaces.
		/// </summary>
		private class NativeEXTFishObserverGroup : Java.Lang.Object, WatchIFReceptor.IEXTFishObserverGroup
		{
			private readonly NativeEXTFishTideObserver mNativeFishObserver;
			private readonly NativeEXTFishTideAppDateObserver mNativeFishAppDateObserver;
			private readonly NativeEXTFishWatchStatusObserver mNativeWatchStatusObserver;
			private readonly NativeEXTFishMemoObserver mNativeFishMemoObserver;

			public NativeEXTFishObserverGroup(NativeEXTFishTideObserver fishObserver,
				NativeEXTFishTideAppDateObserver appDateObserver,
				NativeEXTFishWatchStatusObserver watchStatusObserver,
				NativeEXTFishMemoObserver fishMemoObserver)
			{
				mNativeFishObserver = fishObserver;
				mNativeFishAppDateObserver = appDateObserver;
				mNativeWatchStatusObserver = watchStatusObserver;
				mNativeFishMemoObserver = fishMemoObserver;
			}

			public WatchIFReceptor.IEXTFishTideObserver TideObserver => mNativeFishObserver;
			public WatchIFReceptor.IEXTFishTideAppDateObserver TideAppDateObserver => mNativeFishAppDateObserver;
			public WatchIFReceptor.IEXTFishWatchStatusObserver WatchStatusObserver => mNativeWatchStatusObserver;
			public WatchIFReceptor.IEXTFishMemoObserver MemoObserver => mNativeFishMemoObserver;
		}

		/// <summary>
		/// Inherits Java.Lang.Object so it can implement the bound Java interface and be called
		/// from the native side.
		/// </summary>
		private class NativeEXTFishTideObserver : Java.Lang.Object, WatchIFReceptor.IEXTFishTideObserver
		{
			private readonly EXTFishTideObserver mObserver;
			private readonly Action<TideData> mAction;

			public NativeEXTFishTideObserver(EXTFishTideObserver observer, Action<TideData> action)
			{
				mObserver = observer;
				mAction = action;
			}

			/// <summary>
			/// Copies each field of the native record into the shared TideData model. TimeDiff
			/// arrives as long and is narrowed to int for TimeZone. The high tide hour and minute
			/// are cast from int to uint.
			/// </summary>
			public void SendTideData(Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData tideData)
			{
				string cityName = tideData.CityName;
				int dstDiff = tideData.DstDiff;
				long timeDiff = tideData.TimeDiff;
				double latitude = tideData.Latitude;
				double longitude = tideData.Longitude;
				int highTideHour = tideData.HighTideHour;
				int highTideMinute = tideData.HighTideMinute;
				int dstRule = tideData.DstRule;
				bool dstStatus = tideData.DstStatus;
				int portListId = tideData.PortListId;
				int portId = tideData.PortId;
				// A null native date comes back as DateTime.MinValue from ConvertDateToDateTime.
				DateTime highTideUtcDate = ConvertDateToDateTime(tideData.Date);

				TideData convertedData = new TideData
				{
					CityName = cityName,
					TimeZone = (int) timeDiff,
					DSTDiff = dstDiff,
					DSTRule = dstRule,
					Dst = dstStatus,
					Latitude = latitude,
					Longitude = longitude,
					HighTideHour = (uint) highTideHour,
					HighTideMinute = (uint) highTideMinute,
					PortListNo = portListId,
					PortId = portId,
					HighTideUTCDate = highTideUtcDate
				};
				// The observer is notified before the event-raising action. Either may be null,
				// and a null one is skipped.
				mObserver?.SendTideData(convertedData);
				mAction?.Invoke(convertedData);
			}
		}

		/// <summary>
		/// Same pattern as the tide wrapper: it passes the latitude and longitude of a native
		/// request to the observer first, then to the action that raises GetTideAppDateRequest.
		/// </summary>
		private class NativeEXTFishTideAppDateObserver : Java.Lang.Object, WatchIFReceptor.IEXTFishTideAppDateObserver
		{
			private readonly EXTFishTideAppDateObserver mObserver;
			private readonly Action<double, double> mAction;

			public NativeEXTFishTideAppDateObserver(EXTFishTideAppDateObserver observer, Action<double, double> action)
			{
				mObserver = observer;
				mAction = action;
			}

			public void GetTideAppDate(double latitude, double longitude)
			{
				mObserver?.GetTideAppDate(latitude, longitude);
				mAction?.Invoke(latitude, longitude);
			}
		}

		/// <summary>
		/// Passes the watch state string to the observer and then to the action that raises
		/// GetWatchStatusRequest.
		/// </summary>
		private class NativeEXTFishWatchStatusObserver : Java.Lang.Object, WatchIFReceptor.IEXTFishWatchStatusObserver
		{
			private readonly EXTFishWatchStatusObserver mObserver;
			private readonly Action<string> mAction;

			public NativeEXTFishWatchStatusObserver(EXTFishWatchStatusObserver observer, Action<string> action)
			{
				mObserver = observer;
				mAction = action;
			}

			public void GetWatchStatus(string watchState)
			{
				mObserver?.GetWatchStatus(watchState);
				mAction?.Invoke(watchState);
			}
		}

		/// <summary>
		/// Passes the boolean memo result to the observer and then to the action that raises
		/// OnFishMemoResult.
		/// </summary>
		private class NativeEXTFishMemoObserver : Java.Lang.Object, WatchIFReceptor.IEXTFishMemoObserver
		{
			private readonly EXTFishMemoObserver mObserver;
			private readonly Action<bool> mAction;

			public NativeEXTFishMemoObserver(EXTFishMemoObserver observer, Action<bool> action)
			{
				mObserver = observer;
				mAction = action;
			}

			public void OnFishMemoResult(bool result)
			{
				mObserver?.onFishMemoResult(result);
				mAction?.Invoke(result);
			}
		}

		/// <inheritdoc />
		public void LibraryInitialize(EXTFishTideObserver tideObserver,
			EXTFishTideAppDateObserver tideAppDateObserver,
			EXTFishWatchStatusObserver watchStatusObserver,
			EXTFishMemoObserver fishMemoObserver, string virtualWatchIdentifier)
		{
			Log("LibraryInitialize() [in] virtualWatchIdentifier=" + virtualWatchIdentifier);
			sVirtualWatchIdentifier = virtualWatchIdentifier;
			// Each action raises one public event with this instance as sender. The events are
			// declared with empty handlers, so invoking them needs no null check even when nobody
			// has subscribed.
			var sendTideDataAction = new Action<TideData>(tideData => SendTideDataRequest(this,
				new FishTideRequestEventArgs
				{
					TideData = tideData
				}));

			var getTideAppDateAction = new Action<double, double>(
				(latitude, longitude) => GetTideAppDateRequest(this, new FishTideAppDateRequestEventArgs
				{
					Latitude = latitude,
					Longitude = longitude
				}));

			var getWatchStatusAction = new Action<string>(id => GetWatchStatusRequest(this, new FishWatchStatusRequestEventArgs
				{WatchIdentifier = id}));
			var onFishMemoResultAction = new Action<bool>(fishMemoResult => OnFishMemoResult(this, new FishMemoResultEventArgs(){fishMemoResult = fishMemoResult}));
			// The observer parameters may be null; the wrappers skip null observers, but the
			// events are still raised.
			NativeEXTFishTideObserver observer = new NativeEXTFishTideObserver(tideObserver, sendTideDataAction);
			NativeEXTFishTideAppDateObserver appDateObserver = new NativeEXTFishTideAppDateObserver(tideAppDateObserver,
				getTideAppDateAction);
			NativeEXTFishWatchStatusObserver watchStatusObserver1 =
				new NativeEXTFishWatchStatusObserver(watchStatusObserver, getWatchStatusAction);
			NativeEXTFishMemoObserver fishMemoObserver1 = new NativeEXTFishMemoObserver(fishMemoObserver, onFishMemoResultAction);
			NativeEXTFishObserverGroup observerGroup = new NativeEXTFishObserverGroup(observer, appDateObserver,
				watchStatusObserver1, fishMemoObserver1);
			// Passes the application context taken from Forms.Context, whereas the other calls
			// pass Forms.Context itself.
			WatchIFReceptor.Instance.LibraryInitialize(Xamarin.Forms.Forms.Context.ApplicationContext, observerGroup);
		}

		/// <inheritdoc />
		public object ShowTideSetting(string watchIdentifier)
		{
			// Always returns null; the object return type only satisfies the interface.
			WatchIFReceptor.Instance.ShowTideSetting(Xamarin.Forms.Forms.Context, ConvertNativeWatchIdentifier(watchIdentifier));
			return null;
		}

		/// <inheritdoc />
		public void OnWatchStatus(ConnectionStatus results, string watchIdentifier)
		{
			// Maps to native codes: Disconnected is 0, Connecting is 1, Connected is 2. Any other
			// enum value keeps the initial 0.
			int status = 0;
			switch (results)
			{
				case ConnectionStatus.Connected:
					status = 2;
					break;
				case ConnectionStatus.Connecting:
					status = 1;
					break;
				case ConnectionStatus.Disconnected:
					status = 0;
					break;
			}

			WatchIFReceptor.Instance.OnWatchStatus(status, ConvertNativeWatchIdentifier(watchIdentifier),
				Xamarin.Forms.Forms.Context);
		}

		/// <inheritdoc />
		public void OnTideDataResults(bool result, string watchIdentifier)
		{
			WatchIFReceptor.Instance.OnTideDataResults(result, ConvertNativeWatchIdentifier(watchIdentifier), Xamarin.Forms.Forms.Context);
		}

		/// <inheritdoc />
		public void OnTideAppDateResults(DateTime date, int timeZoneMinute, int dstDiff, int dstRule, bool dstStatus,
			DateTime dstBegin, DateTime dstEnd)
		{
			Java.Util.Date dstBeginDate = null;
			Java.Util.Date dstEndDate = null;
			// DateTime.MinValue marks an absent DST boundary and is sent as a null Java date.
			// ConvertNativeDate would also return null for MinValue, so this check only makes the
			// rule explicit.
			if (!dstBegin.Equals(DateTime.MinValue))
			{
				dstBeginDate = ConvertNativeDate(dstBegin);
			}

			if (!dstEnd.Equals(DateTime.MinValue))
			{
				dstEndDate = ConvertNativeDate(dstEnd);
			}

			// The main date is converted without a check, so a MinValue there is also sent as
			// null.
			WatchIFReceptor.Instance.OnTideAppDateResults(ConvertNativeDate(date), timeZoneMinute, dstDiff,
				dstRule, dstStatus, dstBeginDate, dstEndDate);
		}

		/// <inheritdoc />
		public TopFishPoint SendHomeMenuData(string watchIdentifier)
		{
			Log("SendHomeMenuData() [in] watchIdentifier=" + watchIdentifier);
			WatchIFReceptor.TopFishPoint topFishPoint =
				WatchIFReceptor.Instance.SendHomeMenuData(Xamarin.Forms.Forms.Context, ConvertNativeWatchIdentifier(watchIdentifier));

			// Valid is always set to true. A null native date in the result gives a pointDate of
			// DateTime.MinValue.
			TopFishPoint model = new TopFishPoint()
			{
				Valid = true,
				PortName = topFishPoint.PortName,
				Latitude = topFishPoint.Latitude,
				Longitude = topFishPoint.Longitude,
				pointDate = ConvertDateToDateTime(topFishPoint.Date)
			};

			return model;
		}

		/// <summary>
		/// Inverse of ConvertNativeDate. It reads the Java date field by field through a calendar
		/// set to UTC with the UK locale, and returns DateTime.MinValue for null.
		/// </summary>
		private static DateTime ConvertDateToDateTime(Java.Util.Date date)
		{
			Log("ConvertDateToDateTime() [in] date=" + date);
			if (date != null)
			{
				var calendar = Calendar.GetInstance(Java.Util.TimeZone.GetTimeZone("UTC"), Java.Util.Locale.Uk);
				Log("    get instance: instance=" + calendar);
				calendar.Time = date;
				var year = calendar.Get(CalendarField.Year);
				var month = calendar.Get(CalendarField.Month);
				var day = calendar.Get(CalendarField.DayOfMonth);
				var hour = calendar.Get(CalendarField.HourOfDay);
				var minute = calendar.Get(CalendarField.Minute);
				var second = calendar.Get(CalendarField.Second);
				var millisec = calendar.Get(CalendarField.Millisecond);
				Log("      year=" + year);
				Log("      month=" + month);
				Log("      day=" + day);
				Log("      hour=" + hour);
				Log("      minute=" + minute);
				Log("      second=" + second);
				Log("      millisec=" + millisec);
				// Calendar months are zero-based, so a Calendar month of 0 with day 15 becomes
				// DateTime(year, 1, 15, ...). The Kind is Utc to match the UTC fields read above,
				// so the device's time zone does not shift the result.
				DateTime dateTime = new DateTime(year, month + 1, day, hour, minute, second, millisec, DateTimeKind.Utc);
				Log("ConvertDateToDateTime() [out] dateTime=" + dateTime.ToString(System.Globalization.CultureInfo
					.InvariantCulture));
				return dateTime;
			}

			return DateTime.MinValue;
		}

		/// <inheritdoc />
		public void ReceptFishLog(List<FishLogData> fishLogDataList, string watchIdentifier)
		{
			// The list carries the mapped identifier once, for all entries.
			WatchIFReceptor.FishLogDataList xLogList = new WatchIFReceptor.FishLogDataList();
			xLogList.DeviceIdentifier = ConvertNativeWatchIdentifier(watchIdentifier);
			List<WatchIFReceptor.FishLogData> xList = new List<WatchIFReceptor.FishLogData>();
			foreach (var fishLogData in fishLogDataList)
			{
				WatchIFReceptor.FishLogData xfishLogData = new WatchIFReceptor.FishLogData();
				// A non-empty date string is cut to its first twelve characters. A non-empty
				// string shorter than twelve characters makes Substring throw
				// ArgumentOutOfRangeException.
				xfishLogData.Date = DroidUtils.StringFromDateTime(fishLogData.Date);
				if (!"".Equals(xfishLogData.Date))
				{
					xfishLogData.Date = xfishLogData.Date.Substring(0, 12);
				}

				// Fields are copied under different names: TideX goes to TideGraphNumber, FishM to
				// FishGraphNumber, Atm2mf to AtmMeasureInterval, and AtmAta0 through AtmAta11 to
				// AtmAtai0 through AtmAtai11.
				xfishLogData.TideGraphNumber = fishLogData.TideX;
				xfishLogData.FishGraphNumber = fishLogData.FishM;
				xfishLogData.AtmMeasureInterval = fishLogData.Atm2mf;
				xfishLogData.AtmAtai0 = fishLogData.AtmAta0;
				xfishLogData.AtmAtai1 = fishLogData.AtmAta1;
				xfishLogData.AtmAtai2 = fishLogData.AtmAta2;
				xfishLogData.AtmAtai3 = fishLogData.AtmAta3;
				xfishLogData.AtmAtai4 = fishLogData.AtmAta4;
				xfishLogData.AtmAtai5 = fishLogData.AtmAta5;
				xfishLogData.AtmAtai6 = fishLogData.AtmAta6;
				xfishLogData.AtmAtai7 = fishLogData.AtmAta7;
				xfishLogData.AtmAtai8 = fishLogData.AtmAta8;
				xfishLogData.AtmAtai9 = fishLogData.AtmAta9;
				xfishLogData.AtmAtai10 = fishLogData.AtmAta10;
				xfishLogData.AtmAtai11 = fishLogData.AtmAta11;

				// Logging only; it shows the converted entry as it will be sent.
				Log("UpdateMissionLogStatus()");
				Log("  param:");
				Log("    fishLogData=" + xfishLogData);
				Log("      date=" + xfishLogData.Date);
				Log("      tideGraphNumber=" + xfishLogData.TideGraphNumber);
				Log("      fishGraphNumber=" + xfishLogData.FishGraphNumber);
				Log("      atmMeasureInterval=" + xfishLogData.AtmMeasureInterval);
				Log("      atmAtai0=" + xfishLogData.AtmAtai0);
				Log("      atmAtai1=" + xfishLogData.AtmAtai1);
				Log("      atmAtai2=" + xfishLogData.AtmAtai2);
				Log("      atmAtai3=" + xfishLogData.AtmAtai3);
				Log("      atmAtai4=" + xfishLogData.AtmAtai4);
				Log("      atmAtai5=" + xfishLogData.AtmAtai5);
				Log("      atmAtai6=" + xfishLogData.AtmAtai6);
				Log("      atmAtai7=" + xfishLogData.AtmAtai7);
				Log("      atmAtai8=" + xfishLogData.AtmAtai8);
				Log("      atmAtai9=" + xfishLogData.AtmAtai9);
				Log("      atmAtai10=" + xfishLogData.AtmAtai10);
				Log("      atmAtai11=" + xfishLogData.AtmAtai11);
				Log("    deviceIdentifier=" + ConvertNativeWatchIdentifier(watchIdentifier));
				Log("    context=" + Xamarin.Forms.Forms.Context);

				xList.Add(xfishLogData);
			}

			// The list is handed over only after the loop. An empty input still sends a native
			// list with no entries.
			xLogList.LogList = (IList<WatchIFReceptor.FishLogData>)xList;

			WatchIFReceptor.Instance.ReceptFishLog(xLogList, Xamarin.Forms.Forms.Context);
		}

		/// <inheritdoc />
		public object ShowActivityList(string watchIdentifier)
		{
			// Logs the inputs, then opens the native screen with the mapped identifier; always
			// returns null.
			Log("ShowFishMemoList()");

			Log("  param:");
			Log("    context=" + Xamarin.Forms.Forms.Context);
			Log("    watchIdentifier=" + watchIdentifier);

			WatchIFReceptor.Instance.ShowActivityList(Xamarin.Forms.Forms.Context, ConvertNativeWatchIdentifier(watchIdentifier));
			return null;
		}

		/// <inheritdoc />
		public object ShowWalkThrough(string watchIdentifier, bool callSetting, bool canChangeSetting)
		{
			Log("ShowFishMemoList()");

			Log("  param:");
			Log("    context=" + Xamarin.Forms.Forms.Context);
			Log("    watchIdentifier=" + watchIdentifier);
			Log("    callSetting=" + callSetting);
			Log("    canChangeSetting=" + canChangeSetting);

			// Maps the identifier and passes both flags through unchanged; always returns null.
			WatchIFReceptor.Instance.ShowWalkThrough(Xamarin.Forms.Forms.Context, ConvertNativeWatchIdentifier(watchIdentifier),
				callSetting, canChangeSetting);
			return null;
		}

		/// <inheritdoc />
		public object ShowLocationIndicatorDialog(string watchIdentifier)
		{
			Log("ShowLocationIndicatorDialog()");

			Log("  param:");
			Log("    context=" + Xamarin.Forms.Forms.Context);
			Log("    watchIdentifier=" + watchIdentifier);

			// Passes watchIdentifier as given, without ConvertNativeWatchIdentifier, so the
			// virtual identifier reaches the native side unmapped.
			WatchIFReceptor.Instance.ShowLocationIndicatorDialog(Xamarin.Forms.Forms.Context, watchIdentifier);
			return null;
		}

		/// <inheritdoc />
		public object ShowFishingTimeDialog(string watchIdentifier)
		{
			Log("ShowFishingTimeDialog()");

			Log("  param:");
			Log("    context=" + Xamarin.Forms.Forms.Context);
			Log("    watchIdentifier=" + watchIdentifier);

			// Like the location dialog, this passes the identifier unmapped and returns null.
			WatchIFReceptor.Instance.ShowFishingTimeDialog(Xamarin.Forms.Forms.Context, watchIdentifier);
			return null;
		}

		/// <summary>
		/// Swaps the identifier stored at initialization for the constant "DEMO_DEVICE_ID" and
		/// returns any other identifier unchanged. The comparison is ordinal and case-sensitive.
		/// Example: after initializing with "V1", "V1" maps to DEMO_DEVICE_ID while "v1" and "W2"
		/// pass through.
		/// </summary>
		private static string ConvertNativeWatchIdentifier(string watchIdentifier)
		{
			if (sVirtualWatchIdentifier != null && sVirtualWatchIdentifier.Equals(watchIdentifier))
			{
				return "DEMO_DEVICE_ID";
			}

			return watchIdentifier;
		}

		/// <summary>
		/// Builds the Java date on a calendar set to UTC. The calendar starts at the current time,
		/// but every field from year to millisecond is overwritten, so none of the current time
		/// remains. The DateTime Kind is ignored: a local-kind value's fields are read as if they
		/// were UTC.
		/// </summary>
		private static Java.Util.Date ConvertNativeDate(DateTime date)
		{
			if (date.Equals(DateTime.MinValue))
			{
				return null;
			}

			var calendar = Calendar.GetInstance(Java.Util.TimeZone.GetTimeZone("UTC"), Java.Util.Locale.Uk);
			calendar.Set(CalendarField.Year, date.Year);
			// DateTime months run from 1 to 12 and Calendar months from 0 to 11, so March becomes
			// Calendar month 2.
			calendar.Set(CalendarField.Month, date.Month - 1);
			calendar.Set(CalendarField.DayOfMonth, date.Day);
			calendar.Set(CalendarField.HourOfDay, date.Hour);
			calendar.Set(CalendarField.Minute, date.Minute);
			calendar.Set(CalendarField.Second, date.Second);
			calendar.Set(CalendarField.Millisecond, date.Millisecond);
			return calendar.Time;
		}

		/// <inheritdoc />
		public object ResetRunningMode()
		{
			// Forwards to the native singleton with no context or identifier; always returns null.
			Log("ResetFishRunningMode()");
			WatchIFReceptor.Instance.ResetRunningMode();

			return null;
		}
	}
}
