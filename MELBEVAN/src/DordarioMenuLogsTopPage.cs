/*
 * Builds a logs menu page whose view tree is created each time the page starts appearing and is
 * dropped once it has finished disappearing. OnAppearingStarted makes six tappable rows, each a
 * horizontal label-and-indicator stack placed inside a line button, and each row's click pushes a
 * new log sub-page through Navigation. The rows are stacked vertically between separators and
 * spacer boxes inside a scroll view sized to the app's contents area. OnDisappearingFinished
 * clears Content so that the next appearance rebuilds everything, and VerifyLayoutCompletion
 * defers to the inherited stack-layout check.
 */
using Xamarin.Forms;

using BraroVex;

namespace MELBEVAN
{
    /// <summary>
    /// Page that relies on the lifecycle hooks of GarrezoAppPage: content exists only between
    /// OnAppearingStarted and OnDisappearingFinished.
    /// </summary>
    class DordarioMenuLogsTopPage : GarrezoAppPage
    {
        public DordarioMenuLogsTopPage()
        {
            // The title is set once in the constructor, unlike the content, which is rebuilt on
            // every appearance.
            Title = Resx.AppResources.logs;
        }
        protected override void OnAppearingStarted()
        {
            // The theme is read once here and used only for the inner stack's background; each
            // row's indicator style calls AppTheme() again on its own.
            CasioTheme theme = App.Model.AppTheme();
            // The base hook runs before any content is built, so nothing it does can see this
            // page's new rows.
            base.OnAppearingStarted();
            // Each row is a label followed by an indicator image, laid out left to right and
            // centred vertically within the button.
            var accurate_time_base = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    new DordarioLabel { AutomationId = "ATLabel_AccurateTimeLogs", Style = SettingsStyle.SettingCellNameStyle(), Text = Resx.AppResources.accurate_time_logs },
                    new DordarioImage { Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme()) }
                }
            };
            // All flags make the bounds proportional, so (0, 0, 1, 1) places the row at the
            // parent's origin with 100% of its width and height; these attached values only take
            // effect if the button arranges its children as an AbsoluteLayout does.
            AbsoluteLayout.SetLayoutFlags(accurate_time_base, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(accurate_time_base, new Rectangle(0, 0, 1, 1));
            var accurate_time_button = new DordarioSettingLineButton
            {
                Style = SettingsStyle.SettingCellSingleStyle()
            };
            accurate_time_button.Children.Add(accurate_time_base);
            // The anonymous handler builds a new sub-page on every tap, so tapping twice pushes
            // two separate instances; the handler lives with this button, which is discarded when
            // Content is cleared.
            accurate_time_button.Clicked += delegate {
                var subPage = new DordarioMenuGlobalTimeSyncLogsPage();
                Navigation.Push(subPage);
            };
            // Same row pattern as above, with its own automation id and label text.
            var time_adjust_base = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    new DordarioLabel { AutomationId = "ATLabel_TimeAdjustmentLogs", Style = SettingsStyle.SettingCellNameStyle(), Text = Resx.AppResources.time_adjustment_logs },
                    new DordarioImage { Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme()) }
                }
            };
            AbsoluteLayout.SetLayoutFlags(time_adjust_base, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(time_adjust_base, new Rectangle(0, 0, 1, 1));
            var time_adjust_button = new DordarioSettingLineButton
            {
                Style = SettingsStyle.SettingCellSingleStyle()
            };
            time_adjust_button.Children.Add(time_adjust_base);
            // Pushes the time adjustment log page; like every row, it creates the page lazily at
            // click time rather than when the menu is built.
            time_adjust_button.Clicked += delegate {
                var subPage = new DordarioMenuTimeAdjustmentLogsPage();
                Navigation.Push(subPage);
            };
            var connect_logs_base = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    new DordarioLabel { AutomationId = "ATLabel_ConnectionLogs", Style = SettingsStyle.SettingCellNameStyle(), Text = Resx.AppResources.connection_logs },
                    new DordarioImage { Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme()) }
                }
            };
            AbsoluteLayout.SetLayoutFlags(connect_logs_base, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(connect_logs_base, new Rectangle(0, 0, 1, 1));
            var connect_logs_button = new DordarioSettingLineButton
            {
                Style = SettingsStyle.SettingCellSingleStyle()
            };
            connect_logs_button.Children.Add(connect_logs_base);
            // Pushes the connection log page.
            connect_logs_button.Clicked += delegate {
                var subPage = new DordarioMenuConnectionLogsPage();
                Navigation.Push(subPage);
            };
            var watch_logs_base = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    new DordarioLabel { AutomationId = "ATLabel_WatchBatteryLogs", Style = SettingsStyle.SettingCellNameStyle(), Text = Resx.AppResources.watch_battery_logs },
                    new DordarioImage { Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme()) }
                }
            };
            AbsoluteLayout.SetLayoutFlags(watch_logs_base, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(watch_logs_base, new Rectangle(0, 0, 1, 1));
            var watch_logs_button = new DordarioSettingLineButton
            {
                Style = SettingsStyle.SettingCellSingleStyle()

            };
            watch_logs_button.Children.Add(watch_logs_base);
            // Pushes the watch battery log page.
            watch_logs_button.Clicked += delegate {
                var subPage = new DordarioMenuWatchBatteryLogsPage();
                Navigation.Push(subPage);
            };
            // This row's label text is a literal string rather than a resource value, so it reads
            // the same in every language.
            var ga_logs_base = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    new DordarioLabel { AutomationId = "ATLabel_GoogleAnalyticstLogs", Style = SettingsStyle.SettingCellNameStyle(), Text = "Google Analytics Logs" },
                    new DordarioImage { Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme()) }
                }
            };
            AbsoluteLayout.SetLayoutFlags(ga_logs_base, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(ga_logs_base, new Rectangle(0, 0, 1, 1));
            var ga_logs_button = new DordarioSettingLineButton
            {
                Style = SettingsStyle.SettingCellSingleStyle()
            };
            ga_logs_button.Children.Add(ga_logs_base);
            // Pushes the Google Analytics log page.
            ga_logs_button.Clicked += delegate {
                var subPage = new DordarioMenuGoogleAnalyticsLogsPage();
                Navigation.Push(subPage);
            };
            // Also uses a literal label text, like the row above.
            var fb_logs_base = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    new DordarioLabel { AutomationId = "ATLabel_FirebaseLogs", Style = SettingsStyle.SettingCellNameStyle(), Text = "Firebase Logs" },
                    new DordarioImage { Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme()) }
                }
            };
            AbsoluteLayout.SetLayoutFlags(fb_logs_base, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(fb_logs_base, new Rectangle(0, 0, 1, 1));
            var fb_logs_button = new DordarioSettingLineButton
            {
                Style = SettingsStyle.SettingCellSingleStyle()
            };
            fb_logs_button.Children.Add(fb_logs_base);
            // Pushes the Firebase log page.
            fb_logs_button.Clicked += delegate {
                var subPage = new DordarioMenuFirebaseLogsPage();
                Navigation.Push(subPage);
            };
            // The scroll view itself is white while the inner stack takes the themed setting
            // background, so the themed colour shows wherever the stack covers the view. Spacing 0
            // lets separators sit flush against the rows and spacers.
            ScrollView sv = new ScrollView()
            {
                BackgroundColor = Color.White,
                Content = new StackLayout
                {
                    Spacing = 0,
                    Orientation = StackOrientation.Vertical,
                    BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SETTING_BACKGROUND),
                    Children = {
                        new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() },
                        new DordarioSeparator(),
                        accurate_time_button,
                        new DordarioSeparator(),
                        new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() },
                        new DordarioSeparator(),
                        time_adjust_button,
                        new DordarioSeparator(),
                        new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() },
                        new DordarioSeparator(),
                        connect_logs_button,
                        new DordarioSeparator(),
                        new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() },
                        new DordarioSeparator(),
                        watch_logs_button,
                        new DordarioSeparator(),
                        new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() },
                        new DordarioSeparator(),
                        ga_logs_button,
                        new DordarioSeparator(),
                        new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() },
                        new DordarioSeparator(),
                        fb_logs_button,
                        new DordarioSeparator(),
                        new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() }
                    }
                }
            };
            // Unlike the rows, no flags are set here, so these bounds are absolute units equal to
            // the contents area's width and height; they apply only if the page lays Content out
            // as an AbsoluteLayout.
            AbsoluteLayout.SetLayoutBounds(sv, new Rectangle(0, 0, App.Model.Navigation.ContentsArea.Width, App.Model.Navigation.ContentsArea.Height));
            // Assigning Content replaces any previous tree; since OnDisappearingFinished sets it
            // to null, each appearance starts from an empty page.
            Content = sv;
        }
        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();
            // Releasing the view tree here means scroll position and the row buttons with their
            // click handlers are not kept between visits; the next OnAppearingStarted builds them
            // again.
            Content = null;
        }
        public override bool VerifyLayoutCompletion()
        {
            // The result comes entirely from the inherited stack-layout check; this page adds no
            // conditions of its own.
            return VerifyStackLayoutCompletion();
        }
    }
}
