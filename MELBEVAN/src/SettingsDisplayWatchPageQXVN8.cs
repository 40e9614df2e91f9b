/*
 * Shows and edits a connected watch's display settings: 12/24-hour time, and the second-hand
 * indicator modes for altitude and barometric pressure. When the page appears, it reads the
 * basic-setting characteristic. The response handler then reads the sensor-setting characteristic,
 * and each value is kept twice: a Select copy with what the watch reported and a Change copy with
 * the user's pick. Tapping a row opens an action sheet that updates only the Change copy and its
 * label, and the send button slides in whenever any Change value differs from its Select value.
 * Sending writes the basic data and, on its success response, the sensor data, then refreshes the
 * Select copies and shows the write result.
 */
using System;
using Xamarin.Forms;
using BraroVex;
using SyraZo;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    class SettingsDisplayWatchPageQXVN8 : GarrezoAppPage
    {
        ConnectingWatch        mWatch;
        /// <summary>
        /// Built only from the first basic-setting read; later reads keep this object, so its
        /// IsSet24H holds whatever the send button last copied into it.
        /// </summary>
        WatchSettingForBasicData     mBasicData;
        /// <summary>
        /// Same rule as mBasicData: created from the first sensor-setting read only, then reused
        /// for every later read and write.
        /// </summary>
        WatchSettingForSensorData    mSensorData;
        /// <summary>
        /// Each setting has a Select/Change pair. Select is the value last read from or written to
        /// the watch, and Change is the value picked on this page. ShowSendButtonIfNeed compares
        /// the pairs to decide whether the send button is visible.
        /// </summary>
        bool                   mSelectIsSet24H;
        bool                   mChangeIsSet24H;
        bool                   mSelectUseSecondHandIndicatorForAlti;
        bool                   mChangeUseSecondHandIndicatorForAlti;
        bool                   mSelectUseLongRangeForAlti;
        bool                   mChangeUseLongRangeForAlti;
        bool                   mSelectUseSecondHandIndicatorForBaro;
        bool                   mChangeUseSecondHandIndicatorForBaro;
        DordarioButton            mSendWatchButton;
        /// <summary>
        /// Non-null only while a read or write is in progress; every path that hides it also sets
        /// this back to null.
        /// </summary>
        LoadingOverlay         mLoadingOverlay;

        protected override string ScreenNameForAnalytics
        {
            get
            {
                return ScreenNameResources.watch_display_settings;
            }
        }

        /// <summary>
        /// Only the title is set here. The layout is built in OnAppearingStarted on each
        /// appearance, because OnDisappearingFinished clears Content.
        /// </summary>
        public SettingsDisplayWatchPageQXVN8()
        {
            Title = AppResources.watch_display_settings;
        }

        /// <summary>
        /// Without a connection no layout is built and mWatch is cleared. OnAppearingFinished
        /// then decides whether to go home.
        /// </summary>
        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            if (App.Model.IsConnected)
            {
                mWatch = BLEManager.Instance.ConnectingWatch;
            }
            else
            {
                mWatch = null;
                return;
            }
            // InitLayout reads mWatch.WatchModel for the send button image, so it must run after
            // mWatch has been set above.
            InitLayout();
        }

        /// <summary>
        /// Set true after a completed read or a basic-setting write, and false when the page
        /// finishes disappearing.
        /// </summary>
        private bool mAnimFlag = false;
        /// <summary>
        /// Tracks whether the send button is currently shown, so ShowSendButtonIfNeed animates it
        /// only when visibility actually changes.
        /// </summary>
        private bool mSettingButtonVisible = false;

        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();

            // If the connection is gone, the page goes home when no watch was taken as it started.
            // Otherwise it simply stops and starts no read.
            if (!App.Model.IsConnected)
            {
                if (mWatch == null)
                {
                    App.Model.BackToHomePage();
                }
                return;
            }

            // A page that reappears after a complete read does not re-read the watch. Its labels
            // are refreshed from the Select values, and the click handlers are attached to the
            // rows InitLayout has just rebuilt.
            if (mDataRetrievalState != DataRetrievalState.SensorRead)
            {
                // The overlay stays up during both reads and is removed by Watch_OnUpdatedResponse
                // on sensor success or on any failed result.
                mLoadingOverlay = new LoadingOverlay();
                Navigation.ShowOverlay(mLoadingOverlay);

                SetDataRetrievalState(DataRetrievalState.NoData);
                // Subscribing before the read request ensures the response to it is handled. The
                // same subscription also carries the follow-up sensor read.
                mWatch.OnUpdatedResponse += Watch_OnUpdatedResponse;
                mWatch.ReadCharacteristic(WatchConstants.GattTarget.BasicSetting);
            }
            else
            {
                SetDataRetrievalState(DataRetrievalState.SensorRead);
                AddClickedEvent();
            }
        }

        /// <summary>
        /// NoData means nothing has been received yet. BasicRead means the basic reply arrived and
        /// the sensor read was requested. SensorRead means both values are loaded, and Error means
        /// an unexpected target or no watch.
        /// </summary>
        private enum DataRetrievalState
        {
            NoData,
            BasicRead,
            SensorRead,
            Error
        };
        private DataRetrievalState mDataRetrievalState = DataRetrievalState.NoData;

        /// <summary>
        /// Only SensorRead has a side effect, pushing the Select values into the labels through
        /// UpdateData; the other states are only recorded.
        /// </summary>
        private void SetDataRetrievalState(DataRetrievalState state)
        {
            mDataRetrievalState = state;
            switch (mDataRetrievalState)
            {
            case DataRetrievalState.SensorRead:
                UpdateData();
                break;
            }
        }

        /// <summary>
        /// Drives the two-step read. A successful basic reply stores the 24-hour flag and requests
        /// the sensor setting. A successful sensor reply stores the three sensor flags, fills the
        /// labels, enables the rows, unsubscribes and removes the overlay. Any non-success result
        /// removes the overlay and shows an alert.
        /// </summary>
        async private void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
        {
            if (e.Result == WatchConstants.GattResult.Success)
            {
                if (e.Target == WatchConstants.GattTarget.BasicSetting)
                {
                    if (mBasicData == null)
                    {
                        mBasicData = new WatchSettingForBasicData(e.Value);
                    }
                    mSelectIsSet24H   = mBasicData.IsSet24H;
                    // Select and Change start equal, so no edit is pending and the send button
                    // stays hidden until the user picks a different value.
                    mChangeIsSet24H   = mSelectIsSet24H;

                    if (mWatch != null)
                    {
                        // The sensor read is requested only from here, so it always follows a
                        // successful basic read.
                        mWatch.ReadCharacteristic(WatchConstants.GattTarget.SensorSetting);
                        SetDataRetrievalState(DataRetrievalState.BasicRead);
                    }
                    else
                    {
                        SetDataRetrievalState(DataRetrievalState.Error);
                    }
                }
                else
                if (e.Target == WatchConstants.GattTarget.SensorSetting)
                {
                    if (mSensorData == null)
                    {
                        mSensorData = new WatchSettingForSensorData(e.Value);
                    }
                    mSelectUseSecondHandIndicatorForAlti = mSensorData.UseSecondHandIndicatorForAlti;
                    mSelectUseLongRangeForAlti           = mSensorData.UseLongRangeForAlti;
                    mSelectUseSecondHandIndicatorForBaro = mSensorData.UseSecondHandIndicatorForBaro;

                    mChangeUseSecondHandIndicatorForAlti = mSelectUseSecondHandIndicatorForAlti;
                    mChangeUseLongRangeForAlti           = mSelectUseLongRangeForAlti;
                    mChangeUseSecondHandIndicatorForBaro = mSelectUseSecondHandIndicatorForBaro;

                    // Labels are filled before the row handlers are attached, so a tap never shows
                    // an empty state.
                    SetDataRetrievalState(DataRetrievalState.SensorRead);
                    AddClickedEvent();

                    if (mWatch != null)
                    {
                        // Removing the handler after the last expected read keeps later read
                        // notifications from re-running this chain.
                        mWatch.OnUpdatedResponse-= Watch_OnUpdatedResponse;
                    }
                    mAnimFlag            = true;
                    mSettingButtonVisible = false;

                    if (mLoadingOverlay != null)
                    {
                        Navigation.HideOverlay(mLoadingOverlay);
                        mLoadingOverlay = null;
                    }
                }
                else
                {
                    // A success for any other target ends the read in Error. The overlay is left
                    // as it is, and the rows stay without click handlers.
                    if (mWatch != null)
                    {
                        SetDataRetrievalState(DataRetrievalState.Error);
                        mWatch.OnUpdatedResponse-= Watch_OnUpdatedResponse;
                    }
                    else
                    {
                        SetDataRetrievalState(DataRetrievalState.Error);
                    }
                }
            }
            else
            {
                if (mLoadingOverlay != null)
                {
                    Navigation.HideOverlay(mLoadingOverlay);
                    mLoadingOverlay = null;
                }
                // If the alert returns false the app goes to the home page. If it returns true the
                // page stays, without data and without a further read.
                var result = await DisplayReadResponseAlert(e.Result);
                if (!result)
                {
                    App.Model.BackToHomePage();
                }
            }
        }

        /// <summary>
        /// Rows are recreated by InitLayout on every appearance, so these handlers are attached to
        /// fresh instances each time. It is called only once both settings are loaded.
        /// </summary>
        private void AddClickedEvent()
        {
            mLineDisplayTime       .Clicked += lineDisplayTime_Clicked;
            mLineUseSecondHandIndicatorForAlti.Clicked += lineUseSecondHandIndicatorForAlti_Clicked;
            mLineUseSecondHandIndicatorForBaro.Clicked += lineUseSecondHandIndicatorForBaro_Clicked;
        }

        /// <summary>
        /// Drives the two-step write started by the send button. Basic-setting success hides the
        /// send button, records the new 24-hour value and writes the sensor data. Sensor-setting
        /// success records the sensor values and, once the overlay agrees to hide, unsubscribes,
        /// removes it and shows the result. A failed result takes the same closing steps with the
        /// failing result.
        /// </summary>
        private void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
        {
            // Passed to RequestHide; it is true only on the sensor-setting success path.
            var bLoadingOverlayIsRemoved = false;
            if (e.Result == WatchConstants.GattResult.Success)
            {
                if (e.Target == WatchConstants.GattTarget.BasicSetting)
                {
                    HideSettingButtonAnimation(mSendWatchButton);
                    mSettingButtonVisible = false;
                    mAnimFlag             = true;

                    // Only Select is updated, because the send button already copied
                    // mChangeIsSet24H into mBasicData, so the pair is equal again.
                    mSelectIsSet24H       = mBasicData.IsSet24H;

                    if (mWatch != null)
                    {
                        // The sensor data is written only after the basic data succeeded, so a
                        // basic failure leaves the watch's sensor settings untouched.
                        mWatch.WriteCharacteristic(mSensorData);
                    }
                    else
                    {
                        mLoadingOverlay.RequestHide(async () =>
                        {
                            mWatch.OnWriteResponse -= Watch_OnWriteResponse;

                            if (mLoadingOverlay != null)
                            {
                                Navigation.HideOverlay(mLoadingOverlay);
                                mLoadingOverlay = null;
                            }

                            await DisplayWriteResponseAlert(e.Result);
                        }, bLoadingOverlayIsRemoved);
                    }
                }
                else
                if (e.Target == WatchConstants.GattTarget.SensorSetting)
                {
                    bLoadingOverlayIsRemoved = true;
                    // The values come back from mSensorData, which the send button filled from the
                    // Change fields. Copying them into both Select and Change leaves every pair
                    // equal.
                    mSelectUseSecondHandIndicatorForAlti = mSensorData.UseSecondHandIndicatorForAlti;
                    mSelectUseLongRangeForAlti           = mSensorData.UseLongRangeForAlti;
                    mSelectUseSecondHandIndicatorForBaro = mSensorData.UseSecondHandIndicatorForBaro;

                    mChangeUseSecondHandIndicatorForAlti = mSelectUseSecondHandIndicatorForAlti;
                    mChangeUseLongRangeForAlti           = mSelectUseLongRangeForAlti;
                    mChangeUseSecondHandIndicatorForBaro = mSelectUseSecondHandIndicatorForBaro;

                    // The unsubscribe, overlay removal and result alert run inside the RequestHide
                    // callback, after the overlay has finished its hide step.
                    mLoadingOverlay.RequestHide(async () =>
                    {
                        if (mWatch != null)
                        {
                            mWatch.OnWriteResponse -= Watch_OnWriteResponse;
                        }

                        if (mLoadingOverlay != null)
                        {
                            Navigation.HideOverlay(mLoadingOverlay);
                            mLoadingOverlay = null;
                        }

                        await DisplayWriteResponseAlert(e.Result);
                    }, bLoadingOverlayIsRemoved);
                }
            }
            else
            {
                // A failed basic or sensor write closes the same way, and the alert reports the
                // failing result.
                mLoadingOverlay.RequestHide(async () =>
                {
                    if (mWatch != null)
                    {
                        mWatch.OnWriteResponse -= Watch_OnWriteResponse;
                    }

                    if (mLoadingOverlay != null)
                    {
                        Navigation.HideOverlay(mLoadingOverlay);
                        mLoadingOverlay = null;
                    }

                    await DisplayWriteResponseAlert(e.Result);
                }, bLoadingOverlayIsRemoved);
            }
        }

        /// <summary>
        /// Maps the Select values onto label text by array index. For 24-hour time, true shows
        /// m24hContents[1] and false shows [0]. For altitude, an indicator that is off shows
        /// mAltiContents[0] whatever the range flag is. An indicator that is on shows [2] with long
        /// range and [1] without. For example, indicator true and long range false gives
        /// mAltiContents[1].
        /// </summary>
        private void UpdateData()
        {
            mLabelDisplayTime.Text = (mSelectIsSet24H == true) ? m24hContents[1] : m24hContents[0];
            if (mSelectUseSecondHandIndicatorForAlti == true)
            {
                mLabelUseSecondHandIndicatorForAlti.Text = (mSelectUseLongRangeForAlti == true) ? mAltiContents[2] : mAltiContents[1];
            }
            else
            {
                mLabelUseSecondHandIndicatorForAlti.Text = mAltiContents[0];
            }
            mLabelUseSecondHandIndicatorForBaro.Text = (mSelectUseSecondHandIndicatorForBaro == true) ? mBaroContents[1] : mBaroContents[0];
        }

        /// <summary>
        /// Detaches both watch handlers so no read or write response reaches the page after it
        /// leaves, and removes any overlay that is still up.
        /// </summary>
        protected override void OnDisappearingStarted()
        {
            if (mWatch != null)
            {
                mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
                mWatch.OnWriteResponse -= Watch_OnWriteResponse;
            }

            if (mLoadingOverlay != null)
            {
                Navigation.HideOverlay(mLoadingOverlay);
                mLoadingOverlay = null;
            }

            // The null check covers appearances without a connection, where InitLayout never ran.
            // The display-time row handler is not detached here.
            if (mLineUseSecondHandIndicatorForAlti != null)
            {
                mLineUseSecondHandIndicatorForAlti.Clicked -= lineUseSecondHandIndicatorForAlti_Clicked;
                mLineUseSecondHandIndicatorForBaro.Clicked -= lineUseSecondHandIndicatorForBaro_Clicked;
            }

            base.OnDisappearingStarted();
        }

        /// <summary>
        /// Clearing Content lets OnAppearingStarted build a fresh layout the next time the page
        /// appears.
        /// </summary>
        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();

            mAnimFlag = false;

            Content       = null;
        }

        /// <summary>
        /// Builds the right-aligned value label of a row, truncated at its end. The AutomationId is
        /// prefixed, so "Alti" becomes "ATLabel_StateOfAlti".
        /// </summary>
        public static DordarioLabel CreateStateLabel(IDordarioTheme aTheme, string aAutomationID)
        {
            var stateLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_StateOf" + aAutomationID,
                TextColor = aTheme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT),
                Style = SettingsStyle.SettingCellStatusStyle(),
                HorizontalTextAlignment = TextAlignment.End,
                Ellipsize = DordarioLabel.DordarioLabelTruncate.End,
                DesignFont = aTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            return stateLabel;
        }

        /// <summary>
        /// Builds one row, with the title in the left half and the value label in the right half,
        /// both vertically centred through the proportional Y of 0.5.
        /// </summary>
        public static DordarioSettingLineButton CreateLineActionButton(string aTitle, DordarioLabel aLabelValue, string automationID)
        {
            var theme = (CasioTheme)App.Model.AppTheme();
            // Half the content width splits the row. With a width of 375, w is 187.5, so the title
            // sits at x 15 and the value at x 187.5, each 172.5 wide.
            var w = App.Model.Navigation.ContentsArea.Width / 2;

            var title = new DordarioLabel
            {
                AutomationId = "ATLabel_" + automationID,
                Text         = aTitle,
                Style        = SettingsStyle.SettingCellNameStyle(),
                TextColor    = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                LineSpacingExtra = 3,
                DesignFont   = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            var titleW = DependencyService.Get<IDependencyUtils>().GetMeasureText(title);
            // The title height is measured at the width it is laid out in, so a wrapped title
            // makes the row taller.
            var titleH = DependencyService.Get<IDependencyUtils>().GetHeight2(title, w - 15);
            AbsoluteLayout.SetLayoutFlags(title, AbsoluteLayoutFlags.YProportional);
            AbsoluteLayout.SetLayoutBounds(title, new Rectangle(15, 0.5, w - 15, AbsoluteLayout.AutoSize));

            AbsoluteLayout.SetLayoutFlags(aLabelValue, AbsoluteLayoutFlags.YProportional);
            AbsoluteLayout.SetLayoutBounds(aLabelValue, new Rectangle(w, 0.5, w - 15, AbsoluteLayout.AutoSize));

            // 15 units of padding above and below the title. A measured titleH of 20 gives a row
            // height of 50.
            var h = 15 + titleH + 15;
            var line = new DordarioSettingLineButton
            {
                AutomationId = "ATButton_" + automationID,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest     = h,
                Children =
                {
                    title,
                    aLabelValue,
                },
            };
            return line;
        }

        /// <summary>
        /// Index order matters: UpdateData and the click handlers map index 0 to false and 1 to
        /// true. The action sheet lists the items in this order.
        /// </summary>
        private readonly string[] m24hContents = new string[] { AppResources.display_12h, AppResources.display_24h };
        /// <summary>
        /// Index 0 means indicator off, 1 means indicator on with long range off, and 2 means
        /// indicator on with long range on.
        /// </summary>
        private readonly string[] mAltiContents = new string[]
        {
            AppResources.seconds,
            AppResources.altitude_difference_1,
            AppResources.altitude_difference_2,
        };
        private readonly string[] mBaroContents = new string[]
        {
            AppResources.seconds,
            AppResources.pressure_difference,
        };
        private readonly string mCancelCaption = AppResources.cancel;

        private DordarioLabel        mLabelDisplayTime             = null;

        private DordarioLabel        mLabelUseSecondHandIndicatorForAlti  = null;
        private DordarioLabel        mLabelUseSecondHandIndicatorForBaro  = null;

        private DordarioSettingLineButton mLineDisplayTime          = null;

        private DordarioSettingLineButton mLineUseSecondHandIndicatorForAlti   = null;
        private DordarioSettingLineButton mLineUseSecondHandIndicatorForBaro   = null;

        /// <summary>
        /// The action sheet result is matched by string equality against the array entries. Cancel
        /// or dismissal leaves the values alone and skips the send-button check.
        /// </summary>
        async private void lineDisplayTime_Clicked(object sender, EventArgs e)
        {
            KeepConnection();
            var result = await DisplayActionSheet(null, mCancelCaption, null, m24hContents);
            if (result == m24hContents[0])
            {
                mLabelDisplayTime.Text = m24hContents[0];
                mChangeIsSet24H = false;
            }
            else
            if (result == m24hContents[1])
            {
                mLabelDisplayTime.Text = m24hContents[1];
                mChangeIsSet24H = true;
            }
            if (result != null && result != mCancelCaption)
            {
                ShowSendButtonIfNeed();
            }
        }

        /// <summary>
        /// Choosing index 0 clears only the indicator flag, so mChangeUseLongRangeForAlti keeps its
        /// previous value. That value still takes part in the ShowSendButtonIfNeed comparison.
        /// </summary>
        async private void lineUseSecondHandIndicatorForAlti_Clicked(object sender, EventArgs e)
        {
            KeepConnection();
            var result = await DisplayActionSheet(null, mCancelCaption, null, mAltiContents);
            if (result == mAltiContents[0])
            {
                mLabelUseSecondHandIndicatorForAlti.Text = mAltiContents[0];
                mChangeUseSecondHandIndicatorForAlti     = false;
            }
            else
            if (result == mAltiContents[1])
            {
                mLabelUseSecondHandIndicatorForAlti.Text = mAltiContents[1];
                mChangeUseSecondHandIndicatorForAlti     = true;
                mChangeUseLongRangeForAlti               = false;
            }
            else
            if (result == mAltiContents[2])
            {
                mLabelUseSecondHandIndicatorForAlti.Text = mAltiContents[2];
                mChangeUseSecondHandIndicatorForAlti     = true;
                mChangeUseLongRangeForAlti               = true;
            }
            if (result != null && result != mCancelCaption)
            {
                ShowSendButtonIfNeed();
            }
        }

        /// <summary>
        /// Same pattern as the display-time row, with the two-item barometric list.
        /// </summary>
        async private void lineUseSecondHandIndicatorForBaro_Clicked(object sender, EventArgs e)
        {
            KeepConnection();
            var result = await DisplayActionSheet(null, mCancelCaption, null, mBaroContents);
            if (result == mBaroContents[0])
            {
                mLabelUseSecondHandIndicatorForBaro.Text = mBaroContents[0];
                mChangeUseSecondHandIndicatorForBaro     = false;
            }
            else
            if (result == mBaroContents[1])
            {
                mLabelUseSecondHandIndicatorForBaro.Text = mBaroContents[1];
                mChangeUseSecondHandIndicatorForBaro     = true;
            }
            if (result != null && result != mCancelCaption)
            {
                ShowSendButtonIfNeed();
            }
        }

        /// <summary>
        /// Builds the scrolling list of the three setting rows and the send button pinned over its
        /// bottom. The labels stay empty until UpdateData runs after the reads.
        /// </summary>
        private void InitLayout()
        {
            var theme = App.Model.AppTheme();

            // お好みのディスプレイ表示にしましょう。
            var descriptionLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_Description",
                LineSpacingExtra = 3,
                Style = SettingsStyle.DescriptionTextStyle(),
                TextColor    = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
                Text         = AppResources.set_the_watch_display,
                Margin       = new Thickness(15, 45, 15, 30),
                DesignFont   = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            AbsoluteLayout.SetLayoutFlags(descriptionLabel, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(descriptionLabel, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            var groupDisplayLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_GroupDisplay",
                Style        = SettingsStyle.SettingGroupTitleStyle(),
                TextColor    = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
                Text         = AppResources.lcd_display,
                DesignFont   = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };

            mLabelDisplayTime          = CreateStateLabel(theme, "DisplayTime");

            mLineDisplayTime           = CreateLineActionButton(AppResources.display_12h_24h, mLabelDisplayTime, "DisplayTime");

            var lcdDisplayItems = new StackLayout
            {
                Spacing         = 0.0,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Children = { new DordarioSeparator(), mLineDisplayTime, new DordarioSeparator() },
            };

            var groupSecondHandIndicatorLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_GroupSecondHandIndicator",
                Style        = SettingsStyle.SettingGroupTitleStyle(),
                TextColor    = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
                Text         = AppResources.second_hand_display,
                DesignFont   = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };

            mLabelUseSecondHandIndicatorForAlti = CreateStateLabel(theme, "Alti");
            mLineUseSecondHandIndicatorForAlti = CreateLineActionButton(AppResources.altitude_mode, mLabelUseSecondHandIndicatorForAlti, "Alti");

            mLabelUseSecondHandIndicatorForBaro = CreateStateLabel(theme, "Baro");
            mLineUseSecondHandIndicatorForBaro = CreateLineActionButton(AppResources.barometric_pressure_mode, mLabelUseSecondHandIndicatorForBaro, "Baro");

            // The barometric row is listed above the altitude row, with a styled separator between
            // them.
            var secondHandIndicatorItems = new StackLayout
            {
                Spacing         = 0.0,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Children = 
                {
                    new DordarioSeparator(),
                    mLineUseSecondHandIndicatorForBaro,
                    new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() },
                    mLineUseSecondHandIndicatorForAlti,
                    new DordarioSeparator(),
                },
            };

            var body = new StackLayout {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
                Spacing         = 0.0,
                Children = 
                {
                    descriptionLabel,    new DordarioSeparator(),
                    groupDisplayLabel,
                    lcdDisplayItems,
                    groupSecondHandIndicatorLabel,
                    secondHandIndicatorItems,
                    new BoxView
                    {
                        HeightRequest = 80,
                    },
                },
            };

            var scrollView = new ScrollView
            {
                Content = body,
            };
            AbsoluteLayout.SetLayoutFlags(scrollView, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
            var iosStutasBarSpace = Device.RuntimePlatform == Device.iOS ? 20 : 0;
            // The scroll height is the content height minus 44, minus a further 20 on iOS. With a
            // height of 667 on iOS, that gives 603.
            AbsoluteLayout.SetLayoutBounds(scrollView, new Rectangle(0, 0, 1, App.Model.Navigation.ContentsArea.Height - 44 - iosStutasBarSpace));

            mSendWatchButton = new DordarioButton
            {
                AutomationId     = "ATButton_Send",
                Style            = SettingsStyle.SettingButtonStyle(),
                Text             = AppResources.send_setting_to_watch,
                FontSize         = 14,
                Source           = ImageOfSendWatch(theme, mWatch.WatchModel),
                TextColor        = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
                BackgroundColor  = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
            };
            AbsoluteLayout.SetLayoutFlags(mSendWatchButton, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
            // Proportional position (0, 1) with width 1 pins the button to the bottom at full
            // width. It is shown and hidden by the setting-button animations.
            AbsoluteLayout.SetLayoutBounds(mSendWatchButton, new Rectangle(0, 1, 1, AbsoluteLayout.AutoSize));
            // Copies every Change value into the data objects, stores the 24-hour choice under the
            // watch identifier, then writes the basic data first. The sensor write follows from
            // Watch_OnWriteResponse. It relies on mBasicData and mSensorData already being set by
            // the reads.
            mSendWatchButton.Clicked += (object s, EventArgs e) =>
            {
                mLoadingOverlay = new LoadingOverlay();
                Navigation.ShowOverlay(mLoadingOverlay);

                mBasicData.IsSet24H    = mChangeIsSet24H;
                mSensorData.UseSecondHandIndicatorForAlti  = mChangeUseSecondHandIndicatorForAlti;
                mSensorData.UseLongRangeForAlti            = mChangeUseLongRangeForAlti;
                mSensorData.UseSecondHandIndicatorForBaro  = mChangeUseSecondHandIndicatorForBaro;

                AppSettings.Instance.SetIsSet24H(mWatch.Identifier, mChangeIsSet24H);

                mWatch.OnWriteResponse += Watch_OnWriteResponse;
                mWatch.WriteCharacteristic(mBasicData);
            };

            var root = new AbsoluteLayout { WidthRequest = App.Model.Navigation.ContentsArea.Width };
            root.Children.Add(scrollView);
            root.Children.Add(mSendWatchButton);

            Content = root;
        }

        /// <summary>
        /// This override takes no action, so calls to it do nothing on this page, which removes
        /// mLoadingOverlay itself.
        /// </summary>
        public override void HideOverlay()
        {
        }

        /// <summary>
        /// The button shows when at least one of the four pairs differs and hides when all of them
        /// match. For example, a watch read as 12-hour with the user picking 24-hour makes is24H
        /// false, so the button slides in. Picking 12-hour again hides it.
        /// </summary>
        private void ShowSendButtonIfNeed()
        {
            var is24H          = (mSelectIsSet24H == mChangeIsSet24H);
            var secondHandAlti = (mSelectUseSecondHandIndicatorForAlti == mChangeUseSecondHandIndicatorForAlti);
            var longRangeAlti  = (mSelectUseLongRangeForAlti == mChangeUseLongRangeForAlti);
            var secondHandBaro = (mSelectUseSecondHandIndicatorForBaro == mChangeUseSecondHandIndicatorForBaro);
            var equal          = is24H && secondHandAlti && longRangeAlti && secondHandBaro;
            if (equal) {
                if (mSettingButtonVisible) {
                    HideSettingButtonAnimation(mSendWatchButton);
                    mSettingButtonVisible = false;
                }
            } else {
                if (mSettingButtonVisible == false)
                {
                    ShowSettingButtonAnimation(mSendWatchButton);
                    mSettingButtonVisible = true;
                }
            }
        }
    }
}
