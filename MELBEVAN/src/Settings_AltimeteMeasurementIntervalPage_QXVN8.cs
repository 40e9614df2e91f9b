/*
 * Settings screen that reads the watch's sensor settings over BLE, lets the user pick one of two
 * altitude measurement intervals, and writes the choice back. A second class is a simple popup
 * with a close tap target and a centred description. When the page starts appearing it builds its
 * layout; when appearing finishes it shows a loading overlay and requests the sensor setting, and
 * the read handler loads the current flag into the radio group and unlocks selection. Two booleans
 * hold the value last known on the watch and the value picked, and the send button is shown only
 * while they differ. A send copies the pick into the read data and writes it; on success the pick
 * becomes the new baseline.
 */
using SyraZo;
using BraroVex;
using Realms;
using MELBEVAN.Resx;
using System;
using System.Linq;
using Xamarin.Forms;

namespace MELBEVAN
{
    class SettingsAltimeteMeasurementIntervalPageQXVN8 : GarrezoAppPage
    {
        /// <summary>
        /// Value the watch is known to hold. It is set by a successful read and replaced after a
        /// successful write, and it is the baseline SendButtonIfNeed compares against.
        /// </summary>
        bool mSelectUseLongIntervalForAlti = false;
        /// <summary>
        /// Value currently picked in the radio group. It starts equal to the baseline after a read
        /// and is written into mSensorData when the send button is clicked.
        /// </summary>
        bool mChangeUseLongIntervalForAlti = false;

        /// <summary>
        /// Assigned in OnAppearingStarted only while connected. A null value marks an appearance
        /// made without a connection, which OnAppearingFinished and OnDisappearingStarted both
        /// check.
        /// </summary>
        ConnectingWatch mWatch;
        /// <summary>
        /// Whole sensor setting block parsed from the read. Only UseLongIntervalForAlti is changed
        /// before the block is passed back to WriteCharacteristic; its other fields are left as
        /// read by this page.
        /// </summary>
        WatchSettingForSensorData mSensorData;
        DordarioRadioGroupContainer mRadioGroup;
        DordarioButton mSendWatchButton;

        LoadingOverlay mLoadingOverlay;
        /// <summary>
        /// False until a read succeeds, and set back to false when the page finishes disappearing.
        /// While it is false the radio group's OnSelected handler does nothing.
        /// </summary>
        bool mAnimFlag = false;
        /// <summary>
        /// Tracks whether the send button is currently shown, so the show and hide animations run
        /// only when the state actually changes.
        /// </summary>
        bool mSettingButtonVisible = false;
        protected override string ScreenNameForAnalytics
        {
            get
            {
                return MELBEVAN.Resx.ScreenNameResources.altitude_measurement_interval_setting;
            }
        }

        /// <summary>
        /// Child positions of the two DordarioCheckboxContainer rows in the radio group's Children
        /// list, where separators sit at 0, 2 and 4. Entry 0 stands for UseLongIntervalForAlti true
        /// and entry 1 for false.
        /// </summary>
        readonly int[] RADIOGROUP_INDEXES = new int[]
        {
            1,
            3
        };

        public SettingsAltimeteMeasurementIntervalPageQXVN8()
        {
            this.Title = AppResources.altitude_measurement_interval_setting;
        }

        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            var theme = App.Model.AppTheme();
            // Without a connection the page keeps no content and mWatch is cleared.
            // OnAppearingFinished then goes home.
            if (App.Model.IsConnected) {
                // Captured once per appearance and used by every later read, write and unsubscribe
                // on this page.
                mWatch = BLEManager.Instance.ConnectingWatch;
            } else {
                mWatch = null;
                return;
            }

            var descriptionLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_Description",
                LineSpacingExtra = 3,
                Style = SettingsStyle.DescriptionTextStyle(),
                Text = MELBEVAN.Resx.AppResources.you_can_select_the_interval_for_automatic_measurements_in_the_high_altitude_mode,
                TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
                Margin = new Thickness(15, 45, 15, 30),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };

            // The group gets full width at the top through proportional bounds, and its rows are
            // sized from measured label heights inside CreateRadioGroup.
            mRadioGroup = CreateRadioGroup(theme);
            AbsoluteLayout.SetLayoutFlags(mRadioGroup, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(mRadioGroup, new Rectangle(0, 0, 1, AbsoluteLayout.AutoSize));
            mRadioGroup.OnSelected += (s, e) => {
                // Ignores selections made before the watch value has been loaded, including any
                // raised while InitRadioButton applies that value.
                if (!mAnimFlag) return;
                int index = mRadioGroup.SelectRadioIndex;
                // Index 1 gives IndexOf 0, so the flag is true. Index 3 gives IndexOf 1, and any
                // other index gives -1; both of these make the flag false.
                mChangeUseLongIntervalForAlti = Array.IndexOf(RADIOGROUP_INDEXES, index) == 0;
                SendButtonIfNeed();
            };

            // The image depends on mWatch.WatchModel, so this must come after the connected check
            // has set mWatch.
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
            AbsoluteLayout.SetLayoutFlags(mSendWatchButton, AbsoluteLayoutFlags.All);
            // Proportional bounds with y = 1 and full width pin the button across the bottom of
            // the page.
            AbsoluteLayout.SetLayoutBounds(mSendWatchButton, new Rectangle(0, 1, 1, AbsoluteLayout.AutoSize));
            mSendWatchButton.Clicked += (s, e) => {
                mLoadingOverlay = new LoadingOverlay();
                Navigation.ShowOverlay(mLoadingOverlay);
                // mSensorData is assigned only by a successful read, which is also what sets
                // mAnimFlag and so lets selections reach SendButtonIfNeed.
                mSensorData.UseLongIntervalForAlti = mChangeUseLongIntervalForAlti;
                // Subscribed on each send. It is removed in the RequestHide callback of
                // Watch_OnWriteResponse, or in OnDisappearingStarted.
                mWatch.OnWriteResponse += Watch_OnWriteResponse;
                mWatch.WriteCharacteristic(mSensorData);
            };

            var mlayout = new AbsoluteLayout
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
            };
            // The description, the radio group and the separators stack vertically at the content
            // area's width, with the send button layered over the same AbsoluteLayout.
            mlayout.Children.Add(new StackLayout()
            {
                WidthRequest = App.Model.Navigation.ContentsArea.Width,
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                Children = {
                    descriptionLabel,
                    new DordarioSeparator(),
                    mRadioGroup,
                    new DordarioSeparator(),
                }
            });
            mlayout.Children.Add(mSendWatchButton);

