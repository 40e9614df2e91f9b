/*
 * Holds a date-and-time picker's settings: start year through start minute, number colour, fonts,
 * and string-valued enable properties for year, month and day. Time is an int used as a change
 * signal; UpdateTime changes it so that handlers watching TimeProperty react. MaxDay works out how
 * many days a month allows, based on the year, the month and which of the two are enabled.
 */
using System;
using Xamarin.Forms;
using System.Globalization;

namespace BraroVex
{
    public class DordarioTimePickerView3 : View
	{
		public static readonly BindableProperty NumberColorProperty =
			BindableProperty.Create("NumberColor", typeof(Color), typeof(DordarioTimePickerView3), Color.White);
		
		public static readonly BindableProperty TimeProperty = 
			BindableProperty.Create("Time", typeof(int), typeof(DordarioTimePickerView), 0);

		public static readonly BindableProperty DesignFontProperty = 
			BindableProperty.Create("DesignFont", typeof(string), typeof(DordarioTimePickerView3), string.Empty);

		public static readonly BindableProperty FontFamilyProperty = 
			BindableProperty.Create("FontFamily", typeof(string), typeof(DordarioTimePickerView3), string.Empty);

		public static readonly BindableProperty FontSizeProperty = 
			BindableProperty.Create("FontSize", typeof(double), typeof(DordarioTimePickerView3), 22.0);

		public static readonly BindableProperty EnableYearProperty = 
			BindableProperty.Create("EnableYear", typeof(string), typeof(DordarioTimePickerView3), string.Empty);

		public static readonly BindableProperty EnableMonthProperty = 
			BindableProperty.Create("EnableMonth", typeof(string), typeof(DordarioTimePickerView3), string.Empty);

		public static readonly BindableProperty EnableDayProperty = 
				BindableProperty.Create("EnableDay", typeof(string), typeof(DordarioTimePickerView3), string.Empty);

        private static readonly CultureInfo CULTUREINFO_US = new CultureInfo("en-US");

        public int StartYear { get; set; }
        public int StartMonth { get; set; }
        public int StartDay { get; set; }
        public int StartHour { get; set; }
        public int StartMinute { get; set; }

		/// <summary>
		/// DordarioTimePickerView3Listenerで時刻が変更される時点でTimeが更新される。
		/// PickerHourView、PickerMinuteViewのPropertyChanged()でTimeが反応する。
		/// PickerHourView、PickerMinuteViewがTimeをSetすることでそれ自体のPropertyChanged()を呼びPickerがNumIncrementされるので循環することになってしまう。
		/// Timeを循環しないようにSetするにはこれが唯一の方法
		/// </summary>
		private int mUpdateTimeCounter = 0;
		public void UpdateTime()
        {   
			// Wrapping at 1000 keeps the counter small and still gives a new value on each call;
			// 999 steps to 0. SetValue therefore sees a change and raises PropertyChanged, which
			// it would not do for an equal value.
			mUpdateTimeCounter++;
			mUpdateTimeCounter %= 1000;
			SetValue(TimeProperty, mUpdateTimeCounter);
        }

        public Color NumberColor
		{
			get { return (Color)GetValue(NumberColorProperty); }
		}
        		
		private bool mIsEnableYear;
        public bool IsEnableYear {
            get { return mIsEnableYear; }
        }

		private bool mIsEnableMonth;
        public bool IsEnableMonth {
            get { return mIsEnableMonth; }
        }

		private bool mIsEnableDay;
        public bool IsEnableDay {
            get { return mIsEnableDay; }
        }

        public static int MaxDay(int aYear, int aMonth, bool aIsEnableYear, bool aIsEnableMonth)
        {
            int computed_max_day_count = 31;
            // A zero year or zero month leaves no date to check, so 31, the longest month length,
            // is returned before DaysInMonth is called with values it would reject.
            if (aYear == 0 || aMonth == 0) {
                return computed_max_day_count;
            }
            // With both year and month enabled, the real length is used: 2023 and 2 give 28, and
            // 2024 and 2 give 29. With only the year enabled, every month allows 31.
            if (aIsEnableYear & aIsEnableMonth) {
                computed_max_day_count = DateTime.DaysInMonth(aYear, aMonth);
            } else if (aIsEnableYear) {
                computed_max_day_count = 31;
            } else if (aIsEnableMonth) {
                // With only the month enabled, February allows 29 whatever the year, and other
                // months use their own length, e.g. April gives 30. With neither enabled, the
                // result stays 31.
                computed_max_day_count = aMonth == 2 ? 29 : DateTime.DaysInMonth(aYear, aMonth);
            }
            return computed_max_day_count;
        }
	}
}
