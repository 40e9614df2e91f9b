/*
 * Shows and edits the watch's altitude measurement interval, a yes/no value inside its sensor
 * settings, through a two-option radio list and a send button. Each time the page starts to appear
 * it rebuilds its content if a watch is connected. When appearing finishes it shows a loading
 * overlay and reads the sensor settings; the read handler then seeds both the baseline and the
 * pending choice and turns on selection handling. Selecting an option updates the pending choice
 * and shows or hides the send button by comparing it with the baseline. Sending copies the pending
 * choice into the read data and writes it back, and a successful write makes it the new baseline.
 */
using System;

using SyraZo;
using BraroVex;

using Xamarin.Forms;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    /// <summary>
    /// 高度測定間隔設定画面クラス
    /// </summary>
    class SettingsAltimeteMeasurementIntervalPageQXVN9 : GarrezoAppPage
    {
        #region Field

        /// <summary>RadioButtonGroupのインデックス</summary>
        private readonly int[] RADIOGROUP_INDEXES = new int[] { 1,3 };

        /// <summary>高度測定間隔</summary>
        private bool mSelectUseLongIntervalForAlti;

        /// <summary>設定を反映させる用の高度測定間隔</summary>
        private bool mChangeUseLongIntervalForAlti;

        /// <summary>ConnectingWatch</summary>
        private ConnectingWatch mWatch = null;

        /// <summary>センサーデータ(共通データ)</summary>
        private WatchSettingForSensorData mSensorData = null;

        /// <summary>RadioButton表示用のコンポーネント</summary>
        private DordarioRadioGroupContainer mRadioGroup;

        /// <summary>設定を腕時計に送るボタン</summary>
        private DordarioButton mSendWatchButton;

        /// <summary>ローディングオーバーレイ</summary>
        private LoadingOverlay mLoadingOverlay;

        /// <summary>アニメーション用フラグ</summary>
        private bool mAnimFlag = false;

        /// <summary>設定ボタン表示</summary>
        private bool mSettingButtonVisible = false;

        #endregion

        #region プロパティ
        /// <summary>
        /// アナリティクスに送信する画面名を取得する
        /// </summary>
        protected override string ScreenNameForAnalytics => ScreenNameResources.altitude_measurement_interval_setting;
        #endregion // プロパティ


        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingsAltimeteMeasurementIntervalPageQXVN9() 
        {
            // Only the title is set here; the view tree is built in OnAppearingStarted so it can
            // be rebuilt after OnDisappearingFinished sets Content to null.
            Title = AppResources.altitude_measurement_interval_setting;
        }
        #endregion

        #region Override Method

        /// <summary>
        /// 画面表示開始イベント
        /// </summary>
        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            var theme = App.Model.AppTheme();

            if (App.Model.IsConnected)
            {
                // mWatch is set only here and cleared below, so it is null whenever the page
                // appears while disconnected; later handlers dereference it without a check.
                mWatch = BLEManager.Instance.ConnectingWatch;
            }
            else
            {
                mWatch = null;
                // No content is built on this path; OnAppearingFinished then sees the null watch
                // and sends the user back to the home page.
                return;
            }

            var labelDescription = new DordarioLabel
            {
                AutomationId = "ATLabel_Description",

                LineSpacingExtra = 3,
                Style = SettingsStyle.DescriptionTextStyle(),
                Text = AppResources.you_can_select_the_interval_for_automatic_measurements_in_the_high_altitude_mode,
                TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
                Margin = new Thickness(15.0f, 45.0f, 15.0f, 30.0f),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };

            mRadioGroup = CreateRadioGroup(theme);
            AbsoluteLayout.SetLayoutFlags(mRadioGroup, AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.HeightProportional);
            AbsoluteLayout.SetLayoutBounds(mRadioGroup, new Rectangle(0.0, 0.0, 1.0, AbsoluteLayout.AutoSize));

            // Selection handler: it maps the chosen row to the boolean pending value, then lets
            // SendButtonIfNeed decide whether the send button should appear.
            mRadioGroup.OnSelected += (s, e) =>
            {
                // mAnimFlag is false until a successful read has set the baseline and initialised
                // the radio group, and it goes false again in OnDisappearingFinished, so
                // selections outside that window change nothing.
                if (!mAnimFlag) 
                {
                    return;
                }

                var idx = mRadioGroup.SelectRadioIndex;
                // RADIOGROUP_INDEXES holds 1 and 3, the positions of the two checkbox containers
                // among the group's five children. Index 1 gives IndexOf 0, so mode 0 and a
                // pending value of true (first option); index 3 gives IndexOf 1, so mode 1 and
                // false; any other index gives -1 and is also treated as false.
                var mode = Array.IndexOf(RADIOGROUP_INDEXES, idx) == 0 ? 0 : 1;
                mChangeUseLongIntervalForAlti = mode == 0;

                SendButtonIfNeed();
            };

            mSendWatchButton = new DordarioButton
            {
                AutomationId = "ATButton_Send",
                Style = SettingsStyle.SettingButtonStyle(),
                Text = AppResources.send_setting_to_watch,
                FontSize = 14,
                Source = ImageOfSendWatch(theme, mWatch.WatchModel),
                TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
            };

            // Y proportional 1.0 with full proportional width pins the button to the bottom edge
            // of the panel at auto height; it is added after the stack, so it draws above it.
            AbsoluteLayout.SetLayoutFlags(mSendWatchButton, AbsoluteLayoutFlags.YProportional | AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.HeightProportional);
            AbsoluteLayout.SetLayoutBounds(mSendWatchButton, new Rectangle(0.0, 1.0, 1.0, AbsoluteLayout.AutoSize));

            mSendWatchButton.Clicked += (s, e) =>
            {
                // A new overlay is made on each click; Watch_OnWriteResponse uses this field to
                // hide it and to find the callback that unsubscribes and shows the result.
                mLoadingOverlay = new LoadingOverlay();
                Navigation.ShowOverlay(mLoadingOverlay);

                // mSensorData is the whole sensor-setting block from the last successful read, so
                // only the interval flag changes and the other values go back to the watch as they
                // were read.
                mSensorData.UseLongIntervalForAlti = mChangeUseLongIntervalForAlti;
                
                // The handler is attached before the write so the response cannot be missed; it is
                // detached in the overlay's hide callback, or in OnDisappearingStarted if the page
                // leaves first.
                mWatch.OnWriteResponse += Watch_OnWriteResponse;
                mWatch.WriteCharacteristic(mSensorData);
            };

            var panel = new AbsoluteLayout();
            // The panel holds two children: the stacked description and radio group, and the send
            // button laid over the bottom.
            panel.BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND);

            panel.Children.Add
            (
                new StackLayout
                {
                    WidthRequest = App.Model.Navigation.ContentsArea.Width,
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0,
                    Children =
                    {
                        labelDescription,
                        new DordarioSeparator(),
                        mRadioGroup,
                        new DordarioSeparator(),
                    }
                 }
            );

            panel.Children.Add(mSendWatchButton);

            Content = panel;
        }

        /// <summary>
        /// 画面表示終了イベント
        /// </summary>
        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();

            // Disconnected after a connected start: the page keeps its built content but does not
            // read the settings, so selection handling stays off.
            if (!App.Model.IsConnected)
            {
                // A null watch means this appearance started while disconnected, so it forces a
                // return to the home page; if it was connected when it started, the page only
                // stops here and keeps the content just built.
                if (mWatch == null)
                {
                    //前の画面に戻らずに設定を開いた場合などは前の画面に戻る(null引数強制遷移)
                    App.Model.BackToHomePage(null, null, false);
                }
                //切断時はリターン
                return;
            }

            // The overlay covers the page until Watch_OnUpdatedResponse hides it, whatever the
            // read result.
            mLoadingOverlay = new LoadingOverlay();
            Navigation.ShowOverlay(mLoadingOverlay);

            //高度測定間隔情報読み込み
            mWatch.OnUpdatedResponse += Watch_OnUpdatedResponse;
            mWatch.ReadCharacteristic(WatchConstants.GattTarget.SensorSetting, -1);
        }

        /// <summary>
        /// 腕時計からのレスポンス受信
        /// </summary>
        private async void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
        {
            // 自身のターゲット以外は無視する
            if (e.Target != WatchConstants.GattTarget.SensorSetting) return;

            // On a failed read nothing is seeded and mAnimFlag stays false, so selections keep
            // being ignored; the overlay is still hidden and the result alert decides whether to
            // leave.
            if (e.Result == WatchConstants.GattResult.Success)
            {
                mSensorData = new WatchSettingForSensorData(e.Value);

                mChangeUseLongIntervalForAlti = mSensorData.UseLongIntervalForAlti;
                mSelectUseLongIntervalForAlti = mSensorData.UseLongIntervalForAlti;
                // True selects RADIOGROUP_INDEXES[0], which is row 1 (the first option); false
                // selects row 3. Baseline and pending value are equal here, so no change is
                // pending.
                mRadioGroup.InitRadioButton(RADIOGROUP_INDEXES[mSelectUseLongIntervalForAlti ? 0 :1]);

                mAnimFlag = true;
                // Resetting the flag means the first differing selection makes SendButtonIfNeed
                // show the button.
                mSettingButtonVisible = false;
            }

            if (mLoadingOverlay != null)
            {
                Navigation.HideOverlay(mLoadingOverlay);
                mLoadingOverlay = null;
            }

            // When the alert reports false, the page returns to the home page with the same forced
            // navigation used when a disconnected start is detected.
            var succeeded = await DisplayReadResponseAlert(e.Result);
            if (!succeeded)
            {
                App.Model.BackToHomePage(null, null, false);
            }
        }


        /// <summary>
        /// 腕時計へのデータ書き込み応答受信イベント
        /// </summary>
        private void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
        {
            // 自身のターゲット以外は無視する
            if (e.Target != WatchConstants.GattTarget.SensorSetting) return;

            // The button is hidden only once a write succeeds; after a failure the edit is still
            // unsent, so it stays shown for a resend.
            if (mSettingButtonVisible && e.Result == WatchConstants.GattResult.Success)
            {
                HideSettingButtonAnimation(mSendWatchButton);
                mSettingButtonVisible = false;
            }

            // sendFlag goes to RequestHide as its second argument and is true only for a
            // successful write.
            var sendFlag = false;
            if (e.Result == WatchConstants.GattResult.Success)
            {
                // The written value becomes the baseline, so a later selection is compared with
                // what the watch now holds. Example: baseline true, user sends false, baseline
                // becomes false, and choosing true again shows the button.
                mSelectUseLongIntervalForAlti = mSensorData.UseLongIntervalForAlti;
                sendFlag = true;
            }

            if (mLoadingOverlay != null)
            {
                // Detaching, hiding the overlay and the result alert all run in the callback given
                // to RequestHide. If OnDisappearingStarted already cleared mLoadingOverlay, none
                // of this runs here, and that method has already detached the handler.
                mLoadingOverlay.RequestHide(async () =>
                {
                    // Without this removal, the next click would add the handler a second time and
                    // each response would be handled twice.
                    mWatch.OnWriteResponse -= Watch_OnWriteResponse;
                    Navigation.HideOverlay(mLoadingOverlay);
                    mLoadingOverlay = null;
                    await DisplayWriteResponseAlert(e.Result);
                }, sendFlag);
            }
        }

        /// <summary>
        /// 画面非表示開始イベント
        /// </summary>
        protected override void OnDisappearingStarted()
        {
            // mWatch is null when the page appeared while disconnected, so no handlers were
            // attached.
            if(mWatch != null)
            {
                mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
                mWatch.OnWriteResponse -= Watch_OnWriteResponse;
            }

            if(mLoadingOverlay != null)
            {
                Navigation.HideOverlay(mLoadingOverlay);
                mLoadingOverlay = null;
            }

            // The base call comes after the handlers are detached and the overlay is hidden.
            base.OnDisappearingStarted();
        }

        /// <summary>
        /// 画面非表示完了イベント
        /// </summary>
        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();

            // Turning the flag off stops the radio group's selection handler from acting until a
            // new read succeeds.
            mAnimFlag = false;

            // Dropping the content makes the next OnAppearingStarted build a fresh view tree with
            // fresh controls.
            Content = null;
        }

        /// <summary>
        /// 設定ボタンの表示を更新(必要な場合)
        /// </summary>
        private void SendButtonIfNeed()
        {
            // The button reflects whether the pending choice differs from the baseline, and the
            // visible flag keeps each animation from running twice in a row.
            bool noChanged = (mSelectUseLongIntervalForAlti == mChangeUseLongIntervalForAlti);

            // Example: baseline true. The user picks the second option (false), so the values
            // differ and the hidden button is shown. Picking the first option again makes them
            // equal, so the shown button is hidden. In the other two cases nothing happens.
            if (noChanged && mSettingButtonVisible)
            {
                HideSettingButtonAnimation(mSendWatchButton);
                mSettingButtonVisible = false;
            }
            else
            if (!noChanged && !mSettingButtonVisible)
            {
                ShowSettingButtonAnimation(mSendWatchButton);
                mSettingButtonVisible = true;
            }
        }

        /// <summary>
        /// RadioButton表示用のコンポーネントを作成
        /// </summary>
        /// <param name="aTheme">テーマ</param>
        /// <returns>RadioButton表示用のコンポーネント</returns>
        private DordarioRadioGroupContainer CreateRadioGroup(IDordarioTheme aTheme)
        {
            var screenWidth =  App.Model.Navigation.ContentsArea.Width;
            // Labels get the content width minus 60, e.g. 375 becomes 315, which leaves room for
            // the check image at the right edge of each row.
            var cellWidth = screenWidth - 60;

            var depen = DependencyService.Get<IDependencyUtils>();

            var radio1 = new DordarioImage { Style = SettingsStyle.SettingRadioImageStyle() };
            // X and Y proportional at 1.0 and 0.5 place the check image at the right edge of the
            // row, centred vertically.
            AbsoluteLayout.SetLayoutBounds(radio1, new Rectangle(1.0f, 0.5f, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(radio1, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);

            var radioTitle1 = new DordarioLabel
            {
                AutomationId = "ATLabel_RadioCaption1",
                Text = AppResources.two_min_continuous_12h,
                Style = SettingsStyle.SettingCellNameStyle(),
                Margin = new Thickness(15, 10, 0, 0),
                TextColor = aTheme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                DesignFont = aTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            // The title and description sit at the same origin and are separated only by their top
            // margins of 10 and 30.
            AbsoluteLayout.SetLayoutBounds(radioTitle1, new Rectangle(0.0f, 0.0f, cellWidth, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(radioTitle1, AbsoluteLayoutFlags.None);

            var radioText1 = new DordarioLabel
            {
                AutomationId = "ATLabel_RadioDescription1",
                Text = AppResources.measurements_can_be_made_over_a_long_period_2,
                Style = SettingsStyle.SettingCellSubTextStyle(),
                Ellipsize = DordarioLabel.DordarioLabelTruncate.None,
                LineSpacingExtra= 3,
                Margin = new Thickness(15, 30, 0, 0),
                TextColor = aTheme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT),
                DesignFont = aTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            AbsoluteLayout.SetLayoutBounds(radioText1, new Rectangle(0.0f, 0.0f, cellWidth, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(radioText1, AbsoluteLayoutFlags.None);

            var radioTextH1 = depen.GetHeight2(radioText1, -1f);
            var radioTextWH1 = depen.GetHeight2(radioText1, cellWidth);
            // The description is measured twice, once with -1 and once with cellWidth. If the
            // width-limited height is larger, the text wraps and that height is used; otherwise a
            // fixed 12 is used. Example: 15 and 33 give 33, so the row is 30 + 33 + 9 = 72; 15 and
            // 15 give 12, so the row is 51.
            var addHegiht1 = radioTextH1 < radioTextWH1 ? radioTextWH1 : 12.0f;
            // The 30 matches the description label's top margin, so the row height covers the text
            // below its offset plus 9.
            var radioHeight1 = 30.0f + addHegiht1 + 9.0f;

            var radio2 = new DordarioImage { Style = SettingsStyle.SettingRadioImageStyle() };
            AbsoluteLayout.SetLayoutBounds(radio2, new Rectangle(1.0f, 0.5f, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(radio2, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional);

            var radioTitle2 = new DordarioLabel
            {
                AutomationId = "ATLabel_RadioCaption2",
                Text = AppResources.five_sec_continuous_1h,
                Style = SettingsStyle.SettingCellNameStyle(),
                Margin = new Thickness(15, 10, 0, 0),
                TextColor = aTheme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                DesignFont = aTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            AbsoluteLayout.SetLayoutBounds(radioTitle2, new Rectangle(0.0f, 0.0f, cellWidth, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(radioTitle2, AbsoluteLayoutFlags.None);

            var radioText2 = new DordarioLabel
            {
                AutomationId = "ATLabel_RadioDescription2",
                Text = AppResources.measurement_accuracy_can_be_improved_2,
                Style = SettingsStyle.SettingCellSubTextStyle(),
                Ellipsize = DordarioLabel.DordarioLabelTruncate.None,
                LineSpacingExtra= 3,
                Margin = new Thickness(15, 30, 0, 0),
                TextColor = aTheme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT),
                DesignFont = aTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            AbsoluteLayout.SetLayoutBounds(radioText2, new Rectangle(0.0f, 0.0f, cellWidth, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(radioText2, AbsoluteLayoutFlags.None);

            var radioTextH2 = depen.GetHeight2(radioText2, -1f);
            var radioTextWH2 = depen.GetHeight2(radioText2, cellWidth);
            // Second row uses the same sizing as the first, measured against its own description
            // text.
            var addHegiht2 = radioTextH2 < radioTextWH2 ? radioTextWH2 : 12.0f;
            var radioHeight2 = 30.0f + addHegiht2 + 9.0f;

            // Child order is separator, option 1, line separator, option 2, separator; the option
            // rows sit at positions 1 and 3, which RADIOGROUP_INDEXES relies on.
            var radioGroup = new DordarioRadioGroupContainer
            {
                Orientation = StackOrientation.Vertical,
                Margin = new Thickness(0,0,0,0),
                Spacing = 0,
                BackgroundColor = aTheme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Children = 
                {
                    new DordarioSeparator(),
                    new DordarioCheckboxContainer
                    {
                        AutomationId = "ATCheckbox_Radio1",
                        Style = SettingsStyle.SettingRadioContainerStyle(aTheme),
                        HeightRequest = radioHeight1,
                        CheckedSource = App.Model.AppTheme().GetImageString(AppTheme.IMAGE_CELL_CHECK),
                        UncheckedSource = "",
                        CheckboxImage = radio1,
                        Children =
                        {
                            radio1,
                            radioTitle1,
                            radioText1,
                        },
                    },
                    new DordarioSeparator
                    {
                        Style = SettingsStyle.SettingLineSeparatorStyle(),
                    },
                    new DordarioCheckboxContainer
                    {
                        AutomationId = "ATCheckbox_Radio2",
                        Style = SettingsStyle.SettingRadioContainerStyle(aTheme),
                        HeightRequest = radioHeight2,
                        CheckedSource = App.Model.AppTheme().GetImageString(AppTheme.IMAGE_CELL_CHECK),
                        UncheckedSource = "",
                        CheckboxImage = radio2,
                        Children =
                        {
                            radio2,
                            radioTitle2,
                            radioText2,
                        },
                    },
                    new DordarioSeparator(),
                }
            };

            // The caller sets its layout bounds and the selection handler; CheckboxImage ties each
            // row's image to its checked and unchecked sources.
            return radioGroup;
        }
        #endregion
    }
}
