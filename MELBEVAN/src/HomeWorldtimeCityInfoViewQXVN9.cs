/*
 * Builds one city card, either home time or world time, that shows a caption, city name, date and
 * digital clock, positioned by absolute bounds in a 152-wide column. The home-time card is shifted
 * 152 units right and the world-time card sits at x 0, so the two can share one row. The
 * constructor only creates and adds the child views. SetCity, SetIsConnected and Update fill in or
 * restyle them and then call the layout helpers. Those helpers measure the rendered text through
 * the IDependencyUtils service and centre each view in its column, skipping the date and clock
 * whenever their text has not changed.
 */
using System;
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;
using Xamarin.Forms;

namespace MELBEVAN
{
    /// <summary>
    /// Children are added in a fixed order (background, caption, city, optional icon, date, clock),
    /// so later children draw over earlier ones.
    /// </summary>
    internal class HomeWorldtimeCityInfoViewQXVN9 : AbsoluteLayout, IDordarioClockView
    {
        internal CardNavigationControl CardNavigation
        {
            set
            {
                asg = value;
            }
        }

        /// <summary>
        /// Stored by the CardNavigation setter; the constructor's cardNavigation argument is not
        /// assigned here.
        /// </summary>
        private CardNavigationControl asg;

        internal static readonly Color HT_CITY_NAME_COLOR = Color.Black;

        internal static readonly Color WT_CITY_NAME_COLOR = Color.FromHex("#105C1E");

        /// <summary>
        /// Fixed at construction; selects the column offset, the colours, the caption text and
        /// whether a disclosure icon exists.
        /// </summary>
        private readonly bool mIsHometime;

        /// <summary>
        /// "ホームタイム"または"ワールドタイム"と表示されているラベル
        /// </summary>
        internal DordarioLabel Caption
        {
            get;
            private set;
        }

        /// <summary>
        /// 都市名を表示しているラベル
        /// </summary>
        internal DordarioLabel CityNameLabel
        {
            get;
            private set;
        }

        /// <summary>
        /// 情報が存在するときに表示する右向き矢印
        /// </summary>
        internal DordarioImage DisclosureIcon
        {
            get;
            private set;
        }

        /// <summary>
        /// 日付を表示しているラベル
        /// </summary>
        internal DordarioDateView DateView
        {
            get;
            private set;
        }

        /// <summary>
        /// デジタル時計を表示しているラベル
        /// </summary>
        internal DordarioDigitalClockView ClockView
        {
            get;
            private set;
        }

        /// <summary> background view </summary>
        internal BoxView BackgroundView
        {
            get;
            private set;
        }

        public HomeWorldtimeCityInfoViewQXVN9(CardNavigationControl cardNavigation, bool isHometime)
        {
            this.mIsHometime = isHometime;
            var theme = App.Model.AppTheme();

            this.BackgroundColor = Color.Transparent;

            // Transparent and input-transparent, so it only reserves the 152x155 column area that
            // LayoutContents assigns it and does not take touches.
            this.BackgroundView = new BoxView
            {
                BackgroundColor = Color.Transparent,
                InputTransparent = true,
            };
            this.Children.Add(this.BackgroundView);

            var stateColor = (isHometime ? HT_CITY_NAME_COLOR : WT_CITY_NAME_COLOR);
            this.Caption = new DordarioLabel
            {
                AutomationId = isHometime ? "ATLabel_HT" : "ATLabel_WT", // Do not change!!
                FontSize = 14,
                TextColor = stateColor,
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_BOLD),
                VerticalTextAlignment = TextAlignment.Start,
                // Truncate contents by length
                Ellipsize = DordarioLabel.DordarioLabelTruncate.End,
                MaxLines = 1,
                Text = (isHometime ? AppResources.home_time_big : AppResources.world_time_big),
            };
            this.Children.Add(this.Caption);

            this.CityNameLabel = new DordarioLabel
            {
                AutomationId = isHometime ? "ATLabel_HTCity" : "ATLabel_WTCity", // Do not change!!
                FontSize = 18,
                TextColor = stateColor,
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_BOLD),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Start,
                // Truncate contents by length
                Ellipsize = DordarioLabel.DordarioLabelTruncate.End,
                MaxLines = 1,
                Text = "",
            };
            this.Children.Add(this.CityNameLabel);

            // Only world-time cards get the arrow icon, so DisclosureIcon stays null for home time
            // and every later use checks for null.
            if (!isHometime)
            {
                this.DisclosureIcon = new DordarioImage
                {
                    AutomationId = "ATImage_Disclosure", // Do not change!!
                    Source = "cmn_button_green_arrow",
                };
                this.Children.Add(this.DisclosureIcon);
            }

