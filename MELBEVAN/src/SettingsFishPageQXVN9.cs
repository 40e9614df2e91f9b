/*
 * Reads the watch's fish settings when the page appears and lets the user turn the fish alarm and
 * the fish time indicator on or off. After each read, the switches and a baseline copy of both
 * values are filled from the data. Any toggle is compared with that baseline, and the send button
 * slides in from the bottom while either value differs. Sending writes the edited data back to the
 * watch. A successful write triggers a second read, which verifies the values and shows a result
 * alert, and a loading overlay covers each read or write until its response arrives.
 */
using SyraZo;
using BraroVex;
using PT_EXTRA_Lib;
using System;
using Xamarin.Forms;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    class SettingsFishPageQXVN9 : GarrezoAppPage
    {
        private static readonly Thickness ListMargins = new Thickness(0, 20, 0, 30);
        /// <summary>
        /// Overlay shown while a read or write is pending; it is null when none is shown, and
        /// ClearLoadingOverlay hides it and nulls it so it is never hidden twice.
        /// </summary>
        private LoadingOverlay mLoading;
        /// <summary>
        /// False for the read started on appearing and true for the read that follows a successful
        /// write, so only that read-back ends with a result alert.
        /// </summary>
        private Boolean mIsReadingDataForVerify;


        /// <summary>
        /// fishAlarm and fishInTime record whether each switch currently differs from the watch,
        /// while the watchData fields hold the values last read from the watch; IsSettingsChanged
        /// is true when either of the first two is true.
        /// </summary>
        private bool fishAlarm;
        private bool watchDataFishAlarm;
        private bool fishInTime;
        private bool watchDataFishInTime;

        DordarioButton mAboutFishButton;
        DordarioButton mSendButton;
        DordarioLabel labelDesc;

        private StackLayout FishSettings;
        DordarioSwitchCompat mSwitchFishAlerm, mSwitchFishInTime;


        private String mAnimName;

        /// <summary>
        /// Settings parsed from the last successful read; the toggles edit it in place and the send
        /// button writes it as a whole.
        /// </summary>
        private SyraZo.WatchSettingForFishData mWatchData = null;


        /// <summary>
        /// Null when the app model holds no watch or one of another type, in which case the
        /// lifecycle methods neither subscribe nor read.
        /// </summary>
        private ConnectingWatch Watch => App.Model.ConnectingWatch as ConnectingWatch;
        protected override string ScreenNameForAnalytics => AppResources.guide_200217_23;

        private Color fishModeSettingTextColor => Color.FromHex("#666666");
        private Color fsihModeSettingTitleColor => Color.FromHex("#333333");
        public SettingsFishPageQXVN9()
        {
            Title = AppResources.guide_200217_23;
            AbsoluteLayout window = new AbsoluteLayout();

            CasioTheme theme = App.Model.AppTheme();
            window.BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND);

            StackLayout fishAlarmTexts = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    new DordarioLabel {
                        AutomationId = "ATFishAlerm_Title",
                        Text = AppResources.fish_alarm,
                        FontAttributes = FontAttributes.Bold,
                        FontSize = (5*2.6),
                        TextColor = fsihModeSettingTitleColor
                    },
                    new DordarioLabel
                    {
                        AutomationId = "ATFishAlerm_Text",
                        Text = AppResources.main_200217_05,
                        FontSize = (5*2.2),
                        TextColor = fishModeSettingTextColor,
                        Margin = new Thickness(0,2,0,0)
                    }
                },
                Margin = new Thickness(15, 20, 0, 20),
            };

            StackLayout fishAlarmToggle = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.FromHex("#f1f1f1"),
                Children =
                {
                    fishAlarmTexts,
                    (mSwitchFishAlerm = new DordarioSwitchCompat
                    {
                        AutomationId = "ATSwitch_FishAlerm",
                        VerticalOptions = LayoutOptions.Center,
                        Margin = new Thickness(15,0,15,0),
                        TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
                        TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
                        TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
                        ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB)
                    })
                }
            };
            // Keeps mWatchData in step with the switch and marks the alarm as changed only when it
            // differs from the last value read from the watch.
            mSwitchFishAlerm.Toggled += (s, a) =>
            {
                // mWatchData stays null until the first successful read, so it is only updated
                // once that read has arrived.
                if (mWatchData != null)
                {
                    mWatchData.EnabledFishALM = a.Value;
                }

                // For example, if the watch reported the alarm off and the user turns it on,
                // fishAlarm becomes true; turning it back off restores false, so the send button
                // can slide away again.
                if (a.Value != watchDataFishAlarm)
                {
                    fishAlarm = true;
                }
                else
                {
                    fishAlarm = false;
                }
                UpdateViews(true);
            };

            StackLayout fishTimeTexts = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    new DordarioLabel {
                        AutomationId = "ATFishInTime_Title",
                        Text = AppResources.main_200217_06,
                        FontAttributes = FontAttributes.Bold,
                        FontSize = (int)(5*2.6),
                        TextColor = fsihModeSettingTitleColor
                    },
                    new DordarioLabel
                    {
                        AutomationId = "ATFishInTime_Text",
                        Text = AppResources.main_200217_07,
                        FontSize = (5*2.2),
                        TextColor = fishModeSettingTextColor,
                        Margin = new Thickness(0,2,0,0)
                    }
                },
                Margin = new Thickness(15, 20, 0, 20),
            };

            StackLayout fishInTimeToggle = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.FromHex("#f1f1f1"),
                Children =
                {
                    fishTimeTexts,
                    (mSwitchFishInTime = new DordarioSwitchCompat
                    {
                        AutomationId = "ATSwitch_FishInTime",
                        VerticalOptions = LayoutOptions.Center,
                        Margin = new Thickness(15,0,15,0),
                        TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
                        TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
                        TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
                        ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB)
                    })
                }
            };
            // Same pattern as the alarm switch, applied to the time indicator field and its own
            // baseline and change flag.
            mSwitchFishInTime.Toggled += (s, a) =>
            {
                if (mWatchData != null)
                {
                    mWatchData.EnabledFishTimeIndicator = a.Value;
                }

                if (a.Value != watchDataFishInTime)
                {
                    fishInTime = true;
                }
                else
                {
                    fishInTime = false;
                }
                UpdateViews(true);
            };


            FishSettings = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                Children =
                {
                    new DordarioSeparator(),
                    fishAlarmToggle,
                    new DordarioSeparator(),
                    fishInTimeToggle,
                    new DordarioSeparator(),
                }
            };

            window.Children.Add(FishSettings);

            // The border is laid out with proportional bounds of 0,0,1,1, so it always covers the
            // whole about button it is added to.
            DordarioShapeView buttonBorder = new DordarioShapeView
            {
                BorderWidth = 0.5,
                BorderRadius = 0,
                Color = Color.FromHex("#01aa59")
            };
            AbsoluteLayout.SetLayoutFlags(buttonBorder, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(buttonBorder, new Rectangle(0, 0, 1, 1));

            window.Children.Add((mAboutFishButton = new DordarioButton
            {
                AutomationId = "ATButton_AboutFish",
                Text = AppResources.main_200217_08,
                TextColor = Color.FromHex("#033333"),
                FontSize = (5*2.6),
                BackgroundColor = Color.FromHex("#ffffff"),
                Children = { buttonBorder },
            }));
            window.Children.Add((labelDesc = new DordarioLabel
            {
                AutomationId = "ATLabel_Description",
                Text = AppResources.main_200217_04,
                TextColor = fishModeSettingTextColor,
                FontSize = (5*2.2),
                Margin = new Thickness(15,30,15,0)
            }));
            // The send button starts fully transparent; UpdateViews moves it below the page or
            // back into view and makes it opaque once a change exists.
            window.Children.Add((mSendButton = new DordarioButton()
            {
                AutomationId = "ATButton_Send",
                Text = AppResources.send_setting_to_watch,
                FontSize = (5*2.8),
                Opacity = 0,
                TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
                Source = GarrezoAppPage.ImageOfSendWatch(theme, Watch.WatchModel),
            }));
            mSendButton.Clicked += MSendButton_Clicked;

            Content = window;
        }

        /// <summary>
        /// Positions every child in absolute coordinates from the current page size, then places
        /// the send button without animation for the current change state.
        /// </summary>
        public override void OnSizeChanged()
        {
            base.OnSizeChanged();

            var size = PageContent.Bounds.Size;

            AbsoluteLayout.SetLayoutBounds(FishSettings,
                new Rectangle(0, 35, size.Width, AbsoluteLayout.AutoSize));

            // This button sits 15 units below the settings list and is inset 15 units on each
            // side, so its width is the page width minus 30.
            AbsoluteLayout.SetLayoutBounds(mAboutFishButton,
                new Rectangle(15, FishSettings.Bounds.Bottom + 15, size.Width - 30, 44));

            // Pinned to the bottom edge with a height of 65, the same height that UpdateViews uses
            // to push it out of view.
            AbsoluteLayout.SetLayoutBounds(mSendButton,
                new Rectangle(0, size.Height - 65, size.Width, 65));

            AbsoluteLayout.SetLayoutBounds(labelDesc,
                new Rectangle(0, mAboutFishButton.Bounds.Bottom, size.Width, AbsoluteLayout.AutoSize));
            UpdateViews(false);
        }

        /// <summary>
        /// Subscribes to the watch's write and update events for as long as the page is shown;
        /// OnDisappearingStarted removes both.
        /// </summary>
        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            ClearLoadingOverlay();

            if (Watch != null)
            {
                Watch.OnWriteResponse += Watch_OnWriteResponse;
                Watch.OnUpdatedResponse += Watch_OnUpdatedResponse;
            }

            // Removing the handler before adding it keeps one subscription even when the page
            // appears many times.
            mAboutFishButton.Clicked -= AboutFishButton_Clicked;
            mAboutFishButton.Clicked += AboutFishButton_Clicked;

        }

        /// <summary>
        /// Shows the overlay and starts the initial read; Watch_OnUpdatedResponse hides the overlay
        /// and fills the switches when the response arrives.
        /// </summary>
        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();

            if (Watch != null)
            {
                mLoading = new LoadingOverlay();
                Navigation.ShowOverlay(mLoading);

                mIsReadingDataForVerify = false;

                Watch.ReadCharacteristic(WatchConstants.GattTarget.FishSetting);
            }
        }

        protected override void OnDisappearingStarted()
        {
            base.OnDisappearingStarted();

            if (Watch != null)
            {
                Watch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
                Watch.OnWriteResponse -= Watch_OnWriteResponse;
            }
        }

        /// <summary>
        /// If the aborted animation is the one this page started, touch input is enabled again,
        /// because its completion callback would otherwise have done that.
        /// </summary>
        protected override void OnAnimationAborted(string name)
        {
            base.OnAnimationAborted(name);

            if (name == mAnimName)
            {
                mAnimName = null;
                IsUserInteractionEnable = true;
            }
        }

        private void ClearLoadingOverlay()
        {
            if (mLoading != null)
            {
                Navigation.HideOverlay(mLoading);
                mLoading = null;
            }
        }

        /// <summary>
        /// Shows or hides the send button by sliding it vertically, and nudges the about button up
        /// when the shown send button would otherwise come too close to it. The slide distance is
        /// 65 plus the navigation content margin's bottom plus 0.5, so a bottom margin of 10 moves
        /// the button 75.5 units below its resting place.
        /// </summary>
        private void UpdateViews(bool animated)
        {
            var size = PageContent.Bounds.Size;

            mAboutFishButton.Opacity = 1;

            // 説明の有効化
            labelDesc.Opacity = 1;

            // 送信ボタン
            var sendButtonTranslationY = 65 + DordarioNavigationPage.ContentsAreaMargin.Bottom + 0.5;

            if (IsSettingsChanged)
            {
                mSendButton.Opacity = 1;

                // A TranslationY above zero means the button is still hidden below the page; when
                // it is already at rest, nothing moves.
                if (mSendButton.TranslationY > 0)
                {
                    // The origin is 25 below the about button's bottom. If the about button ends
                    // at 300, the origin is 325, and a send button laid out at Y 310 shifts the
                    // about button up by 15; a send button at or below 325 leaves it in place.
                    var resetButtonTranslationYOrigin = mAboutFishButton.Bounds.Bottom - 5 + 30;
                    double resetButtonTranslationY = 0;

                    if (mSendButton.Y < resetButtonTranslationYOrigin)
                    {
                        resetButtonTranslationY = mSendButton.Y - resetButtonTranslationYOrigin;
                    }

                    if (animated)
                    {
                        // The animation value runs from 0 to 1 over 200 ms with a cubic ease-out,
                        // so the about button moves to its offset while the send button rises from
                        // its hidden offset to 0.
                        Animation animation = new Animation((p) =>
                        {
                            mAboutFishButton.TranslationY = resetButtonTranslationY * p;
                            mSendButton.TranslationY = sendButtonTranslationY * (1 - p);
                        });

                        // Touch input stays off until the animation completes or is aborted, which
                        // stops a second toggle from starting an overlapping slide.
                        IsUserInteractionEnable = false;

                        mAnimName = StartAnimation(animation, 200, Easing.CubicOut, () =>
                        {
                            IsUserInteractionEnable = true;
                            mAnimName = null;
                        });
                    }
                    else
                    {
                        mAboutFishButton.TranslationY = resetButtonTranslationY;
                        mSendButton.TranslationY = 0;
                    }
                }
            }
            else
            {
                // A TranslationY of zero or less means the button is on screen; when it is already
                // hidden, nothing moves.
                if (mSendButton.TranslationY <= 0)
                {
                    // The about button's current offset is captured so it can be eased back to 0
                    // while the send button slides down.
                    var resetButtonTranslationY = mAboutFishButton.TranslationY;

                    if (animated)
                    {
                        Animation animation = new Animation((p) =>
                        {
                            mAboutFishButton.TranslationY = resetButtonTranslationY * (1 - p);
                            mSendButton.TranslationY = sendButtonTranslationY * p;
                        });

                        IsUserInteractionEnable = false;

                        mAnimName = StartAnimation(animation, 200, Easing.CubicOut, () =>
                        {
                            IsUserInteractionEnable = true;

                            mAnimName = null;
                        });
                    }
                    else
                    {
                        mAboutFishButton.TranslationY = 0;
                        mSendButton.TranslationY = sendButtonTranslationY;
                    }
                }
            }
        }

        /// <summary>
        /// Copies freshly read data into the baselines and switches, then clears both change flags
        /// so the page counts as unchanged.
        /// </summary>
        private void UpdateFishSettingsListData()
        {
            if (mWatchData != null)
            {
                // Each baseline is stored before its switch is set, so if setting IsToggled runs
                // the Toggled handler, that handler sees the new value equal to the baseline and
                // marks no change.
                watchDataFishAlarm = mWatchData.EnabledFishALM;
                mSwitchFishAlerm.IsToggled = mWatchData.EnabledFishALM;

                watchDataFishInTime = mWatchData.EnabledFishTimeIndicator;
                mSwitchFishInTime.IsToggled = mWatchData.EnabledFishTimeIndicator;

                // The send button becomes transparent at once; the UpdateViews call that follows
                // in the response handler slides it back down.
                mSendButton.Opacity = 0;
                fishInTime = false;
                fishAlarm = false;

            }

        }
        private bool IsSettingsChanged => fishAlarm || fishInTime;

     
        /// <summary>
        /// Handles read responses for the fish setting only. A failed read keeps the previous
        /// mWatchData and switch states but still hides the overlay.
        /// </summary>
        private void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
        {
            if (e.Target == WatchConstants.GattTarget.FishSetting)
            {
                if (e.Result == WatchConstants.GattResult.Success)
                {
                    // Data from a successful read replaces mWatchData, including edits the user
                    // made before sending.
                    mWatchData = new WatchSettingForFishData(e.Value);
                    UpdateFishSettingsListData();
                }

                // After a write, the overlay is dismissed through RequestHide, passing whether the
                // read succeeded. Its callback clears the overlay and then shows an alert for the
                // read result.
                if (mIsReadingDataForVerify)
                {
                    mLoading.RequestHide(async () =>
                    {
                        ClearLoadingOverlay();
                        await DisplayWriteResponseAlert(e.Result);
                    }, e.Result == WatchConstants.GattResult.Success);
                }
                else
                {
                    ClearLoadingOverlay();
                }
                UpdateViews(true);
            }
        }

        /// <summary>
        /// A successful write is not reported directly: it starts a verifying read, and the alert
        /// comes from Watch_OnUpdatedResponse. A failed write dismisses the overlay with an alert
        /// for the write result.
        /// </summary>
        void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
        {
            if (e.Target == WatchConstants.GattTarget.FishSetting)
            {
                if (e.Result == WatchConstants.GattResult.Success)
                {
                    mIsReadingDataForVerify = true;
                    Watch.ReadCharacteristic(WatchConstants.GattTarget.FishSetting);
                }
                else
                {
                    mLoading.RequestHide(async () =>
                    {
                        ClearLoadingOverlay();
                        await DisplayWriteResponseAlert(e.Result);
                    }, e.Result == WatchConstants.GattResult.Success);
                    // The change flags stay set after a failed write, so this call leaves the send
                    // button in view for another try.
                    UpdateViews(true);
                }
            }
        }

        /// <summary>
        /// Does nothing until a read has produced mWatchData; any overlay still shown is cleared
        /// before a new one covers the write.
        /// </summary>
        private async void MSendButton_Clicked(object sender, System.EventArgs e)
        {

            if (Watch != null && mWatchData != null)
            {
                ClearLoadingOverlay();
                mLoading = new LoadingOverlay();
                Navigation.ShowOverlay(mLoading);
                Watch.WriteCharacteristic(mWatchData);
            }
        }

        private void AboutFishButton_Clicked(object sender, System.EventArgs e)
        {
            // Passes the watch identifier to a platform service obtained through
            // DependencyService, which shows the fishing-time dialog.
            DependencyService.Get<IDependencyUtils>().ShowFishingTimeDialogQXVN9(Watch.Identifier);
        }

    }
}
