/*
 * Lets the user turn the connected watch's button operation sound on or off and write that choice
 * to the watch. When the page starts appearing while connected, it builds a description, a switch
 * row and a send button pinned to the bottom. When appearing finishes, it shows a loading overlay
 * and reads the basic-setting characteristic. A successful read fills mBasicData, sets the switch
 * and only then lets toggles take effect. The send button is shown while the switch differs from
 * the value the watch last confirmed. Sending writes mBasicData back with the new flag. Watch
 * event handlers and the overlay are removed when the page starts disappearing, and the content is
 * cleared once it has gone.
 */
using BraroVex;
using SyraZo;
using MELBEVAN.Resx;

using System;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PlatformConfiguration;


namespace MELBEVAN
{
    class SettingsOperationSoundPage : GarrezoAppPage
    {
        /// <summary>
        /// mSelectSwStatus is the key-sound value the watch last confirmed, by a read or a
        /// successful write. mChangeSwStatus is the switch position the user last chose.
        /// </summary>
        private bool mSelectSwStatus = false;
        private bool mChangeSwStatus = false;

        private ConnectingWatch mWatch;
        /// <summary>
        /// Set from each successful read. The send handler changes only EnabledKeySound on this
        /// object, so the other basic settings are written back as they were read.
        /// </summary>
        protected WatchSettingForBasicData mBasicData = null;

        //操作音
        private DordarioSwitchCompat mSoundSwitch;

        //書き込みボタン
        private DordarioButton mSendWatchButton;

        //書き込み時のオーバーレイ
        private LoadingOverlay mLoadingOverlay;

        /// <summary>
        /// Gates the Toggled handler. It stays false until the read response has set the switch, so
        /// that assignment cannot show the send button. It is reset when the page has disappeared.
        /// </summary>
        private bool mAnimFlag = false;

        protected override string ScreenNameForAnalytics
        {
            get { return ScreenNameResources.set_the_operation_sound; }
        }

        public SettingsOperationSoundPage()
        {
            Title = AppResources.set_the_operation_sound;
        }

        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            CasioTheme theme = App.Model.AppTheme();

            // When not connected nothing is built, and OnAppearingFinished then sends the user
            // back to the home page.
            if (App.Model.IsConnected)
            {
                mWatch = BLEManager.Instance.ConnectingWatch;
            }
            else
            {
                return;
            }

            var description1 = new DordarioLabel()
            {
                AutomationId = "ATLabel_Description1",
                LineSpacingExtra = 3,
                Style = SettingsStyle.DescriptionTextStyle(),
                Text = AppResources.set_the_watch_operation_sound,
                TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
                Margin = new Thickness(15, 45, 15, 30),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };

            //スイッチコンテナ作成

            mSoundSwitch = new DordarioSwitchCompat()
            {
                AutomationId = "ATSwitch_AdjustTime",
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(5, 0, 15, 0),
                TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
                TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
                TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
                ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB),
            };

            mSoundSwitch.Toggled += (s, e) =>
            {

                // Any toggle raised before the read completes, including the one from setting
                // IsToggled in the read handler, is ignored here.
                if (!mAnimFlag)
                {
                    return;
                }

                mChangeSwStatus = e.Value;
                // Example: the watch reported false and the user turns the switch on, so true
                // differs from false and the button is shown. Turning it back off makes the values
                // equal again, and the button is hidden.
                if (mSelectSwStatus != mChangeSwStatus)
                {
                    ShowSettingButtonAnimation(mSendWatchButton);
                }
                else
                {
                    HideSettingButtonAnimation(mSendWatchButton);
                }
            };


            var switchContainer = new StackLayout()
            {
                HeightRequest = 45,
                Margin = new Thickness(0, 0, 0, 0),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Children =
                {
                    //ボタン操作音
                    new DordarioLabel()
                    {
                        AutomationId = "ATLabel_Switch",
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.Center,
                        Margin = new Thickness(15, 0, 5, 0),
                        Text = AppResources.button_operation_tone,
                        TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                        FontSize = 13,
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                    },
                    mSoundSwitch
                }
            };

            //content

            var innerStackLayout = new StackLayout()
            {
                VerticalOptions = LayoutOptions.Fill,
                Spacing = 0,
                Children =
                {
                    description1,
                    new DordarioSeparator(),
                    switchContainer,
                    new DordarioSeparator(),
                },
            };

