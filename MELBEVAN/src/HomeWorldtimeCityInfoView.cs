/*
 * Displays one city's caption, city name, date and digital clock in a 152-wide panel, placed at x
 * 152 for home time or at x 0 for world time. The constructor creates the child views once.
 * SetCity, SetIsConnected and Update change their content and then reposition them through
 * LayoutContents and the two Update…Layout helpers. Those helpers measure text through
 * IDependencyUtils and remember the last clock text length and the last date text, so they
 * reposition only when that text changes. The disclosure icon exists only for world time, and the
 * caption is centered together with it while it is visible.
 */
using System;
using SyraZo;
using BraroVex;
using Xamarin.Forms;
using MELBEVAN.Resx;

namespace MELBEVAN
{
	/// <summary>
	/// ホームタイム・ワールドタイムコンテンツの都市情報表示ビュー
	/// </summary>
	internal class HomeWorldtimeCityInfoView : AbsoluteLayout, IDordarioClockView
	{
		/// <summary> ホームタイム文字表示用色定義 </summary>
		internal static readonly Color HT_CITY_NAME_COLOR = Color.Black;
		/// <summary> ワールドタイム文字表示用色定義 </summary>
		internal static readonly Color WT_CITY_NAME_COLOR = Color.FromHex("#105C1E");

		/// <summary> 液晶部の幅 </summary>
		private const double LCD_WIDTH = 152.0;

		/// <summary> CardNavigationContorlの設定 </summary>
		private CardNavigationControl mCardNavigation;
		/// <summary> CardNavigationContorlの設定</summary>
		internal CardNavigationControl CardNavigation { set { mCardNavigation = value; } }

		/// <summary> ワールドタイム/ホームタイム文字ラベル </summary>
		internal DordarioLabel Caption { get; private set; }
		/// <summary> 都市名ラベル </summary>
		internal DordarioLabel CityNameLabel { get; private set; }
		/// <summary> Disclosure Indicatorアイコン </summary>
		internal DordarioImage DisclosureIcon { get; private set; }
		/// <summary> 日付ビュー </summary>
		internal DordarioDateView DateView { get; private set; }
		/// <summary> デジタル時計ビュー </summary>
		internal DordarioDigitalClockView ClockView { get; private set; }
		/// <summary> 背景ビュー </summary>
		internal BoxView BackgroundView { get; private set; }

		/// <summary> 更新前の日付 </summary>
		private string mLastDate = "";
		/// <summary> ホームタイム表示用フラグ </summary>
		private readonly bool mIsHometime;
		/// <summary> デジタル時計の文字列長 </summary>
		internal int mDigitalClockTextLength = -1;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public HomeWorldtimeCityInfoView(CardNavigationControl cardNavigation, bool isHometime)
		{
			// Fixed for the lifetime of the view; it picks the colour and automation ids here and
			// the horizontal origin used by every layout method.
			mIsHometime = isHometime;
			var t = App.Model.AppTheme();

			BackgroundColor = Color.Transparent;

			// 背景
			BackgroundView = new BoxView()
			{
				BackgroundColor = Color.Transparent,
				InputTransparent = true,
			};
			// Added first so it sits beneath the other children; InputTransparent lets touches
			// pass through it.
			Children.Add(BackgroundView);

			var color = isHometime ? HT_CITY_NAME_COLOR : WT_CITY_NAME_COLOR;

			// ワールドタイム/ホームタイム文字ラベル
			Caption = new DordarioLabel()
			{
				AutomationId = isHometime ? "ATLabel_HT" : "ATLabel_WT",
				VerticalTextAlignment = TextAlignment.Start,
				DesignFont = t.GetDesignFont(AppTheme.FONT_ALPHA_BOLD),
				FontSize = 14.0,
				TextColor = color,
				Ellipsize = DordarioLabel.DordarioLabelTruncate.End,
				MaxLines = 1,
				Text = isHometime ? AppResources.home_time_big : AppResources.world_time_big,
			};
			Children.Add(Caption);

			// 都市名
			CityNameLabel = new DordarioLabel()
			{
				AutomationId = isHometime ? "ATLabel_HTCity" : "ATLabel_WTCity",
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Start,
				DesignFont = t.GetDesignFont(AppTheme.FONT_ALPHA_BOLD),
				FontSize = 18.0,
				TextColor = color,
				Ellipsize = DordarioLabel.DordarioLabelTruncate.End,
				MaxLines = 1,
				Text = "",
			};
			Children.Add(CityNameLabel);

			// ワールドタイムの場合にDisclosure Indicatorアイコンを表示する
			if (!mIsHometime) {
				// Only world-time panels get this icon, so DisclosureIcon stays null for home time
				// and every later use checks for null.
				DisclosureIcon = new DordarioImage() {
					AutomationId = "ATImage_Disclosure",
					Source = "cmn_button_green_arrow",
				};
				Children.Add(DisclosureIcon);
			}

			// 日付ビュー
			DateView = new DordarioDateView()
			{
				AutomationId = isHometime ? "ATLabel_HTDate" : "ATLabel_WTDate",
				HorizontalTextAlignment = TextAlignment.Start,
				VerticalTextAlignment = TextAlignment.Start,
				DesignFont = t.GetDesignFont(AppTheme.FONT_ALPHA_MEDIUM),
				FontSize = 15.0,
			};
			Children.Add(DateView);

			// デジタル時計
			ClockView = new DordarioDigitalClockView()
			{
				AutomationId = isHometime ? "ATLabel_HTClock" : "ATLabel_WTClock",
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				DesignFont = DordarioLabel.OSWALD_REGULAR,
				FontSize = 46.0,
				IsSecondTimeVisible = false,
			};
			Children.Add(ClockView);
		}

