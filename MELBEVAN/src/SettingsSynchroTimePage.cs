/*
 * Shows the watch's automatic time adjustment setting and its adjustment history, and writes a
 * changed setting back to the connected watch. Each time the page appears, OnAppearingStarted
 * builds the layout, then OnAppearingFinished shows a loading overlay and requests a read of the
 * BLE setting. The update handler decodes that data, fills in up to four history rows, sets the
 * switch and only then starts tracking toggles. Each toggle is compared with the value last
 * confirmed by the watch to show or hide the send button. The button writes the edited data, and
 * the write handler makes the written value the new baseline. Event handlers are detached when the
 * page starts disappearing, and the layout is dropped once it has gone.
 */
using SyraZo;
using BraroVex;
using Xamarin.Forms;
using MELBEVAN.Resx;
using System.Collections.Generic;
using System;

namespace MELBEVAN
{
    class SettingsSynchroTimePage : GarrezoAppPage
    {
        /// <summary>
        /// Switch value the watch last confirmed, set after a successful read or write; toggles are
        /// compared with this baseline.
        /// </summary>
        private bool mSelectSwStatus = false;
        /// <summary>
        /// Latest switch value taken from Toggled once tracking is on; the send button writes this
        /// value.
        /// </summary>
        private bool mChangeSwStatus = false;
        /// <summary>
        /// Set on each appearance and null when not connected; OnAppearingFinished uses null to
        /// decide to go back to the home page.
        /// </summary>
        private ConnectingWatch mWatch = null;
        /// <summary>
        /// Setting data decoded from the last successful read; the send button changes only its
        /// time adjustment flag and writes the whole object back, so its other fields go out as
        /// they were read.
        /// </summary>
        private WatchSettingForBLEData mBLEData = null;
        private DordarioSwitchCompat mAdjustTimeSwitch = null;
        private DordarioButton mSendWatchButton = null;
        /// <summary>
        /// One overlay field serves both the read and write paths; each path sets it to null after
        /// hiding it, so OnDisappearingStarted does not hide it a second time.
        /// </summary>
        private LoadingOverlay mLoadingOverlay = null;
        /// <summary>
        /// Stays false until the first successful read, so switch changes before then are ignored
        /// by the Toggled handler.
        /// </summary>
        private bool mAnimFlag = false;
        /// <summary>
        /// The history header, its separator and mStackLayout start hidden and are shown only when
        /// the watch reports at least one history entry.
        /// </summary>
        private DordarioLabel mLabelHistoryHeader;
        private DordarioSeparator mSeparatorTop;
        private StackLayout mListLayout = null;
        private StackLayout mStackLayout = null;

        protected override string ScreenNameForAnalytics => ScreenNameResources.time_adjustment;

        public SettingsSynchroTimePage() : base()
        {
            base.Title = AppResources.time_adjustment;
        }

        /// <summary>
        /// Builds the whole layout on each appearance. When not connected it returns before
        /// building anything and clears mWatch.
        /// </summary>
        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            var theme = App.Model.AppTheme();
            if (App.Model.IsConnected)
            {
                // Kept for this appearance; the read, write and unsubscribe calls all go through
                // this instance.
                mWatch = BLEManager.Instance.ConnectingWatch;
            }
            else
            {
                 mWatch = null;
                 return;
            }

            DordarioLabel lDescription1 = new DordarioLabel() {
                AutomationId = "ATLabel_Description1",
                LineSpacingExtra = 3,
                Style = SettingsStyle.DescriptionTextStyle(),
                Text = AppResources.automatically_adjusts_your_watch,
                TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
                Margin = new Thickness(15, 45, 15, 30),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };

            mAdjustTimeSwitch = new DordarioSwitchCompat()
            {
                AutomationId = "ATSwitch_AdjustTime",
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(5, 0, 15, 0),
                TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
                TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
                TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
                ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB)
            };
            // Example: the read gives true; turning the switch off makes mChangeSwStatus false,
            // which differs, so the button is shown; turning it back on matches the baseline again
            // and hides it.
            mAdjustTimeSwitch.Toggled += (s, e) => {
                if (!mAnimFlag) {
                    return;
                }
                mChangeSwStatus = e.Value;
                if (mSelectSwStatus != mChangeSwStatus)
                {
                    ShowSettingButtonAnimation(mSendWatchButton);
                }
                else
                {
                    HideSettingButtonAnimation(mSendWatchButton);
                }
            };

            StackLayout stackAdjustment = new StackLayout()
            {
                HeightRequest = 45,
                Margin = new Thickness(0, 0, 0, 0),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Children = {
                    {new DordarioLabel() {
                        AutomationId = "ATLabel_Switch",
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.Center,
                        Margin = new Thickness(15,0,5,0),
                        Text = AppResources.time_adjustment,
                        TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                        FontSize = 13,
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
                    }},
                    mAdjustTimeSwitch
                }
            };

