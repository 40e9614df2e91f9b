/*
 * Shows and edits a connected watch's display settings: the 12/24-hour clock and what the second
 * hand shows in altitude and pressure modes. When the page appears it builds its layout, reads the
 * basic setting and, from that response, reads the sensor setting, keeping a loading overlay until
 * both arrive. Each setting is held twice: an mSelect value the watch last reported or accepted,
 * and an mChange value the user picked from an action sheet. ShowSendButtonIfNeed slides the send
 * button in when any pair differs and out when all match. Sending writes the basic data first,
 * then the sensor data on success, and an alert reports the outcome.
 */
using System;
using Xamarin.Forms;

using Realms;
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    /// <summary>
    /// Page derived from GarrezoAppPage. The instance keeps its read data and retrieval state
    /// between appearances, while its layout is rebuilt each time it appears.
    /// </summary>
    class SettingsDisplayWatchPageQXVN9 : GarrezoAppPage
    {
        //WATCH
        private ConnectingWatch mWatch;
        /// <summary>
        /// Parsed basic setting, created from the first BasicSetting read. The send button later
        /// fills it and writes it back.
        /// </summary>
        private WatchSettingForBasicData mBasicData;
        /// <summary>
        /// Parsed sensor setting, created from the first SensorSetting read. It is written after
        /// the basic data succeeds.
        /// </summary>
        private WatchSettingForSensorData mSensorData;
        //選択状態フラグ
        private bool mSelectIsSet24H = false;        //12時間/24時間(17)
        private bool mChangeIsSet24H;
        private bool mSelectUseSecondHandIndicatorForAlti = false;        //高度の秒針表示
        private bool mChangeUseSecondHandIndicatorForAlti;
        /// <summary>
        /// Only shown while the altitude second-hand flag is set, because UpdateData ignores it
        /// otherwise. The altitude choices set both flags together.
        /// </summary>
        private bool mSelectUseLongRangeForAlti = false;        //高度の差の場合の長距離モード
        private bool mChangeUseLongRangeForAlti;
        private bool mSelectUseSecondHandIndicatorForBaro = false;        //気圧の秒針表示
        private bool mChangeUseSecondHandIndicatorForBaro;

        private DordarioButton mSendWatchButton;
        private LoadingOverlay mLoadingOverlay;
        private bool mAnimFlag;
        /// <summary>
        /// Tracks whether the send button has been slid in, so the show and hide animations run
        /// only when the state changes.
        /// </summary>
        private bool mSettingButtonVisible;

        private DordarioLabel mLabelDisplayTime;
        private DordarioSettingLineButton mLineDisplayTime;
        /// <summary>
        /// Index 0 is the 12-hour text and index 1 the 24-hour text. UpdateData and the click
        /// handler map false and true to these indexes.
        /// </summary>
        private readonly string[] m24hContents = {
            AppResources.display_12h, AppResources.display_24h };
        private DordarioLabel mLabelUseSecondHandIndicatorForAlti;
        private DordarioSettingLineButton mLineUseSecondHandIndicatorForAlti;
        /// <summary>
        /// Three choices for two flags: index 0 means no second-hand indicator, 1 means the
        /// indicator with long range off, and 2 means the indicator with long range on.
        /// </summary>
        private readonly string[] mAltiContents = {
            AppResources.seconds, AppResources.altitude_difference_1, AppResources.altitude_difference_2 };
        private DordarioLabel mLabelUseSecondHandIndicatorForBaro;
        private DordarioSettingLineButton mLineUseSecondHandIndicatorForBaro;
        /// <summary>
        /// Index 0 turns the pressure second-hand indicator off and index 1 turns it on.
        /// </summary>
        private readonly string[] mBaroContents = {
            AppResources.seconds, AppResources.pressure_difference };
        /// <summary>
        /// Cancel text of the action sheets. A response equal to it changes no flag and does not
        /// touch the send button.
        /// </summary>
        private readonly string mCancelCaption = AppResources.cancel;

        protected override string ScreenNameForAnalytics { get { return ScreenNameResources.watch_display_settings; } }

        public SettingsDisplayWatchPageQXVN9() : base()
        {
            Title = AppResources.watch_display_settings;
        }

        /// <summary>
        /// Builds the layout only when connected, since InitLayout reads mWatch.WatchModel.
        /// Otherwise mWatch is cleared so that OnAppearingFinished can check it.
        /// </summary>
        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            if (!App.Model.IsConnected) {
                mWatch = null;
                return;
            }
            mWatch = BLEManager.Instance.ConnectingWatch;
            InitLayout();
        }

        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();

            // When disconnected, only a page that appeared without a watch goes home. If the watch
            // was taken at the start of appearing, this check just returns.
            if (!App.Model.IsConnected)
            {
                if (mWatch == null)
                    App.Model.BackToHomePage();
                return;
            }
            // The state survives disappearing, so a page returning after a full read skips the
            // watch reads and refills the rebuilt labels from the held flags. The click handlers
            // are attached again because InitLayout created new line buttons.
            if (mDataRetrievalState != DataRetrievalState.SensorRead)
            {
                // The overlay stays until the sensor response or a failed read removes it.
                mLoadingOverlay = new LoadingOverlay();
                Navigation.ShowOverlay(mLoadingOverlay);
                SetDataRetrievalState(DataRetrievalState.NoData);
                // The handler is subscribed before the read so the response is caught, and the
                // handler issues the second read itself.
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
        /// Progress of the two-step read: NoData before the basic response, BasicRead while the
        /// sensor read is pending, SensorRead once both are held, and Error when the watch is
        /// missing or the target is unexpected.
        /// </summary>
        enum DataRetrievalState{
            NoData,
            BasicRead,
            SensorRead,
            Error
        }
        DataRetrievalState mDataRetrievalState;
        /// <summary>
        /// Records the state. Only reaching SensorRead has a side effect: it refreshes the value
        /// labels from the mSelect flags.
        /// </summary>
        private void SetDataRetrievalState(DataRetrievalState state)
        {
            mDataRetrievalState = state;
            switch (mDataRetrievalState) {
                case DataRetrievalState.SensorRead:
                    UpdateData();
                    break;
                case DataRetrievalState.NoData:
                case DataRetrievalState.BasicRead:
                case DataRetrievalState.Error:
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles read responses in order. The BasicSetting response triggers the SensorSetting
        /// read, and the SensorSetting response completes loading, enables editing and
        /// unsubscribes.
        /// </summary>
        private async void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
        {
            if (e.Result == WatchConstants.GattResult.Success) {
                if (e.Target == WatchConstants.GattTarget.BasicSetting) {
                    // The data object is built only when none is held. On later reads the existing
                    // object is kept and e.Value is not parsed again.
                    if (mBasicData == null) {
                        mBasicData = new WatchSettingForBasicData(e.Value);
                    }
                    mSelectIsSet24H = mBasicData.IsSet24H;
                    // Setting change equal to select means nothing is pending, so the send button
                    // stays away until the user picks a different value.
                    mChangeIsSet24H = mSelectIsSet24H;
                    if (mWatch != null) {
                        // Reads the sensor setting next. This handler stays subscribed to receive
                        // that response.
                        mWatch.ReadCharacteristic(WatchConstants.GattTarget.SensorSetting);
                        SetDataRetrievalState(DataRetrievalState.BasicRead);
                    } else {
                        SetDataRetrievalState(DataRetrievalState.Error);
                    }
                } else if (e.Target == WatchConstants.GattTarget.SensorSetting) {
                    if (mSensorData == null) {
                        mSensorData = new WatchSettingForSensorData(e.Value);
                    }
                    mSelectUseSecondHandIndicatorForAlti = mSensorData.UseSecondHandIndicatorForAlti;
                    mSelectUseLongRangeForAlti = mSensorData.UseLongRangeForAlti;
                    mSelectUseSecondHandIndicatorForBaro = mSensorData.UseSecondHandIndicatorForBaro;
                    mChangeUseSecondHandIndicatorForAlti = mSelectUseSecondHandIndicatorForAlti; 
                    mChangeUseLongRangeForAlti =  mSelectUseLongRangeForAlti;
                    mChangeUseSecondHandIndicatorForBaro = mSelectUseSecondHandIndicatorForBaro;
                    // The flags are copied before the state change because SensorRead runs
                    // UpdateData, which writes the mSelect flags into the labels.
                    SetDataRetrievalState(DataRetrievalState.SensorRead);
                    // Click handlers are attached only at this point, so no row can be edited
                    // before both data objects exist.
                    AddClickedEvent();
                    if (mWatch != null) {
                        mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
                    }
                    mAnimFlag = true;
                    // Marks the send button as not shown, matching the freshly synced change
                    // flags.
                    mSettingButtonVisible = false;
                    if (mLoadingOverlay != null) {
                        Navigation.HideOverlay(mLoadingOverlay);
                        mLoadingOverlay = null;
                    }
                } else {
                    // A successful response for any other target ends loading in Error and removes
                    // this handler.
                    SetDataRetrievalState(DataRetrievalState.Error);
                    if (mWatch != null) {
                        mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
                    }
                }
            } else {
                // On a failed read the overlay is removed first, then the alert is awaited. A
                // false result from the alert sends the user to the home page.
                if (mLoadingOverlay != null) {
                    Navigation.HideOverlay(mLoadingOverlay);
                    mLoadingOverlay = null;
                }
                bool result = await DisplayReadResponseAlert(e.Result);
                if (result == false) {
                    App.Model.BackToHomePage();
                }
            }
        }

        /// <summary>
        /// Hooks the three rows to their action-sheet handlers. It is called once per built layout,
        /// after the sensor data is available.
        /// </summary>
        private void AddClickedEvent()
        {
            mLineDisplayTime.Clicked += lineDisplayTime_Clicked;
            mLineUseSecondHandIndicatorForAlti.Clicked += lineUseSecondHandIndicatorForAlti_Clicked;
            mLineUseSecondHandIndicatorForBaro.Clicked += lineUseSecondHandIndicatorForBaro_Clicked;
        }

        /// <summary>
        /// Handles write responses for the two-step send. Success for BasicSetting starts the
        /// SensorSetting write. Success for SensorSetting, or any failure, ends the send through
        /// the overlay's RequestHide, passing the result and a callback that shows an alert.
        /// </summary>
        private void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
        {
            // Passed to RequestHide. It becomes true only when the sensor write, the last step,
            // succeeds.
            bool sendResult = false;
            if(e.Result == WatchConstants.GattResult.Success) {
                if (e.Target == WatchConstants.GattTarget.BasicSetting) {
                    HideSettingButtonAnimation(mSendWatchButton);
                    mSettingButtonVisible = false;
                    mAnimFlag = true;
                    // The watch accepted the basic data, so its 24-hour value becomes the new
                    // select value. mChangeIsSet24H already equals it, because the send button
                    // copied it in.
                    mSelectIsSet24H = mBasicData.IsSet24H;
                    if (mWatch != null) {
                        // The sensor write reuses this subscription, and its response arrives in
                        // the SensorSetting branch below.
                        mWatch.WriteCharacteristic(mSensorData);
                    } else {
                        mLoadingOverlay.RequestHide(async () => {
                            mWatch.OnWriteResponse -= Watch_OnWriteResponse;
                            if (mLoadingOverlay != null) {
                                Navigation.HideOverlay(mLoadingOverlay);
                                mLoadingOverlay = null;
                            }
                            await DisplayWriteResponseAlert(e.Result);
                        }, sendResult);
                    }
                } else if (e.Target == WatchConstants.GattTarget.SensorSetting) {
                    sendResult = true;
                    // After a successful sensor write, the select and change flags are both set
                    // from the data that was sent, so ShowSendButtonIfNeed sees no pending change.
                    mSelectUseSecondHandIndicatorForAlti = mSensorData.UseSecondHandIndicatorForAlti;
                    mSelectUseLongRangeForAlti = mSensorData.UseLongRangeForAlti;
                    mSelectUseSecondHandIndicatorForBaro = mSensorData.UseSecondHandIndicatorForBaro;
                    mChangeUseSecondHandIndicatorForAlti = mSelectUseSecondHandIndicatorForAlti; 
                    mChangeUseLongRangeForAlti =  mSelectUseLongRangeForAlti;
                    mChangeUseSecondHandIndicatorForBaro = mSelectUseSecondHandIndicatorForBaro;
                    // The callback unsubscribes, removes the overlay and shows the write result;
                    // RequestHide receives true here.
                    mLoadingOverlay.RequestHide(async () => {
                        if (mWatch != null) {
                            mWatch.OnWriteResponse -= Watch_OnWriteResponse;
                        }
                        if (mLoadingOverlay != null) {
                            Navigation.HideOverlay(mLoadingOverlay);
                            mLoadingOverlay = null;
                        }
                        await DisplayWriteResponseAlert(e.Result);
                    }, sendResult);
                }
            } else{
                // A failed write for either target skips any remaining step and reports the
                // failure, with sendResult still false.
                mLoadingOverlay.RequestHide(async () => {
                    if (mWatch != null) {
                        mWatch.OnWriteResponse -= Watch_OnWriteResponse;
                    }
                    if (mLoadingOverlay != null) {
                        Navigation.HideOverlay(mLoadingOverlay);
                        mLoadingOverlay = null;
                    }
                    await DisplayWriteResponseAlert(e.Result);
                }, sendResult);                
            }
        }

        /// <summary>
        /// Fills the value labels from the mSelect flags. For example, an altitude flag of true
        /// with long range false shows mAltiContents[1], while an altitude flag of false shows
        /// mAltiContents[0] whatever the long-range flag holds.
        /// </summary>
        private void UpdateData()
        {
            mLabelDisplayTime.Text = mSelectIsSet24H ? m24hContents[1] : m24hContents[0];
            if (mSelectUseSecondHandIndicatorForAlti) {
                mLabelUseSecondHandIndicatorForAlti.Text = mSelectUseLongRangeForAlti ? mAltiContents[2] : mAltiContents[1];
            } else {
                mLabelUseSecondHandIndicatorForAlti.Text = mAltiContents[0];
            }
            mLabelUseSecondHandIndicatorForBaro.Text = mSelectUseSecondHandIndicatorForBaro ? mBaroContents[1] : mBaroContents[0];
        }

        /// <summary>
        /// Detaches from both watch events and removes a pending overlay, so no response handler
        /// acts on a page that is leaving.
        /// </summary>
        protected override void OnDisappearingStarted()
        {
            if (mWatch != null) {
                mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
                mWatch.OnWriteResponse -= Watch_OnWriteResponse;
            }
            if (mLoadingOverlay != null) {
                Navigation.HideOverlay(mLoadingOverlay);
                mLoadingOverlay = null;
            }

            // The null check covers a page that appeared disconnected and so never built its rows.
            if (mLineUseSecondHandIndicatorForAlti != null) {
                mLineUseSecondHandIndicatorForAlti.Clicked -= lineUseSecondHandIndicatorForAlti_Clicked;
                mLineUseSecondHandIndicatorForBaro.Clicked -= lineUseSecondHandIndicatorForBaro_Clicked;
            }

            base.OnDisappearingStarted();
        }

        protected override void OnDisappearingFinished()
        {
            // Clearing Content drops the layout; the next OnAppearingStarted builds a new one
            // through InitLayout.
            base.OnDisappearingFinished();
            mAnimFlag = false;
            Content = null;
        }

        /// <summary>
        /// Builds the page: a scrolling stack holding the description, the display-time group and
        /// the second-hand group, with the send button placed over its bottom edge in an
        /// AbsoluteLayout. It requires mWatch to be set, because the button image uses its model.
        /// </summary>
        private void InitLayout()
        {
           var theme = App.Model.AppTheme();

            DordarioLabel description = new DordarioLabel() {
                AutomationId = "ATLabel_Description",
                LineSpacingExtra = 3,
                Style = SettingsStyle.DescriptionTextStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
                Text = AppResources.set_the_watch_display,
                Margin = new Thickness(15, 45, 15, 30),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            AbsoluteLayout.SetLayoutFlags(description, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(description, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            DordarioLabel labelDisplayTimeCaption = new DordarioLabel() {
                AutomationId = "ATLabel_GroupDisplay",
                Style = SettingsStyle.SettingGroupTitleStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
                Text = AppResources.lcd_display,
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            mLabelDisplayTime = CreateStateLabel(theme, "DisplayTime");
            mLineDisplayTime = CreateLineActionButton(AppResources.display_12h_24h, mLabelDisplayTime, "DisplayTime");
            StackLayout displayTimeGroupStack = new StackLayout { Spacing = 0, 
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL), 
                Children = {new DordarioSeparator(), mLineDisplayTime, new DordarioSeparator(),}};

            DordarioLabel labelUseSecondHandIndicatorCaption = new DordarioLabel() {
                AutomationId = "ATLabel_GroupSecondHandIndicator",
                Style = SettingsStyle.SettingGroupTitleStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
                Text = AppResources.second_hand_display,
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            mLabelUseSecondHandIndicatorForAlti = CreateStateLabel(theme, "Alti");
            mLineUseSecondHandIndicatorForAlti = CreateLineActionButton(AppResources.altitude_mode, mLabelUseSecondHandIndicatorForAlti, "Alti");
            mLabelUseSecondHandIndicatorForBaro = CreateStateLabel(theme, "Baro");
            mLineUseSecondHandIndicatorForBaro = CreateLineActionButton(AppResources.barometric_pressure_mode, mLabelUseSecondHandIndicatorForBaro, "Baro");
            // The pressure row is listed above the altitude row, with a line-styled separator
            // between them.
            StackLayout useSecondHandIndicatorGroupStack = new StackLayout {
                Spacing = 0,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Children = {new DordarioSeparator(), mLineUseSecondHandIndicatorForBaro, 
                    new DordarioSeparator() { Style = SettingsStyle.SettingLineSeparatorStyle()}, 
                    mLineUseSecondHandIndicatorForAlti, new DordarioSeparator(), }};

            StackLayout settingStack = new StackLayout {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
                Spacing = 0,
                Children = {
                    description, new DordarioSeparator(),
                    labelDisplayTimeCaption, displayTimeGroupStack,
                    labelUseSecondHandIndicatorCaption, useSecondHandIndicatorGroupStack,
                    new BoxView { HeightRequest = 80 }   //8ボタンで隠れないようサイズ拡大
                }
            };
            ScrollView scrollView = new ScrollView {
                Content = settingStack,
            };
            AbsoluteLayout.SetLayoutFlags(scrollView,
                                            AbsoluteLayoutFlags.XProportional |
                                            AbsoluteLayoutFlags.YProportional |
                                            AbsoluteLayoutFlags.WidthProportional );
            // The scroll height is the content area height minus 44, minus another 20 on iOS. For
            // example, a 600-high content area gives 556 on Android and 536 on iOS.
            int topmargin_to_account_for_statusbar = Device.RuntimePlatform == Device.iOS ? 20 : 0;
            AbsoluteLayout.SetLayoutBounds(scrollView, new Rectangle(0, 0, 1, App.Model.Navigation.ContentsArea.Height - 44 - topmargin_to_account_for_statusbar));

            mSendWatchButton = new DordarioButton() {
                AutomationId = "ATButton_Send",
                Style = SettingsStyle.SettingButtonStyle(),
                Text = AppResources.send_setting_to_watch,
                FontSize = 14,
                Source = ImageOfSendWatch(theme, mWatch.WatchModel),
                TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH), 
            };
            AbsoluteLayout.SetLayoutFlags(mSendWatchButton,
                                            AbsoluteLayoutFlags.XProportional |
                                            AbsoluteLayoutFlags.YProportional |
                                            AbsoluteLayoutFlags.WidthProportional);   //  所定の位置
            // A proportional y of 1 with auto height anchors the button to the bottom edge,
            // spanning the full width.
            AbsoluteLayout.SetLayoutBounds(mSendWatchButton, new Rectangle(0, 1, 1, AbsoluteLayout.AutoSize));

            // Copies every mChange flag into the held data objects, stores the 24-hour choice in
            // AppSettings under the watch identifier, then writes the basic data.
            // Watch_OnWriteResponse continues with the sensor data.
            mSendWatchButton.Clicked += (s, e) => {
                mLoadingOverlay = new LoadingOverlay();
                Navigation.ShowOverlay(mLoadingOverlay);
                mBasicData.IsSet24H = mChangeIsSet24H;
                mSensorData.UseSecondHandIndicatorForAlti = mChangeUseSecondHandIndicatorForAlti;
                mSensorData.UseLongRangeForAlti = mChangeUseLongRangeForAlti;
                mSensorData.UseSecondHandIndicatorForBaro = mChangeUseSecondHandIndicatorForBaro;
                AppSettings.Instance.SetIsSet24H(mWatch.Identifier, mChangeIsSet24H);
                // Subscribed for each send, and removed again in the write handler's final
                // callbacks or when the page leaves.
                mWatch.OnWriteResponse += Watch_OnWriteResponse;
                mWatch.WriteCharacteristic(mBasicData);
            };

            AbsoluteLayout absolute = new AbsoluteLayout {
                WidthRequest = App.Model.Navigation.ContentsArea.Width,
                Children = { scrollView, mSendWatchButton }
            };
            Content = absolute;
        }

        /// <summary>
        /// Shows the two hour formats; picking one updates the label and mChangeIsSet24H. For
        /// example, if the watch is on 12h and the user picks 24h, change becomes true while select
        /// stays false, so the button slides in.
        /// </summary>
        private async void lineDisplayTime_Clicked(object sender, EventArgs e)
        {
            KeepConnection();
            string response = null;
            string action = await this.DisplayActionSheet(null, mCancelCaption, null, m24hContents);
            response = action;
            if (response == m24hContents[0]) {
                mLabelDisplayTime.Text = m24hContents[0];
                mChangeIsSet24H = false;
            } else if (response == m24hContents[1]) {
                mLabelDisplayTime.Text = m24hContents[1];
                mChangeIsSet24H = true;
            }
            // A null or cancel response leaves the flags untouched, so there is nothing to
            // re-check.
            if (response != null && response != mCancelCaption) {
                ShowSendButtonIfNeed();
            }
        }

        /// <summary>
        /// Sets two flags from one choice. The seconds choice clears the indicator flag but leaves
        /// long range as it was, while the two difference choices set the indicator and turn long
        /// range off or on.
        /// </summary>
        private async void lineUseSecondHandIndicatorForAlti_Clicked(object sender, EventArgs e)
        {
            KeepConnection();
            string response = null;
            string action = await this.DisplayActionSheet(null, mCancelCaption, null, mAltiContents);
            response = action;
            if (response == mAltiContents[0]) {
                mLabelUseSecondHandIndicatorForAlti.Text = mAltiContents[0];
                mChangeUseSecondHandIndicatorForAlti = false;
            } else if (response == mAltiContents[1]) {
                mLabelUseSecondHandIndicatorForAlti.Text = mAltiContents[1];
                mChangeUseSecondHandIndicatorForAlti = true;
                mChangeUseLongRangeForAlti = false;
            } else if (response == mAltiContents[2]) {
                mLabelUseSecondHandIndicatorForAlti.Text = mAltiContents[2];
                mChangeUseSecondHandIndicatorForAlti = true;
                mChangeUseLongRangeForAlti = true;
            }
            if (response != null && response != mCancelCaption) {
                ShowSendButtonIfNeed();
            }
        }

        /// <summary>
        /// Same pattern with one flag: index 0 clears mChangeUseSecondHandIndicatorForBaro and
        /// index 1 sets it.
        /// </summary>
        private async void lineUseSecondHandIndicatorForBaro_Clicked(object sender, EventArgs e)
        {
            KeepConnection();
            string response = null;
            string action = await this.DisplayActionSheet(null, mCancelCaption, null, mBaroContents);
            response = action;
            if (response == mBaroContents[0]) {
                mLabelUseSecondHandIndicatorForBaro.Text = mBaroContents[0];
                mChangeUseSecondHandIndicatorForBaro = false;
            } else if (response == mBaroContents[1]) {
                mLabelUseSecondHandIndicatorForBaro.Text = mBaroContents[1];
                mChangeUseSecondHandIndicatorForBaro = true;
            }
            if (response != null && response != mCancelCaption) {
                ShowSendButtonIfNeed();
            }
        }

        /// <summary>
        /// Empty override with no base call, so calling HideOverlay on this page does nothing. This
        /// page removes its overlays through Navigation.HideOverlay.
        /// </summary>
        public override void HideOverlay()
        {
        }
        
        // ▼▲ボタンのテキスト表示
        public static DordarioLabel CreateStateLabel(IDordarioTheme aTheme, string aAutomationID)
        {
            // Creates the right-hand value label of a row, end-aligned and truncated at its end,
            // with an AutomationId built from the given suffix. The caller sets its text later.
            var label = new DordarioLabel() {
                AutomationId = "ATLabel_StateOf" + aAutomationID,
                TextColor = aTheme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT),
                Style = SettingsStyle.SettingCellStatusStyle(),
                HorizontalTextAlignment = TextAlignment.End,
                Ellipsize = DordarioLabel.DordarioLabelTruncate.End,
                DesignFont = aTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            return label;
        }

        // ▼：▲ボタンコントロール生成
        public static DordarioSettingLineButton CreateLineActionButton(string aTitle, DordarioLabel aLabelValue, string automationID)
        {
            // Lays out one row: the title in the left half starting at x=15 and the value label in
            // the right half, both vertically centred, with a height fitted to the measured title.
            var theme = App.Model.AppTheme();
            // For example, a 375-wide content area gives w=187.5, so the title spans 15 to 187.5
            // and the value spans 187.5 to 360, leaving a 15 margin at the right.
            double w = App.Model.Navigation.ContentsArea.Width / 2;

            var label = new DordarioLabel() {
                AutomationId = "ATLabel_" + automationID,
                Text = aTitle,
                Style = SettingsStyle.SettingCellNameStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                LineSpacingExtra = 3,
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };

            double w1 = DependencyService.Get<IDependencyUtils>().GetMeasureText(label);
            // Height of the title when wrapped to its column width of w-15, used for the row
            // height.
            double h1 = DependencyService.Get<IDependencyUtils>().GetHeight2(label, w - 15);

            AbsoluteLayout.SetLayoutFlags(label, AbsoluteLayoutFlags.YProportional);
            AbsoluteLayout.SetLayoutBounds(label, new Rectangle(15, 0.5, w - 15, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(aLabelValue, AbsoluteLayoutFlags.YProportional);
            AbsoluteLayout.SetLayoutBounds(aLabelValue, new Rectangle(w, 0.5, w - 15, AbsoluteLayout.AutoSize));

            // Adds 15 of padding above and below the title, so a 20-high title gives a 50-high
            // row.
            double height = 15 + h1 + 15;
            var button = new DordarioSettingLineButton() {
                AutomationId = "ATButton_" + automationID,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = height,
                Children = { label, aLabelValue }
            };
            return button;
        }

        /*
         *  送信ボタンをスライド表示
         */
        private void ShowSendButtonIfNeed()
        {
            // The button shows while any of the four select/change pairs differ and hides once all
            // match again, for example when the user picks back the value the watch already has.
            // The visibility flag prevents the same animation from running twice in a row.
            bool isSame24H = mSelectIsSet24H == mChangeIsSet24H;
            bool isSameAlti = mSelectUseSecondHandIndicatorForAlti == mChangeUseSecondHandIndicatorForAlti;
            bool isSameLong = mSelectUseLongRangeForAlti == mChangeUseLongRangeForAlti;
            bool isSameBaro= mSelectUseSecondHandIndicatorForBaro == mChangeUseSecondHandIndicatorForBaro;

            bool isSame = isSame24H & isSameAlti & isSameLong & isSameBaro;
            if (isSame) {
                if (mSettingButtonVisible) {
                    HideSettingButtonAnimation(mSendWatchButton);
                    mSettingButtonVisible = false;
                }
            } else {
                if (!mSettingButtonVisible) {
                    ShowSettingButtonAnimation(mSendWatchButton);
                    mSettingButtonVisible = true;
                }
            }
        }
    }
}