		/// <summary>
		/// 都市をセットする
		/// </summary>
		/// <param name="city">都市</param>
		internal void SetCity(City city) {
			// 都市名セット
			CityNameLabel.Text = city.CityName;
			// 日付時計更新
			Update(city.CityTimeInfo.DateTime);
			// Uses the current Width, which is -1 before the first layout pass; in that case
			// UpdateDateViewLayout returns early.
			LayoutContents(Width);
			DateView.IsVisible = city.IsVisibleDate;
		}

		/// <summary> 
		/// 接続状態に応じて表示を切り替える
		/// </summary>
		internal void SetIsConnected(bool isConnected) {
			if (Caption != null) { Caption.Opacity = (isConnected ? 1.0 : 0.5); }
			if (CityNameLabel != null) { CityNameLabel.Opacity = (isConnected ? 1.0 : 0.5); }
			if (DisclosureIcon != null) { DisclosureIcon.Opacity = (isConnected ? 1.0 : 0.5); }
			if (DateView != null) { DateView.Opacity = (isConnected ? 1.0 : 0.5); }
			if (ClockView != null) { ClockView.Opacity = (isConnected ? 1.0 : 0.5); }

			// Hiding the icon also changes LayoutContents: with IsVisible false the caption falls
			// back to the full-width centered frame, which is why the layout is redone below.
			if (DisclosureIcon != null) {
				DisclosureIcon.IsVisible = isConnected;
				DisclosureIcon.IsEnabled = isConnected;
			}

			LayoutContents(Width);
		}

		#region レイアウト

