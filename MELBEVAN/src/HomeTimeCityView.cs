/*
 * Shows one city's name, date, clock with seconds, UTC offset, DST indicator, summer time period
 * and a DST setting button, each placed at explicit bounds in an AbsoluteLayout. The constructor
 * sets first positions from theme sizes and fixed offsets, and ApplyLayout later recomputes them
 * from font descents and measured text widths. Update does nothing until the City setter has been
 * given a city. After that it refreshes the texts from the city's time and DST data, and reruns
 * ApplyLayout when the hour's digit count or the offset text changes. Clicks on the DST button are
 * passed on through DSTButtonClicked.
 */
using System;
using System.Globalization;
using SyraZo;
using BraroVex;
using Xamarin.Forms;
using Log = SyraZo.Log;

namespace MELBEVAN
{
	internal class HomeTimeCityView : ContentView, IDordarioClockView
	{
		private readonly IDependencyUtils mUtil = DependencyService.Get<IDependencyUtils>();
		private static readonly CultureInfo CULTUREINFO_US = new CultureInfo("en-US");

		private City mCity = null;
		DordarioLabel mCityCaption;
		DordarioDateView mDateView;
		DordarioDigitalClockView mClockView;
		DordarioLabel mTimezoneLabel;
		DordarioImage mDstIndicator;
		DordarioLabel mSummertimeCaption;
		DordarioLabel mSummertimeRange;
		WorldTimeDSTButton mSummertimeButton;
		/// <summary>
		/// Hour digit count seen at the last Update; starting at 0 makes the first Update always
		/// relayout, since the count is always 1 or 2.
		/// </summary>
		int mOldHourDigits = 0;

		internal event EventHandler DSTButtonClicked;

		/// <summary>
		/// A null city leaves the caption text and the button visibility as they were; the button
		/// shows only when the city's EnabledDstSetting is true.
		/// </summary>
		internal City City { set { 
				mCity = value;
				if (mCity != null) {
					mCityCaption.Text = mCity.CityName;
					mSummertimeButton.IsVisible = mCity.EnabledDstSetting;
				}
			}}

		public HomeTimeCityView(double aWidth, bool isChina)
		{
			Log.Debug("","HomeTimeCityView.HomeTimeCityView({0})",aWidth);

			var theme = App.Model.AppTheme();
			string fontalpha = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR);

			BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_WORLD_INFO_BACKGROUND);

