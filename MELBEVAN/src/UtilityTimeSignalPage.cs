/*
 * Reads one chime flag from the connected watch, shows it in a single switch, and writes it back
 * when the send button is pressed. A non-null mALMData selects alarm mode, which edits the Signal
 * of alarm info entry 1; otherwise the page edits IsSetSignal of the countdown alarm data.
 * OnAppearingStarted builds the layout only while connected, and OnAppearingFinished shows a
 * loading overlay and requests a read. Watch_OnUpdatedResponse loads the read value into a
 * baseline and an edited copy, sets the switch, and only then enables toggle handling. Toggles
 * compare the edited value with the baseline to start or stop the send button animation, and a
 * click writes the data. Watch_OnWriteResponse reports the result through a callback and resets
 * the baseline to the written value.
 */
using System;
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;
using Xamarin.Forms;

namespace MELBEVAN
{
    class UtilityTimeSignalPage : GarrezoAppPage
    {
        /// <summary>
        /// Set from BLEManager only when the page starts appearing while connected, and left null
        /// otherwise, so every later use depends on that connected start.
        /// </summary>
        private ConnectingWatch mWatch;
        /// <summary>
        /// Non-null means alarm mode in every branch of this page, and null means countdown mode.
        /// </summary>
        private WatchSettingForALMData mALMData;
        /// <summary>
        /// Baseline for alarm entry 1, taken from the last successful read or write; mChangeInfo is
        /// the copy that toggles edit and the send button writes.
        /// </summary>
        private AlarmInfo mSelectInfo;
        private AlarmInfo mChangeInfo;
        /// <summary>
        /// Receives the alarm data after a successful write.
        /// </summary>
        private Action<WatchSettingForALMData> mAlarmResultCallback;

        /// <summary>
        /// Used only when mALMData is null: its IsSetSignal feeds the countdown baseline and is
        /// overwritten with the edited flag on send.
        /// </summary>
        private WatchSettingForCountDownAlarmData mCountDownAlarmData;
        /// <summary>
        /// Countdown baseline and edited flag, compared by ShowButtonAnimation to decide whether
        /// the send button animates.
        /// </summary>
        private bool mSelectCountDownAlarmSignal;
        private bool mChangeCountDownAlarmSignal;
        private Action<WatchSettingForCountDownAlarmData> mCountDownAlarmResultCallback;

        private DordarioLabel mChimeLabel;
        private DordarioSwitchCompat mSwitch;
        private DordarioButton mSendWatchButton;
        private LoadingOverlay mLoadingOverlay;

        /// <summary>
        /// Stays false until a successful read has set the switch, so the Toggled handler ignores
        /// that programmatic change; reset when the page disappears.
        /// </summary>
        private bool mAnimFlag = false;
        protected override string ScreenNameForAnalytics => ScreenNameResources.signal;

        /// <summary>
        /// mALMData and the result callback are set only here; a null aTitle falls back to the
        /// signal resource.
        /// </summary>
        public UtilityTimeSignalPage(WatchSettingForALMData aALMData, Action<WatchSettingForALMData> aAlarmResultCallback, string aTitle = null) : base()
        {
            Title = aTitle ?? AppResources.signal;
            mALMData = aALMData;
            mAlarmResultCallback = aAlarmResultCallback;
        }

        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();
            // When disconnected, no layout is built and mWatch stays null; OnAppearingFinished
            // then sends the user home.
            if (App.Model.IsConnected)
            {
                mWatch = BLEManager.Instance.ConnectingWatch;
            }
            else
            {
                mWatch = null;
                return;
            }

            var theme = App.Model.AppTheme();

            //チャイム表示用のラベル
            mChimeLabel = new DordarioLabel()
            {
                AutomationId = "ATLabel_Signal",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(15f, 0, 5f, 0),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                NonJapaneseFontFamily = DordarioLabel.DordarioLabelFontFamily.CO2,
                FontSize = 13f,
                Text = AppResources.signal
            };

            //チャイム用のスイッチ
            mSwitch = new DordarioSwitchCompat()
            {
                AutomationId = "ATSwitch_Signal",
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(5, 0, 15, 0),
                TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
                TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
                TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
                ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB)
            };

            // Before the first successful read, toggles are dropped; afterwards the new value goes
            // into the current mode's edited field and the button animation is re-evaluated.
            mSwitch.Toggled += (s, e) =>
            {
                if (!mAnimFlag)
                {
                    return;
                }
                if (mALMData != null)
                {
                    //アラームのチャイム
                    mChangeInfo.Signal = e.Value;
                }
                else
                {
                    //カウントダウンアラームのチャイム
                    mChangeCountDownAlarmSignal = e.Value;
                }
                ShowButtonAnimation(mSendWatchButton);
            };

