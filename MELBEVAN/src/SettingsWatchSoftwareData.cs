/*
 * Builds a settings screen with a reload row that requests an update of every AirData kind,
 * followed by one row per air-data-capable watch model. Tapping reload shows a loading overlay,
 * starts the update on AirDataManager.Instance and subscribes Data_OnSoftwareUpdatedResponse. The
 * handler turns the result into an alert, unsubscribes and clears the overlay field so that
 * another tap is accepted. OnDisappearingStarted also unsubscribes and drops any open overlay.
 * OnDisappearingFinished clears Content, which OnAppearingStarted rebuilds on every appearance.
 * Each model row opens SettingsSoftwareDataPage for the watch of that model with the highest
 * ConnectedOrder.
 */
using SyraZo;
using SyraZo.Native;
using static SyraZo.WatchConstants;
using BraroVex;
using MELBEVAN.Resx;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace MELBEVAN
{
    class SettingsWatchSoftwareData : GarrezoAppPage
    {
        private AirDataManager mAirDataManager;
        /// <summary>
        /// Doubles as the in-progress flag: it is non-null from the tap that shows the overlay
        /// until the response handler or OnDisappearingStarted hides it and sets it back to null.
        /// </summary>
        private LoadingOverlay mLoadingOverlay;
        /// <summary>
        /// True when at least one watch is registered, counted before the EnableAirDataModel
        /// filter; it sets the visibility of the whole group, including the reload row.
        /// </summary>
        private bool isShowWatchSoftUpdate;

        public SettingsWatchSoftwareData() : base()
        {
            this.Title = AppResources.watch_software_data;
        }


        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            var theme = App.Model.AppTheme();

            this.mAirDataManager = AirDataManager.Instance;


            var lblCreate = new DordarioLabel
            {
                AutomationId = "ATLabel_WatchSoftwareUpdate",
                Style = SettingsStyle.SettingCellNameStyle(),
                Margin = new Thickness(15, 0, 0, 0),
                Text = AppResources.watch_software_data_update,
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };

            var imgCreate = new DordarioImageButton()
            {
                AutomationId = "ATButton_WatchSoftwareUpdate",
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 15, 0),
                Source = "cmn_cell_icon_reload",
            };
            // A tap while an overlay is still open is ignored, so only one request and one
            // subscription are active; the handler is removed after a response or when the page
            // disappears.
            imgCreate.Clicked += delegate
            {
                if (this.mLoadingOverlay != null)
                    return;
                this.mLoadingOverlay = new LoadingOverlay();
                this.Navigation.ShowOverlay(this.mLoadingOverlay);
                // A HashSet keeps each value once, even if Enum.GetValues returns the same value
                // more than once because AirData declares aliases.
                var watch_model_hash_set = new HashSet<AirData>();
                // Every AirData value is requested (AirData has no location-request, local-city-code
                // or airplane kinds to leave out).
                foreach (AirData airData in Enum.GetValues(typeof(AirData)))
                {
                    watch_model_hash_set.Add(airData);
                }

                this.mAirDataManager.StartUpdate(watch_model_hash_set);
                this.mAirDataManager.OnDataUpdated += new EventHandler<AirDataUpdateEventArgs>(Data_OnSoftwareUpdatedResponse);
            };

            var layout_data = new StackLayout() { Spacing = 0 };


            var list_registerdWatch = BLEManager.Instance.RegisteredWatches;
            this.isShowWatchSoftUpdate = list_registerdWatch.Count > 0;

            if (this.isShowWatchSoftUpdate)
            {
                // Keeps only watches whose model supports air data, with the highest
                // ConnectedOrder first.
                var watch_list = list_registerdWatch.Where(e => AppModel.EnableAirDataModel(e.WatchModel)).OrderByDescending(o => o.ConnectedOrder).ToList();

                // Distinct keeps the first occurrence, so models come out in order of their
                // highest ConnectedOrder, and First below then picks that top watch for each
                // model. Example: A (model X, order 3), B (Y, 2) and C (X, 1) give watch_list A,
                // B, C, models X, Y and rows for A and B.
                var watchModelList = watch_list.Select(s => s.WatchModel).Distinct().ToList();

                var selectedWatchList = new List<RegisteredWatch>();

                foreach (var selectWatchModel in watchModelList)
                {
                    if (watch_list.Any(a => a.WatchModel == selectWatchModel))
                    {
                        selectedWatchList.Add(watch_list.First(f => f.WatchModel == selectWatchModel));
                    }
                }

                var firstLayout = true;

                foreach (var target in selectedWatchList)
                {
                    // On Android the first row gets no separator above it; elsewhere every row,
                    // the first included, is preceded by one. Two rows give item, separator, item
                    // on Android and separator, item, separator, item on other platforms.
                    if (firstLayout)
                    {
                        firstLayout = false;
                        if (Device.RuntimePlatform == Device.Android)
                        {
                            AddItem(layout_data, target);
                            continue;
                        }
                    }
                    layout_data.Children.Add(new DordarioSeparator() { Style = SettingsStyle.SettingLineSeparatorStyle() });
                    AddItem(layout_data, target);
                }
            }

            // The reload row, its separator and the model rows are hidden together when no watch
            // is registered.
            var data_on_off = new StackLayout()
            {
                IsVisible = this.isShowWatchSoftUpdate,
                Style = SettingsStyle.SettingGroupStyle(theme),
                Children = {
                    new StackLayout()
                    {
                        Spacing = 0,
                        Orientation = StackOrientation.Horizontal,
                        HeightRequest = 45,
                        BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                        Children = {
                            lblCreate,
                            imgCreate,
                        }
                    },
                    new DordarioSeparator(){ Style = SettingsStyle.SettingLineSeparatorStyle() },
                    layout_data,
                    new DordarioSeparator(),
                }
            };

            ScrollView scrollView = new ScrollView
            {
                Content = new StackLayout
                {
                    BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SETTING_BACKGROUND),
                    Spacing = 0,
                    Children =
                    {
                        new BoxView() { Style = SettingsStyle.SettingGroupNoTitleStyle() },
                        new DordarioSeparator(),
                        data_on_off,
                    },

                },
            };
            Content = scrollView;

        }

        /// <summary>
        /// Builds one tappable row for a watch, holding the model name from WatchUtils and an
        /// indicator image, stretched to fill the button by proportional bounds of 0,0,1,1. The
        /// AutomationId embeds that model name after "ATLabel_". Tapping pushes
        /// SettingsSoftwareDataPage for the registered watch captured by the closure.
        /// </summary>
        private void AddItem(StackLayout aLayout, RegisteredWatch registeredWatch)
        {
            var theme = App.Model.AppTheme();

            var name = WatchUtils.GetModelName(registeredWatch.WatchModel);

            var accessoryLabel = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    new DordarioLabel
                    {
                        AutomationId = "ATLabel_" + name,
                        Style = SettingsStyle.SettingCellNameStyle(),
                        Text = name,
                        TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                    },
                    new DordarioImage {
                        Style = SettingsStyle.SettingCellIndicatorStyle(theme),
                    },
                },
            };
            AbsoluteLayout.SetLayoutFlags(accessoryLabel, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(accessoryLabel, new Rectangle(0, 0, 1, 1));
            var buttonItem = new DordarioSettingLineButton
            {
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children = {
                    accessoryLabel,
                },
            };
            buttonItem.Clicked += delegate
            {

                var page = new SettingsSoftwareDataPage(registeredWatch);
                Navigation.Push(page);
            };
            aLayout.Children.Add(buttonItem);

        }

        /// <summary>
        /// AlreadyUpToDate and Updated each get their own text, and any other result falls back to
        /// the connection-failure text. Only Updated asks RequestHide for voice guidance. If the
        /// overlay is already gone because the page left, nothing is shown.
        /// </summary>
        private void Data_OnSoftwareUpdatedResponse(object sender, AirDataUpdateEventArgs e)
        {
            string msg;
            bool bShouldShowVoiceGuidance = false;
            if (e.UpdateResult == UpdateResult.AlreadyUpToDate)
            {
                msg = AppResources.the_data_is_up_to_date;
            }
            else if (e.UpdateResult == UpdateResult.Updated)
            {
                msg = AppResources.the_data_was_updated;
                bShouldShowVoiceGuidance = true;
            }
            else
            {
                msg = AppResources.cannot_connect_to_the_server;
            }

            if (this.mLoadingOverlay != null)
            {
                // Alert, unsubscribe, hide and reset all run in the RequestHide callback;
                // resetting mLoadingOverlay to null is what lets the reload button accept the next
                // tap.
                this.mLoadingOverlay.RequestHide(() =>
                {
                    this.DisplayAlert(null, msg, AppResources.ok);
                    // A new delegate for the same method on the same instance compares equal to
                    // the subscribed one, so this removes it.
                    this.mAirDataManager.OnDataUpdated -= new EventHandler<AirDataUpdateEventArgs>(this.Data_OnSoftwareUpdatedResponse);
                    this.Navigation.HideOverlay(this.mLoadingOverlay);
                    this.mLoadingOverlay = null;
                }, bShouldShowVoiceGuidance);
            }
        }

        protected override void OnDisappearingStarted()
        {
            // Unsubscribing here keeps a response that arrives after the page leaves from raising
            // an alert.
            if (this.mAirDataManager != null)
            {
                this.mAirDataManager.OnDataUpdated -= new EventHandler<AirDataUpdateEventArgs>(this.Data_OnSoftwareUpdatedResponse);
            }

            // Drops any overlay still open, so the reload button accepts a tap on the next
            // appearance.
            if (this.mLoadingOverlay != null)
            {
                this.Navigation.HideOverlay(this.mLoadingOverlay);
                this.mLoadingOverlay = null;
            }
            base.OnDisappearingStarted();
        }

        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();

            // Released on exit; OnAppearingStarted builds the whole layout again on every
            // appearance.
            Content = null;
        }

        public override bool VerifyLayoutCompletion()
        {
            return this.VerifyStackLayoutCompletion();
        }
    }
}
