/*
 * Builds an air-data settings screen with two groups: download-server rows and one row for each
 * air-data-capable watch model. On appearing it creates the views, keeps the two status labels in
 * fields, subscribes OnCityDataUpdated to the manager's OnDataUpdated event and fills the labels
 * through UpdateLabels from the shared AirDataManager singleton. Tapping the reload button shows a
 * LoadingOverlay, starts an update for every AirData value and swaps the subscriber to
 * Data_OnSoftwareUpdatedResponse. That handler reports the result and swaps the subscribers back
 * once the overlay hides. Disappearing removes both subscriptions and hides any overlay still
 * shown.
 */
using SyraZo;
using MELBEVAN.Resx;
using BraroVex;
using Realms;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using System.Globalization;
using SyraZo.Native;

namespace MELBEVAN
{
    class DordarioMenuSoftwareDataPage : GarrezoAppPage
    {
        /// <summary>
        /// Assigned inline while the rows are built in OnAppearingStarted; UpdateLabels writes to
        /// both labels, so it must only run after that layout exists.
        /// </summary>
        private Label mDownloadServer;
        private Label mNextAutoUpdateTime;
        /// <summary>
        /// Set only by the reload button's click handler; Data_OnSoftwareUpdatedResponse and
        /// OnDisappearingStarted each hide it and reset it to null, so a non-null value means a
        /// download started here is still pending.
        /// </summary>
        private LoadingOverlay mLoadingOverlay;
        readonly AirDataManager mAirDataManager = AirDataManager.Instance;
        /// <summary>
        /// Culture passed to DateTime formatting in UpdateLabels; it is built from the "ja-JP"
        /// name, so the next-update time follows that culture's date and time pattern.
        /// </summary>
        readonly CultureInfo CULTUREINFO_US = new CultureInfo("ja-JP");

        public DordarioMenuSoftwareDataPage() : base()
        {
            this.Title = "Air Data";
        }

        protected override void OnAppearingStarted()
        {
            // The base hook runs first, then the page rebuilds its whole content, so the fields
            // above are replaced each time the page appears.
            base.OnAppearingStarted();

            CasioTheme theme = App.Model.AppTheme();

            // Zero spacing lets the BoxView spacers and separators alone control the gaps between
            // groups.
            var content = new StackLayout() { Spacing = 0 };
            // INFO用のスタックs
            content.Children.Add(new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() });
            content.Children.Add(new DordarioSeparator());

