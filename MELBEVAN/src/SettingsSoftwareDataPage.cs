/*
 * Builds a read-only settings page that lists version information for each AirData kind and, for
 * some watch models, the watch's own data version text. The constructor stores the watch and its
 * model and sets the title. OnAppearingStarted rebuilds the whole content every time the page
 * appears, and OnDisappearingFinished drops it again. The helper methods add a group title,
 * separators and a group body to one vertical stack, in that order. The watch-data helpers search
 * the watch's DisplayDataList for an entry whose Title matches
 * displayStringAirDataVersionInformation.
 */
using SyraZo;
using SyraZo.Native;
using BraroVex;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace MELBEVAN {
    class SettingsSoftwareDataPage : GarrezoAppPage {
        /// <summary>
        /// Assigned from the singleton at the start of each appearing, so AddVersionListLayout can
        /// only run after OnAppearingStarted has set it.
        /// </summary>
        private AirDataManager mAirDataManager;
        private WatchConstants.WatchModel mWatchModel;
        private RegisteredWatch mRegisteredWatch;
        /// <summary>
        /// Compared with WatchDisplayData.Title using string ==, which is an exact ordinal match,
        /// so any difference in case or spacing means no match.
        /// </summary>
        private string displayStringAirDataVersionInformation = "Air Data Version Information";
        /// <summary>
        /// registeredWatch must not be null, because its WatchModel is read straight away.
        /// </summary>
        public SettingsSoftwareDataPage(RegisteredWatch registeredWatch) {
            mRegisteredWatch = registeredWatch;
            mWatchModel = registeredWatch.WatchModel;
            Title = WatchUtils.GetModelName(mWatchModel);
        }

        protected override void OnAppearingStarted() {
            base.OnAppearingStarted();
            var theme = App.Model.AppTheme();
            mAirDataManager = AirDataManager.Instance;

            var stackLayout = new StackLayout { BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SETTING_BACKGROUND), Spacing = 0 };

            // Visits every AirData value in the order Enum.GetValues returns them. When
            // HasFeaturesGPS is false for the model, only the Dst and LeapSecond sections are
            // shown: for example, two sections, each made of a title, a separator, a list and a
            // separator.
            foreach (AirData airData in Enum.GetValues(typeof(AirData))) {
                if (AppModel.HasFeaturesGPS(mWatchModel) || airData == AirData.Dst || airData == AirData.LeapSecond) {
                    AddTitle(stackLayout, airData);
                    stackLayout.Children.Add(new DordarioSeparator());
                    AddVersionListLayout(stackLayout, airData);
                    stackLayout.Children.Add(new DordarioSeparator());
                }
            }

            // Gated by EnableAirDataModel, which is a separate check from the GPS one above, so
            // this block can appear with or without the GPS sections.
            if (AppModel.EnableAirDataModel(mRegisteredWatch.WatchModel)) {
                AddWatchDataVersionTitle(stackLayout, mRegisteredWatch);
                stackLayout.Children.Add(new DordarioSeparator());
                AddWatchDataVersion(stackLayout, mRegisteredWatch);
                stackLayout.Children.Add(new DordarioSeparator());
            }

            // Empty 38-unit spacer, so the last group does not sit flush against the bottom edge
            // of the scroll area.
            stackLayout.Children.Add(new BoxView() { HeightRequest = 38 });

            // Wrapped in a ScrollView so that long version lists can scroll.
            Content = new ScrollView { Content = stackLayout };
        }

        private void AddTitle(StackLayout aLayout, AirData airData) {
            string name;
            // The two firmware kinds get fixed display names, and every other kind uses its enum
            // member name. The name also becomes the suffix of the AutomationId.
            if (airData == AirData.SonyFirm) {
                name = "S-Firm";
            } else if( airData == AirData.DordarioFirm) {
                name = "C-Firm";
            } else { 
                name = airData.ToString();
            }

            var theme = App.Model.AppTheme();
            var label = new DordarioLabel {
                AutomationId = "ATLabel_Group" + name,
                Text = name,
                TextColor = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
                Style = SettingsStyle.SettingGroupTitleStyle(),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            aLayout.Children.Add(label);
        }

        private void AddVersionListLayout(StackLayout aLayout, AirData airData) {
            var theme = (IDordarioTheme)App.Model.AppTheme();
            List<AirDataVersionInfo> versionInfoList = mAirDataManager.GetVersionInfoList(airData, mWatchModel);
            // A null or empty list ends up holding one placeholder entry whose VersionName is
            // empty. The name label below then shows "No data" for it, so the group is never
            // rendered empty.
            if ( versionInfoList == null || versionInfoList.Count == 0) {
                if (versionInfoList == null) {
                    versionInfoList = new List<AirDataVersionInfo>();
                }
                versionInfoList.Add(new AirDataVersionInfo { FileName = "No data", VersionName = "" });
            }

            // Puts a separator between cells but not before the first one: three entries give two
            // separators.
            bool firstFlag = true;

            var elementLayout = new StackLayout { Style = SettingsStyle.SettingGroupStyle(theme) };
            foreach (AirDataVersionInfo element in versionInfoList) {

                if (firstFlag) {
                    firstFlag = false;
                } else {
                    elementLayout.Children.Add( new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() } );
                }

                // An empty VersionName is displayed as "No data" rather than as a blank cell.
                var nameLabel = new DordarioLabel {
                    Style = SettingsStyle.SettingCellNameStyle(),
                    TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                    Text = element.VersionName.Equals(string.Empty) ? "No data" : element.VersionName,
                    DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                };

                var statusLabel = new DordarioLabel {
                    Style = SettingsStyle.SettingCellStatusStyle(),
                    TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT),
                    Text = element.Enable ? "Enable" : "Disable",
                    DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                };

                // A horizontal row in which the name label expands to fill the width and pushes
                // the status label to the right.
                var cellLayout = new StackLayout() {
                    Style = SettingsStyle.SettingCellSingleStyle(),
                    BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center,
                };
                cellLayout.Children.Add(nameLabel);
                cellLayout.Children.Add(statusLabel);
                elementLayout.Children.Add(cellLayout);
            }
            aLayout.Children.Add(elementLayout);
        }

        /// <summary>
        /// Adds the title only when a matching display entry exists, and returns after the first
        /// match, so at most one title is added.
        /// </summary>
        private void AddWatchDataVersionTitle(StackLayout aLayout, RegisteredWatch registeredWatch) {
            var theme = (IDordarioTheme)App.Model.AppTheme();
            foreach (WatchDisplayData displayData in registeredWatch.DisplayDataList) {
                if (displayData.Title == displayStringAirDataVersionInformation) {
                    var label = new DordarioLabel {
                        AutomationId = "ATLabel_Group_WatchDataVersion",
                        Text = "WatchDataVersion",
                        TextColor = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
                        Style = SettingsStyle.SettingGroupTitleStyle(),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                    };
                    aLayout.Children.Add(label);
                    return;
                }
            }
        }

        private void AddWatchDataVersion(StackLayout aLayout, RegisteredWatch registeredWatch) {
            var theme = (IDordarioTheme)App.Model.AppTheme();
            var elementLayout = new StackLayout { Style = SettingsStyle.SettingGroupStyle(theme) };

            string versionText = null;
            // Takes the Contents of the first matching entry only.
            foreach (WatchDisplayData displayData in registeredWatch.DisplayDataList) {
                if (displayData.Title == displayStringAirDataVersionInformation) {
                    versionText = displayData.Contents;
                    break;
                }
            }
            // Covers both the case of no matching entry and the case of a matching entry whose
            // Contents is null.
            if (versionText == null) {
                versionText = "No data";
            }

            // A fixed 15-unit margin on every side sets the row height from the text, instead of
            // using a fixed cell height, so multi-line contents fit.
            var versionLabel = new DordarioLabel {
                Style = SettingsStyle.SettingCellNameStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                Text = versionText,
                Margin = new Thickness(15, 15, 15, 15),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };

            var cellLayout = new StackLayout() {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
            };
            cellLayout.Children.Add(versionLabel);
            elementLayout.Children.Add(cellLayout);
            aLayout.Children.Add(elementLayout);
        }

        protected override void OnDisappearingFinished() {
            base.OnDisappearingFinished();

            // Releases the view tree. OnAppearingStarted builds a fresh one on the next appearing.
            Content = null;
        }

        public override bool VerifyLayoutCompletion() {
            return base.VerifyStackLayoutCompletion();
        }
    }
}
