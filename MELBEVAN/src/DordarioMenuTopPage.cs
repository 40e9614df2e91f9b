/*
 * Builds this settings menu each time the page appears. It has two switches that write straight
 * into the GTSManager instance's Enabled and EnabledLocationNotification flags, and five rows that
 * each push a new sub-page when clicked. OnAppearingStarted reads the current flag values and
 * creates every row. It stacks the rows vertically with spacers and separators and sets that
 * stack, inside a ScrollView, as the page content. OnDisappearingFinished drops the content again,
 * so the next appearance rebuilds everything and reads the flags afresh. The Android layout leaves
 * out the location notification row, while other platforms show it.
 */
using Xamarin.Forms;
using BraroVex;

// for GTS
using SyraZo;

namespace MELBEVAN
{
    /// <summary>
    /// The page's view tree exists only between OnAppearingStarted and OnDisappearingFinished. The
    /// mGTSManager field is assigned on each appearance, and both switch handlers reach it through
    /// their closures.
    /// </summary>
    class DordarioMenuTopPage : GarrezoAppPage
    {
        // for GTS
        GTSManager mGTSManager;

        /// <summary>
        /// Only the title is set here. The view tree is built later, in OnAppearingStarted, so it
        /// can be rebuilt with current switch states on every appearance.
        /// </summary>
        public DordarioMenuTopPage()
        {
            Title = MELBEVAN.Resx.AppResources.dordario;
        }

        /// <summary>
        /// The base call runs before any view is built, and Content is assigned only at the very
        /// end. The theme is read once and shared by every row built below.
        /// </summary>
        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            // -------------------------
            // GTS Button
            // -------------------------

            var theme = App.Model.AppTheme();

