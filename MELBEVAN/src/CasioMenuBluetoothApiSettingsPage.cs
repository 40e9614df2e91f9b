/*
 * Builds a settings screen where the user picks which Bluetooth connect and scan API variants are
 * used and turns automatic updating of each choice on or off. Every value is read from and written
 * to the shared BluetoothApiSettings instance. OnAppearingStarted creates the whole view tree and
 * ends by calling LoadSettings, which copies the stored values into the labels and switches. Enum
 * members and display strings are mapped through pairs of parallel lists whose positions must line
 * up. A loading flag stops the handlers from writing back while LoadSettings is changing the
 * controls.
 */
using SyraZo;
using SyraZo.Native;
using BraroVex;
using System.Collections.Generic;
using Xamarin.Forms;

namespace MELBEVAN
{
    class CasioMenuBluetoothApiSettingsPage : GarrezoAppPage
    {
        /// <summary>
        /// Set only while LoadSettings runs; the handlers check it so that changes the code makes
        /// to the controls are not taken as user input and written back to the settings.
        /// </summary>
        private bool mIsLoadingSettings;

        /// <summary>
        /// Status labels showing the display string of each chosen API; LoadSettings fills them.
        /// </summary>
        private DordarioLabel mConnectAPIData;
        private DordarioLabel mScanAPIData;

        private DordarioSwitchCompat mEnableAutoUpdateConnectTypeSwitch;
        private DordarioSwitchCompat mEnableAutoUpdateScanTypeSwitch;

        /// <summary>
        /// Keeps the shared Instance for the page's lifetime, so every read and write of a stored
        /// value goes through it.
        /// </summary>
        BluetoothApiSettings BluetoothApiSettings { get; } = BluetoothApiSettings.Instance;

        /// <summary>
        /// Parallel to ConnectTypeStringList: entry i of one names entry i of the other, so a new
        /// member needs its string at the same position in both lists.
        /// </summary>
        private readonly List<ConnectTypeDroid> ConnectTypeDroidList = new List<ConnectTypeDroid>()
        {
            ConnectTypeDroid.Auto,
            ConnectTypeDroid.FromScan
        };

        private readonly List<string> ConnectTypeStringList = new List<string>()
        {
            "Connect (Auto)",
            "Connect (from Scan)",
        };

        /// <summary>
        /// Parallel to ScanTypeStringList in the same way; for example, index 2 pairs Balanced with
        /// "startScan (Balanced)".
        /// </summary>
        private readonly List<ScanTypeDroid> ScanTypeDroidList = new List<ScanTypeDroid>()
        {
            ScanTypeDroid.Legacy,
            ScanTypeDroid.LowPower,
            ScanTypeDroid.Balanced,
            ScanTypeDroid.LowLatency,
        };

        private readonly List<string> ScanTypeStringList = new List<string>()
        {
            "startLeScan (Legacy)",
            "startScan (Low power)",
            "startScan (Balanced)",
            "startScan (Low latency)",
        };

        /// <summary>
        /// Only the title is set here; the view tree is built each time OnAppearingStarted runs.
        /// </summary>
        public CasioMenuBluetoothApiSettingsPage()
        {
            Title = "Bluetooth API Settings";
        }

        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            // The theme supplies the text colours, background colours and switch images used for
            // the controls below.
            CasioTheme theme = App.Model.AppTheme();

            mConnectAPIData = new DordarioLabel
            {
                AutomationId = "ATLabel_ConnectAPIParam",
                Style = SettingsStyle.SettingCellStatusStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT),
            };