		internal void LayoutContents(double width) {
			var utils = DependencyService.Get<IDependencyUtils>();

			// Left edge of this panel: 152 for home time, 0 for world time; every frame below is
			// offset by it.
			double x0 = (mIsHometime ? LCD_WIDTH : 0.0);
			AbsoluteLayout.SetLayoutBounds(BackgroundView, new Rectangle(x0,   0.0, LCD_WIDTH, 155));

			// Font descent, subtracted so text lands on fixed design positions; e.g. a descent of
			// 4 puts the city name top at 32 - 4 + 13 = 41.
			double designHeight = utils.GetFontMetricsDescent(Caption.DesignFont, Caption.FontSize);
			double contentsHeight = utils.GetHeight2(Caption, -1);
			Rectangle captionFrame; 
			Rectangle captionIndicatorFrame;
			if (DisclosureIcon != null && DisclosureIcon.IsVisible) {
				// Caption and icon are centered as one group: e.g. text width 80 gives
				// captionWidth 86, group width 95, x = (152 - 95) / 2 = 28.5 from x0, and the icon
				// starts at 114.5.
				double captionWidth = utils.GetMeasureText(Caption) + 6 /* Disclosure Indicatorが重ならないようにマージン */;
				double indicatorWidth = 9;
				double captionIndicatorWidth = captionWidth + indicatorWidth;
				double x = x0 + (LCD_WIDTH - captionIndicatorWidth) / 2;

				captionFrame = new Rectangle(x, 
					18.0, captionWidth, contentsHeight);
				Caption.HorizontalTextAlignment = TextAlignment.Start;

				// The 9 by 15 icon is vertically centered on the caption frame.
				captionIndicatorFrame = new Rectangle(captionFrame.Right,
					captionFrame.Center.Y - 15 / 2.0, indicatorWidth, 15);
			} else {
				// Without a visible icon the caption spans the whole panel and centers its own
				// text.
				captionFrame = new Rectangle(x0, 18.0, LCD_WIDTH, AbsoluteLayout.AutoSize);
				Caption.HorizontalTextAlignment = TextAlignment.Center;
				captionIndicatorFrame = Rectangle.Zero;
			}
			AbsoluteLayout.SetLayoutFlags(Caption, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(Caption, captionFrame);

			// Disclosure Indicator アイコン
			if (DisclosureIcon != null) {
				AbsoluteLayout.SetLayoutFlags(DisclosureIcon, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(DisclosureIcon, captionIndicatorFrame);
			}

			// 都市名
			Rectangle cityNameFrame = new Rectangle(x0, 32 - designHeight + 13, LCD_WIDTH, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutFlags(CityNameLabel, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(CityNameLabel, cityNameFrame);

			// 日付
			designHeight = utils.GetFontMetricsDescent(DateView.DesignFont, DateView.FontSize);
			// Date and clock are bottom-anchored (YProportional with y 1 in their helpers), so
			// this bottom margin sets their height above the panel bottom, reduced by the font
			// descent.
			DateView.Margin = new Thickness(0, 0, 0, 71 - designHeight);
			UpdateDateViewLayout(width);

			// 時計
			designHeight = utils.GetFontMetricsDescent(ClockView.DesignFont, ClockView.FontSize);
			// Lifts the clock 31 - 13 = 18 above the bottom, less the clock font descent.
			ClockView.Margin = new Thickness(0, 0, 0, 31-13 -designHeight);
			UpdateDigitalClockLayout();
		}

		private void UpdateDigitalClockLayout() {
			var text = ClockView.Text;
			// 文字列長さ適合をしたパターンは、再適合させない
			if (mDigitalClockTextLength == text.Length) {
				// Measuring is skipped while the clock text keeps the same length; the field
				// starts at -1, so the first call always measures.
				return;
			}
			mDigitalClockTextLength = text.Length;

			// Centered in the panel: e.g. a text width of 100 gives x 26 for world time and 178
			// for home time.
			var textWidth = DependencyService.Get<IDependencyUtils>().GetMeasureText(ClockView.Text, ClockView.DesignFont, ClockView.FontSize);

			// デジタル時計部のレイアウトを更新
			double actualX = (LCD_WIDTH - textWidth) / 2 + (mIsHometime ? LCD_WIDTH : 0.0f);
			Rectangle clockFrame = new Rectangle(actualX, 1, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutFlags(ClockView, AbsoluteLayoutFlags.YProportional);
			AbsoluteLayout.SetLayoutBounds(ClockView, clockFrame);
		}

		private void UpdateDateViewLayout(double width) {
			// Skips before the view has a width (-1 until laid out) and when the date text equals
			// the one last positioned, so only a changed date text moves the date.
			if (width < 0.0 || mLastDate == DateView.Text) {
				return;
			}

			double originX = (mIsHometime ? LCD_WIDTH : 0.0);
			var dateWidth = DependencyService.Get<IDependencyUtils>().GetMeasureText(DateView);
			// Centers the date within half the given width: e.g. width 304 and date width 60 give
			// (152 - 60) / 2 = 46, plus 152 for home time.
			double actualX = (width / 2 - dateWidth) / 2 + originX;
			Rectangle dateFrame = new Rectangle(actualX, 1, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			AbsoluteLayout.SetLayoutFlags(DateView, AbsoluteLayoutFlags.YProportional);
			AbsoluteLayout.SetLayoutBounds(DateView, dateFrame);	
			// Recorded only after a layout is applied, so a call skipped for width -1 is retried
			// on the next update.
			mLastDate = DateView.Text;
		}

		#endregion

		#region IDordarioClockView

		/// <summary>
		/// 変更更新
		/// </summary>
		/// <param name="aDateTime">A date time.</param>
		public void Update(DateTime aDateTime) {
			DateView.Update(aDateTime);
			ClockView.Update(aDateTime);
			// Repositions only if the clock text length or the date text changed since the last
			// layout.
			UpdateDigitalClockLayout();
			UpdateDateViewLayout(this.Width);
		}

		#endregion
	}
}