            // ダウンロードサーバー
            var server = new StackLayout { Style = SettingsStyle.SettingGroupStyle(theme) };
            server.Children.Add(new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Style = SettingsStyle.SettingCellSingleStyle(),
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Children = {
                    new DordarioLabel() { Style = SettingsStyle.SettingCellNameStyle(), Text = "Download Server" },
                    (mDownloadServer = new DordarioLabel() { Style = SettingsStyle.SettingCellStatusStyle(), HorizontalTextAlignment = TextAlignment.End, TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT)}),
                },
            });
            server.Children.Add(new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() });
            server.Children.Add(new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Style = SettingsStyle.SettingCellSingleStyle(),
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Children = {
                    new DordarioLabel() { Style = SettingsStyle.SettingCellNameStyle(), Text = "Use test server"},
                    new DordarioSwitchCompat() {
                        VerticalOptions = LayoutOptions.Center,
                        IsToggled = mAirDataManager.UseTestServer,
                        TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
                        TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
                        TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
                        ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB),
                    }.Apply((view) => view.Toggled += (object sender, ToggledEventArgs e) =>
                    {
                        mAirDataManager.UseTestServer = e.Value;
                    }),
                },
            });
            server.Children.Add(new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() });
            server.Children.Add(new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Style = SettingsStyle.SettingCellSingleStyle(),
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Children = {
                    new DordarioLabel() { Style = SettingsStyle.SettingCellNameStyle(), Text = "Auto update air data"},
                    new DordarioSwitchCompat() {
                        VerticalOptions = LayoutOptions.Center,
                        IsToggled = mAirDataManager.EnabledAutoUpdate,
                        TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
                        TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
                        TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
                        ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB),
                    }.Apply((view) => view.Toggled += (object sender, ToggledEventArgs e) =>
                    {
                        // Changing this setting can change the manager's next auto-update time, so
                        // both labels are refreshed right after the value is written.
                        mAirDataManager.EnabledAutoUpdate = e.Value;
                        UpdateLabels();
                    }),
                },
            });
            server.Children.Add(new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() });
            server.Children.Add(new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Style = SettingsStyle.SettingCellSingleStyle(),
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Children = {
                    new DordarioLabel() { Style = SettingsStyle.SettingCellNameStyle(), Text = "Next auto update time" },
                    (mNextAutoUpdateTime = new DordarioLabel() { Style = SettingsStyle.SettingCellStatusStyle(), HorizontalTextAlignment = TextAlignment.End, TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT)}),
                },
            });
            server.Children.Add(new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() });
            server.Children.Add(new StackLayout
            {
                Spacing = 0,
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 45,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Children = {
                    new DordarioLabel()
                    {
                        AutomationId = "ATLabel_WatchSoftwareUpdate",
                        Style = SettingsStyle.SettingCellNameStyle(),
                        Margin = new Thickness(15, 0, 0, 0),
                        Text = AppResources.watch_software_data_update //"AirDataをダウンロード"
                    },
                    new DordarioImageButton()
                    {
                        AutomationId = "ATButton_WatchSoftwareUpdate",
                        HorizontalOptions = LayoutOptions.End,
                        VerticalOptions = LayoutOptions.Center,
                        Margin = new Thickness(0, 0, 15, 0),
                        Source = "cmn_cell_icon_reload",
                    }.Apply(view => view.Clicked += (s, a) =>
                    {
                        // A new overlay is created for each tap and kept in the field, so the
                        // result handler and OnDisappearingStarted can hide this same instance
                        // later.
                        mLoadingOverlay = new LoadingOverlay();
                        Navigation.ShowOverlay(mLoadingOverlay);

                        var updateRequestData = new HashSet<AirData>();
                        // The request holds every AirData value (AirData has no Unknown,
                        // StationUpdateTimes or PartialHourlyUpdateTime kinds to leave out). A
                        // HashSet keeps each kind at most once.
                        foreach (AirData eachData in Enum.GetValues(typeof(AirData)))
                        {
                            updateRequestData.Add(eachData);
                        }

                        // After starting the update, the page's subscription moves from
                        // OnCityDataUpdated to Data_OnSoftwareUpdatedResponse, so the manager's
                        // next OnDataUpdated event is answered by the overlay-aware handler rather
                        // than the debug alert.
                        mAirDataManager.StartUpdate(updateRequestData);
                        mAirDataManager.OnDataUpdated -= OnCityDataUpdated;
                        mAirDataManager.OnDataUpdated += Data_OnSoftwareUpdatedResponse;
                    }),
                },
            });
            server.Children.Add(new DordarioSeparator());

            content.Children.Add(server);
            content.Children.Add(new BoxView() { Style = SettingsStyle.SettingGroupNoTitleStyle() });
            // ウォッチ用のスタック
            var watch = new StackLayout { Style = SettingsStyle.SettingGroupStyle(theme) };
            // Every model row gets a separator above it: the first gets a plain DordarioSeparator,
            // and each later one gets the thinner line style. The closing plain separator after
            // the loop frames the group. With an empty model list, only that closing separator is
            // added.
            bool first = true;

            foreach (var modelInfo in AppModel.ENABLE_AIRDATA_MODELS)
            {
                if (first)
                {
                    watch.Children.Add(new DordarioSeparator());
                    first = false;
                }
                else
                {
                    watch.Children.Add(new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() });
                }
                AddItem(watch, modelInfo);
            }

            watch.Children.Add(new DordarioSeparator());
            content.Children.Add(watch);

            // The scroll view wraps both groups, so the list stays reachable when there are many
            // watch models.
            this.Content = new ScrollView { BackgroundColor = Color.White, Content = content };

            // This subscription is paired with the removal in OnDisappearingStarted. It is added
            // after the layout is built because the handler calls UpdateLabels, which needs the
            // label fields.
            mAirDataManager.OnDataUpdated += OnCityDataUpdated;
            UpdateLabels();
        }

        void AddItem(StackLayout aLayout, WatchConstants.WatchModel watchModel)
        {
            CasioTheme theme = App.Model.AppTheme();

            string itemName = WatchUtils.GetModelName(watchModel);
            string itemStatus;
            bool isRegistered = false;

            // A model counts as registered if any registered watch has the same WatchModel; the
            // loop stops at the first match. For example, with two registered watches of the same
            // model, the row still shows "Registered".
            foreach (RegisteredWatch eachWatch in BLEManager.Instance.RegisteredWatches)
            {
                if (eachWatch.WatchModel == watchModel)
                {
                    isRegistered = true;
                    break;
                }
            }

            itemStatus = (isRegistered ? "Registered" : "Unregistered");


            var main = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = {
                    { new DordarioLabel () { 
                            AutomationId = "ATLabel_Name", Style = SettingsStyle.SettingCellNameStyle(), Text = itemName }},
                    { new DordarioLabel () { 
                            AutomationId = "ATLabel_Data",Style = SettingsStyle.SettingCellStatusStyle(), TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT), Text = itemStatus }},
                    { new DordarioImage () { Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme()) }}
                },
                VerticalOptions = LayoutOptions.Center,
            };
            // The All flag with bounds (0, 0, 1, 1) makes the row content span the full width and
            // height of an absolute-layout parent, here the setting line button.
            AbsoluteLayout.SetLayoutFlags(main, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(main, new Rectangle(0.0, 0.0, 1, 1));

            var item = new DordarioSettingLineButton
            {
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children = { main }
            };

            // The handler captures watchModel, so each row opens the selection page for its own
            // model.
            item.Clicked += (s, a) =>
            {
                var page = new CasioMenuSoftwareDataSelectPage(watchModel);
                Navigation.Push(page);
            };

            aLayout.Children.Add(item);
        }

        void UpdateLabels()
        {
            // Both values are read from the manager on every call; nothing is cached on the page.
            mNextAutoUpdateTime.Text = mAirDataManager.NextAutoUpdateTime.ToString(CULTUREINFO_US);
            mDownloadServer.Text = mAirDataManager.AirDataServer.ToString();
        }

        protected override void OnDisappearingStarted()
        {
            // Removing a delegate that is not subscribed is a no-op for a C# event, so both
            // handlers are removed whichever of them is currently attached.
            if(mAirDataManager != null) mAirDataManager.OnDataUpdated -= OnCityDataUpdated;
            if(mAirDataManager != null) mAirDataManager.OnDataUpdated -= Data_OnSoftwareUpdatedResponse;

            // This covers a page that leaves while a download is pending; without it the overlay
            // would stay on screen with no handler left to hide it.
            if (mLoadingOverlay != null)
            { // まだのこっていれば消す
                Navigation.HideOverlay(mLoadingOverlay);
                mLoadingOverlay = null;
            }
            
            base.OnDisappearingStarted();
        }

        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();
        }

        void OnCityDataUpdated(object sender, AirDataUpdateEventArgs e)
        {
            // Runs for updates that this page did not start from the reload button, such as those
            // the manager raises on its own, and shows the raw UpdateResult before refreshing the
            // labels.
            DisplayAlert("OnCityDataUpdated", "Result: " + e.UpdateResult, "OK");
            UpdateLabels();
        }

        void Data_OnSoftwareUpdatedResponse(object sender, AirDataUpdateEventArgs e)
        {
            string resultString;
            bool bUpdated = false;
            // Only AlreadyUpToDate and Updated get their own messages; any other result, failures
            // included, falls through to the cannot-update text.
            if (e.UpdateResult == UpdateResult.AlreadyUpToDate)
            {
                resultString = AppResources.watch_software_data_is_up_to_date;
            }
            else if (e.UpdateResult == UpdateResult.Updated)
            {
                resultString = AppResources.the_watch_software_updated;
                bUpdated = true;
            }
            else
            {
                resultString = AppResources.cannot_update_the_watch_software;
            }
            
            // With no overlay, no message is shown and the handlers are not swapped back here.
            // OnDisappearingStarted unsubscribes this handler, so it does not run once the page
            // has left.
            if (mLoadingOverlay != null)
            {
                // For example, an Updated result passes bUpdated = true to RequestHide. Once the
                // overlay has finished hiding, the callback shows the updated message, moves the
                // subscription back to OnCityDataUpdated, removes the overlay from navigation and
                // clears the field.
                mLoadingOverlay.RequestHide(() =>
                {
                    DisplayAlert(null, resultString, AppResources.ok);
                    mAirDataManager.OnDataUpdated -= Data_OnSoftwareUpdatedResponse;
                    mAirDataManager.OnDataUpdated += OnCityDataUpdated;

                    Navigation.HideOverlay(mLoadingOverlay);
                    mLoadingOverlay = null;
                }, bUpdated);
            }
        }

        public override bool VerifyLayoutCompletion()
        {
            // Layout checking is delegated to the base stack-layout verification.
            return VerifyStackLayoutCompletion();
        }
    }
}
