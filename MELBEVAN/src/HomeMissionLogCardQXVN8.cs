/*
 * Builds and drives one card of the home screen: a map with the last stored location point, a
 * translucent panel with an activity-log start view, an altitude setting button and an
 * all-activity button, plus a no-data box when no valid point exists. InitContent creates every
 * view once; LayoutContents places them in absolute coordinates derived from the parent size and
 * the watch body size. The appearing hooks refresh texts and opacities through UpdateLabels,
 * attach click handlers, and may show a walkthrough or a map-setting overlay.
 * InitTransitionAnimations and OnTransitionAnimationFinished share mFadedInViews, which holds each
 * view with its target opacity while it fades in. A timer repeats UpdateLabels while measurement
 * is running, and DisposeItem detaches the event handlers taken in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using SyraZo;
using BraroVex;
using PT_EXTRA_Lib.MelbeVan;
using PT_EXTRA_Lib.MelbeVan.Native;
using Xamarin.Forms;

namespace MELBEVAN
{
    /// <summary>
    /// A card whose views are added to Elements as CardItemElement entries, so their bounds are set
    /// through FindElement rather than through a layout container.
    /// </summary>
    internal class HomeMissionLogCardQXVN8 : CardItem
    {
        /// <summary>
        /// Caption with a small arrow image after its last word; InitContent sets the text color
        /// and arrow source after construction through nested object initializers.
        /// </summary>
        private class SimpleButton : DordarioCompoundControl
        {
            /// <summary>
            /// Internal so the owning card can style it in an object initializer; LayoutContent
            /// reads its Text, DesignFont and FontSize to place the arrow.
            /// </summary>
            internal DordarioLabel Caption;

            internal DordarioImage ArrowImage;

            public SimpleButton(string aText, string aAutoID)
            {
                CasioTheme theme = App.Model.AppTheme();
                BackgroundColor = Color.Transparent;
                AutomationId = "ATButton_" + aAutoID;
                Caption = new DordarioLabel
                {
                    AutomationId = "ATLabel_" + aAutoID,
                    DesignFont = DordarioLabel.BEBAS_NEUE_REGULAR,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 34.0,
                    LineSpacingExtra = 0.0,
                    Text = aText
                };
                Children.Add(Caption);
                ArrowImage = new DordarioImage();
                Children.Add(ArrowImage);
            }

            /// <summary>
            /// Only aTextWidth is used; width and height are accepted but not read. The caption
            /// wraps within aTextWidth, and the arrow is placed after the measured width of the
            /// final word, vertically centered on the last text line.
            /// </summary>
            public void LayoutContent(double width, double height, double aTextWidth)
            {
                IDependencyUtils dependencyUtils = DependencyService.Get<IDependencyUtils>();
                // Height -1.0 lets the caption take its natural height for the given width.
                AbsoluteLayout.SetLayoutBounds(Caption, new Rectangle(0.0, 0.0, aTextWidth, -1.0));
                // Splits on both the ASCII space and the ideographic space, so the last element is
                // the final word in either kind of text; text without spaces yields one element,
                // the whole caption.
                string[] array = Caption.Text.Split(new char[]
                {
                    ' ',
                    '　'
                });
                // Height measured with width -1.0 (one unconstrained line) versus height wrapped
                // within aTextWidth; their difference locates the last line.
                double height2 = dependencyUtils.GetHeight2(Caption, -1.0);
                double height3 = dependencyUtils.GetHeight2(Caption, aTextWidth);
                double measureText = dependencyUtils.GetMeasureText(array[array.Length - 1], Caption.DesignFont, Caption.FontSize);
                double fontMetricsDescent = dependencyUtils.GetFontMetricsDescent(Caption.DesignFont, Caption.FontSize);
                double x = measureText + 10.0;
                // Centers the 14-tall arrow between the top of the last line and its descent line.
                // Example: line height 40, descent 8, one line gives 40 - 8 - 14 - (40 - 8 - 14) /
                // 2 = 9; two lines (wrapped height 80) give 58 - 9 = 49, centered in the band 40
                // to 72.
                double y = height3 - fontMetricsDescent - 14.0 - (height2 - fontMetricsDescent - 14.0) / 2.0;
                AbsoluteLayout.SetLayoutBounds(ArrowImage, new Rectangle(x, y, 8.0, 14.0));
                // Stores the wrapped height so the card's LayoutContents can read HeightRequest as
                // this button's height.
                HeightRequest = height3;
            }
        }

        /// <summary>
        /// Start panel of the activity log with two states: idle shows Caption2, Description and
        /// the arrow; measuring shows Caption3 instead. Caption1 stays visible in both.
        /// </summary>
        private class MissionLogStartView : AbsoluteLayout
        {
            private DordarioLabel Caption1;

            private DordarioLabel Caption2;

            private DordarioLabel Caption3;

            private DordarioLabel Description;

            private DordarioImage ArrowImage;

            private double mTextWidth;

            private bool mIsMeasuring;

            /// <summary>
            /// Setting this updates the label opacities at once; UpdateLabels writes it from the
            /// watch's current log status.
            /// </summary>
            public bool IsMeasuring
            {
                get => mIsMeasuring;
                set
                {
                    mIsMeasuring = value;
                    UpdateViewVisibilities();
                }
            }

            public MissionLogStartView()
            {
                CasioTheme theme = App.Model.AppTheme();
                AutomationId = "ATButton_MissionLog";
                BackgroundColor = Color.Transparent;
                Caption1 = new DordarioLabel
                {
                    AutomationId = "ATLabel_Caption1",
                    DesignFont = DordarioLabel.BEBAS_NEUE_REGULAR,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 16.0,
                    TextColor = Color.Black,
                    Text = MELBEVAN.Resx.AppResources.trekking_log_en
                };
                Children.Add(Caption1);
                Caption2 = new DordarioLabel
                {
                    AutomationId = "ATLabel_Caption2",
                    DesignFont = DordarioLabel.BEBAS_NEUE_REGULAR,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 16.0,
                    TextColor = Color.Black,
                    Text = MELBEVAN.Resx.AppResources.start_en
                };
                Children.Add(Caption2);
                Caption3 = new DordarioLabel
                {
                    AutomationId = "ATLabel_Caption3",
                    DesignFont = DordarioLabel.HIRA_KAKU_PRO_N_W6,
                    TextColor = Color.Black,
                    FontSize = 11.0,
                    Text = MELBEVAN.Resx.AppResources.measuring
                };
                Children.Add(Caption3);
                Description = new DordarioLabel
                {
                    AutomationId = "ATLabel_Description",
                    DesignFont = DordarioLabel.BEBAS_NEUE_REGULAR,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 18.0,
                    TextColor = Color.Black,
                    Text = MELBEVAN.Resx.AppResources.hold_50s
                };
                Children.Add(Description);
                ArrowImage = new DordarioImage
                {
                    Source = "qx_vn8_black_arrow",
                    WidthRequest = 7.0,
                    HeightRequest = 9.0
                };
                Children.Add(ArrowImage);
                // The backing field starts false, so a new view shows the idle state.
                UpdateViewVisibilities();
            }

            /// <summary>
            /// Text is indented 12 units so the 7-wide arrow fits at x 0 to its left. Rows sit at y
            /// 0, 20 and 40; Caption3 is centered separately because it replaces the lower rows.
            /// </summary>
            public void LayoutContent(double width, double height)
            {
                IDependencyUtils dependencyUtils = DependencyService.Get<IDependencyUtils>();
                double num = 12.0;
                // mTextWidth is stored here but not read by the shown code.
                mTextWidth = dependencyUtils.GetMeasureText(Caption1) + num;
                double num2 = 0.0;
                AbsoluteLayout.SetLayoutBounds(Caption1, new Rectangle(num, num2, AutoSize, AutoSize));
                double fontMetricsDescent = dependencyUtils.GetFontMetricsDescent(Caption2.DesignFont, Caption2.FontSize);
                double height2 = dependencyUtils.GetHeight2(Caption2, -1.0);
                num2 = 20.0;
                AbsoluteLayout.SetLayoutBounds(Caption2, new Rectangle(num, num2, AutoSize, AutoSize));
                // Centers the 9-tall arrow between the top of Caption2 and its descent line.
                // Example: height 20, descent 4 gives 20 + (20 - 4 - 9) / 2 = 23.5.
                num2 += (height2 - fontMetricsDescent - ArrowImage.HeightRequest) / 2.0;
                AbsoluteLayout.SetLayoutBounds(ArrowImage, new Rectangle(0.0, num2, ArrowImage.WidthRequest, ArrowImage.HeightRequest));
                num2 = 40.0;
                AbsoluteLayout.SetLayoutBounds(Description, new Rectangle(num, num2, AutoSize, AutoSize));
                double num3 = height - 9.0;
                // Centers an 11-unit band in the area below a 9-unit top margin. Example: height
                // 58 gives 9 + (49 - 11) / 2 = 28.
                num2 = 9.0 + (num3 - 11.0) / 2.0;
                AbsoluteLayout.SetLayoutBounds(Caption3, new Rectangle(num, num2, AutoSize, AutoSize));
            }

            /// <summary>
            /// Toggles opacity only, so hidden labels keep their layout slots and the two states
            /// can overlap at the same position.
            /// </summary>
            private void UpdateViewVisibilities()
            {
                if (IsMeasuring)
                {
                    Caption2.Opacity = 0.0;
                    Caption3.Opacity = 1.0;
                    Description.Opacity = 0.0;
                    ArrowImage.Opacity = 0.0;
                }
                else
                {
                    Caption2.Opacity = 1.0;
                    Caption3.Opacity = 0.0;
                    Description.Opacity = 1.0;
                    ArrowImage.Opacity = 1.0;
                }
            }
        }

        /// <summary>
        /// Two stacked caption lines, a green rounded pill showing the auto-correction state text,
        /// and an arrow to the pill's right.
        /// </summary>
        private class AltitudeSettingButton : DordarioCompoundControl
        {
            private DordarioLabel Caption1;

            private DordarioLabel Caption2;

            private DordarioImage ArrowImage;

            private bool mIsAutomaticAltitudeCorrection;

            private DordarioShapeView StateBackground;

            private DordarioLabel AltitudeSwitch;

            private double mWidth;

            private double mHeight;

            /// <summary>
            /// Write-only. Changing the text changes its measured width, so the content is laid out
            /// again to re-center the label in the pill.
            /// </summary>
            public bool IsAutomaticAltitudeCorrection
            {
                set
                {
                    mIsAutomaticAltitudeCorrection = value;
                    AltitudeSwitch.Text = (value ? MELBEVAN.Resx.AppResources.auto_on : MELBEVAN.Resx.AppResources.auto_off);
                    // Relies on the size stored by the last LayoutContent call; before the first
                    // call it is zero, which LayoutContent does not read anyway.
                    UpdateContent();
                }
            }

            public AltitudeSettingButton()
            {
                CasioTheme theme = App.Model.AppTheme();
                Caption1 = new DordarioLabel
                {
                    AutomationId = "ATLabel_AltitudeSetting1",
                    DesignFont = DordarioLabel.BEBAS_NEUE_REGULAR,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 19.0,
                    LineSpacingExtra = 3.0,
                    TextColor = Color.FromHex("#105c1e"),
                    Text = MELBEVAN.Resx.AppResources.top_altitude
                };
                Children.Add(Caption1);
                Caption2 = new DordarioLabel
                {
                    AutomationId = "ATLabel_AltitudeSetting2",
                    DesignFont = DordarioLabel.BEBAS_NEUE_REGULAR,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 19.0,
                    LineSpacingExtra = 3.0,
                    TextColor = Color.FromHex("#105c1e"),
                    Text = MELBEVAN.Resx.AppResources.top_settings
                };
                Children.Add(Caption2);
                ArrowImage = new DordarioImage
                {
                    Source = "cmn_button_green_arrow",
                    WidthRequest = 9.0,
                    HeightRequest = 15.0
                };
                Children.Add(ArrowImage);
                StateBackground = new DordarioShapeView
                {
                    BackgroundColor = Color.FromHex("#105c1e"),
                    CornerRadius = 2f
                };
                Children.Add(StateBackground);
                AltitudeSwitch = new DordarioLabel
                {
                    AutomationId = "ATLabel_Switch",
                    DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                    FontSize = 10.0,
                    LineSpacingExtra = 3.0,
                    TextColor = theme.GetTextColor(DordarioButton.ThemeKey),
                    Text = MELBEVAN.Resx.AppResources.auto_on
                };
                Children.Add(AltitudeSwitch);
            }

            /// <summary>
            /// Fixed offsets: Caption1 at y 0, Caption2 at y 22, the 56x16 pill at y 47, the state
            /// text centered inside the pill, and the arrow at x 61, 5 units right of the pill.
            /// </summary>
            public void LayoutContent(double width, double height, double aTextWidth)
            {
                IDependencyUtils dependencyUtils = DependencyService.Get<IDependencyUtils>();
                mWidth = width;
                mHeight = height;
                double num = 0.0;
                double num2 = 0.0;
                AbsoluteLayout.SetLayoutBounds(Caption1, new Rectangle(num, num2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
                num = 0.0;
                num2 += 22.0;
                AbsoluteLayout.SetLayoutBounds(Caption2, new Rectangle(num, num2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
                num2 += 25.0;
                Rectangle bounds = new Rectangle(0.0, num2, 56.0, 16.0);
                AbsoluteLayout.SetLayoutBounds(StateBackground, bounds);
                double measureText = dependencyUtils.GetMeasureText(AltitudeSwitch);
                double height2 = dependencyUtils.GetHeight2(AltitudeSwitch, -1.0);
                // Horizontal centering inside the pill. Example: text width 30 gives (56 - 30) / 2
                // = 13.
                double num3 = (bounds.Width - measureText) / 2.0;
                double num4 = bounds.Y + (bounds.Height - height2) / 2.0;
                AbsoluteLayout.SetLayoutBounds(AltitudeSwitch, new Rectangle(num3, num4, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
                num3 = 61.0;
                // Centers the 15-tall arrow on the 16-tall pill, so it sits at 47 + 0.5.
                num2 += (16.0 - ArrowImage.HeightRequest) / 2.0;
                AbsoluteLayout.SetLayoutBounds(ArrowImage, new Rectangle(num3, num2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            }

            /// <summary>
            /// Re-runs the layout with the stored width and height; -1.0 fills the unused
            /// text-width argument.
            /// </summary>
            public void UpdateContent()
            {
                LayoutContent(mWidth, mHeight, -1.0);
            }
        }

        private readonly HomePage mHomePage;

        private readonly IWatchProvider mWatchProvider;

        private AbsoluteLayout mLocationPointLayout;

        private SimpleButton mLocationPointButton;

        private DordarioImage mLocationPointLine;

        private DordarioLabel mLocationPointDateLabel;

        private DordarioLabel mLocationPointCoordLabel;

        private DordarioShapeView mLocationPointNoDataBg;

        private DordarioCompoundControl mLocationPointNoDataButton;

        private DordarioImage mLocationPointNoDataArrow;

        private DordarioLabel mLocationPointNoData;

        private SimpleButton mAllActivityButton;

        private BoxView mMissionLogBg;

        private AltitudeSettingButton mAltitudeSettingButton;

        private MissionLogStartView mMissionLogStartView;

        private DordarioSeparator mMissionLogSeparator;

        private HomeMapView mMap;

        /// <summary>
        /// Pairs each view with the opacity it reaches at the end of the fade-in; filled by
        /// InitTransitionAnimations and emptied by OnTransitionAnimationFinished.
        /// </summary>
        private List<Tuple<View, double>> mFadedInViews = new List<Tuple<View, double>>();

        private readonly LocationManager mLocationManager = LocationManager.Instance;

        private bool mIsChina;

        /// <summary>
        /// Starts true so the first non-demo appearance skips the map-setting alert;
        /// OnAppearingFinished then clears it.
        /// </summary>
        private bool mOnceSkipAlert = true;

        /// <summary>
        /// Non-null only while a repeat of UpdateLabels is scheduled; StopMissionLogTimer disposes
        /// it and resets it to null.
        /// </summary>
        private Timer mTimer;

        /// <summary>
        /// One tap target covering both the location-point button and the no-data box, so a tap on
        /// either goes to Recognizer_Tapped.
        /// </summary>
        private BoxView mCommonLocationPointButton;

        private AlertOverlay mAlertOverlay;

        private CardNavigationControl mCardNavigation;

        /// <summary>
        /// 0.3 dims the location-point group when the country code read in OnAppearingStarted is
        /// CN, otherwise 1.0; it is false before the first appearance.
        /// </summary>
        private double ChinaOpacity
        {
            get
            {
                if (!mIsChina)
                {
                    return 1.0;
                }
                return 0.3;
            }
        }

        public override CardNavigationControl CardNavigation
        {
            get => mCardNavigation;
            set => mCardNavigation = value;
        }

        /// <summary>
        /// Null when no provider was given; callers below read Watch.Identifier directly.
        /// </summary>
        public IWatch Watch
        {
            get
            {
                if (mWatchProvider != null)
                {
                    return mWatchProvider.GetWatch();
                }
                return null;
            }
        }

        /// <summary>
        /// Each read loads the last stored point for the current watch again, so one method may
        /// read it several times.
        /// </summary>
        private AppSettings.LocationPoint LocationPoint => App.Model.LoadLastLocationPoint(Watch.Identifier);

        /// <summary>
        /// Subscribes to the home page's connection event and the shared library's guide request;
        /// DisposeItem removes both handlers.
        /// </summary>
        public HomeMissionLogCardQXVN8(IWatchProvider watchProvider, HomePage homePage)
        {
            mWatchProvider = watchProvider;
            TabTitle = MELBEVAN.Resx.AppResources.trekking_log_en;
            mHomePage = homePage;
            homePage.OnConnectionStateChanged += HomePage_OnConnectionStateChanged;
            base.SwipeAnimDuration = 400u;
            base.PageShowAnimDuration = 300u;
            // A zero hide duration hides the card with no animation.
            base.PageHideAnimDuration = 0u;
            InitContent();
            PT_EXTRA_Lib.MelbeVan.MelbeVan.Instance.ShowLocationIndicatorGuideRequest += GS_EXTRA_LIB_ShowLocationIndicatorGuideRequest;
        }

        /// <summary>
        /// Creates each view once and adds it to Elements; the order of addition is the order the
        /// views are listed, and map and translucent panel are flagged as behind the watch.
        /// </summary>
        private void InitContent()
        {
            Log.Debug("", "HomeMissionLogCardQXVN8.InitContent()");
            CasioTheme casioTheme = App.Model.AppTheme();
            mMap = new HomeMapView("qx_vn8_ms_map", 1050.0, 582.0);
            Elements.Add(new CardItemElement
            {
                View = mMap,
                IsBehindWatch = true
            });
            // The location-point button, line image and both labels share one inner layout so one
            // opacity value dims or hides them together.
            mLocationPointLayout = new AbsoluteLayout();
            Elements.Add(new CardItemElement
            {
                View = mLocationPointLayout
            });
            mLocationPointButton = new SimpleButton(MELBEVAN.Resx.AppResources.top_location_point, "LocationPoint")
            {
                Caption =
                {
                    TextColor = Color.FromHex("#105c1e")
                },
                ArrowImage =
                {
                    Source = "cmn_button_green_arrow"
                }
            };
            mLocationPointLayout.Children.Add(mLocationPointButton);
            mLocationPointLine = new DordarioImage
            {
                WidthRequest = 80.0,
                HeightRequest = 76.0,
                Source = "qx_vn8_point"
            };
            mLocationPointLayout.Children.Add(mLocationPointLine);
            // UpdateLabels replaces this text and the coordinate text below when a valid location
            // point exists.
            mLocationPointDateLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_LocationPointDate",
                DesignFont = DordarioLabel.ROBOTO_MEDIUM,
                FontSize = 10.0,
                TextColor = Color.Black,
                Text = "Feb.13.2019 0:03"
            };
            mLocationPointLayout.Children.Add(mLocationPointDateLabel);
            mLocationPointCoordLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_LocationPointCoord",
                DesignFont = DordarioLabel.ROBOTO_MEDIUM,
                FontSize = 10.0,
                TextColor = Color.Black,
                Text = "N62'0'10.6″/W6'46'38.6"
            };
            mLocationPointLayout.Children.Add(mLocationPointCoordLabel);
            mMissionLogBg = new BoxView
            {
                InputTransparent = true,
                BackgroundColor = Color.FromRgba(1.0, 1.0, 1.0, 0.7)
            };
            Elements.Add(new CardItemElement
            {
                View = mMissionLogBg,
                IsBehindWatch = true
            });
            mAllActivityButton = new SimpleButton(MELBEVAN.Resx.AppResources.top_allactivity, "AllActivity")
            {
                Caption =
                {
                    TextColor = Color.White
                },
                ArrowImage =
                {
                    Source = "cmn_arrow_white"
                }
            };
            Elements.Add(new CardItemElement
            {
                View = mAllActivityButton
            });
            mMissionLogStartView = new MissionLogStartView();
            Elements.Add(new CardItemElement
            {
                View = mMissionLogStartView
            });
            mAltitudeSettingButton = new AltitudeSettingButton
            {
                AutomationId = "ATButton_AltitudeSetting"
            };
            Elements.Add(new CardItemElement
            {
                View = mAltitudeSettingButton
            });
            mMissionLogSeparator = new DordarioSeparator
            {
                BackgroundColor = Color.FromHex("#666666")
            };
            Elements.Add(new CardItemElement
            {
                View = mMissionLogSeparator
            });
            // Shown instead of the location-point group when no valid point is stored; background,
            // arrow, label and button switch together in UpdateLabels.
            mLocationPointNoDataBg = new DordarioShapeView
            {
                BackgroundColor = Color.FromRgba(1.0, 1.0, 1.0, 0.7),
                Color = Color.FromHex("#01aa59"),
                BorderWidth = 0.5,
                BorderRadius = 0f
            };
            Elements.Add(new CardItemElement
            {
                View = mLocationPointNoDataBg
            });
            mLocationPointNoDataArrow = new DordarioImage
            {
                Source = casioTheme.GetImageString(AppTheme.IMAGE_SETTING_INDICATOR)
            };
            Elements.Add(new CardItemElement
            {
                View = mLocationPointNoDataArrow
            });
            mLocationPointNoData = new DordarioLabel
            {
                AutomationId = "ATLabel_LocationPointNoData",
                TextColor = Color.FromHex("#333333"),
                FontSize = 10.0,
                Text = MELBEVAN.Resx.AppResources.location_indicator_function
            };
            Elements.Add(new CardItemElement
            {
                View = mLocationPointNoData
            });
            // Shares bounds with mLocationPointNoDataBg; no handler is attached to it in this
            // class, and taps over the box reach mCommonLocationPointButton.
            mLocationPointNoDataButton = new DordarioCompoundControl
            {
                AutomationId = "ATButton_LocationPointNoData"
            };
            Elements.Add(new CardItemElement
            {
                View = mLocationPointNoDataButton
            });
            // An alpha of double.Epsilon keeps the box effectively invisible while it sits over
            // the location-point area as the tap target.
            mCommonLocationPointButton = new BoxView
            {
                BackgroundColor = Color.FromRgba(0.0, 0.0, 0.0, double.Epsilon)
            };
            Elements.Add(new CardItemElement
            {
                View = mCommonLocationPointButton
            });
            TapGestureRecognizer gestureRecognizer = new TapGestureRecognizer();
            gestureRecognizer.Tapped += Recognizer_Tapped;
            mCommonLocationPointButton.GestureRecognizers.Add(gestureRecognizer);
        }

        /// <summary>
        /// Opens the activity list for the current watch's identifier.
        /// </summary>
        private void MAllActivityButton_Clicked(object sender, EventArgs e)
        {
            DependencyService.Get<IDependencyUtils>().ShowActivityListQXVN8(Watch.Identifier);
        }

        /// <summary>
        /// Pushes the altitude settings page for the watch returned by the provider.
        /// </summary>
        private void MAltitudeSettingButton_Clicked(object sender, EventArgs e)
        {
            SettingsAltitudePageQXVN8 content = new SettingsAltitudePageQXVN8(mWatchProvider.GetWatch());
            CardNavigation.Owner.Navigation.Push(content);
        }

        /// <summary>
        /// Pushes the guide pages only when the event asks for the guide view; other requests are
        /// ignored.
        /// </summary>
        private void GS_EXTRA_LIB_ShowLocationIndicatorGuideRequest(object sender, ShowLocationIndicatorGuideEventArgs e)
        {
            if (e.ShowGuideView)
            {
                CardNavigation.Owner.Navigation.Push(GuideCategoryPage.Create(Watch));
            }
        }

        /// <summary>
        /// Shared handler for the location-point area and the no-data box.
        /// </summary>
        private void Recognizer_Tapped(object sender, EventArgs e)
        {
            // Ignores taps unless the owning page is in the foreground and this card is the
            // current one.
            if (CardNavigation.Owner.IsForegroundPage && CardNavigation.CurrentCard == this)
            {
                if (LocationPoint.IsValid)
                {
                    // The stored date is passed unchanged, without the watch time-zone offset that
                    // UpdateLabels adds for display.
                    DependencyService.Get<IDependencyUtils>().ShowLocationPointQXVN8(new LocationPointData
                    {
                        Date = LocationPoint.DateTime,
                        Latitude = LocationPoint.Latitude,
                        Longitude = LocationPoint.Longitude
                    }, Watch.Identifier);
                }
                else if (CardNavigation.Owner.IsForegroundPage)
                {
                    // Without a valid point, a dialog about the location indicator is shown.
                    DependencyService.Get<IDependencyUtils>().ShowLocationIndicatorDialogQXVN8(Watch.Identifier);
                }
            }
        }

        public override void LayoutContents(double parentWidth, double parentHeight)
        {
            Log.Debug("", "HomeMissionLogCardQXVN8.LayoutContents({0}, {1})", parentWidth, parentHeight);
            base.LayoutContents(parentWidth, parentHeight);
            IDependencyUtils dependencyUtils = DependencyService.Get<IDependencyUtils>();
            double num = DordarioViewConstants.STATUS_BAR_HEIGHT + 41.0;
            // num2 is the band height; for example, contents height 700 with a status bar of 20
            // gives 700 - 61 - 39 = 600.
            double num2 = CardNavigation.Owner.Navigation.ContentsArea.Height - num - 39.0;
            double bODY_WIDTH = CardNavigation.WatchView.BODY_WIDTH;
            double bODY_HEIGHT = CardNavigation.WatchView.BODY_HEIGHT;
            // Centers the watch body on x = parentWidth / 2 - 87 and vertically in the band.
            double x = parentWidth / 2.0 - 87.0 - bODY_WIDTH / 2.0;
            double y = num + num2 / 2.0 - bODY_HEIGHT / 2.0;
            base.WatchBounds = new Rectangle(x, y, bODY_WIDTH, bODY_HEIGHT);
            double x2 = parentWidth / 2.0 - 87.0;
            // Panel top: 4 units below the band center, minus 55. With parentWidth 375 the panel
            // runs from x 100.5 with width 274.5, reaching the right edge; its height is fixed at
            // 165.
            double num3 = num + num2 / 2.0 + 4.0 - 55.0;
            double width = parentWidth / 2.0 + 87.0;
            double num4 = 165.0;
            Rectangle bounds = new Rectangle(x2, num3, width, num4);
            FindElement(mMissionLogBg).Bounds = bounds;
            // Altitude button: from parentWidth / 2 + 63 to the right edge (x 250.5, width 124.5
            // at 375), 16 units below the panel top and 59 tall.
            double x3 = parentWidth / 2.0 + 63.0;
            double num5 = num3 + 15.0 + 1.0;
            double num6 = parentWidth / 2.0 - 63.0;
            double num7 = 59.0;
            Rectangle bounds2 = new Rectangle(x3, num5, num6, num7);
            FindElement(mAltitudeSettingButton).Bounds = bounds2;
            mAltitudeSettingButton.LayoutContent(bounds2.Width, bounds2.Height, -1.0);
            // Start view begins 11 units further left than the altitude button and also reaches
            // the right edge; its top is 90 below the panel top (165 / 2 + 7.5).
            double x4 = parentWidth / 2.0 + 63.0 - 6.0 - 5.0;
            double y2 = num3 + num4 / 2.0 + 7.5;
            double num8 = parentWidth / 2.0 - 63.0 + 6.0 + 5.0;
            double height = 58.0;
            Rectangle bounds3 = new Rectangle(x4, y2, num8, height);
            FindElement(mMissionLogStartView).Bounds = bounds3;
            mMissionLogStartView.LayoutContent(num8, height);
            double x5 = x4;
            // Separator sits 9.5 units below the altitude button's bottom (panel top + 84.5),
            // between it and the start view.
            double y3 = num5 + num7 + 7.5 + 2.0;
            double width2 = 90.0;
            double height2 = 0.5;
            Rectangle bounds4 = new Rectangle(x5, y3, width2, height2);
            FindElement(mMissionLogSeparator).Bounds = bounds4;
            // num9 = 87 - 80 = 7, the x offset of the location-point button and line image inside
            // their layout.
            double num9 = 87.0 - mLocationPointLine.WidthRequest;
            double num10 = num9;
            double num11 = 0.0;
            double width3 = parentWidth / 2.0 - num9;
            // HeightRequest is read before LayoutContent stores the newly wrapped caption height,
            // so these bounds take the height from the previous pass.
            double heightRequest = mLocationPointButton.HeightRequest;
            double aTextWidth = 100.0;
            mLocationPointButton.LayoutContent(width3, heightRequest, aTextWidth);
            Rectangle bounds5 = new Rectangle(num10, num11, width3, heightRequest);
            AbsoluteLayout.SetLayoutFlags(mLocationPointButton, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(mLocationPointButton, bounds5);
            double aX = num10;
            // The line image and the date label start directly below the button; the coordinate
            // label sits 12 units under the date.
            double aY = mLocationPointButton.HeightRequest + 0.0;
            double widthRequest = mLocationPointLine.WidthRequest;
            double heightRequest2 = mLocationPointLine.HeightRequest;
            Rectangle bounds6 = new Rectangle(aX, aY, widthRequest, heightRequest2);
            AbsoluteLayout.SetLayoutFlags(mLocationPointLine, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(mLocationPointLine, bounds6);
            double aX2 = num10 + 5.0;
            double aY2 = mLocationPointButton.HeightRequest + 0.0;
            double widthRequest2 = mLocationPointDateLabel.WidthRequest;
            double heightRequest3 = mLocationPointDateLabel.HeightRequest;
            Rectangle bounds7 = new Rectangle(aX2, aY2, -1.0, -1.0);
            AbsoluteLayout.SetLayoutFlags(mLocationPointDateLabel, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(mLocationPointDateLabel, bounds7);
            double aX3 = aX2;
            double aY3 = aY2 + 12.0;
            double widthRequest3 = mLocationPointCoordLabel.WidthRequest;
            double heightRequest4 = mLocationPointCoordLabel.HeightRequest;
            Rectangle bounds8 = new Rectangle(aX3, aY3, -1.0, -1.0);
            AbsoluteLayout.SetLayoutFlags(mLocationPointCoordLabel, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(mLocationPointCoordLabel, bounds8);
            double x6 = parentWidth / 2.0 + 7.0;
            // Places the layout so that the bottom of the line image lands 37 percent of the way
            // down the band; the layout is 25 units taller than button plus line.
            double y4 = num + 0.37 * num2 - (mLocationPointButton.HeightRequest + 0.0 + heightRequest2);
            double width4 = parentWidth / 2.0;
            double height3 = mLocationPointButton.HeightRequest + 0.0 + mLocationPointLine.HeightRequest + 25.0;
            Rectangle bounds9 = new Rectangle(x6, y4, width4, height3);
            FindElement(mLocationPointLayout).Bounds = bounds9;
            double num12 = 4.0;
            // Text width of the no-data label: 80 plus a 4-unit margin, giving 84.
            double num13 = 80.0 + num12;
            double height2_ = dependencyUtils.GetHeight2(mLocationPointNoData, num13);
            // The 120-wide no-data box ends at 96 percent of the width (x 240 at 375) and starts
            // 14 percent down the band.
            double x7 = parentWidth * 0.96 - 120.0;
            double y5 = num + num2 * 0.14;
            double num14 = 120.0;
            // Box height is the wrapped label height plus 10 units of padding above and below.
            double num15 = height2_ + 10.0 + 10.0;
            Rectangle bounds10 = new Rectangle(x7, y5, num14, num15);
            FindElement(mLocationPointNoDataBg).Bounds = bounds10;
            FindElement(mLocationPointNoDataButton).Bounds = bounds10;
            // The location-point rectangle uses the layout's origin with the button's size, then
            // joins the no-data box, so one tap target covers both.
            Rectangle rect = new Rectangle(bounds9.X, bounds9.Y, bounds5.Width, bounds5.Height);
            Rectangle bounds11 = Rectangle.Union(rect, bounds10);
            FindElement(mCommonLocationPointButton).Bounds = bounds11;
            double x8 = x7 + 10.0;
            double y6 = y5 + 10.0;
            Rectangle bounds12 = new Rectangle(x8, y6, num13, -1.0);
            FindElement(mLocationPointNoData).Bounds = bounds12;
            // Arrow x = label x + 80 + 10, which is the box x + 100, leaving 10 units to its right
            // edge; y centers the 15-tall arrow in the box.
            double x9 = x8 + (num13 - num12) + 10.0;
            double y7 = y5 + (num15 - 15.0) / 2.0;
            Rectangle bounds13 = new Rectangle(x9, y7, 10.0, 15.0);
            FindElement(mLocationPointNoDataArrow).Bounds = bounds13;
            double x10 = parentWidth / 2.0 + 17.0;
            // All-activity button sits 30 units below the panel bottom.
            double y8 = num3 + num4 + 30.0;
            double width5 = parentWidth / 2.0;
            double heightRequest5 = mAllActivityButton.HeightRequest;
            mAllActivityButton.LayoutContent(width5, heightRequest5, aTextWidth);
            Rectangle bounds14 = new Rectangle(x10, y8, width5, heightRequest5);
            FindElement(mAllActivityButton).Bounds = bounds14;
            // The map fills the whole card.
            FindElement(mMap).Bounds = new Rectangle(0.0, 0.0, parentWidth, parentHeight);
            // Anchor point: 83 units right of the location-point layout and 3 units above the
            // bottom of the line image.
            double x11 = x6 + 80.0 + 3.0;
            double y9 = y4 + height3 - 25.0 - 3.0;
            mMap.AnchorPoint = new Point(x11, y9);
        }

        /// <summary>
        /// Refreshes state each time the card starts to appear: the CN check, the watch menu mode,
        /// battery display, click handlers, the one-time walkthrough and the label texts.
        /// </summary>
        public override void OnAppearingStarted(bool isPageTransition = false)
        {
            Log.Debug("", "HomeMissionLogCardQXVN8.OnAppearingStarted({0})", isPageTransition);
            base.OnAppearingStarted(isPageTransition);
            CasioTheme casioTheme = App.Model.AppTheme();
            // Must run before UpdateLabels and ChinaOpacity, which both read mIsChina.
            mIsChina = (mLocationManager.GetCountryCode() == CountryCode.CN);
            IWatch watch = mWatchProvider.GetWatch();
            if (isPageTransition)
            {
                CardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_TrekkingLogTop);
            }
            // The battery level is set for any watch that is not a ConnectingWatch.
            if (!(watch is ConnectingWatch))
            {
                CardNavigation.WatchView.AdjustBatteryLevel(WatchConstants.BatteryLevel.Level5);
            }
            // Removing before adding leaves exactly one handler per button, however many times the
            // card appears.
            mAllActivityButton.Clicked -= MAllActivityButton_Clicked;
            mAltitudeSettingButton.Clicked -= MAltitudeSettingButton_Clicked;
            mAllActivityButton.Clicked += MAllActivityButton_Clicked;
            mAltitudeSettingButton.Clicked += MAltitudeSettingButton_Clicked;
            // Runs once per watch: the flag is cleared right after the walkthrough is shown, and
            // demo mode never shows it.
            if (!App.Model.IsDemoMode && AppSettings.Instance.GetFirstTimeWalkThrough(Watch.Identifier))
            {
                mHomePage.DismissGlobalAlert();
                mHomePage.DismissAlert();
                App.Model.IsShouldReturnHomeFromTF = false;
                // showCM stays false unless a registered watch has latest sensor settings whose
                // IsNecessaryForFixUnitHT is false.
                bool showCM = false;
                WatchSettingForSensorData watchSettingForSensorData = null;
                RegisteredWatch registeredWatch = BLEManager.Instance.GetRegisteredWatch(Watch.Identifier);
                if (registeredWatch != null)
                {
                    watchSettingForSensorData = registeredWatch.WatchSettingForSensorDataLatest();
                }
                if (watchSettingForSensorData != null)
                {
                    showCM = !watchSettingForSensorData.IsNecessaryForFixUnitHT;
                }
                DependencyService.Get<IDependencyUtils>().ShowWalkThroughQXVN8(Watch.Identifier, false, showCM);
                AppSettings.Instance.SetFirstTimeWalkThrough(Watch.Identifier, false);
            }
            // UpdateLabels overwrites this layout opacity, setting 0 when there is no valid point.
            mLocationPointLayout.Opacity = ChinaOpacity;
            mAllActivityButton.Opacity = 1.0;
            mAltitudeSettingButton.Opacity = 1.0;
            UpdateLabels();
        }

        /// <summary>
        /// Starts the refresh timer and decides whether to show the map-setting overlay.
        /// </summary>
        public override void OnAppearingFinished()
        {
            base.OnAppearingFinished();
            StartMissionLogTimer();
            if (!App.Model.IsDemoMode)
            {
                // Shown only after the first non-demo appearance, and only while the
                // map-of-activity setting is off.
                if (!mOnceSkipAlert && !AppSettings.Instance.IsShowMapOfActivity)
                {
                    DisplayMapSettingMessage();
                }
                // In demo mode this flag is left unchanged, so the skip still applies to the first
                // non-demo appearance.
                mOnceSkipAlert = false;
            }
        }

        /// <summary>
        /// Removes any map-setting overlay still on screen when the card starts to leave.
        /// </summary>
        public override void OnDisappearingStarted(bool isPageTransition = false)
        {
            base.OnDisappearingStarted(isPageTransition);
            HideMapSettingMessage();
        }

        /// <summary>
        /// The null check allows at most one overlay at a time; each handler clears mAlertOverlay
        /// so the next appearance can build a new one.
        /// </summary>
        private void DisplayMapSettingMessage()
        {
            if (mAlertOverlay == null)
            {
                IDependencyUtils dependencyUtils = DependencyService.Get<IDependencyUtils>();
                mAlertOverlay = new AlertOverlay
                {
                    Description = MELBEVAN.Resx.AppResources.when_show_map_of_activity_is_on_the_app_shows_the_location_of_your_activity,
                    RightButtonMessage = MELBEVAN.Resx.AppResources.ok,
                    LeftButtonMessage = MELBEVAN.Resx.AppResources.do_not_display_this_screen_later
                };
                AbsoluteLayout.SetLayoutFlags(mAlertOverlay, AbsoluteLayoutFlags.None);
                AbsoluteLayout.SetLayoutBounds(mAlertOverlay, new Rectangle(0.0, 0.0, CardNavigation.Owner.Navigation.Width, CardNavigation.Owner.Navigation.Height));
                mAlertOverlay.LayoutContent(CardNavigation.Owner.Navigation.Width, CardNavigation.Owner.Navigation.Height);
                CardNavigation.Owner.Navigation.ShowOverlay(mAlertOverlay);
                // Cancel hides the overlay and opens the map display setting screen.
                mAlertOverlay.OnCancel += delegate
                {
                    if (mAlertOverlay != null)
                    {
                        CardNavigation.Owner.Navigation.HideOverlay(mAlertOverlay);
                        dependencyUtils.ShowDisplayMapSettingQXVN8(Watch.Identifier);
                    }
                    mAlertOverlay = null;
                };
                // OK turns the map-of-activity setting on, which stops later appearances from
                // showing this overlay.
                mAlertOverlay.OnOK += delegate
                {
                    if (mAlertOverlay != null)
                    {
                        CardNavigation.Owner.Navigation.HideOverlay(mAlertOverlay);
                        AppSettings.Instance.IsShowMapOfActivity = true;
                    }
                    mAlertOverlay = null;
                };
                // When the overlay is removed by other means, only the reference is dropped.
                mAlertOverlay.OnErased += delegate
                {
                    mAlertOverlay = null;
                };
            }
        }

        /// <summary>
        /// Drops the reference after hiding so a later OnAppearingFinished can create a new
        /// overlay.
        /// </summary>
        private void HideMapSettingMessage()
        {
            if (mAlertOverlay != null)
            {
                CardNavigation.Owner.Navigation.HideOverlay(mAlertOverlay);
                mAlertOverlay = null;
            }
        }

        /// <summary>
        /// Applies the measuring state, shows either the location-point group or the no-data box,
        /// and sets the altitude state text; also the callback of the one-minute timer.
        /// </summary>
        private void UpdateLabels()
        {
            mMissionLogStartView.IsMeasuring = PT_EXTRA_Lib.MelbeVan.MelbeVan.Instance.SendNowMissionLogStatus(Watch.Identifier);
            if (LocationPoint.IsValid)
            {
                // With CN, the map, date, coordinates and line go fully transparent while the
                // group stays at 0.3.
                mMap.Opacity = (double)(mIsChina ? 0 : 1);
                mLocationPointLayout.Opacity = ChinaOpacity;
                mLocationPointDateLabel.Opacity = (double)(mIsChina ? 0 : 1);
                mLocationPointCoordLabel.Opacity = (double)(mIsChina ? 0 : 1);
                mLocationPointLine.Opacity = (double)(mIsChina ? 0 : 1);
                mLocationPointNoDataBg.Opacity = 0.0;
                mLocationPointNoDataArrow.Opacity = 0.0;
                mLocationPointNoData.Opacity = 0.0;
                mLocationPointNoDataButton.Opacity = 0.0;
                double latitude = LocationPoint.Latitude;
                double longitude = LocationPoint.Longitude;
                IWatch watch = mWatchProvider.GetWatch();
                if (watch != null)
                {
                    int num = 0;
                    if (watch is ConnectingWatch)
                    {
                        // The watch's time-zone value is added as minutes; a watch of neither type
                        // adds 0. Example: a value of 540 shifts a stored 0:03 to 9:03.
                        num = (watch as ConnectingWatch).HTCityTimeInfo.TimeZone;
                    }
                    else if (watch is RegisteredWatch)
                    {
                        num = (watch as RegisteredWatch).HTCityTimeInfo.TimeZone;
                    }
                    DateTime dateTime = LocationPoint.DateTime.AddMinutes(num);
                    // Format gives an abbreviated English month, a day without leading zero and a
                    // 24-hour time; en-US fixes the month names regardless of the device culture.
                    mLocationPointDateLabel.Text = dateTime.ToString("MMM.d.yyyy H:mm", new CultureInfo("en-US"));
                }
                mLocationPointCoordLabel.Text = MapUtil.Latitude2String(latitude) + " / " + MapUtil.Longitude2String(longitude);
                // Point takes longitude as X and latitude as Y.
                mMap.Coord = new Point(longitude, latitude);
            }
            else
            {
                // Without a valid point the map and location-point group hide and the no-data box
                // shows.
                mMap.Opacity = 0.0;
                mLocationPointLayout.Opacity = 0.0;
                mLocationPointNoDataBg.Opacity = 1.0;
                mLocationPointNoDataArrow.Opacity = 1.0;
                mLocationPointNoData.Opacity = 1.0;
                mLocationPointNoDataButton.Opacity = 1.0;
            }
            mAltitudeSettingButton.IsAutomaticAltitudeCorrection = LocationAndHeightManager.Instance.GetAutoCorrectAltimeter(Watch.Identifier);
        }

        /// <summary>
        /// Detaches the button handlers and stops the timer once the card has fully left.
        /// </summary>
        public override void OnDisappearingFinished()
        {
            Log.Debug("", "HomeMissionLogCardQXVN8.OnDisappearingFinished()");
            base.OnDisappearingFinished();
            mAllActivityButton.Clicked -= MAllActivityButton_Clicked;
            mAltitudeSettingButton.Clicked -= MAltitudeSettingButton_Clicked;
            StopMissionLogTimer();
        }

        /// <summary>
        /// On disconnect the card jumps to its fully appeared state: fade targets are built without
        /// animation and applied at once.
        /// </summary>
        private void HomePage_OnConnectionStateChanged(bool isConnected)
        {
            if (!isConnected)
            {
                InitTransitionAnimations(willAppear: true, bAnimate: false);
                OnTransitionAnimationFinished(willAppear: true);
            }
        }

        /// <summary>
        /// Delegates to the base class; result starts false, so base.OnBackButtonPressed is always
        /// consulted.
        /// </summary>
        public override bool OnBackButtonPressed()
        {
            bool result = false;
            if (!result)
            {
                result = base.OnBackButtonPressed();
            }
            return result;
        }

        /// <summary>
        /// Unsubscribes through CardNavigation.Owner, and only when that owner is a HomePage.
        /// Afterwards the nulled fields are dereferenced by layout and appearance methods, so the
        /// card must not be shown again.
        /// </summary>
        protected override void DisposeItem()
        {
            HomePage homePage = CardNavigation.Owner as HomePage;
            if (homePage != null)
            {
                homePage.OnConnectionStateChanged -= HomePage_OnConnectionStateChanged;
            }
            mAllActivityButton.Clicked -= MAllActivityButton_Clicked;
            mAltitudeSettingButton.Clicked -= MAltitudeSettingButton_Clicked;
            mMissionLogBg = null;
            mLocationPointButton = null;
            mAllActivityButton = null;
            mMissionLogStartView = null;
            mAltitudeSettingButton = null;
            mMissionLogSeparator = null;
            PT_EXTRA_Lib.MelbeVan.MelbeVan.Instance.ShowLocationIndicatorGuideRequest -= GS_EXTRA_LIB_ShowLocationIndicatorGuideRequest;
            base.DisposeItem();
        }

        /// <summary>
        /// When appearing, each view goes to opacity 0 and then fades to its target; the watch menu
        /// fades over a span twice as long as the views. When hiding, the listed views are set to 0
        /// at once.
        /// </summary>
        public override void InitTransitionAnimations(bool willAppear, bool bAnimate)
        {
            Log.Debug("", "HomeMissionLogCardQXVN8.InitTransitionAnimations({0}, {1}", willAppear, bAnimate);
            base.InitTransitionAnimations(willAppear, bAnimate);
            if (willAppear)
            {
                // Divisor for both spans: 800 / 300 ≈ 2.67 for the menu fade and 400 / 300 ≈ 1.33
                // for the view fade.
                double num = 300.0;
                CardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_TrekkingLogTop);
                if (LocationPoint.IsValid)
                {
                    // Targets mirror the valid-point case of UpdateLabels, except that the layout
                    // and date label fade to 1.0 here.
                    mFadedInViews.Add(Tuple.Create((View)mLocationPointLayout, 1.0));
                    mFadedInViews.Add(Tuple.Create((View)mLocationPointCoordLabel, (double)(mIsChina ? 0 : 1)));
                    mFadedInViews.Add(Tuple.Create((View)mLocationPointDateLabel, 1.0));
                    mFadedInViews.Add(Tuple.Create((View)mLocationPointLine, (double)(mIsChina ? 0 : 1)));
                    mFadedInViews.Add(Tuple.Create((View)mMap, (double)(mIsChina ? 0 : 1)));
                }
                else
                {
                    mFadedInViews.Add(Tuple.Create((View)mLocationPointNoDataBg, 1.0));
                    mFadedInViews.Add(Tuple.Create((View)mLocationPointNoData, 1.0));
                    mFadedInViews.Add(Tuple.Create((View)mLocationPointNoDataArrow, 1.0));
                }
                mFadedInViews.Add(Tuple.Create((View)mAllActivityButton, 1.0));
                mFadedInViews.Add(Tuple.Create((View)mMissionLogBg, 1.0));
                mFadedInViews.Add(Tuple.Create((View)mAltitudeSettingButton, 1.0));
                mFadedInViews.Add(Tuple.Create((View)mMissionLogStartView, 1.0));
                mFadedInViews.Add(Tuple.Create((View)mMissionLogSeparator, 1.0));
                mFadedInViews.Add(Tuple.Create((View)mCardNavigation.WatchView, 1.0));
                // Opacities are zeroed first so nothing flashes at full opacity before the
                // animation's first frame.
                foreach (Tuple<View, double> mFadedInView in mFadedInViews)
                {
                    mFadedInView.Item1.Opacity = 0.0;
                }
                // The completion callback prepares the watch view's menu mode for the transition.
                CardAnimation cardAnimation = new CardAnimation(0.0, 800.0 / num, delegate (double p)
                {
                    CardNavigation.WatchView.FadeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_TrekkingLogTop, p);
                }, 0.0, 1.0, Easing.Linear, delegate
                {
                    CardNavigation.WatchView.Prepare4Transition(WatchView.WatchMode.DordarioMenu_TrekkingLogTop);
                });
                AddPageCardAnimation(cardAnimation);
                // Each frame multiplies a view's target by progress p; at p 0.5 a target of 1.0
                // gives 0.5 and a target of 0 stays 0.
                CardAnimation animation = new CardAnimation(0.0, 400.0 / num, delegate (double p)
                {
                    foreach (Tuple<View, double> mFadedInView2 in mFadedInViews)
                    {
                        mFadedInView2.Item1.Opacity = mFadedInView2.Item2 * p;
                    }
                }, 0.0, 1.0, Easing.Linear);
                AddPageCardAnimation(animation);
            }
            else
            {
                // Hiding has no animation of its own.
                mMissionLogBg.Opacity = 0.0;
                mLocationPointLayout.Opacity = 0.0;
                mAllActivityButton.Opacity = 0.0;
                mMissionLogStartView.Opacity = 0.0;
                mMissionLogSeparator.Opacity = 0.0;
                mAltitudeSettingButton.Opacity = 0.0;
                mCardNavigation.WatchView.Opacity = 0.0;
            }
        }

        /// <summary>
        /// Sets every faded view to its exact target, in case the animation stopped before p
        /// reached 1.
        /// </summary>
        public override void OnTransitionAnimationFinished(bool willAppear)
        {
            base.OnTransitionAnimationFinished(willAppear);
            if (willAppear)
            {
                foreach (Tuple<View, double> mFadedInView in mFadedInViews)
                {
                    mFadedInView.Item1.Opacity = mFadedInView.Item2;
                }
                // The list is emptied only here, so each appear-init needs this call, or entries
                // from one transition carry into the next.
                mFadedInViews.Clear();
                mCardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_TrekkingLogTop);
            }
        }

        /// <summary>
        /// Restarts from a clean state: any earlier timer is disposed first so two cannot run.
        /// </summary>
        private void StartMissionLogTimer()
        {
            StopMissionLogTimer();
            // IsMeasuring was last set by UpdateLabels during OnAppearingStarted; when idle no
            // timer is created.
            if (mMissionLogStartView.IsMeasuring)
            {
                mTimer = new Timer();
                // Hands UpdateLabels to the timer with a one-minute interval.
                mTimer.Start(TimeSpan.FromMinutes(1.0), UpdateLabels);
            }
        }

        /// <summary>
        /// Safe to call repeatedly; does nothing when no timer exists.
        /// </summary>
        private void StopMissionLogTimer()
        {
            if (mTimer != null)
            {
                mTimer.Dispose();
                mTimer = null;
            }
        }

        public override void OnAnimationAborted(string name)
        {
            Log.Debug("", "HomeMissionLogCardQXVN8.OnAnimationAborted({0})", name);
            base.OnAnimationAborted(name);
        }

        /// <summary>
        /// Same jump to the appeared state as on disconnect: fade targets are built and applied
        /// without animation.
        /// </summary>
        public void OnConnectedAnimationAborted()
        {
            InitTransitionAnimations(willAppear: true, bAnimate: false);
            OnTransitionAnimationFinished(willAppear: true);
        }

        /// <summary>
        /// Forwards with a null name, which OnAnimationAborted logs before calling the base class.
        /// </summary>
        public void OnWatchAnimationAborted()
        {
            OnAnimationAborted(null);
        }
    }
}