			double cityNameSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_CITY_NAME);
			mCityCaption = new DordarioLabel() {
				AutomationId = "ATLabel_CityCaption",
				DesignFont = theme.GetDesignFont(AppTheme.FONT_CITY_VIEW),
				FontSize = cityNameSize,
				TextColor = theme.GetTextColor(AppTheme.COLOR_WORLD_HOME_TEXT),
				MinimumFontSize = 20,
				MaxLines = 1,
				Ellipsize = DordarioLabel.DordarioLabelTruncate.End,
			};
			AbsoluteLayout.SetLayoutFlags(mCityCaption, AbsoluteLayoutFlags.None);
			Rectangle cityRect = new Rectangle(15, 15, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutBounds(mCityCaption, cityRect);

			double dateSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_DATE);
			mDateView = new DordarioDateView() {
				AutomationId = "ATDate_DateView",
				DesignFont = theme.GetDesignFont(AppTheme.FONT_CITY_VIEW),
				FontSize = dateSize,
			};
			Rectangle dateRect = new Rectangle(15, 15+cityNameSize+52, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutFlags(mDateView, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mDateView, dateRect);

			double clockSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_SELECTED_MODE_CLOCK);
			mClockView = new DordarioDigitalClockView() {
				AutomationId = "ATClock_ClockView",
				DesignFont = theme.GetDesignFont(AppTheme.FONT_CITY_VIEW_TIME),
				FontSize = clockSize,
				IsSecondTimeVisible = true,
				SecondFontSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_SELECTED_MODE_CLOCK_SECOND),
			};
			// Places the clock 10 below the date and then raises it by a fixed 9.2; ApplyLayout
			// replaces this with a value worked out from the hour label's font metrics.
			double clockY = 15 + cityNameSize + 52 + dateSize + 10 - 9.2;
			Rectangle clockRect = new Rectangle(15, clockY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutFlags(mClockView, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mClockView, clockRect);

			double timezoneSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_TIMEZONE);
			mTimezoneLabel = new DordarioLabel() {
				AutomationId = "ATLabel_Timezone",
				DesignFont = theme.GetDesignFont(AppTheme.FONT_CITY_VIEW_UTC),
				FontSize = timezoneSize,
				TextColor = theme.GetTextColor(AppTheme.COLOR_WORLD_HOME_TIMEZONE),
				Text = MELBEVAN.Resx.AppResources.utc + "+0",
			}; 
			// Bottom-aligns the timezone label with the clock, so its top is the clock's top plus
			// the clock size minus its own size, at a fixed x of 192; the DST icon uses the same y
			// at x 242.
			Rectangle timezoneRect = new Rectangle(192, clockY+clockSize-timezoneSize, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutFlags(mTimezoneLabel, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mTimezoneLabel, timezoneRect);

			string tmp_image = isChina ? "alb_icon_dst" : theme.GetImageString(AppTheme.IMAGE_DST);
			mDstIndicator = new DordarioImage() {
				AutomationId = "ATImage_DSTIndicator",
				Aspect = Aspect.Fill,
				WidthRequest = 28,
				HeightRequest = 12,
				Source = tmp_image,
			};
			Rectangle dstRect = new Rectangle(242, clockY+clockSize-timezoneSize, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutFlags(mDstIndicator, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mDstIndicator, dstRect);
			mClockView.SetDstImage(mDstIndicator);

			double summertimeY = clockY + clockSize + 40;
			mSummertimeCaption = new DordarioLabel() {
				AutomationId = "ATLable_SummertimeCaption",
				DesignFont = fontalpha,
				FontSize = 11,
				TextColor = theme.GetTextColor(AppTheme.COLOR_WORLD_HOME_SUMMERTIME),
				Text = MELBEVAN.Resx.AppResources.summer_time_dst,
			}; 
			Rectangle summertimeCaptionRect = new Rectangle(15, summertimeY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutFlags(mSummertimeCaption, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mSummertimeCaption, summertimeCaptionRect);

			mSummertimeRange = new DordarioLabel() {
				AutomationId = "ATLabel_SummertimeRange",
				DesignFont = theme.GetDesignFont(AppTheme.FONT_WORLD_HOME_SUMMERTIME),
				FontSize = 11,
				TextColor = theme.GetTextColor(AppTheme.COLOR_WORLD_HOME_SUMMERTIME),
				Text = MELBEVAN.Resx.AppResources.no_dst,
			}; 
			double summertimeFontDescent = mUtil.GetFontMetricsDescent(fontalpha,11);
			// Sits one 11-point caption line below the caption, less that font's descent, plus a
			// gap of 10.
			Rectangle summertimeRangeRect = new Rectangle(15, summertimeY+11-summertimeFontDescent+10, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutFlags(mSummertimeRange, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mSummertimeRange, summertimeRangeRect);

			mSummertimeButton = new WorldTimeDSTButton() { AutomationId = "ATButton_Summertime" };
			mSummertimeButton.Clicked += SummertimeButton_Clicked;
			double summertimeFontDescent2 = mUtil.GetFontMetricsDescent(mSummertimeRange.DesignFont,mSummertimeRange.FontSize);
			// GetViewHeight reads the fonts of the caption and range labels, so it can only run
			// after both exist. The button goes 15 above the bottom with 28 left for its height,
			// and 15 from the right edge with 75 left for its width.
			var stHeight = GetViewHeight() -28 -15;
			Rectangle summertimeButtomRect = new Rectangle(aWidth - 15 - 75, stHeight, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutFlags(mSummertimeButton, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mSummertimeButton, summertimeButtomRect);


			var absolutelayout = new AbsoluteLayout{
				Children = { mCityCaption , mDateView , mClockView , mTimezoneLabel , mDstIndicator , mSummertimeCaption , mSummertimeRange, mSummertimeButton,
				},
			};

			Content = absolutelayout;

			WidthRequest = aWidth;
			HeightRequest = GetViewHeight();

			// Black replaces the themed text colours in this variant; the DST image was already
			// switched to a fixed name above.
			if (isChina) {
				mCityCaption.TextColor = Color.Black;
				mDateView.TextColor = Color.Black;
				mClockView.TextColor = Color.Black;
				mTimezoneLabel.TextColor = Color.Black;
				mSummertimeCaption.TextColor = Color.Black;
				mSummertimeRange.TextColor = Color.Black;
			}
		}
		/// <summary>
		/// Detaches the click handler when the view is finalized.
		/// </summary>
		~HomeTimeCityView()
		{
			mSummertimeButton.Clicked -= SummertimeButton_Clicked;
		}

		/// <summary>
		/// Adds up the vertical stack: top edge 15, city name, gap 52, date, gap 10, clock, gap 40,
		/// two 11-point summer time lines each less its font descent with 10 between, and a bottom
		/// edge of 15. With sizes 30, 14 and 60 and both descents 3, this gives
		/// 15+30+52+14+10+60+40+8+10+8+15 = 262.
		/// </summary>
		private double GetViewHeight()
		{
			var theme = App.Model.AppTheme();
			double edgeOffset = 15;
			double cityNameSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_CITY_NAME);
			double dateSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_DATE);
			double clockSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_SELECTED_MODE_CLOCK);
			double summertimeCaptionFontDescent = mUtil.GetFontMetricsDescent(mSummertimeCaption.DesignFont, mSummertimeCaption.FontSize);
			double summertimeRangeFontDescent = mUtil.GetFontMetricsDescent(mSummertimeRange.DesignFont, mSummertimeRange.FontSize);

			return edgeOffset + cityNameSize + 52 + dateSize + 10 + clockSize + 40 + 11-summertimeCaptionFontDescent + 10 + 11 - summertimeRangeFontDescent + 15;

		}

		/// <summary>
		/// Recomputes every child's bounds top to bottom, each from the one above it, and ends with
		/// UpdateChildrenLayout so the AbsoluteLayout applies them.
		/// </summary>
		internal void ApplyLayout()
		{
			Log.Debug("","HomeTimeCityView.ApplyLayout()");

			var theme = App.Model.AppTheme();
			Rectangle viewBounds = Rectangle.Zero;

			double cityNameGap = 7.5;
			// viewBounds is Rectangle.Zero, so the city name starts 7.5 from the top.
			Rectangle cityNameBounds = new Rectangle( 15 , viewBounds.Bottom + cityNameGap, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutFlags(mCityCaption, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mCityCaption, cityNameBounds);

			double cityNameSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_CITY_NAME);
			Rectangle dateBounds = new Rectangle( 15 , cityNameBounds.Y+cityNameSize+52, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutFlags(mDateView, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mDateView, dateBounds);

			double dateSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_DATE);
			double clockSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_SELECTED_MODE_CLOCK);
			DordarioLabel hourLabel = mClockView.HourView;
			double lineHeight2 = mUtil.GetHeight2(hourLabel,-1);
			double fontMetricsDescent = mUtil.GetFontMetricsDescent(hourLabel.DesignFont, hourLabel.FontSize);
			double lineHeight2real = lineHeight2 - fontMetricsDescent;
			// Gap between the clock size and the hour label's line height without its descent. The
			// clock is lifted by this gap so its digits sit 10 below the date; clockSize 60, line
			// height 70 and descent 15 give a real height of 55 and a gap of 5.
			double lineHeight2gap = clockSize - lineHeight2real;
			double clockY = dateBounds.Y + dateSize + 10 - lineHeight2gap;
			// Widths come from sample strings, not from the digits shown, so the width changes
			// only with the hour's digit count.
			double clockWidth = GetMaxWidth(mClockView);
			Rectangle clockBounds = new Rectangle( 15 , clockY, clockWidth, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutFlags(mClockView, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mClockView, clockBounds);

			double timezoneWidth = mUtil.GetMeasureText(mTimezoneLabel);
			double fontMetricsDescentCV = GetFontMetricDescent(mClockView);
			double fontMetricsDescentTZ = mUtil.GetFontMetricsDescent(mTimezoneLabel.DesignFont, mTimezoneLabel.FontSize);
			double timezoneFontSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_TIMEZONE);
			double dstImageFontSize = 12;
			// Reads the clock's current Bounds rather than clockBounds. It lines the offset text's
			// baseline up with the clock's baseline, then moves up by the 12-point icon height.
			double timezoneY = mClockView.Bounds.Bottom - fontMetricsDescentCV + fontMetricsDescentTZ - dstImageFontSize;
			Rectangle timezoneRect = new Rectangle(clockBounds.Right + 15, timezoneY, timezoneWidth, timezoneFontSize);

			AbsoluteLayout.SetLayoutFlags(mTimezoneLabel, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mTimezoneLabel, timezoneRect);

			// Centres the 12-high icon in the timezone row; a font size of 16 puts it 2 below the
			// row's top.
			double dstY = timezoneY + (timezoneFontSize - dstImageFontSize)/2;
			Rectangle dstRect = new Rectangle(timezoneRect.Right + 5, dstY, 28, dstImageFontSize);
			AbsoluteLayout.SetLayoutFlags(mDstIndicator, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mDstIndicator, dstRect);

			LayoutClockView(mClockView);

			double summertimeY = clockY + clockSize + 40;
			Rectangle summertimeCaptionRect = new Rectangle(15, summertimeY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutFlags(mSummertimeCaption, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mSummertimeCaption, summertimeCaptionRect);

			double summertimeFontDescent = mUtil.GetFontMetricsDescent(mSummertimeCaption.DesignFont, mSummertimeCaption.FontSize);
			Rectangle summertimeRangeRect = new Rectangle(15, summertimeY+11-summertimeFontDescent+10, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutFlags(mSummertimeRange, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mSummertimeRange, summertimeRangeRect);

			double summertimeFontDescent2 = mUtil.GetFontMetricsDescent(mSummertimeRange.DesignFont,mSummertimeRange.FontSize);
			// The button's top goes 28 above the range label's baseline, taken from the range
			// label's current Bounds, and 15 from the right edge with room for a width of 75.
			double stY = mSummertimeRange.Bounds.Bottom - summertimeFontDescent2 -28;
			Rectangle summertimeButtomRect = new Rectangle(WidthRequest - 15 - 75, stY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutFlags(mSummertimeButton, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mSummertimeButton, summertimeButtomRect);


			UpdateChildrenLayout();
		}

		#region IDordarioClockView implementation
		public void Update (DateTime aDateTime)
		{
			// While the view is hidden, its texts stay as they were until an Update runs while it
			// is visible.
			if (mCity == null || !IsVisible) {
				return;
			}

			CityTimeInfo timeinfo = mCity.CityTimeInfo;

			mDateView.Update(aDateTime);
			mClockView.IsEnableSummerTime = timeinfo.Dst;
			mClockView.Update(aDateTime);

			// Counts digits of the city's own local hour, not of aDateTime; a change such as 9 to
			// 10 widens the clock and needs a relayout.
			int newHourDigits = (timeinfo.DateTime.Hour < 10) ? 1 : 2;
			bool isReLayout = ( newHourDigits != mOldHourDigits );
			mOldHourDigits = newHourDigits;

			var utc = string.Empty;
			var str = MELBEVAN.Resx.AppResources.utc;
			// TimeZone is handled as minutes: the remainder gives the minute part and integer
			// division gives the hours.
			var minute = ( Math.Abs( timeinfo.TimeZone % 60 ) );
			if (minute == 0)
			{
				// Whole-hour offsets: 540 gives +9, -300 gives -5, and 0 falls to the third format
				// section and gives +0.
				utc = str + ( timeinfo.TimeZone / 60 ).ToString("+##;-##;+0", CULTUREINFO_US);
			}
			else {
				// Division truncates toward zero, so -210 gives hh -3 and minute 30, written as
				// -3:30; 330 gives +5:30.
				var hh = ( timeinfo.TimeZone / 60 );
				if ( timeinfo.TimeZone >= 0 )
				{
					utc = str + string.Format("+{0:#0}:{1:00}", hh, minute);
				}
				else
				{
					utc = str + string.Format("-{0:#0}:{1:00}", -hh , minute);
				}
			}
			// A new offset text changes the label's width, which ApplyLayout measures, so a
			// relayout is requested.
			if (utc != mTimezoneLabel.Text) {
				mTimezoneLabel.Text = utc;
				isReLayout = true;
			}

			// Summer time.
			string summertimeRangeText = "";
			var opacity = 0.0;
			var dstperiod = mCity.DstPeriod;
			// No DST and full-time DST show fixed texts at half opacity; a dated period gets full
			// opacity only under the Auto setting.
			if(dstperiod.Type == CityConstants.DstPeriodType.NoDst)
			{
				// Off.
				summertimeRangeText = MELBEVAN.Resx.AppResources.no_dst;
				opacity = 0.5;
			} 
			else if( dstperiod.Type == CityConstants.DstPeriodType.FullDst)
			{
				summertimeRangeText = MELBEVAN.Resx.AppResources.dst;
				opacity = 0.5;
			}
			else
			{
				// 2000-05-18/2000-09-09
				var format = MELBEVAN.Resx.AppResources.yyyy_mm_dd;
				var fromtext = dstperiod.Begin.ToString( format , CULTUREINFO_US);
				var endtext = dstperiod.End.ToString( format, CULTUREINFO_US);
				// Joins the begin and end dates with a slash (0x2F) between spaces, both formatted
				// with the resource date pattern in US culture.
				summertimeRangeText = string.Format("{0} {2} {1}", fromtext, endtext, (char)0x2F);
				if (mCity.DstSetting == CityConstants.DstSetting.Auto) {
					opacity = 1.0;
				}
				else {
					opacity = 0.5;
				}
			}

			if (summertimeRangeText != mSummertimeRange.Text) {
				mSummertimeRange.Text = summertimeRangeText;
			}

			string summertimeBtnText = "";
			// Any other setting leaves the button text empty.
			switch(mCity.DstSetting) {
			case CityConstants.DstSetting.Auto:
				summertimeBtnText = MELBEVAN.Resx.AppResources.auto;
				break;
			case CityConstants.DstSetting.ON:
				summertimeBtnText = MELBEVAN.Resx.AppResources.on_a;
				break;
			case CityConstants.DstSetting.OFF:
				summertimeBtnText = MELBEVAN.Resx.AppResources.off_a;
				break;
			}

			// The range opacity is set only along with a change of button text, so a new opacity
			// takes effect only when that text changes.
			if (summertimeBtnText!=mSummertimeButton.Text) {
				mSummertimeRange.Opacity = opacity;
				mSummertimeButton.Text = summertimeBtnText;
			}

			if (isReLayout) {
				ApplyLayout();
			}
		}

		#endregion

		void SummertimeButton_Clicked (object sender, EventArgs e)
		{
			// Forwards the click with the button as sender.
			DSTButtonClicked?.Invoke(sender, e);
		}

		#region Layout Calculation

		/// <summary>
		/// Gives the seconds label a bottom margin equal to the difference in descents, so the
		/// smaller seconds share the hour's baseline; an hour descent of 12 and a seconds descent
		/// of 5 give a margin of 7. ForceLayout then applies the margin.
		/// </summary>
		void LayoutClockView(DordarioDigitalClockView aClockView)
		{
			var hourLabel = aClockView.HourView;
			var secondLabel = aClockView.SecondView;
			double hourLabelMetolFontDescent = mUtil.GetFontMetricsDescent(hourLabel.DesignFont, hourLabel.FontSize);
			double secondLabelMetolFontDescent = mUtil.GetFontMetricsDescent(secondLabel.DesignFont, secondLabel.FontSize);
			var gap = hourLabelMetolFontDescent - secondLabelMetolFontDescent;
			secondLabel.Margin = new Thickness(0,0,0,gap);

			aClockView.ForceLayout();
		}

		double GetMaxWidth(DordarioDigitalClockView aClockView)
		{
			var hourlabel = aClockView.HourView;
			var minutelabel = aClockView.MinuteView;
			var secondlabel = aClockView.SecondView;
			var separatorlabel = aClockView.SeparatorView;
			// HOUR
			var hourString = (hourlabel.Text.Length>1) ? DordarioDigitalClockView.TEST_HOUR2 : DordarioDigitalClockView.TEST_HOUR1;
			var hourWidth = mUtil.GetMeasureText(hourString, hourlabel.DesignFont, hourlabel.FontSize);
			var separatorWidth = mUtil.GetMeasureText(DordarioDigitalClockView.TEST_SEPARATOR, separatorlabel.DesignFont, separatorlabel.FontSize);
			var minuteWidth = mUtil.GetMeasureText(DordarioDigitalClockView.TEST_MINUTE, minutelabel.DesignFont, minutelabel.FontSize);
			var secondWidth = mUtil.GetMeasureText(DordarioDigitalClockView.TEST_SECOND, secondlabel.DesignFont, secondlabel.FontSize);
			return hourWidth + separatorWidth + minuteWidth + secondWidth;
		}

		double GetFontMetricDescent(DordarioDigitalClockView aClockView)
		{
			var label = aClockView.HourView;
			return mUtil.GetFontMetricsDescent(label.DesignFont, label.FontSize);
		}
		#endregion
	}
}
