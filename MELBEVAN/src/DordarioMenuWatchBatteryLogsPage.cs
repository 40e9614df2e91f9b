/*
 * Builds a read-only page with one text block for each watch held by BLEManager. Each block shows
 * the watch's nickname, its latest battery log value, up to twelve history values in hexadecimal,
 * and the level WatchUtils.GetBatteryLevel derives from them. The whole view tree is built in
 * OnAppearingStarted and set to null in OnDisappearingFinished, so each appearance reads the watch
 * list again.
 */
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;
using System;
using Xamarin.Forms;

namespace MELBEVAN
{
    class DordarioMenuWatchBatteryLogsPage : GarrezoAppPage
    {
        private System.Collections.Generic.List<RegisteredWatch> mRegisteredWatches;
        public DordarioMenuWatchBatteryLogsPage()
        {
            Title = AppResources.watch_battery_logs;
        }

        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();
            IDordarioTheme theme = App.Model.AppTheme();
            mRegisteredWatches = BLEManager.Instance.RegisteredWatches;

            BackgroundColor = Color.White;

            StackLayout stackLayout = new StackLayout { Spacing = 0, Orientation = StackOrientation.Vertical};
            stackLayout.Children.Add(new BoxView {Style = SettingsStyle.SettingGroupNoTitleStyle()});
            // Both names refer to the same layout object, so everything below is added to
            // stackLayout, under the spacer.
            StackLayout settingContentsLayout = stackLayout as StackLayout;
            if (mRegisteredWatches.Count > 0)
            {
                foreach (var watch in mRegisteredWatches)
                {
                    settingContentsLayout.Children.Add(CreateLineLayout(watch));
                }
                // Each watch block begins with its own separator, and this closing one goes under
                // the last block, so every entry has a line above and below.
                settingContentsLayout.Children.Add(new DordarioSeparator());
            }
            else
            {
                // With no watches, a separator, a centred message 100 units high and another
                // separator take the place of the list.
                settingContentsLayout.Children.Add(new DordarioSeparator());
                DordarioLabel emptyLabel = new DordarioLabel
                {

                    BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                    HeightRequest = 100,
                    WidthRequest = App.Model.Navigation.ContentsArea.Width,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontSize = 12,
                    Text = AppResources.no_watch_is_currently_registered
                };

                settingContentsLayout.Children.Add(emptyLabel);
                settingContentsLayout.Children.Add(new DordarioSeparator());
            }
            var scrollView = new ScrollView
            {
                BackgroundColor = Color.White,
                Content = settingContentsLayout
            };

            Content = scrollView;
        }


        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();
            // Because the view tree is dropped here, OnAppearingStarted has to build everything
            // from scratch rather than update existing views.
            Content = null;
        }

        public override System.Boolean VerifyLayoutCompletion()
        {
            return VerifyStackLayoutCompletion();
        }

        public StackLayout CreateLineLayout(RegisteredWatch aRegisteredWatch)
        {
            string BL_Logs = CreateBatteryLogHistories(aRegisteredWatch.BatteryLogHistories);

            StackLayout stackLayout = new StackLayout
            {
                Spacing = 0,
            };

            stackLayout.Children.Add(new DordarioSeparator());

            var nameLabel = new DordarioLabel { Style = SettingsStyle.SettingCellNameStyle(), Margin = new Thickness(15,30,15,30)};
            // The label has four lines: the nickname, "New " plus the latest log in lowercase hex
            // (0x1A2 shows as 1a2), "Data " plus the history string, and the battery level
            // computed from the latest value, the history and the watch model.
            nameLabel.Text = aRegisteredWatch.NickName + "\nNew " + aRegisteredWatch.BatteryLogLatest.ToString("x") + "\nData " + BL_Logs + "\n" + WatchUtils.GetBatteryLevel(aRegisteredWatch.BatteryLogLatest, aRegisteredWatch.BatteryLogHistories, aRegisteredWatch.WatchModel).ToString();
            stackLayout.Children.Add(nameLabel);

            return stackLayout;
        }

        private String CreateBatteryLogHistories(UInt32[] aLogs)
        {
            string Log = "";
            // Only the first twelve entries are shown: with 20 values the loop stops at index 11,
            // and with 12 or fewer all of them are shown. Each value is followed by a space, so
            // {10, 255} becomes "a ff " and an empty array gives an empty string.
            if (aLogs.Length > 12)
            {
                for(int i = 0; i < 12; i++)
                {
                    Log += aLogs[i].ToString("x") + " ";
                }
            }
            else
            {
                foreach(var log in aLogs)
                {
                    Log += log.ToString("x") + " ";
                }
            }
            return Log;
        }
    }
}
