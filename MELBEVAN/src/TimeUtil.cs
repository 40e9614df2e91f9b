/*
 * Static helpers for elapsed-time checks on timestamps stored as strings. Each DateDiff variant
 * parses its start string with a fixed invariant-culture format, subtracts it from the given end
 * time and returns 0 if anything throws. A malformed, empty or null stored value therefore reads
 * as no time elapsed. The watch checks normalise each history entry's digits with
 * ConvertDigitsToLatin before building a string DateDiffSeconds can parse.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Text;
using SyraZo;

namespace MELBEVAN
{
	public class TimeUtil
	{
		// 「yyyy/MM/dd HH:mm:ss」という文字列形式、ローカルタイム基準の日付を記憶しておいて、現在時刻との比較を時間数で出す
		// dateStartStringは「yyyy/MM/dd HH:mm:ss」という文字列形式、第2引数は今のローカルタイム
		public static int DateDiff(string dateStartString, DateTime dateEnd)
		{
			TimeSpan diff;
			try
			{
				DateTime dateStart = DateTime.ParseExact(dateStartString, "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
				diff = dateEnd.Subtract(dateStart); 
			}
			catch (Exception ex)
			{
				return 0;
			}
			// Minutes and seconds are dropped, e.g. 7 days 23 h 59 m gives 191; a start in the
			// future gives a negative value.
			return diff.Days * 24 + diff.Hours;
		}
		public static long DateDiffSeconds(string dateStartString, DateTime dateEnd)
		{
			TimeSpan diff;
			try
			{
				DateTime dateStart = DateTime.ParseExact(dateStartString, "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
				diff = dateEnd.Subtract(dateStart);
			}
			catch (Exception ex)
			{
				return 0;
			}
			// Milliseconds are dropped, e.g. 1 day 2 h 3 m 4 s gives 86400 + 7200 + 180 + 4 =
			// 93784.
			return diff.Days * 24 * 60 * 60 + diff.Hours * 60 * 60 + diff.Minutes * 60 + diff.Seconds;
		}
		public static long DateDiffDays(string dateStartString, DateTime dateEnd)
		{
			TimeSpan diff;
			try
			{
				DateTime dateStart = DateTime.ParseExact(dateStartString, "yyyy/MM/dd", CultureInfo.InvariantCulture);
				diff = dateEnd.Subtract(dateStart);
			}
			catch (Exception e)
			{
				return 0;
			}
			// The start is midnight of the parsed day, so the end's time of day counts, e.g. 8
			// days 10 hours later returns 8.
			return diff.Days;
		}
		public static string ConvertDigitsToLatin(string s)
		{
			StringBuilder latinDigits = new StringBuilder();
			for (int j = 0; j < s.Length; j++)
			{
				switch (s[j])
				{
					// Two sets of Arabic-script digit characters are mapped to ASCII 0-9; every
					// other character is copied unchanged.
					case '۰': latinDigits.Append('0'); continue;
					case '۱': latinDigits.Append('1'); continue;
					case '۲': latinDigits.Append('2'); continue;
					case '۳': latinDigits.Append('3'); continue;
					case '۴': latinDigits.Append('4'); continue;
					case '۵': latinDigits.Append('5'); continue;
					case '۶': latinDigits.Append('6'); continue;
					case '۷': latinDigits.Append('7'); continue;
					case '۸': latinDigits.Append('8'); continue;
					case '۹': latinDigits.Append('9'); continue;

					case '٠': latinDigits.Append('0'); continue;
					case '١': latinDigits.Append('1'); continue;
					case '٢': latinDigits.Append('2'); continue;
					case '٣': latinDigits.Append('3'); continue;
					case '٤': latinDigits.Append('4'); continue;
					case '٥': latinDigits.Append('5'); continue;
					case '٦': latinDigits.Append('6'); continue;
					case '٧': latinDigits.Append('7'); continue;
					case '٨': latinDigits.Append('8'); continue;
					case '٩': latinDigits.Append('9'); continue;
				}
				latinDigits.Append(s[j]);
			}
			return latinDigits.ToString();
		}
		public static bool IsTimeAdjustmentWeekFromNow(string lastTimePushDateString, DateTime nowDate)
		{
			bool result = false;
			long diff = TimeUtil.DateDiffDays(lastTimePushDateString, nowDate);
			// Strictly more than seven whole days; exactly 7 returns false, and an unparsable date
			// gives 0 and so false.
			if (diff > 7)
			{
				result = true;
			}
			return result;
		}
		public static bool IsTimeAdjustmentNormal(DateTime time, List<RegisteredWatch> mRegisteredWatches)
		{
			// Starts true, so an empty list or watches with no history count as normal.
			bool result = true;
			foreach (RegisteredWatch rw in mRegisteredWatches)
			{
				if (rw.TimeAdjustmentHistories.Count <= 0)
				{
					continue;
				}
				// Only the first history entry of each watch is checked.
				String lastTimeAdjustment = rw.TimeAdjustmentHistories[0];
				// The entry must split on '/' into at least four parts, the fourth holding hours
				// and minutes, since ":00" is appended to complete the seconds.
				string[] dates = lastTimeAdjustment.Split('/');
				string date = TimeUtil.ConvertDigitsToLatin(dates[0]) + "/" + TimeUtil.ConvertDigitsToLatin(dates[1]) + "/"
						+ TimeUtil.ConvertDigitsToLatin(dates[2]) + " " + TimeUtil.ConvertDigitsToLatin(dates[3])
						+ ":00";
				//diff <= 8days sent comment
				var diff = TimeUtil.DateDiffSeconds(date, time);
				// More than 8 days, i.e. 691200 seconds, marks the whole list abnormal and stops
				// the loop.
				if (diff > (8 * 24 * 60 * 60))
				{
					result = false;
					break;
				}
			}
			return result;
		}
		public static bool IsAllRegisteredWatchNoHistories(List<RegisteredWatch> mRegisteredWatches)
		{
			// Returns false as soon as any watch has history; an empty list gives true.
			bool result = true;
			foreach (RegisteredWatch rw in mRegisteredWatches)
			{
				if (rw.TimeAdjustmentHistories.Count > 0)
				{
					result = false;
					break;
				}
			}
			return result;
		}
	}
}
