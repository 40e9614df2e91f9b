/*
 * Builds the about screen for settings, shown in a scroll view: a version row, a time-zone data
 * row with a reload button, four rows linking to policy and licence pages, and a logo button at
 * the bottom. OnAppearingStarted creates the whole control tree, and OnDisappearingFinished drops
 * it again, so each build starts with fresh controls and tap counters. The reload button shows a
 * loading overlay, asks AirDataManager to update the Dst category and subscribes
 * Data_OnUpdatedResponse. That handler reports the result, refreshes the time-zone label after a
 * successful update, then unsubscribes and hides the overlay. OnDisappearingStarted detaches the
 * handler and removes any overlay if the page leaves before a result arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyraZo;
using SyraZo.Native;
using BraroVex;
using MELBEVAN.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static SyraZo.WatchConstants;

namespace MELBEVAN
{
    /// <summary>
    /// Settings page built on GarrezoAppPage; it relies on the base page's appearing and
    /// disappearing hooks to create and release its content.
    /// </summary>
    class SettingsAboutPage : GarrezoAppPage
    {
        /// <summary>
        /// Model whose Dst version list is read both when the page is built and again after a
        /// successful update; OnAppearingStarted sets it to QXVN8.
        /// </summary>
        WatchModel mWatchModel;

        DordarioSettingLineButton mVersionButton;
        /// <summary>
        /// Time-zone data version label, written once when the page is built and again by
        /// Data_OnUpdatedResponse after an Updated result.
        /// </summary>
        DordarioLabel mLabelTimezone;
        DordarioCompoundControl mCasioButton;
        /// <summary>
        /// Kept so the update handler can be attached in the reload click, detached in the
        /// overlay's hide callback, and detached again in OnDisappearingStarted.
        /// </summary>
        AirDataManager mAirDataManager;
        StackLayout mLicenceGroup;
        /// <summary>
        /// Non-null while an update request is waiting for its result; it is set to null once the
        /// overlay has been hidden, either after the result or when the page disappears.
        /// </summary>
        LoadingOverlay mLoadingOverlay;

        #region +++++ Constructors +++++
        public SettingsAboutPage()
        {
            // Only the title is set here; all controls are created in OnAppearingStarted, so they
            // can be built again after OnDisappearingFinished clears them.
            Title = AppResources.about_melbevan;
        }
        #endregion

        #region ++++++ OnAppearing Methods ++++++
        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            var theme = App.Model.AppTheme();

            // バージョン番号
            string versionName = Library.Instance.AppVersionName;
            // The version text sits inside the line button created below, so tapping anywhere on
            // the row counts as a tap.
            StackLayout _valueStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new DordarioLabel {
                        AutomationId = "ATLabel_VersionName",
                        Style = SettingsStyle.SettingCellNameStyle(),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                        TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                        Text = versionName
                    }
                }
            };
            // With AbsoluteLayoutFlags.All the bounds are proportional, so (0, 0, 1, 1) makes the
            // stack fill the button's whole area; the licence rows below repeat the same pair of
            // calls.
            AbsoluteLayout.SetLayoutFlags(_valueStack, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(_valueStack, new Rectangle(0.0f, 0.0f, 1.0f, 1.0f));

            // The click handler captures this local, so the count persists between taps but
            // restarts at zero whenever this method builds the page again.
            int versionTapCount = 0;
            mVersionButton = new DordarioSettingLineButton
            {
                AutomationId = "ATButton_VersionName",
                ButtonClickDisablePeriod = 25,
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children =
                {
                    _valueStack
                }
            };
            mVersionButton.Clicked += (sender, e) =>
            {
                // Taps 1 to 4 only count. The fifth tap resets the counter to 0 before checking
                // the watches, so taps 10, 15 and so on trigger again.
                versionTapCount = versionTapCount + 1;
                if (versionTapCount == 5)
                {
                    // 初期化
                    versionTapCount = 0;

                    // ウォッチ情報
                    var watches = BLEManager.Instance.RegisteredWatches;
                    // The software data page is pushed only when at least one registered watch
                    // passes AppModel.EnableAirDataModel. With no registered watches, or none
                    // passing, the fifth tap only resets the count.
                    if (watches.Any())
                    {
                        var activeWatches = watches.Where(r => AppModel.EnableAirDataModel(r.WatchModel)).OrderByDescending(o => o.ConnectedOrder).ToList();
                        if (activeWatches.Any())
                        {
                            // ウォッチ情報設定
                            var pageSettingsWatch = new SettingsWatchSoftwareData();
                            Navigation.Push(pageSettingsWatch);
                        }
                    }
                }
            };

            // Fixed 45-unit row with full-width separators above and below the version button.
            var topLineStack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HeightRequest = 45,
                Spacing = 0,
                Children =
                {
                    new DordarioSeparator(),
                    mVersionButton,
                    new DordarioSeparator()
                }
            };
            var versionInfo = topLineStack;

            mAirDataManager = AirDataManager.Instance;
            mWatchModel = WatchModel.QXVN8;
            // Version entries for the Dst category of the chosen model; the label takes its text
            // from the entry whose file name is dst_version.txt.
            var versionInfoList = mAirDataManager.GetVersionInfoList(AirData.Dst, mWatchModel);

            mLabelTimezone = new DordarioLabel
            {
                AutomationId = "ATLabel_TimeZoneDataName",
                Style = SettingsStyle.SettingCellNameStyle(),
                Margin = new Thickness(15, 0, 0, 0),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
            };
            // Linear search that stops at the first matching entry; if no entry matches, the label
            // keeps no text. Data_OnUpdatedResponse repeats the same loop after an update.
            for (var index = 0; index < versionInfoList.Count; index++)
            {
                if ("dst_version.txt".Equals(versionInfoList[index].FileName))
                {
                    mLabelTimezone.Text = versionInfoList[index].VersionName;
                    break;
                }
            }

            // Reload icon placed at the right end of the time-zone row; its click starts a data
            // update.
            var updateButton = new DordarioImageButton
            {
                AutomationId = "ATButton_Reload",
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 5.0f, 0),
                Padding = new Thickness(10),
                Source = "cmn_cell_icon_reload"
            };
            updateButton.Clicked += (s, a) =>
            {
                // The overlay is created and shown before the update starts, and it stays up until
                // Data_OnUpdatedResponse hides it and shows the result.
                mLoadingOverlay = new LoadingOverlay();
                Navigation.ShowOverlay(mLoadingOverlay);
                var categories = new HashSet<AirData>()
                {
                    AirData.Dst,
                    AirData.Dst
                };
                // The set passed to StartUpdate names only the Dst category, matching the version
                // lookup above.
                mAirDataManager.StartUpdate(categories);
                // The handler is attached on every click and removed either in the overlay's hide
                // callback or in OnDisappearingStarted.
                mAirDataManager.OnDataUpdated += Data_OnUpdatedResponse;
            };

            // Not a button despite its name: a plain horizontal row holding the version label and
            // the reload button, with the cell background colour.
            var timeZoneButton = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 45,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Spacing = 0,
                Children =
                {
                    mLabelTimezone,
                    updateButton
                }
            };

            // Wraps the time-zone row in separators, using the same 45-unit layout as the version
            // row.
            var timezoneInfo = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HeightRequest = 45,
                Spacing = 0,
                Children =
                {
                    new DordarioSeparator(),
                    timeZoneButton,
                    new DordarioSeparator()
                }
            };

            // Licence
            // - ユーザ利用契約書
            var userLicence = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new DordarioLabel {
                        AutomationId = "ATLabel_UserLicenceAgreement",
                        Style = SettingsStyle.SettingCellNameStyle(),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                        TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                        Text = AppResources.user_licence_agreement,
                    },
                    new DordarioImage { Style = SettingsStyle.SettingCellIndicatorStyle(theme) }
                }
            };
            AbsoluteLayout.SetLayoutFlags(userLicence, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(userLicence, new Rectangle(0.0f, 0.0f, 1.0f, 1.0f));

            var userLicenceButton = new DordarioSettingLineButton
            {
                AutomationId = "ATButton_UserLicenceAgreement",
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children =
                {
                    userLicence
                }
            };
            userLicenceButton.Clicked += (s, a) =>
            {
                // Opens the page returned by SettingsPolicyPage.NewEulaPage; the privacy notice
                // row below uses the same class through NewPrivacyNoticePage.
                var pageSettingsPolicy = SettingsPolicyPage.NewEulaPage();
                Navigation.Push(pageSettingsPolicy);
            };
            // - プライバシー保護方針
            var privacyNotice = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new DordarioLabel {
                        AutomationId = "ATLabel_PrivacyNotice",
                        Style = SettingsStyle.SettingCellNameStyle(),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                        TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                        Text = AppResources.privacy_notice,
                    },
                    new DordarioImage { Style = SettingsStyle.SettingCellIndicatorStyle(theme) }
                }
            };
            AbsoluteLayout.SetLayoutFlags(privacyNotice, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(privacyNotice, new Rectangle(0.0f, 0.0f, 1.0f, 1.0f));

            var privacyNoticeButton = new DordarioSettingLineButton
            {
                AutomationId = "ATButton_PrivacyNotice",
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children =
                {
                    privacyNotice
                }
            };
            privacyNoticeButton.Clicked += (s, a) =>
            {
                var pageSettingsPolicy = SettingsPolicyPage.NewPrivacyNoticePage();
                Navigation.Push(pageSettingsPolicy);
            };
            // 同意事項の変更
            var privacyNoticeChange = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new DordarioLabel {
                        AutomationId = "ATLabel_PrivacyNoticeAgreement",
                        Style = SettingsStyle.SettingCellNameStyle(),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                        TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                        Text = AppResources.change_agreement_to_privacy_notice,
                    },
                    new DordarioImage { Style = SettingsStyle.SettingCellIndicatorStyle(theme) }
                }
            };
            AbsoluteLayout.SetLayoutFlags(privacyNoticeChange, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(privacyNoticeChange, new Rectangle(0.0f, 0.0f, 1.0f, 1.0f));

            var privacyNoticeChangeButton = new DordarioSettingLineButton
            {
                AutomationId = "ATButton_PrivacyNoticeAgreement",
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children =
                {
                    privacyNoticeChange
                }
            };
            privacyNoticeChangeButton.Clicked += (s, a) =>
            {
                // The change page receives this page as a constructor argument.
                var pagePrivacyNoticeChange = new PrivacyNoticeChangePage(this);
                Navigation.Push(pagePrivacyNoticeChange);
            };
            // ライセンス
            var licenses = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new DordarioLabel {
                        AutomationId = "ATLabel_Licenses",
                        Style = SettingsStyle.SettingCellNameStyle(),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                        TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                        Text = AppResources.licenses,
                    },
                    new DordarioImage { Style = SettingsStyle.SettingCellIndicatorStyle(theme) }
                }
            };
            AbsoluteLayout.SetLayoutFlags(licenses, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(licenses, new Rectangle(0.0f, 0.0f, 1.0f, 1.0f));

            var licencesButton = new DordarioSettingLineButton
            {
                AutomationId = "ATButton_Licenses",
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children =
                {
                    licenses
                }
            };
            licencesButton.Clicked += (s, a) =>
            {
                var pageSettingsLicence = new SettingsLicencePage();
                Navigation.Push(pageSettingsLicence);
            };

            // Full-width separators frame the group at its top and bottom, and line-style
            // separators sit between the four link rows.
            var licenceGroup = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Style = SettingsStyle.SettingGroupStyle(theme),
                Children =
                {
                    new DordarioSeparator(),
                    userLicenceButton,
                    new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() },
                    privacyNoticeButton,
                    new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() },
                    privacyNoticeChangeButton,
                    new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() },
                    licencesButton,
                    new DordarioSeparator()
                }
            };
            // The group is also kept in a field, so OnDisappearingFinished can clear it along with
            // the other controls.
            mLicenceGroup = licenceGroup;

            // Unlike the version counter, this counter is never reset, so only the tap that brings
            // it to exactly 5 pushes DordarioMenuTopPage. Later taps on the same build count past
            // 5 and open nothing until the page is built again.
            int tapCount = 0;
            mCasioButton = new DordarioImageButton
            {
                AutomationId = "ATRecognizer_CasioMenu",
                ButtonClickDisablePeriod = 25,
                Padding = new Thickness(5),
                Source = "cmn_logo_casio"
            };
            mCasioButton.Clicked += (sender, e) =>
            {
                tapCount = tapCount + 1;
                if (tapCount == 5)
                {
                    // CASIOメニュー
                    var pageSetting = new DordarioMenuTopPage();
                    Navigation.Push(pageSetting);
                }
            };
            var scroll = new ScrollView();

            // Top to bottom: version title and row, time-zone title and row, an untitled group
            // spacer, the licence group, then the centred logo button with vertical margins.
            scroll.Content = new StackLayout
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SETTING_BACKGROUND),
                Spacing = 0,
                Children =
                {
                    ////////////////////////////
                    // About the description
                    new DordarioLabel
                    {
                        AutomationId = "ATLabel_Version",
                        Style = SettingsStyle.SettingGroupTitleStyle(),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                        TextColor = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
                        Text = AppResources.version,
                    },
                    versionInfo,

                    new DordarioLabel
                    {
                        AutomationId = "ATLabel_TimeZoneData",
                        Style = SettingsStyle.SettingGroupTitleStyle(),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                        TextColor = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
                        Text = AppResources.time_zone_data,
                    },
                    timezoneInfo,

                    new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() },

                    // Licence
                    mLicenceGroup,

                    ////////////////////////////
                    // About the button
                    new ContentView
                    {
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center,
                        Margin = new Thickness(0, 25.0, 0, 33.0),
                        Content = mCasioButton
                    }
                }
            };

            // Assigning Content here, and not in the constructor, pairs with
            // OnDisappearingFinished setting it back to null.
            Content = scroll;
        }

        /// <summary>
        /// Runs when AirDataManager raises OnDataUpdated after the reload button started an update.
        /// It chooses the message from the result, refreshes the label only after a real update,
        /// then shows the message once the overlay has hidden.
        /// </summary>
        private void Data_OnUpdatedResponse(object sender, AirDataUpdateEventArgs e)
        {
            string msg;
            // Passed to RequestHide; only the Updated branch sets it to true.
            var boolNotice = false;

            // 更新結果が最新
            if (e.UpdateResult == UpdateResult.AlreadyUpToDate)
            {
                // Already up to date: only the message is set, and the label keeps its current
                // version.
                msg = AppResources.the_data_is_up_to_date;
            }
            // 更新結果が成功
            else if (e.UpdateResult == UpdateResult.Updated)
            {
                // Updated is the only result that sets boolNotice and refreshes the label.
                msg = AppResources.the_data_was_updated;
                boolNotice = true;

                // タイムゾーン
                var dataCategory = AirData.Dst;
                // Reads the version list again for the same model, so the label shows the version
                // of dst_version.txt after the update.
                var versionInfoList = mAirDataManager.GetVersionInfoList(dataCategory, mWatchModel);
                for (var index = 0; index < versionInfoList.Count; index++)
                {
                    if ("dst_version.txt".Equals(versionInfoList[index].FileName))
                    {
                        mLabelTimezone.Text = versionInfoList[index].VersionName;
                        break;
                    }
                }
            }
            // 更新結果が失敗またはエラー
            else
            {
                // Any other result, such as a failure or an error, is reported as a failed server
                // connection.
                msg = AppResources.cannot_connect_to_the_server;
            }
            if (mLoadingOverlay != null)
            {
                // The alert, unsubscription and overlay removal all run in the callback given to
                // RequestHide, after the overlay has finished hiding. If no overlay exists, for
                // example because OnDisappearingStarted already removed it, none of these steps
                // run.
                mLoadingOverlay.RequestHide(() =>
                {
                    DisplayAlert(null, msg, AppResources.ok);
                    mAirDataManager.OnDataUpdated -= Data_OnUpdatedResponse;
                    Navigation.HideOverlay(mLoadingOverlay);
                    // Setting the field to null marks that no request is waiting and lets the next
                    // reload create a fresh overlay.
                    mLoadingOverlay = null;
                }, boolNotice);
            }
        }

        protected override void OnDisappearingStarted()
        {
            // Detaching first means a result that arrives after the page starts leaving no longer
            // calls Data_OnUpdatedResponse. The null check covers a page that disappears before
            // OnAppearingStarted has set the manager.
            if (mAirDataManager != null)
            {
                mAirDataManager.OnDataUpdated -= Data_OnUpdatedResponse;
            }
            // Removes an overlay that is still waiting, because the handler that would normally
            // hide it has just been detached.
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
            // Dropping Content and the control references lets these controls be released;
            // OnAppearingStarted creates new ones and assigns Content again.
            Content = null;

            mLabelTimezone = null;

            mCasioButton = null;

            mLicenceGroup = null;
        }

        public override bool VerifyLayoutCompletion()
        {
            // The layout-completion check delegates to VerifyStackLayoutCompletion.
            return VerifyStackLayoutCompletion();
        }
        #endregion
    }
}