            //スイッチ、ラベルのレイアウト
            var setView = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 45f,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Children =
                {
                    mChimeLabel,
                    mSwitch,
                }
            };

            //セパレータレイアウト
            var separateLayout = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Spacing = 0,
                Children =
                {
                    new BoxView{Style = SettingsStyle.SettingGroupNoTitleStyle()},
                    new DordarioSeparator(),
                    setView,
                    new DordarioSeparator(),
                }
            };
            // The settings column fills the whole absolute layout, while the send button below is
            // pinned to the bottom at full width and auto height, drawn above it because it is
            // added later.
            AbsoluteLayout.SetLayoutFlags(separateLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(separateLayout, new Rectangle(0, 0, 1, 1));

            //　時計に送るボタン
            mSendWatchButton = new DordarioButton()
            {
                AutomationId = "ATButton_Send",
                Style = SettingsStyle.SettingButtonStyle(),
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
                Source = ImageOfSendWatch(theme, mWatch.WatchModel),
                NonJapaneseFontFamily = DordarioLabel.DordarioLabelFontFamily.CO2,
                FontSize = 14f,
                TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
                Text = AppResources.send_setting_to_watch
            };
            AbsoluteLayout.SetLayoutFlags(mSendWatchButton, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(mSendWatchButton, new Rectangle(0, 1, 1, AbsoluteLayout.AutoSize));
            // The loading overlay stays up until the write response arrives, and the handler is
            // attached before the write so it can receive the result.
            mSendWatchButton.Clicked += (s, e) =>
            {
                mLoadingOverlay = new LoadingOverlay();
                Navigation.ShowOverlay(mLoadingOverlay);
                mWatch.OnWriteResponse += Watch_OnWriteResponse;
                if (mALMData != null)
                {
                    // The edited info goes back into entry 1 before the whole alarm data is
                    // written.
                    mALMData.SetAlarmInfo(1, mChangeInfo);
                    mWatch.WriteCharacteristic(mALMData);
                }
                else
                {
                    // The edited flag is copied into the countdown data before it is written.
                    mCountDownAlarmData.IsSetSignal = mChangeCountDownAlarmSignal;
                    mWatch.WriteCharacteristic(mCountDownAlarmData);
                }
            };

            var absLayout = new AbsoluteLayout()
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_BACKGROUND),
                Children =
                {
                    separateLayout,
                    mSendWatchButton,
                }
            };

            Content = absLayout;
        }
        /// <summary>
        /// 画面が完全に表示された状態で処理を行うメソッド
        /// </summary>
        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();
            // If the page appears while disconnected, it stays only if a watch was obtained as
            // this appearance started. Otherwise it returns home, since every action here needs
            // mWatch.
            if (!App.Model.IsConnected)
            {
                if (mWatch == null)
                {
                    App.Model.BackToHomePage();
                }
                return;
            }

            // The overlay covers the page until the read response hides it; the handler is
            // attached before the read is requested.
            mLoadingOverlay = new LoadingOverlay();
            Navigation.ShowOverlay(mLoadingOverlay);
            mWatch.OnUpdatedResponse += Watch_OnUpdatedResponse;
            //アラームのチャイム
            if (mALMData != null)
            {
                // The read target follows the mode, matching the targets the two response handlers
                // accept.
                mWatch.ReadCharacteristic(WatchConstants.GattTarget.AlarmSetting, -1);
            }
            //カウントダウンアラームのチャイム
            else
            {
                mWatch.ReadCharacteristic(WatchConstants.GattTarget.CountDownAlarmSetting, 1);
            }
        }

        /// <summary>
        /// Pageが非表示になるときに実行されるイベントハンドラ(非同期処理の有無)
        /// </summary>
        protected override void OnDisappearingStarted()
        {
            // Both handlers are detached, because the page can leave before a response arrives;
            // mWatch is null if the page never started connected.
            if (mWatch != null)
            {
                mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
                mWatch.OnWriteResponse -= Watch_OnWriteResponse;
            }
            // Also covers the case where a response never hid the overlay.
            HideLoadingOverlay();
            base.OnDisappearingStarted();
        }

        /// <summary>
        /// Pageが非表示になるときに実行されるイベントハンドラ
        /// </summary>
        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();
            // With the flag cleared, the next appearance ignores toggles until a new read
            // succeeds; clearing Content drops the layout, which OnAppearingStarted rebuilds.
            mAnimFlag = false;
            Content = null;
        }

        /// <summary>
        /// StackLayout破棄を確認
        /// </summary>
        public override bool VerifyLayoutCompletion()
        {
            return base.VerifyStackLayoutCompletion();
        }

        /// <summary>
        /// Clears the field after hiding, so later calls do nothing.
        /// </summary>
        private void HideLoadingOverlay()
        {
            if (mLoadingOverlay != null)
            {
                Navigation.HideOverlay(mLoadingOverlay);
                mLoadingOverlay = null;
            }
        }

        /// <summary>
        /// Responses for other targets are ignored and the handler stays subscribed; for its own
        /// targets it unsubscribes, so one read fills the switch once.
        /// </summary>
        private async void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
        {
            if (e.Target != WatchConstants.GattTarget.AlarmSetting && e.Target != WatchConstants.GattTarget.CountDownAlarmSetting)
            {
                return;
            }
            mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
            if (e.Result == WatchConstants.GattResult.Success)
            {
                if (mALMData != null)
                {
                    //アラームのチャイム
                    mSelectInfo = mALMData.GetAlarmInfo(1);
                    mChangeInfo = mSelectInfo;
                    // The switch is set while mAnimFlag is still false, so the Toggled handler
                    // returns early and the send button does not animate for loaded data.
                    mSwitch.IsToggled = mSelectInfo.Signal;
                }
                else
                {
                    //カウントダウンアラームのチャイム
                    mSelectCountDownAlarmSignal = mCountDownAlarmData.IsSetSignal;
                    mChangeCountDownAlarmSignal = mSelectCountDownAlarmSignal;
                    mSwitch.IsToggled = mCountDownAlarmData.IsSetSignal;
                }
                // Only a successful read enables editing; after a failed read the switch keeps its
                // default and toggles stay ignored.
                mAnimFlag = true;
            }
            HideLoadingOverlay();
            // When the alert reports failure, the page returns home.
            var success = await DisplayReadResponseAlert(e.Result);
            if (!success)
            {
                App.Model.BackToHomePage();
            }
        }

        /// <summary>
        /// Ignores other targets; for its own it stops the send animation on success, then detaches
        /// itself.
        /// </summary>
        private void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
        {
            if (e.Target != WatchConstants.GattTarget.AlarmSetting && e.Target != WatchConstants.GattTarget.CountDownAlarmSetting)
            {
                return;
            }
            if (e.Result == WatchConstants.GattResult.Success)
            {
                HideSettingButtonAnimation(mSendWatchButton);
            }
            mWatch.OnWriteResponse -= Watch_OnWriteResponse;
            var isSuccess = false;
            if (e.Result == WatchConstants.GattResult.Success)
            {
                // After a successful write the result callback runs, and the baseline is reset to
                // the written data, so later toggles compare against what was sent.
                if (mALMData != null)
                {
                    //アラームのチャイム
                    mAlarmResultCallback(mALMData);
                    mSelectInfo = mALMData.GetAlarmInfo(1);
                    mChangeInfo = mSelectInfo;
                }
                else
                {
                    //カウントダウンアラームのチャイム
                    mCountDownAlarmResultCallback(mCountDownAlarmData);
                    mSelectCountDownAlarmSignal = mCountDownAlarmData.IsSetSignal;
                    mChangeCountDownAlarmSignal = mSelectCountDownAlarmSignal;
                }
                isSuccess = true;
            }
            // The overlay hide takes the success flag, and the alert is shown only after the
            // overlay is gone; if the overlay was already cleared, no alert appears.
            if (mLoadingOverlay != null)
            {
                mLoadingOverlay.RequestHide(
                    async () =>
                    {
                        HideLoadingOverlay();
                        await DisplayWriteResponseAlert(e.Result);
                    }
                    , isSuccess);
            }
        }

        /// <summary>
        /// Animates the send button only while the edited value differs from the baseline. For
        /// example, with a baseline of true, toggling off starts the animation and toggling back on
        /// stops it.
        /// </summary>
        private void ShowButtonAnimation(DordarioButton aSendWatchButton)
        {
            // The comparison follows the same mode rule as the rest of the page.
            if (mALMData != null ? mSelectInfo.Signal != mChangeInfo.Signal : mSelectCountDownAlarmSignal != mChangeCountDownAlarmSignal)
            {
                ShowSettingButtonAnimation(aSendWatchButton);
            }
            else
            {
                HideSettingButtonAnimation(aSendWatchButton);
            }
        }
    }
}