            Content = mlayout;
        }

        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();

            if (!App.Model.IsConnected) {
                // Goes home when no watch was captured on this appearance; a page that lost its
                // connection after setup just stays as it is.
                if (mWatch == null) { App.Model.BackToHomePage(null, null, false); }
                return;
            }

            // The overlay stays up until Watch_OnUpdatedResponse or OnDisappearingStarted removes
            // it.
            mLoadingOverlay = new LoadingOverlay();
            Navigation.ShowOverlay(mLoadingOverlay);
            // This handler remains attached across later responses until OnDisappearingStarted
            // detaches it.
            mWatch.OnUpdatedResponse += Watch_OnUpdatedResponse;
            mWatch.ReadCharacteristic(WatchConstants.GattTarget.SensorSetting);
        }

        async void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
        {
            // Responses for other characteristics arrive through the same event and are skipped
            // here.
            if (e.Target != WatchConstants.GattTarget.SensorSetting) { return; }
            if (e.Result == WatchConstants.GattResult.Success) {
                // On a failed read nothing below is set, so mAnimFlag stays false and the radio
                // group stays inert.
                mSensorData = new WatchSettingForSensorData(e.Value);
                mChangeUseLongIntervalForAlti = mSensorData.UseLongIntervalForAlti;
                mSelectUseLongIntervalForAlti = mSensorData.UseLongIntervalForAlti;
                // A watch value of true selects index 1, the first row, and false selects index 3,
                // the second row.
                mRadioGroup.InitRadioButton(RADIOGROUP_INDEXES[mSelectUseLongIntervalForAlti ? 0 : 1]);
                // Set only after InitRadioButton, so the initial selection cannot count as a user
                // change.
                mAnimFlag = true;
                mSettingButtonVisible = false;
            }

            if (mLoadingOverlay != null) {
                Navigation.HideOverlay(mLoadingOverlay);
                mLoadingOverlay = null;
            }

            // The alert is shown for every result, after the overlay is gone. A false answer sends
            // the user back to the home page.
            bool ret = await DisplayReadResponseAlert(e.Result);
            if (!ret) {
                App.Model.BackToHomePage(null, null, false);
            }
        }

        void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
        {
            if (e.Target != WatchConstants.GattTarget.SensorSetting) { return; }
            // On success the baseline is about to equal the pick, so a visible button is hidden
            // right away.
            if (mSettingButtonVisible && e.Result == WatchConstants.GattResult.Success) {
                HideSettingButtonAnimation(mSendWatchButton);
                mSettingButtonVisible = false;
            }

            bool AckResult = false;
            if (e.Result == WatchConstants.GattResult.Success) {
                // Takes the value that was just written as the new baseline. After a failed write
                // the baseline stays as before and the button stays shown for a resend.
                mSelectUseLongIntervalForAlti = mSensorData.UseLongIntervalForAlti;
                AckResult = true;
            }

            if (mLoadingOverlay != null) {
                // The handler is detached, the overlay removed and the result alert awaited inside
                // the callback handed to RequestHide, which also receives whether the write
                // succeeded.
                mLoadingOverlay.RequestHide(async () => {
                    mWatch.OnWriteResponse -= Watch_OnWriteResponse;
                    Navigation.HideOverlay(mLoadingOverlay);
                    mLoadingOverlay = null;
                    await DisplayWriteResponseAlert(e.Result);
                }, AckResult);
            }
        }

        protected override void OnDisappearingStarted()
        {
            // mWatch is null when the page appeared without a connection; nothing was subscribed
            // then.
            if (mWatch != null) {
                // Detaching here keeps BLE responses that arrive after leaving from running this
                // page's handlers.
                mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
                mWatch.OnWriteResponse -= Watch_OnWriteResponse;
            }

            // An overlay still shown from a pending read or write is removed so it does not
            // outlive the page.
            if (mLoadingOverlay != null) {
                Navigation.HideOverlay(mLoadingOverlay);
                mLoadingOverlay = null;
            }

            base.OnDisappearingStarted();
        }

        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();

            // Resets the selection gate so the next appearance ignores input until its own read
            // succeeds. Dropping Content discards the view tree, which OnAppearingStarted
            // rebuilds.
            mAnimFlag = false;
            Content = null;
        }

        void SendButtonIfNeed()
        {
            // For example, with a baseline of false and a pick of index 1 (true), the values
            // differ and the button is shown. Picking index 3 again makes them equal and hides it.
            bool isSame = (mSelectUseLongIntervalForAlti == mChangeUseLongIntervalForAlti);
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

        DordarioRadioGroupContainer CreateRadioGroup(IDordarioTheme theme)
        {
            double width = App.Model.Navigation.ContentsArea.Width;
            // Leaves 60 units on the right of each row for the check image.
            double radio_textWidth = width - 60;
            IDependencyUtils dependencyService = DependencyService.Get<IDependencyUtils>();

            #region 1行目
            DordarioImage radio1Image = new DordarioImage
            {
                Style = SettingsStyle.SettingRadioImageStyle(),
            };
            // The check image sits at the row's right edge and is centred vertically.
            AbsoluteLayout.SetLayoutBounds(radio1Image, new Rectangle(1, 0.5, Xamarin.Forms.AbsoluteLayout.AutoSize, Xamarin.Forms.AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(radio1Image, Xamarin.Forms.AbsoluteLayoutFlags.PositionProportional);

            DordarioLabel label1 = new DordarioLabel
            {
                AutomationId = "ATLabel_RadioCaption1",
                Text = MELBEVAN.Resx.AppResources.two_min_continuous_12h,
                Style = SettingsStyle.SettingCellNameStyle(),
                Margin = new Thickness(15, 10, 0, 0),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            // The caption is placed 10 from the row top and the description 30 from it, both at
            // the fixed text width.
            AbsoluteLayout.SetLayoutBounds(label1, new Rectangle(0, 0, radio_textWidth, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(label1, AbsoluteLayoutFlags.None);

            DordarioLabel label2 = new DordarioLabel
            {
                AutomationId = "ATLabel_RadioDescription1",
                Text = MELBEVAN.Resx.AppResources.measurements_can_be_made_over_a_long_period_2,
                Style = SettingsStyle.SettingCellSubTextStyle(),
                Ellipsize = DordarioLabel.DordarioLabelTruncate.None,
                LineSpacingExtra = 3,
                Margin = new Thickness(15, 30, 0, 0),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            AbsoluteLayout.SetLayoutBounds(label2, new Rectangle(0, 0, radio_textWidth, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(label2, AbsoluteLayoutFlags.None);

            // A row's text height is the width-bounded measure when it exceeds the -1 measure, and
            // otherwise a fixed 12. The row height then adds the 30 top offset and 9 below. For
            // example, 16 and 35 give 35 + 39 = 74, while 16 and 16 give 12 + 39 = 51.
            double freeHeight1 = dependencyService.GetHeight2(label2, -1);
            double reqHeight1 = dependencyService.GetHeight2(label2, radio_textWidth);
            double textHeight1 = (freeHeight1 < reqHeight1) ? reqHeight1 : 12;
            double itemHeight1 = 30 + textHeight1 + 9;
            #endregion

            #region 2行目
            DordarioImage radio2Image = new DordarioImage
            {
                Style = SettingsStyle.SettingRadioImageStyle(),
            };
            AbsoluteLayout.SetLayoutBounds(radio2Image, new Rectangle(1, 0.5, Xamarin.Forms.AbsoluteLayout.AutoSize, Xamarin.Forms.AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(radio2Image, Xamarin.Forms.AbsoluteLayoutFlags.PositionProportional);

            DordarioLabel label21 = new DordarioLabel
            {
                AutomationId = "ATLabel_RadioCaption2",
                Text = MELBEVAN.Resx.AppResources.five_sec_continuous_1h,
                Style = SettingsStyle.SettingCellNameStyle(),
                Margin = new Thickness(15, 10, 0, 0),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            AbsoluteLayout.SetLayoutBounds(label21, new Rectangle(0, 0, radio_textWidth, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(label21, AbsoluteLayoutFlags.None);

            DordarioLabel label22 = new DordarioLabel
            {
                AutomationId = "ATLabel_RadioDescription2",
                Text = MELBEVAN.Resx.AppResources.measurement_accuracy_can_be_improved_2,
                Style = SettingsStyle.SettingCellSubTextStyle(),
                Ellipsize = DordarioLabel.DordarioLabelTruncate.None,
                LineSpacingExtra = 3,
                Margin = new Thickness(15, 30, 0, 0),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            AbsoluteLayout.SetLayoutBounds(label22, new Rectangle(0, 0, radio_textWidth, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(label22, AbsoluteLayoutFlags.None);

            // The second row is sized by the same rule as the first.
            double freeHeight2 = dependencyService.GetHeight2(label22, -1);
            double reqHeight2 = dependencyService.GetHeight2(label22, radio_textWidth);
            double textHeight2 = (freeHeight2 < reqHeight2) ? reqHeight2 : 12;
            double itemHeight2 = 30 + textHeight2 + 9;
            #endregion

            // Child order is separator, row 1, separator, row 2, separator, which matches the 1
            // and 3 stored in RADIOGROUP_INDEXES.
            var radioGroup = new DordarioRadioGroupContainer()
            {
                Orientation = StackOrientation.Vertical,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Margin = new Thickness(0, 0, 0, 0),
                Spacing = 0,
                Children = {
                    new DordarioSeparator(),
                    new DordarioCheckboxContainer {
                        AutomationId = "ATCheckbox_Radio1",
                        Style = SettingsStyle.SettingRadioContainerStyle(theme),
                        HeightRequest = itemHeight1,
                        CheckedSource = App.Model.AppTheme().GetImageString(AppTheme.IMAGE_CELL_CHECK),
                        UncheckedSource = "",
                        CheckboxImage = radio1Image,
                        Children = {
                            radio1Image,
                            label1,
                            label2,
                        }
                    },
                    new DordarioSeparator {
                        Style = SettingsStyle.SettingLineSeparatorStyle(),
                    },
                    new DordarioCheckboxContainer {
                        AutomationId = "ATCheckbox_Radio2",
                        Style = SettingsStyle.SettingRadioContainerStyle(theme),
                        HeightRequest = itemHeight2,
                        CheckedSource = App.Model.AppTheme().GetImageString(AppTheme.IMAGE_CELL_CHECK),
                        UncheckedSource = "",
                        CheckboxImage = radio2Image,
                        Children = {
                            radio2Image,
                            label21,
                            label22,
                        }
                    },
                    new DordarioSeparator(),
                }
            };

            return radioGroup;
        }
    }

    /// <summary>
    /// Full-screen popup with a background view, a close icon with a larger tap area, and a
    /// bordered, centred panel holding a description label sized to its text.
    /// </summary>
    public class SettingsAltitudeOverlayQXVN8 : DordarioPopupBase
    {
        /// <summary>
        /// Shared by the close tap and the back button, so ExecCancel runs only for the first of
        /// these events, whichever comes first.
        /// </summary>
        int tapCount = 0;
        double mWidth;
        double mHeight;
        AbsoluteLayout mLayout;
        TapGestureRecognizer mTapRecognizer;

        public DordarioLabel LabelDescription { get; set; }
        string mDescriptionText;
        public event EventHandler OnBackButtonPressed;
        /// <summary>
        /// Stores the text for PopupLayout to use and updates the label if it already exists. The
        /// popup height is computed once in LayoutContent, so later changes do not resize the
        /// panel.
        /// </summary>
        public string Description
        {
            set
            {
                this.mDescriptionText = value;
                if (LabelDescription != null) {
                    LabelDescription.Text = value;
                }
            }
        }

        public SettingsAltitudeOverlayQXVN8()
        {
        }

        /// <summary>
        /// Builds the whole view tree for a given screen size. Description must be set before this
        /// call for the text to be measured into the panel height.
        /// </summary>
        public void LayoutContent(double aWidth, double aHeight)
        {
            CasioTheme theme = App.Model.AppTheme();
            IDependencyUtils dependencyService = DependencyService.Get<IDependencyUtils>();

            mWidth = aWidth;
            mHeight = aHeight;

            double margin = 15;
            // For example, a width of 375 gives a 345-wide panel, with 15 on each side.
            double popupWidth = aWidth - margin - margin;

            // 内容
            mLayout = new AbsoluteLayout();
            this.Children.Add(mLayout);
            AbsoluteLayout.SetLayoutFlags(mLayout, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(mLayout, new Rectangle(0, 0, aWidth, aHeight));

            // 背景View
            var backgroundLayout = AppModel.CreateBackgroundView();
            AbsoluteLayout.SetLayoutFlags(backgroundLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(backgroundLayout, new Rectangle(0, 0, 1, 1));
            mLayout.Children.Add(backgroundLayout);

            // X viev
            var imageX = new DordarioImage
            {
                Source = theme.GetImageString(AppTheme.IMAGE_OVERLAY_CLOSE),
            };
            AbsoluteLayout.SetLayoutFlags(imageX, AbsoluteLayoutFlags.None);
            // The 16x16 close icon sits 15 below the top margin. The transparent box below gives
            // it a 26x46 tap area around the icon.
            AbsoluteLayout.SetLayoutBounds(imageX, new Rectangle(15, this.TopMargin() + 15, 16, 16));
            mLayout.Children.Add(imageX);

            // X
            var boxViewX = new BoxView
            {
                AutomationId = "ATView_Close",
            };
            AbsoluteLayout.SetLayoutFlags(boxViewX, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(boxViewX, new Rectangle(10, this.TopMargin(), 26, 46));
            mLayout.Children.Add(boxViewX);
            mTapRecognizer = new TapGestureRecognizer
            {
                AutomationId = "ATRecognizer_Close",
            };
            // Only the first tap cancels; repeated taps after that do nothing.
            mTapRecognizer.Tapped += (sender, e) => {
                this.tapCount++;
                if (tapCount == 1) {
                    this.OnBackButtonPressed -= this.BackButtonPressed;
                    base.ExecCancel();
                }
            };
            boxViewX.GestureRecognizers.Add(mTapRecognizer);

            // ボーダー
            var popupBorder = new AbsoluteLayout
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_POPUP_BORDER),
            };
            mLayout.Children.Add(popupBorder);

            // ポップアップ
            var popup = new AbsoluteLayout
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_OVERLAY_POPUP),
            };
            mLayout.Children.Add(popup);

            // ポップアップの中身を作る
            var popupHeight = this.PopupLayout(popup, popupWidth);

            // ポップアップボーダーの配置と大きさ
            var x = (aWidth - popupWidth - 1) / 2;
            // The border is one unit larger than the panel and centred, so it shows half a unit on
            // each side. With a width of 375 and a panel of 345, x = (375 - 345 - 1) / 2 = 14.5
            // and the border width is 346.
            var y = (aHeight - popupHeight - 1) / 2;
            AbsoluteLayout.SetLayoutFlags(popupBorder, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(popupBorder, new Rectangle(x, y, popupWidth + 1, popupHeight + 1));

            // ポップアップの配置と大きさ
            x = (aWidth - popupWidth) / 2;
            // The panel is centred over the border. With the same numbers, x = 15.
            y = (aHeight - popupHeight) / 2;
            AbsoluteLayout.SetLayoutFlags(popup, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(popup, new Rectangle(x, y, popupWidth, popupHeight));

            this.OnBackButtonPressed -= this.BackButtonPressed;
        }

        public double PopupLayout(AbsoluteLayout aPanel, double aPopupWidth)
        {
            CasioTheme theme = App.Model.AppTheme();
            IDependencyUtils dependencyService = DependencyService.Get<IDependencyUtils>();

            double margin = 20;
            // The label is 20 in from each side of the panel, so a 345 panel gives a 305 text
            // width.
            double width = aPopupWidth - margin - margin;

            this.LabelDescription = new DordarioLabel
            {
                AutomationId = "ATLabel_Description",
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                Text = this.mDescriptionText,
                FontSize = 11,
                TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_POP_TEXT),
                LineSpacingExtra = 3,
            };
            aPanel.Children.Add(this.LabelDescription);
            AbsoluteLayout.SetLayoutFlags(this.LabelDescription, Xamarin.Forms.AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(this.LabelDescription, new Rectangle(20, 30, width, Xamarin.Forms.AbsoluteLayout.AutoSize));
            // The label height is measured at the same width the label is laid out with, so the
            // returned panel height matches the wrapped text.
            double textHeight = dependencyService.GetHeight2(this.LabelDescription, width);

            // Adds the 30 top offset of the label and 30 of space below it.
            return textHeight + 30 + 30;
        }


        /// <summary>
        /// Increments the same counter as the close tap, so the back button cancels only if nothing
        /// cancelled first. It reports true in every case.
        /// </summary>
        public override bool SendBackButtonPressed()
        {
            this.tapCount++;
            if (tapCount == 1) {
                BackButtonPressed(this, new EventArgs());
            }
            return true;
        }
        void BackButtonPressed(object sender, EventArgs e)
        {
            this.OnBackButtonPressed -= this.BackButtonPressed;
            base.ExecCancel();
        }

        /// <summary>
        /// Both overrides are empty and do not call the base class, so showing and hiding run no
        /// animation code from here.
        /// </summary>
        protected override void ShowAnimation()
        {
        }

        protected override void HideAnimation()
        {
        }

        /// <summary>
        /// Places the close control below the status bar and the navigation content margin.
        /// </summary>
        private double TopMargin()
        {
            return DordarioNavigationPage.ContentsAreaMargin.Top + DordarioViewConstants.STATUS_BAR_HEIGHT;
        }

    }
}