            var connectAPI = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new DordarioLabel
                    {
                        AutomationId = "ATLabel_ConnectAPIName",
                        Text = "Connect API",
                        Style = SettingsStyle.SettingCellNameStyle()
                    },
                    mConnectAPIData,
                    new DordarioImage
                    {
                        Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme())
                    }
                }
            };

            // Proportional bounds of 0,0,1,1 with all flags make the row fill its parent when that
            // parent lays it out as an AbsoluteLayout.
            AbsoluteLayout.SetLayoutFlags(connectAPI, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(connectAPI, new Rectangle(0, 0, 1, 1));

            var connectAPIButton = new DordarioSettingLineButton
            {
                AutomationId = "ATButton_ConnectAPI",
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children = { connectAPI }
            };

            // Shows the connect options as an action sheet and stores the one picked; taps are
            // ignored while LoadSettings is updating the controls.
            connectAPIButton.Clicked += async (s, a) =>
            {
                if (mIsLoadingSettings)
                    return;

                // Each enum member is mapped through ToItemString, so the button texts come out in
                // the same order as ConnectTypeStringList.
                string[] connectTypeStringArray = new string[ConnectTypeDroidList.Count];

                var n = 0;
                foreach (ConnectTypeDroid type in ConnectTypeDroidList)
                {
                    connectTypeStringArray[n++] = ToItemString(type);
                }

                // The sheet returns the text of the tapped button; Cancel or dismissal gives a
                // value that is not in the list, so IndexOf yields -1 and nothing is stored.
                var result = await DisplayActionSheet(null, "Cancel", null, connectTypeStringArray);

                var index = ConnectTypeStringList.IndexOf(result);

                if (index >= 0)
                {
                    // Example: tapping "Connect (from Scan)" gives index 1, so FromScan is stored
                    // as its int value and LoadSettings then shows the new label text.
                    var type = ConnectTypeDroidList[index];

                    BluetoothApiSettings.ConnectType = (int)type;
                    LoadSettings();
                }
            };

            // The scan API row repeats the structure of the connect row built above.
            mScanAPIData = new DordarioLabel
            {
                AutomationId = "ATLabel_ScanAPIData",
                Style = SettingsStyle.SettingCellStatusStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT),
            };

            var scanAPI = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new DordarioLabel
                    {
                        AutomationId = "ATLabel_ScanAPIName",
                        Text = "Scan API",
                        Style = SettingsStyle.SettingCellNameStyle()
                    },
                    mScanAPIData,
                    new DordarioImage
                    {
                        Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme())
                    }
                }
            };

            AbsoluteLayout.SetLayoutFlags(scanAPI, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(scanAPI, new Rectangle(0, 0, 1, 1));

            var scanAPIButton = new DordarioSettingLineButton
            {
                AutomationId = "ATButton_ScanAPI",
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children = { scanAPI }
            };

            // Follows the same flow as the connect button but uses the scan lists.
            scanAPIButton.Clicked += async (s, a) =>
            {
                if (mIsLoadingSettings)
                    return;


                string[] scanTypeStringArray = new string[ScanTypeDroidList.Count];

                var n = 0;
                foreach (ScanTypeDroid type in ScanTypeDroidList)
                {
                    scanTypeStringArray[n++] = ToItemString(type);
                }

                var result = await DisplayActionSheet(null, "Cancel", null, scanTypeStringArray);

                var index = ScanTypeStringList.IndexOf(result);

                if (index >= 0)
                {
                    var type = ScanTypeDroidList[index];

                    // Example: picking "startScan (Low power)" gives index 1, so LowPower is
                    // stored and the label is refreshed.
                    BluetoothApiSettings.ScanType = (int)type;
                    LoadSettings();
                }
            };

            var autoUpdateConnectTypeLabel = new DordarioLabel
            {
                Style = SettingsStyle.SettingCellNameStyle(),
                Text = "Enable auto update Connect API"
            };

            // The initial state comes from the settings before the Toggled handler is attached, so
            // building the switch writes nothing back.
            mEnableAutoUpdateConnectTypeSwitch = new DordarioSwitchCompat
            {
                VerticalOptions = LayoutOptions.Center,
                IsToggled = BluetoothApiSettings.EnableAutoUpdateConnectType,
                TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
                TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
                TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
                ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB),
            };

            // A user toggle writes the new value straight to the settings; the flag check skips
            // toggles caused by LoadSettings.
            mEnableAutoUpdateConnectTypeSwitch.Toggled += (object sender, ToggledEventArgs e) =>
            {
                if (mIsLoadingSettings)
                    return;

                BluetoothApiSettings.EnableAutoUpdateConnectType = e.Value;
            };

            var autoUpdateConnectType = new StackLayout
            {
                Style = SettingsStyle.SettingCellSingleStyle(),
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    autoUpdateConnectTypeLabel,
                    mEnableAutoUpdateConnectTypeSwitch,
                },
            };

            var autoUpdateScanTypeLabel = new DordarioLabel
            {
                Style = SettingsStyle.SettingCellNameStyle(),
                Text = "Enable auto update Scan API"
            };

            mEnableAutoUpdateScanTypeSwitch = new DordarioSwitchCompat
            {
                VerticalOptions = LayoutOptions.Center,
                IsToggled = BluetoothApiSettings.EnableAutoUpdateScanType,
                TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
                TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
                TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
                ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB),
            };

            // Behaves the same way for the scan auto-update value.
            mEnableAutoUpdateScanTypeSwitch.Toggled += (object sender, ToggledEventArgs e) =>
            {
                if (mIsLoadingSettings)
                    return;

                BluetoothApiSettings.EnableAutoUpdateScanType = e.Value;
            };

            var autoUpdateScanType = new StackLayout
            {
                Style = SettingsStyle.SettingCellSingleStyle(),
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    autoUpdateScanTypeLabel,
                    mEnableAutoUpdateScanTypeSwitch,
                },
            };

            var restoreDefaultButton = new DordarioButton
            {
                Text = "Restore default settings",
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
                FontSize = 14,
                HeightRequest = 50,
                Margin = new Thickness(15, 0, 15, 0),
            };

            // Resets the stored values, then reloads so the labels and switches show the defaults;
            // LoadSettings sets the flag, so the switch handlers skip the change events it causes.
            restoreDefaultButton.Clicked += (object sender, System.EventArgs args) =>
            {
                BluetoothApiSettings.ResetSettings();
                LoadSettings();
            };

            // Rows are stacked in display order with a separator between each pair: connect API,
            // scan API, then the two auto-update switches.
            var settingGroup = new StackLayout
            {
                Style = SettingsStyle.SettingGroupStyle(theme),
                Children =
                {
                    connectAPIButton,
                    new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() },
                    scanAPIButton,
                    new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() },
                    autoUpdateConnectType,
                    new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() },
                    autoUpdateScanType,
                }
            };

            // The scrollable page body holds a spacer, the settings group between separators, a
            // 35-unit gap and the restore button at the bottom.
            var scrollContent = new ScrollView()
            {
                BackgroundColor = Color.White,
                Content = new StackLayout()
                {
                    Spacing = 0,
                    Children =
                    {
                        new BoxView
                        {
                            Style = SettingsStyle.SettingGroupNoTitleStyle()
                        },
                        new DordarioSeparator(),
                        settingGroup,
                        new DordarioSeparator(),
                        new BoxView
                        {
                            HeightRequest = 35
                        },
                        restoreDefaultButton
                    }
                }
            };

            // LoadSettings must run after the labels and switches above exist, because it writes
            // to all four of those fields.
            Content = scrollContent;
            LoadSettings();
        }

        /// <summary>
        /// Copies the stored settings into the status labels and switches. The stored ints are cast
        /// back to the enums and looked up in the member lists; a value not in a list gives index
        /// -1 and the string lookup throws, so each stored value must be one of the listed members.
        /// </summary>
        void LoadSettings()
        {
            mIsLoadingSettings = true;

            var index = 0;

            index = ConnectTypeDroidList.IndexOf((ConnectTypeDroid)BluetoothApiSettings.ConnectType);
            mConnectAPIData.Text = ConnectTypeStringList[index];

            index = ScanTypeDroidList.IndexOf((ScanTypeDroid)BluetoothApiSettings.ScanType);
            mScanAPIData.Text = ScanTypeStringList[index];

            // Setting IsToggled can raise Toggled; the flag set above makes those handlers return
            // without writing.
            mEnableAutoUpdateConnectTypeSwitch.IsToggled = BluetoothApiSettings.EnableAutoUpdateConnectType;
            mEnableAutoUpdateScanTypeSwitch.IsToggled = BluetoothApiSettings.EnableAutoUpdateScanType;

            mIsLoadingSettings = false;
        }

        /// <summary>
        /// Layout completion is judged by the base page's stack layout check.
        /// </summary>
        public override bool VerifyLayoutCompletion()
        {
            return VerifyStackLayoutCompletion();
        }

        /// <summary>
        /// Turns a member into its display string by position in the parallel lists; a member
        /// missing from the list makes the lookup throw.
        /// </summary>
        private string ToItemString(ConnectTypeDroid type)
        {
            var index = ConnectTypeDroidList.IndexOf(type);
            return ConnectTypeStringList[index];
        }

        /// <summary>
        /// Scan counterpart of the overload above, using the scan lists.
        /// </summary>
        private string ToItemString(ScanTypeDroid type)
        {
            var index = ScanTypeDroidList.IndexOf(type);
            return ScanTypeStringList[index];
        }
    }
}