            // Two resource strings are joined directly, then a blank line comes before the third.
            DordarioLabel lDescription2 = new DordarioLabel() {
                AutomationId = "ATLabel_Description2",
                LineSpacingExtra = 3,
                Style = SettingsStyle.DescriptionTextStyle(),
                Text = AppResources.this_obtains_the_time_accurately + AppResources.deactivate_the_bluetooth_connection + "\r\n\r\n" + AppResources.for_clocks_that_have_a_time_adjustment,
                Margin = new Thickness(15, 10, 15, 30),
                TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };

            mLabelHistoryHeader = new DordarioLabel()
            {
                AutomationId = "ATLabel_HistoryHead",
                Style = SettingsStyle.SettingGroupTitleStyle(),
                Text = AppResources.time_adjustment_history,
                TextColor = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
                IsVisible = false,
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };

            mSeparatorTop = new DordarioSeparator() { IsVisible = false };
            // mListLayout receives the history rows, and the 30-high marginBox below it adds space
            // under the list.
            mListLayout = new StackLayout() { Spacing = 0 };
            BoxView marginBox = new BoxView() { HeightRequest = 30, WidthRequest = 30 };
            mStackLayout = new StackLayout()
            {
                IsVisible = false,
                VerticalOptions = LayoutOptions.Fill,
                Spacing = 0,
                Children = { mListLayout, marginBox }
            };

            // Order of children sets the vertical order on screen: description, switch row, second
            // description, then the history section.
            StackLayout stackGeneral = new StackLayout()
            {
                BackgroundColor = theme.GetBackgroundColor(DordarioSettingLineButton.ThemeKey),
                VerticalOptions = LayoutOptions.Fill,
                Spacing = 0,
                Children = {
                    lDescription1,
                    new DordarioSeparator() { },
                    stackAdjustment,
                    new DordarioSeparator() { },
                    lDescription2,
                    new DordarioSeparator() { },
                    mLabelHistoryHeader,
                    mSeparatorTop,
                    mStackLayout
                }
            };