            Layout<View> innerLayout = innerStackLayout as Layout<View>;
            // The content fills the whole absolute layout, and the send button is laid over its
            // lower edge.
            AbsoluteLayout.SetLayoutFlags(innerLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(innerLayout, new Rectangle(0, 0, 1, 1));

            //下部の書き込みボタン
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
            // Proportional position (0, 1) anchors the button to the bottom edge. Width 1 spans
            // the full width, and the height follows the button's own size.
            AbsoluteLayout.SetLayoutFlags(mSendWatchButton, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(mSendWatchButton, new Rectangle(0, 1, 1, AbsoluteLayout.AutoSize));
            mSendWatchButton.Clicked += SendWatchButton_Clicked;

            var absoluteLayout = new AbsoluteLayout
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
                WidthRequest = App.Model.Navigation.ContentsArea.Width,
                Children =
                {
                    innerLayout,
                    mSendWatchButton,
                }
            };

            // Set initial content
            Content = absoluteLayout;
        }

        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();

            if (!App.Model.IsConnected)
            {
                // Nothing was built for this appearance (mWatch unset or content cleared on an
                // earlier disappearance), so the page goes home.
                if (mWatch == null || Content == null)
                {
                    App.Model.BackToHomePage();
                }
                return;
            }

            // The overlay stays up until the read response arrives. The handler is subscribed
            // before the read is issued so that the response is not missed.
            mLoadingOverlay = new LoadingOverlay();
            Navigation.ShowOverlay(mLoadingOverlay);

            mWatch.OnUpdatedResponse += Watch_OnUpdatedResponse;
            mWatch.ReadCharacteristic(WatchConstants.GattTarget.BasicSetting);
        }

        /// <summary>
        /// Copies the latest switch position into the data read earlier and writes it to the watch.
        /// It subscribes to write responses each time, and the write handler removes that
        /// subscription in its hide callback.
        /// </summary>
        protected virtual void SendWatchButton_Clicked(object aSender, EventArgs aArg)
        {
            mBasicData.EnabledKeySound = mChangeSwStatus;

            mWatch.OnWriteResponse += Watch_OnWriteResponse;
            mWatch.WriteCharacteristic(mBasicData);

            mLoadingOverlay = new LoadingOverlay();
            Navigation.ShowOverlay(mLoadingOverlay);
        }

        private async void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
        {
            // Responses for other characteristics are ignored.
            if (e.Target != WatchConstants.GattTarget.BasicSetting) { return; }

            if (e.Result == WatchConstants.GattResult.Success)
            {
                mBasicData = new WatchSettingForBasicData(e.Value);
                // The confirmed value is stored before the switch is set, so the baseline for
                // later toggles matches the watch. mAnimFlag is enabled last for the reason given
                // at its declaration.
                mSelectSwStatus = mBasicData.EnabledKeySound;
                var HistoryExList = mWatch.TimeAdjustmentHistories;
                mSoundSwitch.IsToggled = mSelectSwStatus;
                mAnimFlag = true;
            }

            // The overlay is removed on failure as well as on success.
            if (mLoadingOverlay != null)
            {
                Navigation.HideOverlay(mLoadingOverlay);
                mLoadingOverlay = null;
            }

            // When the read-response alert returns false, the page gives up and returns to the
            // home page.
            var ret = await DisplayReadResponseAlert(e.Result);
            if (!ret) { App.Model.BackToHomePage(); }
        }

        private void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
        {
            if (e.Target != WatchConstants.GattTarget.BasicSetting) { return; }

            // The button is hidden only after a successful write; after a failure the edit is
            // still unsent, so it stays shown for a resend.
            if (e.Result == WatchConstants.GattResult.Success)
            {
                HideSettingButtonAnimation(mSendWatchButton);
            }

            bool result = false;
            if (e.Result == WatchConstants.GattResult.Success)
            {
                // After a successful write, the written value becomes the new baseline, so a later
                // toggle is compared against what the watch now holds.
                mSelectSwStatus = mBasicData.EnabledKeySound;
                result = true;
            }

            if (mLoadingOverlay != null)
            {
                // The callback unsubscribes the write handler, removes the overlay and then shows
                // the result alert. Without an overlay nothing runs here, and the subscription is
                // left for OnDisappearingStarted to remove.
                mLoadingOverlay.RequestHide(async () =>
                {
                    mWatch.OnWriteResponse -= Watch_OnWriteResponse;
                    Navigation.HideOverlay(mLoadingOverlay);
                    mLoadingOverlay = null;

                    await DisplayWriteResponseAlert(e.Result);
                }, result = result);
            }
        }

        protected override void OnDisappearingStarted()
        {
            // Both handlers are detached before the base class runs, so responses that arrive
            // after the page has left no longer reach it.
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

            base.OnDisappearingStarted();
        }

        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();

            // Resetting the flag makes the next appearance wait for a fresh read before toggles
            // take effect.
            mAnimFlag = false;

            Content = null;
        }

        public override bool VerifyLayoutCompletion()
        {
            return VerifyStackLayoutCompletion();
        }
    }
}
