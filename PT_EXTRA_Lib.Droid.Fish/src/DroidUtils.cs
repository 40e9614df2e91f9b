using System;
using System.Globalization;

namespace PT_EXTRA_Lib.Droid.Fish
{
	/// <summary>
	/// Conversions between .NET values and the forms the bound extension libraries take.
	/// </summary>
	internal static class DroidUtils
	{
		/// <summary>
		/// The date as the libraries write it, "yyyyMMddHHmmss"; DateTime.MinValue (no date) gives an empty string.
		/// </summary>
		public static string StringFromDateTime(DateTime date)
		{
			if (date.Equals(DateTime.MinValue))
			{
				return "";
			}

			return date.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The date a library wrote as "yyyyMMddHHmmss"; an empty or null string (no date) gives DateTime.MinValue.
		/// </summary>
		public static DateTime DateTimeFromString(string date)
		{
			if (string.IsNullOrEmpty(date))
			{
				return DateTime.MinValue;
			}

			return DateTime.ParseExact(date, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
		}
	}
}