            this.DateView = new DordarioDateView
            {
                AutomationId = isHometime ? "ATLabel_HTDate" : "ATLabel_WTDate", // Do not change!!
                FontSize = 15,
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_MEDIUM),
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Start
            };
            this.Children.Add(this.DateView);

            this.ClockView = new DordarioDigitalClockView
            {
                AutomationId = isHometime ? "ATLabel_HTClock" : "ATLabel_WTClock", // Do not change!!
                FontSize = 46,
                DesignFont = DordarioLabel.OSWALD_REGULAR,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                IsSecondTimeVisible = false
            };
            this.Children.Add(this.ClockView);
        }

        /// <summary> Set the latest city information. </summary>
        internal void SetCity(City city)
        {
            // Update runs before LayoutContents so the date and clock hold the new text when they
            // are measured.
            this.CityNameLabel.Text = city.CityName;
            this.Update(city.CityTimeInfo.DateTime);
            this.LayoutContents(this.Width);
            // Visibility is applied after layout, so a hidden date still has bounds computed for
            // it.
            this.DateView.IsVisible = city.IsVisibleDate;
        }

        /// <summary> Set the connection status. </summary>
        internal void SetIsConnected(bool isConnected)
        {
            // Disconnected dims every existing view to half opacity and also hides and disables
            // the arrow icon, making the card non-navigable.
            if (this.Caption != null)
            {
                this.Caption.Opacity = (isConnected ? 1.0 : 0.50);
            }
            if (this.CityNameLabel != null)
            {
                this.CityNameLabel.Opacity = (isConnected ? 1.0 : 0.50);
            }
            if (this.DisclosureIcon != null)
            {
                this.DisclosureIcon.Opacity = (isConnected ? 1.0 : 0.50);
            }
            if (this.DateView != null)
            {
                this.DateView.Opacity = (isConnected ? 1.0 : 0.50);
            }
            if (this.ClockView != null)
            {
                this.ClockView.Opacity = (isConnected ? 1.0 : 0.50);
            }
            if (this.DisclosureIcon != null)
            {
                this.DisclosureIcon.IsVisible = isConnected;
                this.DisclosureIcon.IsEnabled = isConnected;
            }
            // Re-layout is required because the caption switches between left-aligned beside the
            // icon and centred alone when the icon's visibility changes.
            this.LayoutContents(this.Width);
        }

        /// <summary> Adjust the layout. </summary>
        internal void LayoutContents(double width)
        {
            var dependency = DependencyService.Get<IDependencyUtils>();
            // Column offset: 152 moves the home-time card into the right-hand column, while the
            // world-time card starts at 0.
            double Msn = (this.mIsHometime) ? (double)152 : 0;
            /// background view
            AbsoluteLayout.SetLayoutBounds(this.BackgroundView, new Rectangle(Msn, 0, 152, 155));

            /* Layout Caption */
            var iconMsn = 9;
            // Caption text width, font descent and height are measured from the rendered font, not
            // from the view's current size.
            var captionWidth = dependency.GetMeasureText(Caption);
            var captionOffset = dependency.GetFontMetricsDescent(Caption.DesignFont, Caption.FontSize);
            var captionHeight = dependency.GetHeight2(Caption, -1);
            Rectangle captionBounds;
            Rectangle iconBounds;
            // With a visible icon, caption plus 6 margin plus the 9-wide icon are centred as one
            // group. For example, captionWidth 80 gives 95 total, so offsetX = (152 - 95) / 2 =
            // 28.5 for world time, and the icon starts at 28.5 + 86 = 114.5.
            if (DisclosureIcon != null && DisclosureIcon.IsVisible)
            {
                var iconMgn = 6;
                var iconWidth2 = captionWidth + iconMgn + iconMsn;
                var offsetX = Msn + ((152 - iconWidth2) / 2);
                /// caption
                captionBounds = new Rectangle(
                    offsetX,
                    18,
                    captionWidth + iconMgn,
                    captionHeight);
                Caption.HorizontalTextAlignment = TextAlignment.Start;
                /// disclosure icon
                iconBounds = new Rectangle(
                    captionBounds.Right,
                    captionBounds.Center.Y - 7.5,
                    9,
                    15);
            }
            else
            {
                /// caption
                captionBounds = new Rectangle(
                    Msn,
                    18,
                    152,
                    AbsoluteLayout.AutoSize);
                Caption.HorizontalTextAlignment = TextAlignment.Center;
                /// disclosure icon
                iconBounds = Rectangle.Zero;
            }
            AbsoluteLayout.SetLayoutFlags(Caption, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(Caption, captionBounds);

            if (DisclosureIcon != null)
            {
                AbsoluteLayout.SetLayoutFlags(DisclosureIcon, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(DisclosureIcon, iconBounds);
            }

            /// city
            Rectangle cityBounds = new Rectangle(
                Msn,
                32 - captionOffset + 13,
                152,
                AbsoluteLayout.AutoSize);
            AbsoluteLayout.SetLayoutFlags(CityNameLabel, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(CityNameLabel, cityBounds);

            /* Layout DateView */
            var dateviewOffset = dependency.GetFontMetricsDescent(DateView.DesignFont, DateView.FontSize);
            // Date and clock are positioned by bottom margins minus each font's descent, so their
            // text baselines stay at fixed distances (71 and 18) regardless of font metrics.
            DateView.Margin = new Thickness(0, 0, 0, 71 - dateviewOffset);
            UpdateDateViewLayout(width);

            /* Layout DigitalClockView */
            var clockviewOffset = dependency.GetFontMetricsDescent(ClockView.DesignFont, ClockView.FontSize);
            ClockView.Margin = new Thickness(0, 0, 0, 18 - clockviewOffset);

            UpdateDigitalClockLayout();
        }

        /// <summary>
        /// Manage the ClockView layout when the length of the clock text changes.
        /// </summary>
        private void UpdateDigitalClockLayout()
        {
            var str = ClockView.Text;
            // mDigitalClockTextLength starts at -1, so the first call always lays out. After that,
            // the clock is recentred only when its text length changes, for example between a
            // four-digit and a five-character time.
            if (this.mDigitalClockTextLength != str.Length)
            {
                this.mDigitalClockTextLength = str.Length;
                var dep = DependencyService.Get<IDependencyUtils>();
                var width = dep.GetMeasureText(ClockView.Text, ClockView.DesignFont, ClockView.FontSize);
                // Centres the measured text in the column. For a width of 100, x = (152 - 100) / 2
                // = 26, or 178 on the home-time card.
                var x = ((152 - width) / 2) + (mIsHometime ? (double)152 : 0);
                Rectangle layout = new Rectangle(x, 1, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
                AbsoluteLayout.SetLayoutFlags(ClockView, AbsoluteLayoutFlags.WidthProportional);
                AbsoluteLayout.SetLayoutBounds(ClockView, layout);
            }
        }

        /// <summary>
        /// Text of the date as last laid out; compared against the current text so an unchanged
        /// date is not re-measured.
        /// </summary>
        private string mLastDate = "";

        /// <summary>
        /// Manage the DateView layout when the date needs updating.
        /// </summary>
        private void UpdateDateViewLayout(double width)
        {
            // A negative width (the view has not been sized yet) returns before mLastDate is
            // recorded, so the next call with a real width still lays the date out.
            if (width < 0 || this.mLastDate == this.DateView.Text)
            {
                return;
            }
            var Msn = (mIsHometime) ? (double)152 : 0;
            var dep = DependencyService.Get<IDependencyUtils>();
            var mesWidth = dep.GetMeasureText(DateView);
            // Centres the date in half of the given width, so width is expected to span both
            // columns. For example, width 304 and mesWidth 100 give x = (152 - 100) / 2 = 26, plus
            // 152 for home time.
            var x = (((width / 2) - mesWidth) / 2) + Msn;
            Rectangle layout = new Rectangle(x, 1, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
            AbsoluteLayout.SetLayoutFlags(DateView, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(DateView, layout);
            this.mLastDate = this.DateView.Text;
        }

        /// <summary>
        /// Length of the clock text at its last layout; -1 forces the first layout.
        /// </summary>
        internal int mDigitalClockTextLength = -1;

        #region IDordarioClockView implementation

        /// <summary>
        /// Update the DateView, ClockView
        /// </summary>
        public void Update(DateTime aDateTime)
        {
            // Both views receive the same instant before either relayout step, so measurements use
            // the new date and clock text. This.Width is passed, so the date relayout is skipped
            // until the card has been sized.
            this.DateView.Update(aDateTime);
            this.ClockView.Update(aDateTime);
            this.UpdateDigitalClockLayout();
            this.UpdateDateViewLayout(this.Width);
        }

        #endregion
    }
}