            // GTS Switch
            mGTSManager = GTSManager.Instance;
            // IsToggled is set in the initializer, before the Toggled handler is attached below.
            // Showing the stored state therefore does not trigger a write back into the manager.
            var gtsSwitch = new DordarioSwitchCompat
            {
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 15, 0),
                IsToggled = mGTSManager.Enabled,
                TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
                TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
                TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
                ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB)
            };
            // Each flip writes the new value at once, with no batching or confirmation. The value
            // is held by mGTSManager rather than by this page, and the next rebuild reads it back
            // from there.
            gtsSwitch.Toggled += (s, a) =>
            {
                // Save setting value.
                mGTSManager.Enabled = a.Value;
            };
        
            // This row is a plain StackLayout with no button wrapper, so only the switch inside it
            // reacts to touch. Height 45 and the cell colour are set directly here because, unlike
            // the navigation rows, it gets no cell style from a button.
            var atsStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 45,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Children = {
                new DordarioLabel{
                    // AutomationId strings are the handles UI automation uses to find these views.
                    // Changing one affects any test that looks the view up by that id.
                    AutomationId = "ATLabel_AccurateTimeSystem",
                    Style=SettingsStyle.SettingCellNameStyle(),
                    Margin = new Thickness(15, 0, 0, 0),
                    DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                    Text = MELBEVAN.Resx.AppResources.accurate_time_system
                },
                gtsSwitch
            }
            };

            // With AbsoluteLayoutFlags.All, every value in the bounds below is proportional.
            // Rectangle(0, 0, 1, 1) then means the top-left corner of the parent and 100% of its
            // width and height.
            AbsoluteLayout.SetLayoutFlags(atsStack, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(atsStack, new Rectangle(0.0, 0.0, 1.0, 1.0));

            // -------------------------
            // Location Notification Button
            // -------------------------

            // Location Notification Switch
            var locationNotifySwitch = new DordarioSwitchCompat
            {
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 15, 0),
                IsToggled = mGTSManager.EnabledLocationNotification,
                TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
                TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
                TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
                ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB)
            };
            // This follows the same pattern as the GTS switch but is bound to
            // EnabledLocationNotification. The switch is built on every platform, even though only
            // the non-Android layout adds its row.
            locationNotifySwitch.Toggled += (s, a) =>
            {
                // Save setting value.
                mGTSManager.EnabledLocationNotification = a.Value;
            };
        
            // The label text here is a fixed English string, not a resource, so it is not
            // localized. The same holds for Air Data, Bluetooth API Settings, Watch Data and China
            // Support; only the GTS and Logs labels come from AppResources.
            var atsLocationStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 45,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Children = {
                    new DordarioLabel{
                        AutomationId = "ATLabel_ATSLN",
                        Style=SettingsStyle.SettingCellNameStyle(),
                        Margin = new Thickness(15, 0, 0, 0),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                        Text = "ATS Location Notification"
                    },
                    locationNotifySwitch
                }
            };

            AbsoluteLayout.SetLayoutFlags(atsLocationStack, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(atsLocationStack, new Rectangle(0.0, 0.0, 1.0, 1.0));
            
            // -------------------------
            // Logs Button
            // -------------------------
            var logsStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    new DordarioLabel{
                        // Navigation rows put the label first and the indicator image after it in
                        // a horizontal stack. They set no height or background of their own; those
                        // come from the button style that wraps them.
                        AutomationId = "ATLabel_Logs",
                        Style=SettingsStyle.SettingCellNameStyle(),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                        Text = MELBEVAN.Resx.AppResources.logs
                    },
                    new DordarioImage{
                        Style=SettingsStyle.SettingCellIndicatorStyle(theme)
                    }
                }
            };

            AbsoluteLayout.SetLayoutFlags(logsStack, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(logsStack, new Rectangle(0.0, 0.0, 1.0, 1.0));

            // The DordarioSettingLineButton wrapper supplies both the Clicked event and the
            // single-cell style for this row. The stack above is its only child.
            var logsButton = new DordarioSettingLineButton
            {
                AutomationId = "ATButton_Logs",
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children = {
                    logsStack
                }
            };

            // A new page instance is created on every click, so this menu keeps no sub-page alive
            // between visits.
            logsButton.Clicked += (s, a) =>
            {
                DordarioMenuLogsTopPage page = new DordarioMenuLogsTopPage();
                Navigation.Push(page);
            };

            // -------------------------
            // Air Data Button
            // -------------------------
            var airDataStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    new DordarioLabel{
                        AutomationId = "ATLabel_AirData",
                        Style=SettingsStyle.SettingCellNameStyle(),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                        Text = "Air Data"
                    },
                    new DordarioImage{
                        Style=SettingsStyle.SettingCellIndicatorStyle(theme)
                    }
                }
            };

            AbsoluteLayout.SetLayoutFlags(airDataStack, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(airDataStack, new Rectangle(0.0, 0.0, 1.0, 1.0));

            var airDataButton = new DordarioSettingLineButton
            {
                AutomationId = "ATButton_AirData",
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children = {
                    airDataStack
                }
            };

            // The row labelled Air Data opens DordarioMenuSoftwareDataPage.
            airDataButton.Clicked += (s, a) =>
            {
                // The page is created and pushed inside the handler, so nothing is built for this
                // row until it is clicked.
                DordarioMenuSoftwareDataPage page = new DordarioMenuSoftwareDataPage();
                Navigation.Push(page);
            };

            // -------------------------
            // Bluetooth API Button
            // -------------------------
            var bluetoothApiStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    new DordarioLabel{
                        AutomationId = "ATLabel_BluetoothAPISettings",
                        Style=SettingsStyle.SettingCellNameStyle(),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                        Text = "Bluetooth API Settings"
                    },
                    new DordarioImage{
                        Style=SettingsStyle.SettingCellIndicatorStyle(theme)
                    }
                }
            };

            AbsoluteLayout.SetLayoutFlags(bluetoothApiStack, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(bluetoothApiStack, new Rectangle(0.0, 0.0, 1.0, 1.0));

            var bluetoothApiButton = new DordarioSettingLineButton
            {
                AutomationId = "ATButton_BluetoothAPISettings",
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children = {
                    bluetoothApiStack
                }
            };

            // The Bluetooth API settings page follows the same pattern: it is built per click and
            // pushed through the page's Navigation.
            bluetoothApiButton.Clicked += (s, a) =>
            {
                CasioMenuBluetoothApiSettingsPage page = new CasioMenuBluetoothApiSettingsPage();
                Navigation.Push(page);
            };

            // -------------------------
            // Watch Data Button
            // -------------------------
            var watchDataStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    new DordarioLabel{
                        AutomationId = "ATLabel_WatchData",
                        Style=SettingsStyle.SettingCellNameStyle(),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                        Text = "Watch Data"
                    },
                    new DordarioImage{
                        Style=SettingsStyle.SettingCellIndicatorStyle(theme)
                    }
                }
            };

            AbsoluteLayout.SetLayoutFlags(watchDataStack, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(watchDataStack, new Rectangle(0.0, 0.0, 1.0, 1.0));

            var watchDataButton = new DordarioSettingLineButton
            {
                AutomationId = "ATButton_WatchData",
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children = {
                    watchDataStack
                }
            };

            // This row is wired the same way: a fresh DordarioMenuWatchDataPage is created for
            // each click.
            watchDataButton.Clicked += (s, a) =>
            {
                DordarioMenuWatchDataPage page = new DordarioMenuWatchDataPage();
                Navigation.Push(page);
            };

            // -------------------------
            // China Support Button
            // -------------------------
            var chinaSupportStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    new DordarioLabel{
                        AutomationId = "ATLabel_ChinaSupport",
                        Style=SettingsStyle.SettingCellNameStyle(),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                        Text = "China Support"
                    },
                    new DordarioImage{
                        Style=SettingsStyle.SettingCellIndicatorStyle(theme)
                    }
                }
            };

            AbsoluteLayout.SetLayoutFlags(chinaSupportStack, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(chinaSupportStack, new Rectangle(0.0, 0.0, 1.0, 1.0));

            var chinaSupportButton = new DordarioSettingLineButton
            {
                AutomationId = "ATButton_ChinaSupport",
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children = {
                    chinaSupportStack
                }
            };

            // This is the last navigation row. Its page is created only when the row is clicked,
            // like every other row here.
            chinaSupportButton.Clicked += (s, a) =>
            {
                DordarioMenuChinaSupportPage page = new DordarioMenuChinaSupportPage();
                Navigation.Push(page);
            };

            // The children are stacked with no spacing. Gaps and dividers come only from the
            // BoxView group spacers and DordarioSeparator lines added below, so each row sits
            // between two separators.
            var dordarioMenuTopPageContent = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SETTING_BACKGROUND),
                Spacing = 0
            };

            // Both branches build the same groups, each one a SettingGroupNoTitleStyle spacer
            // followed by separator, row, separator. The only difference is that the non-Android
            // branch adds the location notification row below the GTS row in the first group.
            // Adding or reordering a row means editing both branches.
            if (Device.RuntimePlatform == Device.Android)
            {
                // Android gets six groups with one row each, in this order: GTS, Logs, Air Data,
                // Bluetooth API, Watch Data, China Support.
                dordarioMenuTopPageContent.Children.Add(new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() });
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(atsStack);
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() });
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(logsButton);
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() });
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(airDataButton);
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() });
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(bluetoothApiButton);
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() });
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(watchDataButton);
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() });
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(chinaSupportButton);
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
            }
            else
            {
                // This branch has the same six groups as the Android one, but the first group
                // holds two rows, GTS and location notification, with one separator between them.
                dordarioMenuTopPageContent.Children.Add(new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() });
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(atsStack);
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(atsLocationStack);
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() });
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(logsButton);
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() });
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(airDataButton);
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() });
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(bluetoothApiButton);
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() });
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(watchDataButton);
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() });
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
                dordarioMenuTopPageContent.Children.Add(chinaSupportButton);
                dordarioMenuTopPageContent.Children.Add(new DordarioSeparator());
            }

            // The ScrollView lets the six groups scroll when they are taller than the screen.
            // Without it, rows past the bottom edge could not be reached.
            var dordarioMenuTopPage = new ScrollView
            {
                Content = dordarioMenuTopPageContent
            };

            // Content is assigned only after the whole tree is built. Each appearance replaces the
            // previous tree with a fresh one.
            this.Content = dordarioMenuTopPage;
        }

        /// <summary>
        /// This pairs with OnAppearingStarted: the tree created there is dropped here once the page
        /// has finished leaving the screen.
        /// </summary>
        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();
            // Setting Content to null removes this page's hold on the rows, the switches and their
            // handlers while the page is hidden. The next OnAppearingStarted builds them again
            // from the current manager values.
            this.Content = null;
        }

        /// <summary>
        /// This delegates to the base class's stack-layout check, which fits a page whose content
        /// is a ScrollView wrapping one vertical StackLayout. The result is whatever that base
        /// check returns.
        /// </summary>
        public override bool VerifyLayoutCompletion()
        {
            return base.VerifyStackLayoutCompletion();
        }
    }
}
