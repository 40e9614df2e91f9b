/*
 * Two Xamarin.Forms views for a world-time screen: WorldtimeCityInfoView shows a city's name,
 * country, date, digital clock, UTC offset text and DST icon, and embeds a WorldTimeDstInfoView
 * that shows the city's DST period and a DST setting button. Setting City on the outer view fills
 * the captions, passes the same City to the inner view and calls Update with the city's current
 * time. Update refreshes the date, clock and DST row, rebuilds the offset text and forces a
 * relayout when that text or the hour's digit count changes. ViewType picks the height and one of
 * two hand-computed absolute layouts, and LayoutChildren also relayouts when the size changes.
 * City has to be set before Update or a layout pass runs, since both read it without a null check.
 */
using System;
using Xamarin.Forms;
using SyraZo;
using BraroVex;
using System.Globalization;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    /// <summary>
    /// Dst情報表示
    /// </summary>
    class WorldTimeDstInfoView : ContentView, IDordarioClockView
    {
        /// <summary>
        /// One font at 11pt serves both labels, so the descent measured in the constructor and the
        /// one in GetViewHeight agree.
        /// </summary>
        static readonly string FONT_NAME = DordarioLabel.ROBOTO_REGULAR;
        /// <summary>
        /// Dates are formatted with a fixed culture, so the DST range does not depend on the
        /// device's current culture.
        /// </summary>
        private readonly CultureInfo CULTUREINFO_US = new CultureInfo("en-US");

        City mCity = null;
        /// <summary>
        /// MinValue makes the next Update see a huge time span, so it always rebuilds the texts.
        /// </summary>
        DateTime mLastUpdateTime = DateTime.MinValue;

        DordarioLabel mSummertimeRange = null;
        WorldTimeDSTButton mSummertimeButton = null;

        /// <summary>
        /// Dst情報表示コンストラクタ
        /// </summary>
        /// <param name="width">横幅</param>
        /// <param name="isChina">true:中国向けモデル</param>
        public WorldTimeDstInfoView(double width, bool isChina)
        {
            this.InputTransparent = true;

            CasioTheme theme = App.Model.AppTheme();

            // The descent is subtracted from the font size to place the bottom label by its
            // baseline rather than its box.
            double descent = Xamarin.Forms.DependencyService.Get<IDependencyUtils>()
                .GetFontMetricsDescent(FONT_NAME, 11);
            DordarioLabel caption = new DordarioLabel()
            {
                AutomationId = "ATLabel_DstCaption",
                DesignFont = FONT_NAME,
                FontSize = 11,
                TextColor = theme.GetTextColor(AppTheme.COLOR_WORLD_HOME_SUMMERTIME),
                Text = AppResources.summer_time_dst,
            };
            AbsoluteLayout.SetLayoutFlags(caption, AbsoluteLayoutFlags.None);
            // The caption sits 15 from the left at the top of this view, sized to its text.
            AbsoluteLayout.SetLayoutBounds(caption,
                new Rectangle(15, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            mSummertimeRange = new DordarioLabel()
            {
                AutomationId = "ATLabel_DstRule",
                DesignFont = FONT_NAME,
                FontSize = 11,
                TextColor = theme.GetTextColor(AppTheme.COLOR_WORLD_HOME_SUMMERTIME),
                Text = AppResources.dst_setting_rule_format,
            };
            // The rule label's top is the view height minus a 15 bottom margin minus the glyph
            // height above the baseline; with descent 3, the height is 41 and the top is 41 - 15 -
            // 8 = 18.
            double labelTopY = GetViewHeight() - 15 - (11 - descent);
            AbsoluteLayout.SetLayoutFlags(mSummertimeRange, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(mSummertimeRange,
                new Rectangle(15, labelTopY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            // The button starts hidden; Update shows it only when the city allows a DST setting.
            mSummertimeButton = new WorldTimeDSTButton()
            {
                AutomationId = "ATButton_Dst",
                IsVisible = false
            };
            mSummertimeButton.Clicked += MSummertimeButton_Clicked;
            AbsoluteLayout.SetLayoutFlags(mSummertimeButton, AbsoluteLayoutFlags.None);
            // The button is 75 by 28 with its bottom 15 above the view's bottom; with width 360
            // its left edge is 360 - 75 - 15 = 270.
            var buttonTopY = GetViewHeight() - 15 - 28;  //高さ固定
            AbsoluteLayout.SetLayoutBounds(mSummertimeButton, new Rectangle(
                width - 75 - 15, buttonTopY, 75, 28));  //サイズ固定

            AbsoluteLayout layout = new AbsoluteLayout
            {
                Children = {
                    caption,
                    mSummertimeRange,
                    mSummertimeButton,
                } 
            };

            // The China model overrides the theme colour with black after the labels are built.
            if (isChina)
            {
                caption.TextColor = Color.Black;
                mSummertimeRange.TextColor = Color.Black;
            }
            Content = layout;
        }
        /// <summary>
        /// The finalizer detaches the click handler that the constructor attached.
        /// </summary>
        ~WorldTimeDstInfoView()
        {
            mSummertimeButton.Clicked -= MSummertimeButton_Clicked;
        }
        /// <summary>
        /// Dst情報表示高さ取得
        /// </summary>
        /// <returns></returns>
        public static double GetViewHeight()
        {
            double descent = Xamarin.Forms.DependencyService.Get<IDependencyUtils>()
                .GetFontMetricsDescent(FONT_NAME, 11);
            // Height is two text lines of (11 - descent) each, a 10 gap and a 15 margin; descent 3
            // gives 16 + 10 + 15 = 41.
            return 2 * (11 - descent) + 10 + 15;
        }

        /// <summary>
        /// Setting visibility through this type also resets the last update time, so the next
        /// Update after showing or hiding rebuilds the texts.
        /// </summary>
        public bool IsVisible { set {
                base.IsVisible = value;
                mLastUpdateTime = DateTime.MinValue;
            } }

        public void Update(DateTime aDateTime)
        {
            // With no city there is nothing to show, and the last-update state stays as it is.
            if (City == null)
            {
                return;
            }

            //1秒以内のUpdateは実行しない。
            long spanMSec = (aDateTime.Ticks - mLastUpdateTime.Ticks) / TimeSpan.TicksPerMillisecond;
            // A rebuild happens at each whole minute, when more than 60000 ms separate this call
            // from the last rebuild in either direction, or when the DST setting differs from the
            // one last shown. For example, a rebuild at 10:00:00 followed by a call at 10:00:30 is
            // skipped unless the setting changed.
            if (aDateTime.Second == 0 || Math.Abs(spanMSec) > 60000 || City.DstSetting != mLastDstSetting)
            {
                DstPeriod dst = City.DstPeriod;

                if (dst.Type == CityConstants.DstPeriodType.NoDst)
                {
                    // NO DST
                    mSummertimeRange.Text = AppResources.no_dst;
                    // No-DST and always-DST cities show a fixed text, dimmed to half opacity.
                    mSummertimeRange.Opacity = 0.5;
                }
                else if (dst.Type == CityConstants.DstPeriodType.FullDst)
                {
                    // 常にon
                    mSummertimeRange.Text = AppResources.dst;
                    mSummertimeRange.Opacity = 0.5;
                }
                else
                {
                    // 年/月/日の形式でフォーマットされる
                    string fmt = AppResources.yyyy_mm_dd;

                    // それぞれの時間を年、月、日の文字列に変換
                    string begin = dst.Begin.ToString(fmt, CULTUREINFO_US);
                    string end = dst.End.ToString(fmt, CULTUREINFO_US);

                    string utctt = AppResources.utc_range_separator;

                    // テキストの生成
                    mSummertimeRange.Text = string.Format("{0} {2} {1}", begin, end, utctt);
                    // The date range is shown at full opacity only while the setting is Auto; a
                    // manual ON or OFF dims it.
                    if (City.DstSetting == CityConstants.DstSetting.Auto)
                    {
                        mSummertimeRange.Opacity = 1;
                    }
                    else
                    {
                        mSummertimeRange.Opacity = 0.5;
                    }
                }

                // Only the three listed settings change the button text; any other value leaves
                // the previous text.
                switch (City.DstSetting)
                {
                    case CityConstants.DstSetting.Auto:
                        mSummertimeButton.Text = AppResources.auto;
                        break;
                    case CityConstants.DstSetting.ON:
                        mSummertimeButton.Text = AppResources.on_a;
                        break;
                    case CityConstants.DstSetting.OFF:
                        mSummertimeButton.Text = AppResources.off_a;
                        break;
                }
                // One flag drives both visibility and enabled state, so a hidden button can never
                // be tapped.
                bool isVisibleButton = City.EnabledDstSetting;
                mSummertimeButton.IsVisible = isVisibleButton;
                mSummertimeButton.IsEnabled = isVisibleButton;

                // Recording the time and setting here feeds the throttle check on the next call.
                mLastUpdateTime = aDateTime;
                mLastDstSetting = City.DstSetting;
            }
        }
        internal WorldTimeDSTButton SummertimeButton { get { return mSummertimeButton; } }

        public City City { get { return mCity; }
            set
            {
                mCity = value;
                mLastUpdateTime = DateTime.MinValue;
            }
        }

        public event EventHandler DSTButtonClicked;
        /// <summary>
        /// Starts at Auto; the first Update rebuilds anyway because mLastUpdateTime starts at
        /// MinValue.
        /// </summary>
        private CityConstants.DstSetting mLastDstSetting = CityConstants.DstSetting.Auto;

        private void MSummertimeButton_Clicked(object sender, EventArgs e)
        {
            // The event is raised with the button as sender and the original arguments.
            DSTButtonClicked?.Invoke(sender, e);
        }
    }

    /// <summary>
    /// ワールドタイムビューファインダとDstインフォビュー
    /// </summary>
    internal class WorldtimeCityInfoView : ContentView, IDordarioClockView
    {
        /// <summary>
        /// 表示モード
        /// </summary>
        public enum InfoViewType
        {
            // ワールドタイムホーム画面
            Default,
            // ワールドタイムホーム画面都市選択時
            WTCitySelected,
        }

        /// <summary>
        /// The view starts in Default mode, matching the 120 height in GetViewHeight.
        /// </summary>
        InfoViewType mViewType = InfoViewType.Default;

        City mCity = null;
        AbsoluteLayout mLayout;
        DordarioLabel mCityCaption;
        DordarioLabel mCountryCaption;
        DordarioDateView mDateView;
        DordarioDigitalClockView mClockView;
        DordarioLabel mTimezoneLabel;
        DordarioImage mDstIndicator;
        /// <summary>
        /// Starts true so the first LayoutViews call applies a layout.
        /// </summary>
        bool mNeedsLayout = true;

        /// <summary>
        /// Dst情報表示
        /// </summary>
        public WorldTimeDstInfoView DstInfoView { get; private set; }

        /// <summary>
        /// Worldtime都市情報ビューのコンストラクタ
        /// </summary>
        public WorldtimeCityInfoView(double width, bool isChina)
        {
            this.InputTransparent = true;

            CasioTheme theme = App.Model.AppTheme();
            BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_WORLD_INFO_BACKGROUND);

            mCityCaption = new DordarioLabel()
            {
                DesignFont = theme.GetDesignFont(AppTheme.FONT_CITY_VIEW),
                FontSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_CITY_NAME),
                TextColor = theme.GetTextColor(AppTheme.COLOR_WORLD_HOME_TEXT),
                MinimumFontSize = 20,
                MaxLines = 1,
                Ellipsize = DordarioLabel.DordarioLabelTruncate.End
            };
            mCityCaption.AutomationId = "ATLabel_City";

            mCountryCaption = new DordarioLabel()
            {
                DesignFont = theme.GetDesignFont(AppTheme.FONT_CITY_VIEW),
                FontSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_COUNTRY_NAME),
                TextColor = theme.GetTextColor(AppTheme.COLOR_WORLD_HOME_TEXT),
                MaxLines = 1,
                Ellipsize = DordarioLabel.DordarioLabelTruncate.End
            };
            mCountryCaption.AutomationId = "ATLabel_Country";

            mDateView = new DordarioDateView()
            {
                DesignFont = theme.GetDesignFont(AppTheme.FONT_CITY_VIEW),
                FontSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_DATE)
            };
            mDateView.AutomationId = "ATLabel_Date";

            mClockView = new DordarioDigitalClockView()
            {
                DesignFont = theme.GetDesignFont(AppTheme.FONT_CITY_VIEW_TIME),
                FontSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_DEFAULT_MODE_CLOCK),
                IsSecondTimeVisible = true,
                SecondFontSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_DEFAULT_MODE_CLOCK_SECOND)
            };
            mClockView.AutomationId = "ATClock";
            // Aligns the seconds part inside the clock as soon as the clock exists, before any
            // layout pass.
            LayoutClockView();

            mTimezoneLabel = new DordarioLabel()
            {
                DesignFont = theme.GetDesignFont(AppTheme.FONT_CITY_VIEW_UTC),
                FontSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_TIMEZONE),
                TextColor = theme.GetTextColor(AppTheme.COLOR_WORLD_HOME_TIMEZONE),
                Text = "",
            };
            mTimezoneLabel.AutomationId = "ATLabel_Timezone";

            string dstImage = theme.GetImageString(AppTheme.IMAGE_DST);

            // The China model uses black text on every label and a fixed DST image name instead of
            // the theme's.
            if (isChina)
            {
                mCityCaption.TextColor = Color.Black;
                mCountryCaption.TextColor = Color.Black;
                mDateView.TextColor = Color.Black;
                mClockView.TextColor = Color.Black;
                mTimezoneLabel.TextColor = Color.Black;
                dstImage = "alb_icon_dst";
            }

            mDstIndicator = new DordarioImage()
            {
                Aspect = Aspect.Fill,
                Source = dstImage
            };
            mDstIndicator.AutomationId = "ATImage_Dst";

            // The DST row is built with the same width, which it uses to right-align its button.
            DstInfoView = new WorldTimeDstInfoView(width, isChina);

            // The clock is handed the DST icon view.
            mClockView.SetDstImage(mDstIndicator);

            mLayout = new AbsoluteLayout
            {
                Children = {
                    mCityCaption,        // city
                    mCountryCaption,     // country
                    mDateView,              // date
                    mClockView,             // hour minute sec
                    mTimezoneLabel,
                    mDstIndicator,
                    DstInfoView
                }
            };
            Content = mLayout;
        }
        /// <summary>
        /// 表示高さを返す
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static double GetViewHeight(InfoViewType type)
        {
            // Default mode has a fixed 120 height; the selected mode adds the DST row, so with
            // descent 3 it is 185 + 41 = 226.
            if (type == InfoViewType.Default)
                return 120;
            else
                return 185 + WorldTimeDstInfoView.GetViewHeight();
        }
        /// <summary>
        /// 表示高さを返す
        /// </summary>
        /// <returns></returns>
        public double ViewHeight { get { return GetViewHeight(ViewType); } }

        /// <summary>
        /// 表示モード
        /// </summary>
        public InfoViewType ViewType
        {
            get { return mViewType; }
            set
            {
                // The flag is replaced by whether the mode actually changes, so assigning the
                // current mode does not relayout.
                mNeedsLayout = (mViewType != value);
                mViewType = value;
                // Both modes set HeightRequest the same way; the height itself comes from
                // GetViewHeight.
                switch (mViewType)
                {
                    case InfoViewType.Default:
                        HeightRequest = ViewHeight;
                        break;
                    case InfoViewType.WTCitySelected:
                        HeightRequest = ViewHeight;
                        break;
                }
                // LayoutViews returns at once unless the flag above was set.
                LayoutViews();
            }
        }

        /// <summary>
        /// 都市情報をセットする。
        /// </summary>
        public City City
        {
            get { return mCity; }
            set {
                mCity = value;
                UpdateCity();
                // The value is dereferenced here and in UpdateCity, so it must not be null.
                mTimezoneLabel.IsVisible = mCity.IsVisibleDate;
            } }

        /// <summary>
        /// 都市をセットして表示都市情報を更新する
        /// </summary>
        private void UpdateCity()
        {
            mCityCaption.Text = City.CityName;
            mCountryCaption.Text = City.CountryName;
            DstInfoView.City = City;
            // Refreshes everything with the city's own current time so the view is complete right
            // after assignment.
            Update(City.CityTimeInfo.DateTime);
        }
        private double mOldWidth = -1;
        private double mOldHeight = -1;
        private int mOldHourDigits = 1;
        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);

            // A size change is ORed into the flag, so a pending relayout request is kept.
            mNeedsLayout |= !DordarioViewUtils.IsSameSize(mOldWidth, mOldHeight, width, height);
            LayoutViews();

            mOldWidth = width;
            mOldHeight = height;
            // Recording the hour digits here lets the next Update notice a change from 9 to 10
            // o'clock and relayout.
            mOldHourDigits = City.CityTimeInfo.DateTime.Hour < 10 ? 1 : 2;
        }
        /// <summary>
        /// 表示モードに応じたレイアウトを適用する。
        /// </summary>
        public void LayoutViews(bool forceLayout = false)
        {
            // Skips the work unless something changed or the caller forces it.
            if (!mNeedsLayout && !forceLayout)
                return;

            mNeedsLayout = false;
            switch (ViewType)
            {
                case InfoViewType.Default:
                    ApplyDefaultLayout();
                    break;
                case InfoViewType.WTCitySelected:
                    ApplyWTCitySelectedLayout();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// デフォルトレイアウト
        /// </summary>
        private void ApplyDefaultLayout()
        {
            mCountryCaption.IsVisible = false;
            mDateView.IsVisible = false;
            // In Default mode only the city name, clock, offset text and DST icon stay visible.
            DstInfoView.IsVisible = false;

            CasioTheme theme = App.Model.AppTheme();
            mClockView.FontSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_DEFAULT_MODE_CLOCK);
            mClockView.SecondFontSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_DEFAULT_MODE_CLOCK_SECOND);

            // CityCaption
            Rectangle rect = Rectangle.Zero;
            // The layout starts from an empty rectangle, so the caption top is just the 7.5
            // margin.
            double cityCaptionMargin = 7.5;
            double singleCaptionTopY = rect.Bottom + cityCaptionMargin;
            Rectangle cityCaptionRect = new Rectangle(15, singleCaptionTopY, Width - 30, AbsoluteLayout.AutoSize);
            AbsoluteLayout.SetLayoutBounds(mCityCaption, cityCaptionRect);

            // Clock
            // 最大幅取得
            var clockWidth = mClockView.GetMaxWidth();
            // The clock starts below the city name, its font size plus 5 below the caption's top,
            // with width taken from the clock's widest possible text.
            Rectangle clockRect = new Rectangle(cityCaptionRect.X,
                cityCaptionRect.Y + mCityCaption.FontSize + 5, clockWidth, AbsoluteLayout.AutoSize);
            AbsoluteLayout.SetLayoutBounds(mClockView, clockRect);

            // Timezone
            double tzTextWidth = mTimezoneLabel.GetMesureText(mTimezoneLabel.Text);

            double clockDescent = mClockView.GetFontMetricDescent();
            double tzDescent = mTimezoneLabel.GetFontMetricDescent();

            double tzHeight = theme.GetSize(AppTheme.SIZE_WORLD_INFO_TIMEZONE);
            int icorSize = 12;
            // The offset text is aligned to the clock baseline using the clock's bounds from the
            // last layout pass: with bottom 100, clock descent 10 and offset descent 3, the top is
            // 100 - 10 - 12 + 3 = 81.
            double tzTopY = (mClockView.Bounds.Bottom - clockDescent) - icorSize + tzDescent;

            Rectangle tzRect = new Rectangle(clockRect.Right + 15, tzTopY, tzTextWidth, AbsoluteLayout.AutoSize);
            AbsoluteLayout.SetLayoutBounds(mTimezoneLabel, tzRect);

            // DST icon
            const double DST_ICON_WIDTH = 28;
            // Centres the 12-high icon on the offset text; with an offset text size of 10 the icon
            // sits 1 above tzTopY.
            double dstTopY = tzTopY - (icorSize - tzHeight) / 2;
            // The icon sits 5 to the right of the offset text, 28 wide and 12 high.
            Rectangle dstRect = new Rectangle(tzRect.Right + 5, dstTopY, DST_ICON_WIDTH, icorSize);
            AbsoluteLayout.SetLayoutBounds(mDstIndicator, dstRect);

            // Font sizes changed above, so the seconds offset inside the clock is recomputed.
            LayoutClockView();
        }
        /// <summary>
        /// WTCitySelected レイアウト
        /// </summary>
        private void ApplyWTCitySelectedLayout()
        {
            mCountryCaption.IsVisible = true;
            mDateView.IsVisible = true;
            // The selected mode shows the country, date and DST row as well.
            DstInfoView.IsVisible = true;

            CasioTheme theme = App.Model.AppTheme();
            mClockView.FontSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_SELECTED_MODE_CLOCK);
            mClockView.SecondFontSize = theme.GetSize(AppTheme.SIZE_WORLD_INFO_SELECTED_MODE_CLOCK_SECOND);

            // CityCaption
            Rectangle rect = Rectangle.Zero;
            double cityCaptionTopMargin = 7.5;
            double cityCaptionTopY = rect.Bottom + cityCaptionTopMargin;
            Rectangle cityCaptionRect = new Rectangle(15, cityCaptionTopY, Width - 30, AbsoluteLayout.AutoSize);
            AbsoluteLayout.SetLayoutBounds(mCityCaption, cityCaptionRect);

            // Country
            Rectangle countryCaptionRect = new Rectangle(cityCaptionRect.Left, 
                cityCaptionRect.Y + theme.GetSize(AppTheme.SIZE_WORLD_INFO_CITY_NAME) + 10, 
                AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
            // The country sits the city font size plus 10 below the city caption.
            AbsoluteLayout.SetLayoutBounds(mCountryCaption, countryCaptionRect);

            // Day
            double singleCaptionTopY = countryCaptionRect.Y + theme.GetSize(AppTheme.SIZE_WORLD_INFO_COUNTRY_NAME) + 30;
            Rectangle dateCaptionRect = new Rectangle(countryCaptionRect.X, singleCaptionTopY,
                AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
            AbsoluteLayout.SetLayoutBounds(mDateView, dateCaptionRect);

            // Clock
            double clockTopY = dateCaptionRect.Y + theme.GetSize(AppTheme.SIZE_WORLD_INFO_DATE);
            // 最大幅取得
            var clockWidth = mClockView.GetMaxWidth();
            Rectangle clockRect = new Rectangle(dateCaptionRect.X,
                clockTopY, clockWidth, AbsoluteLayout.AutoSize);
            AbsoluteLayout.SetLayoutBounds(mClockView, clockRect);

            // Timezone
            double tzTextWidth = mTimezoneLabel.GetMesureText(mTimezoneLabel.Text);

            double clockDescent = mClockView.GetFontMetricDescent();
            double tzDescent = mTimezoneLabel.GetFontMetricDescent();

            double tzHeight = theme.GetSize(AppTheme.SIZE_WORLD_INFO_TIMEZONE);
            int icorSize = 12;
            double tzTopY = (mClockView.Bounds.Bottom - clockDescent) - icorSize + tzDescent;

            Rectangle tzRect = new Rectangle(clockRect.Right + 15, tzTopY,
                tzTextWidth, AbsoluteLayout.AutoSize);
            AbsoluteLayout.SetLayoutBounds(mTimezoneLabel, tzRect);

            // DST icon
            const double DST_ICON_WIDTH = 28;
            double dstTopY = tzTopY - (icorSize - tzHeight) / 2;
            Rectangle dstRect = new Rectangle(tzRect.Right + 5, dstTopY,
                DST_ICON_WIDTH, icorSize);
            AbsoluteLayout.SetLayoutBounds(mDstIndicator, dstRect);

            // Dst
            double dstRowTopY = clockTopY + theme.GetSize(AppTheme.SIZE_WORLD_INFO_SELECTED_MODE_CLOCK) + 30;
            Rectangle dstRowRect = new Rectangle(0, dstRowTopY, Width, ViewHeight - dstRowTopY);
            AbsoluteLayout.SetLayoutBounds(DstInfoView, dstRowRect);

            LayoutClockView();
        }
        /// <summary>
        /// 表示値を設定する
        /// </summary>
        /// <param name="aDateTime"></param>
        public void Update(DateTime aDateTime)
        {
            // City must already be set, since its time info is read without a check.
            CityTimeInfo info = City.CityTimeInfo;
            mDateView.Update(aDateTime);
            mClockView.IsEnableSummerTime = info.Dst;
            mClockView.Update(aDateTime);
            DstInfoView.Update(aDateTime);

            // A change between one and two hour digits changes the clock width, and the offset
            // text and icon to its right must move.
            int newHourDigits = info.DateTime.Hour < 10 ? 1 : 2;
            bool diffSize = !(newHourDigits == mOldHourDigits);
            mOldHourDigits = newHourDigits;

            string tz = "";
            string utc = AppResources.utc;
            // TimeZone is in minutes; min is the unsigned minute part, so -210 gives 30.
            int min = Math.Abs(info.TimeZone % 60);
            if (min == 0)
            {
                int hour = info.TimeZone / 60;
                // For whole hours, the third format section prints zero as "+0", and 540 prints
                // "+9".
                tz = utc + hour.ToString("+##;-##;+0");
            }
            else
            {
                // Integer division truncates toward zero, so -210 gives -3; negating it prints
                // "-3:30", and 330 prints "+5:30".
                int hour = info.TimeZone / 60;
                if (0 <= info.TimeZone)
                {
                    tz = utc + string.Format("+{0:#0}:{1:00}", hour, min);
                }
                else
                {
                    tz = utc + string.Format("-{0:#0}:{1:00}", -hour, min);
                }
            }
            // New offset text has a new width, so the DST icon must be repositioned.
            if (tz != mTimezoneLabel.Text)
            {
                mTimezoneLabel.Text = tz;
                diffSize = true;
            }
            if (diffSize)
            {
                // Forcing bypasses the flag check because the size did not change but the content
                // did.
                LayoutViews(true);
            }
        }

        /// <summary>
        /// Lines up the seconds baseline with the hour baseline inside the clock.
        /// </summary>
        private void LayoutClockView()
        {
            IDependencyUtils dependencyFont = Xamarin.Forms.DependencyService.Get<IDependencyUtils>();
            mClockView?.If((v) => {
                var hour = v.HourView;
                var second = v.SecondView;

                // ClockView内での位置合わせをするため
                second.VerticalTextAlignment = TextAlignment.Start;

                var hourDescent = dependencyFont.GetFontMetricsDescent(hour.FontFamily, hour.FontSize);
                var hourHeight = dependencyFont.GetHeight2(hour, -1);
                var sencondDescent = dependencyFont.GetFontMetricsDescent(second.FontFamily, second.FontSize);
                var secondHeight = dependencyFont.GetHeight2(second, -1);

                // The margin is the height difference minus the descent difference; hour height 60
                // with descent 12 and seconds height 30 with descent 6 give 30 - 6 = 24.
                second.Margin = new Thickness(0, hourHeight - secondHeight - (hourDescent - sencondDescent), 0, 0);
                // The clock is relaid out so the new margin takes effect right away.
                v.ForceLayout();
            });
        }
    }
}
