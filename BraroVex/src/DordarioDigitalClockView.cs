/*
 * Shows a time as a horizontal row of four labels: hour, a colon separator, minute and seconds,
 * aligned to the end with no spacing between them. The constructor builds the labels and calls
 * Initialize, which pushes font sizes, alignment and visibility into them and renders the current
 * time; then the constructor applies the application's theme if there is one. Update stores a new
 * time, and OnTimeChanged reformats the three number labels and lays the row out again.
 * GetMaxWidth and Text give callers the width and the string of the displayed time. The two detail
 * flags drive the visibility of the DST image and the UTC views.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace BraroVex
{
    /// <summary>
    ///    デジタル表示の時計View。
    /// </summary>
    public class DordarioDigitalClockView : StackLayout, IDordarioClockView, IControlProperty
    {
        /// <summary>
        ///    テーマキー
        /// </summary>
        public static readonly string ThemeKey = "DordarioDigitalClockView";

        /// <summary>
        ///    IControlProperty関連
        /// </summary>
		public static readonly BindableProperty DesignFontProperty = 
			BindableProperty.Create("DesignFont", typeof(string), typeof(DordarioLabel), string.Empty);
        /// <summary>
        ///    時.
        /// </summary>
        private DordarioLabel mHourView;

        /// <summary>
        ///    セパレータ
        /// </summary>
        private DordarioLabel mSeparatorView;

        /// <summary>
        ///    分
        /// </summary>
        private DordarioLabel mMinuteView;

        /// <summary>
        ///    秒
        /// </summary>
        private DordarioLabel mSecondView;

        /// <summary>
        ///    DST画像.
        /// </summary>
        private View mDstImage;

        /// <summary>
        ///    UTC.
        /// </summary>
        private View mUtcView;

        /// <summary>
        ///    UTCの値.
        /// </summary>
        private View mUtcValueView;

        /// <summary>
        ///    Font.
        /// </summary>
        private string mFontFamily;

        /// <summary>
        ///    Text alignment.
        /// </summary>
        private TextAlignment mVerticalTextAlignment;

        /// <summary>
        ///    Text alignment.
        /// </summary>
        private TextAlignment mHorizontalTextAlignment;

        /// <summary>
        ///    現在の日時
        /// </summary>
        private DateTime mTime = DateTime.Now;

        /// <summary>
        ///    文字色.
        /// </summary>
        private Color mTextColor = Color.Black;

        /// <summary>
        ///    表示フォントサイズ.
        /// </summary>
        private double mFontSize = 50;

        /// <summary>
        ///    秒の表示フォントサイズ.
        /// </summary>
        private double mSecondFontSize = 25;

        /// <summary>
        ///    秒の表示の有無
        /// </summary>
        private bool mSecondTimeVisible = true;

        /// <summary>
        ///    詳細設定の有無
        /// </summary>
        private bool mIsDetailsVisible = true;

        /// <summary>
        ///    夏時間を使用するか否か
        /// </summary>
        private bool mIsEnabledSummerTime; 

        /// <summary>
        ///    デフォルトコンストラクタ
        /// </summary>
        public DordarioDigitalClockView()
        {
            // Spacing 0 puts the labels side by side with no gap, so GetMaxWidth can sum the label
            // widths without adding anything for spacing.
            Orientation = StackOrientation.Horizontal;
            VerticalOptions = LayoutOptions.End;
            Spacing = 0;

			mHourView = new DordarioLabel();
			mSeparatorView = new DordarioLabel();
			mMinuteView = new DordarioLabel();
			mSecondView = new DordarioLabel();

            // The font family and, below, the two alignments are read back from the freshly
            // created hour label, so they hold that label's defaults. The alignments are captured
            // before Initialize forces vertical centring.
            mFontFamily = mHourView.FontFamily;

            // The order in which the labels are added fixes their left-to-right order in the row.
            Children.Add(mHourView);
            Children.Add(mSeparatorView);
            Children.Add(mMinuteView);
            Children.Add(mSecondView);

			mVerticalTextAlignment = mHourView.VerticalTextAlignment;
			mHorizontalTextAlignment = mHourView.HorizontalTextAlignment;

            // Initialize is virtual and is called from this constructor, so an override runs
            // before a derived class's constructor body has run.
            Initialize();

			// When the application does not implement IBraroVex, no theme is applied and the
			// labels keep their default colours.
			var uiKit = Xamarin.Forms.Application.Current as IBraroVex;
			if (uiKit != null) {
				SetTheme(uiKit.GetTheme());
			}
        }

        /// <summary>
        ///    初期設定
        /// </summary>
        protected virtual void Initialize()
        {
            // Going through the property setters instead of the fields pushes the sizes into the
            // labels. FontSize sets hour, separator and minute (50 by default), and SecondFontSize
            // sets only the seconds label (25 by default).
            FontSize = mFontSize;
            SecondFontSize = mSecondFontSize;

            mSeparatorView.Text = ":";

            mHourView.LineBreakMode = LineBreakMode.NoWrap;
            mMinuteView.LineBreakMode = LineBreakMode.NoWrap;
            mSecondView.LineBreakMode = LineBreakMode.NoWrap;

            mHourView.VerticalTextAlignment = TextAlignment.Center;
            mSeparatorView.VerticalTextAlignment = TextAlignment.Center;
            mMinuteView.VerticalTextAlignment = TextAlignment.Center;
            mSecondView.VerticalTextAlignment = TextAlignment.Center;

            // Reassigning the flags through their setters applies them to the views. No DST image
            // has been set yet at this point, so UpdateDetailsVisibility changes nothing for it
            // here.
            IsSecondTimeVisible = mSecondTimeVisible;
            IsDetailsVisible = mIsDetailsVisible;
            IsEnableSummerTime = mIsEnabledSummerTime;

            // Only the seconds label gets this bottom margin of 7.
            mSecondView.Margin = new Thickness(0, 0, 0, 7);

            // Renders mTime, which the field initializer sets to the local time at construction,
            // so the clock shows a time before the first call to Update.
            OnTimeChanged(mTime);
        }

        /// <summary>
        ///    Gets or sets the design font.
        /// </summary>
        /// <value>The design font.</value>
		public string DesignFont
		{
			get{ return GetValue(DesignFontProperty) as string; }
			set{ 
				SetValue(DesignFontProperty, value);

				// Only DordarioLabel children receive the font; the value is also kept in
				// DesignFontProperty.
				foreach (var item in Children) {
					if (item is DordarioLabel) {
						((DordarioLabel)item).DesignFont = value;
					}
				}
			}
		}

        /// <summary>
        ///    Sets the text color.
        /// </summary>
        /// <value>The color of the text.</value>
		public Color TextColor
		{
			set
			{
				// The colour is stored and applied to every child that is a Label. There is no
				// getter, and SetTheme sets the label colours directly without touching the stored
				// value.
				mTextColor = value;
				foreach (var item in Children)
				{
					if (item is Label)
					{
						((Label)item).TextColor = value;
					}
				}
			}
		}

        /// <summary>
        ///    表示フォントサイズを取得/設定.
        /// </summary>
        /// <value>The size of the font.</value>
        public double FontSize
        {
            get { return mFontSize; }
            set
            {
                // The seconds label is left out here because SecondFontSize gives it its own size.
                mFontSize = value;

                mHourView.FontSize = mFontSize;
                mSeparatorView.FontSize = mFontSize;
                mMinuteView.FontSize = mFontSize;
            }
        }

        /// <summary>
        ///    表示秒フォントサイズを設定.
        /// </summary>
        /// <value>The size of the font.</value>
        public double SecondFontSize
        {
            set
            {
                mSecondFontSize = value;
                mSecondView.FontSize = mSecondFontSize;
            }
        }

        /// <summary>
        ///    秒の表示可否を設定.
        /// </summary>
        /// <value><c>true</c> if is second time visible; otherwise, <c>false</c>.</value>
        public bool IsSecondTimeVisible
        {
            get { return mSecondTimeVisible; }
            set
            {
                mSecondTimeVisible = value;
                // Hiding the seconds label also removes it from GetMaxWidth and Text, because both
                // check this flag.
                mSecondView.IsVisible = mSecondTimeVisible;
            }
        }

        /// <summary>
        /// This property is write-only. The flag is combined with the summer-time flag in
        /// UpdateDetailsVisibility.
        /// </summary>
        public bool IsDetailsVisible
        {
            set
            {
                mIsDetailsVisible = value;
                UpdateDetailsVisibility();
            }
        }

        public bool IsEnableSummerTime
        {
            set
            {
                mIsEnabledSummerTime = value;
                UpdateDetailsVisibility();
            }
        }

        public DordarioLabel HourView
        {
            get { return mHourView; }
        }

        public DordarioLabel MinuteView
        {
            get { return mMinuteView; }
        }

        public DordarioLabel SecondView
        {
            get { return mSecondView; }
        }

        public DordarioLabel SeparatorView
        {
            get { return mSeparatorView; }
        }

        /// <summary>
        /// This only stores the view. Its visibility is set the next time IsDetailsVisible or
        /// IsEnableSummerTime is assigned.
        /// </summary>
        public void SetDstImage(View aView)
        {
            mDstImage = aView;
        }

        public double GetMaxWidth()
        {
            // The hour text has no leading zero, so its length picks a one-digit or two-digit test
            // string: for 9:05 the hour is measured as "0", and for 14:05 as "00". Measuring fixed
            // test strings instead of the current digits gives the same width for every time whose
            // hour has the same length.
            int len = mHourView.Text.Length;

            double hour_width
                = mHourView.GetMesureText(len > 1 ? TEST_HOUR2 : TEST_HOUR1);
            double separator_width
                = mSeparatorView.GetMesureText(TEST_SEPARATOR);
            double minute_width
                = mMinuteView.GetMesureText(TEST_MINUTE);
            // The seconds add no width when they are hidden.
            double second_width
                = IsSecondTimeVisible ? mSecondView.GetMesureText(TEST_SECOND) : 0;

            return hour_width + separator_width + minute_width + second_width;
        }

        /// <summary>
        ///    Gets the text.
        /// </summary>
        /// <value>The text.</value>
        public string Text
        {
            get
            {
                // For 9:05:07 with seconds shown this returns "9:05 07", because the seconds text
                // carries its own leading space; with seconds hidden it returns "9:05". The colon
                // comes from TEST_SEPARATOR, not from the separator label.
                return mHourView.Text
                    + TEST_SEPARATOR
                    + mMinuteView.Text
                    + (IsSecondTimeVisible ? mSecondView.Text : "");
            }
        }

        public double GetFontMetricDescent()
        {
            // The descent is taken from the hour label only, even though the seconds label may use
            // a different font size.
            return mHourView.GetFontMetricDescent();
        }

        /// <summary>
        ///    DST,UTCの表示を更新.
        /// </summary>
        private void UpdateDetailsVisibility()
        {
            if (mDstImage != null)
            {
                // The DST image shows only when details are visible and summer time is enabled.
                // The null checks let this method run before any of these views has been supplied.
                mDstImage.IsVisible = (mIsDetailsVisible && mIsEnabledSummerTime);
            }
            if (mUtcView != null)
            {
                mUtcView.IsVisible = mIsDetailsVisible;
            }
            if (mUtcValueView != null)
            {
                mUtcValueView.IsVisible = mIsDetailsVisible;
            }
        }

        /// <summary>
        ///    時間変更通知
        /// </summary>
        /// <param name="aTime">日時</param>
        private void OnTimeChanged(DateTime aTime)
        {
            // A fixed en-US culture keeps the digit formatting independent of the device locale.
            var ci = new CultureInfo("en-US");

			// The hour is formatted as a plain integer on a 24-hour clock without padding, so 9 AM
			// gives "9" and 14:00 gives "14". Minutes use "mm" and always have two digits, e.g.
			// "05".
			var hour = aTime.Hour.ToString(ci);
            mHourView.Text = hour;

			var minute = aTime.ToString("mm", ci);
            mMinuteView.Text = minute;

			// The leading space in the format separates the seconds from the minutes, e.g. " 07".
			// TEST_SECOND mirrors this for measuring.
			var second = aTime.ToString(" ss", ci);
            mSecondView.Text = second;

            // Lays the row out at its current bounds at once, then asks for a new measure. The
            // hour text can change between one and two digits, which changes the row width.
            Layout(Bounds);

            InvalidateLayout();
        }

        /// <summary>
        ///    表示する日時を更新.
        /// </summary>
        /// <param name="aDateTime">日時</param>
        public void Update(DateTime aDateTime)
        {
            // mTime is read back only by Initialize. The display itself is refreshed by
            // OnTimeChanged.
            mTime = aDateTime;
            OnTimeChanged(aDateTime);
        }

		public Xamarin.Forms.Color ColorFilter
		{
			set { }
		}

		public void SetTheme(IDordarioTheme aTheme)
		{
			// One theme key gives a single text colour for all four labels and the background
			// colour for the whole row.
			var text_color = aTheme.GetTextColor(ThemeKey);
			mHourView.TextColor = text_color;
			mSeparatorView.TextColor = text_color;
			mMinuteView.TextColor = text_color;
			mSecondView.TextColor = text_color;
			BackgroundColor = aTheme.GetBackgroundColor(ThemeKey);
		}
		#region Test String

		/// <summary>
		/// GetMaxWidth measures these strings, so they must match the formats in OnTimeChanged;
		/// TEST_SECOND keeps the leading space of " ss".
		/// </summary>
		public static readonly string TEST_HOUR1 = "0";

		public static readonly string TEST_HOUR2 = "00";

		public static readonly string TEST_SEPARATOR = ":";

		public static readonly string TEST_MINUTE = "00";

		public static readonly string TEST_SECOND = " 00";

		#endregion
	}
}