            ScrollView scrollView = new ScrollView() {
                Content = stackGeneral
            };
            AbsoluteLayout.SetLayoutFlags(scrollView, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
            // Height is the contents area minus a 44 navigation bar and, on iOS only, a 20 status
            // bar; for a 600 area that gives 536 on iOS and 556 elsewhere.
            AbsoluteLayout.SetLayoutBounds(scrollView, new Rectangle(0, 0, 1, App.Model.Navigation.ContentsArea.Height
                                 - 44 /* Height of nav bar */
                                 - Device.OnPlatform(20, 0, 0) /* Height of status bar (iOS) */));

            // mWatch.WatchModel is not null here, because the disconnected path returned before
            // any layout was built.
            mSendWatchButton = new DordarioButton()
            {
                AutomationId = "ATButton_Send",
                Style = SettingsStyle.SettingButtonStyle(),
                Text = AppResources.send_setting_to_watch,
                FontSize = 14,
                Source = ImageOfSendWatch(theme, mWatch.WatchModel),
                TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH), 
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH)
            };

            AbsoluteLayout.SetLayoutFlags(mSendWatchButton, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
            // Proportional Y of 1 anchors the button to the bottom edge at full width, with
            // automatic height over the scroll view.
            AbsoluteLayout.SetLayoutBounds(mSendWatchButton, new Rectangle(0, 1, 1, AbsoluteLayout.AutoSize));

            // The write handler is subscribed before the write starts so that the response reaches
            // it; the handler removes itself once its overlay is dismissed.
            mSendWatchButton.Clicked += (s, e) =>
            {
                mLoadingOverlay = new LoadingOverlay();
                Navigation.ShowOverlay(mLoadingOverlay);
                mBLEData.EnabledTimeAdjustment = mChangeSwStatus;
                mWatch.OnWriteResponse += Watch_OnWriteResponse;
                mWatch.WriteCharacteristic(mBLEData);
            };

            AbsoluteLayout mainLayout = new AbsoluteLayout()
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
                WidthRequest = App.Model.Navigation.ContentsArea.Width,
                Children = { scrollView, mSendWatchButton }
            };

            // Content is rebuilt on every appearance and cleared in OnDisappearingFinished.
            Content = mainLayout;
        }

        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();

            // When not connected, the page goes back to the home page only if no watch is
            // stored for this appearance; in both cases no read is started.
            if (!App.Model.IsConnected)
            {
                if (mWatch == null)
                {
                    App.Model.BackToHomePage(null, null, false);
                }
                    return; 
            }
            
            // This overlay is hidden by Watch_OnUpdatedResponse, or by OnDisappearingStarted if
            // the page goes away first.
            mLoadingOverlay = new LoadingOverlay();
            Navigation.ShowOverlay(mLoadingOverlay);
            mWatch.OnUpdatedResponse += Watch_OnUpdatedResponse;
            mWatch.ReadCharacteristic(WatchConstants.GattTarget.BLESetting, -1);
        }

        private async void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
        {
            // Responses for other targets come through the same event and are ignored.
            if (e.Target != WatchConstants.GattTarget.BLESetting)
            {
                return;
            }

            if (e.Result == WatchConstants.GattResult.Success)
            {
                mBLEData = new WatchSettingForBLEData(e.Value);
                mSelectSwStatus = mBLEData.EnabledTimeAdjustment;

                List<string> history = mWatch.TimeAdjustmentHistories;
                // Each history string becomes a row. Rows are divided by line-style separators,
                // and a plain separator follows the last one. Five or more entries show only the
                // first four; for example, a count of 2 adds item, line separator, item,
                // separator.
                switch (history.Count)
                {
                    case 1:
                        mListLayout.Children.Add(CreateListItem(history[0]));
                        mListLayout.Children.Add(new DordarioSeparator());
                        break;
                    case 2:
                        mListLayout.Children.Add(CreateListItem(history[0]));
                        mListLayout.Children.Add(new DordarioSeparator() { Style = SettingsStyle.SettingLineSeparatorStyle() });
                        mListLayout.Children.Add(CreateListItem(history[1]));
                        mListLayout.Children.Add(new DordarioSeparator());
                        break;
                    case 3:
                        mListLayout.Children.Add(CreateListItem(history[0]));
                        mListLayout.Children.Add(new DordarioSeparator() { Style = SettingsStyle.SettingLineSeparatorStyle() });
                        mListLayout.Children.Add(CreateListItem(history[1]));
                        mListLayout.Children.Add(new DordarioSeparator() { Style = SettingsStyle.SettingLineSeparatorStyle() });
                        mListLayout.Children.Add(CreateListItem(history[2]));
                        mListLayout.Children.Add(new DordarioSeparator());
                        break;
                    case 0:
                        break;
                    default:
                        mListLayout.Children.Add(CreateListItem(history[0]));
                        mListLayout.Children.Add(new DordarioSeparator() { Style = SettingsStyle.SettingLineSeparatorStyle() });
                        mListLayout.Children.Add(CreateListItem(history[1]));
                        mListLayout.Children.Add(new DordarioSeparator() { Style = SettingsStyle.SettingLineSeparatorStyle() });
                        mListLayout.Children.Add(CreateListItem(history[2]));
                        mListLayout.Children.Add(new DordarioSeparator() { Style = SettingsStyle.SettingLineSeparatorStyle() });
                        mListLayout.Children.Add(CreateListItem(history[3]));
                        mListLayout.Children.Add(new DordarioSeparator());
                        break;
                }

                // With zero entries the whole history section stays hidden.
                if (history.Count > 0)
                {
                    mLabelHistoryHeader.IsVisible = true;
                    mSeparatorTop.IsVisible = true;
                    mStackLayout.IsVisible = true;
                }

                // The switch is set before mAnimFlag turns on, so this change does not count as a
                // user edit and does not show the send button.
                mAdjustTimeSwitch.IsToggled = mSelectSwStatus;
                mAnimFlag = true;
            }

            // The overlay is hidden whatever the result, so a failed read still leaves the page
            // usable for the alert.
            if (mLoadingOverlay != null)
            {
                Navigation.HideOverlay(mLoadingOverlay);
                mLoadingOverlay = null;
            }

            // The page goes back home when the alert returns false.
            bool b = await DisplayReadResponseAlert(e.Result);
            if (!b)
            {
               App.Model.BackToHomePage(null, null, false);
            }      
        }

        private void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
        {
            if (e.Target != WatchConstants.GattTarget.BLESetting)
            {
                return;
            }

            // The button is hidden only after a successful write; after a failure the edit is
            // still unsent, so it stays shown for a resend.
            if (e.Result == WatchConstants.GattResult.Success)
            {
                HideSettingButtonAnimation(mSendWatchButton);
            }

            // isOK is true only on success and is passed to RequestHide together with the
            // callback.
            bool isOK = false;
            if (e.Result == WatchConstants.GattResult.Success)
            {
                // mBLEData now holds the value the button wrote, so later toggles are compared
                // with what the watch now has.
                mSelectSwStatus = mBLEData.EnabledTimeAdjustment;
                isOK = true;
            }

            // With no overlay, nothing is unsubscribed here; OnDisappearingStarted removes the
            // handler.
            if (mLoadingOverlay != null)
            {
                mLoadingOverlay.RequestHide(async () =>
                {
                    // Removing the handler in the callback means a later click subscribes it once
                    // again instead of stacking handlers.
                    mWatch.OnWriteResponse -= Watch_OnWriteResponse;
                    Navigation.HideOverlay(mLoadingOverlay);
                    mLoadingOverlay = null;
                    await DisplayWriteResponseAlert(e.Result);
                }, isOK);
            }
        }

        protected override void OnDisappearingStarted()
        {
            // Detaching both handlers keeps late watch responses from updating a page that is
            // going away; mWatch is null when the page appeared while disconnected, and then
            // nothing was subscribed.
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
            // Releases the layout built in OnAppearingStarted; the next appearance builds a new
            // one.
            Content = null;
        }

        /// <summary>
        /// Builds one 45-high history row from a history string, reading the theme again on each
        /// call.
        /// </summary>
        private DordarioLabel CreateListItem(string aText)
        {
            var theme = App.Model.AppTheme();

            DordarioLabel label = new DordarioLabel()
            {
                Text = aText,
                HeightRequest = 45,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(15, 0, 0, 0),
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = 13,
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };
            return label;
        }
    }
}
