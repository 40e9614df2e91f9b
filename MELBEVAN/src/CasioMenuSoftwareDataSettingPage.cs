/*
 * Shows the downloaded version entries for one air-data category and watch model, each with a file
 * name, a version name and an ON/OFF flag, plus a button that deletes the downloaded data. The
 * constructor builds the fixed frame once: title, list container, separator, spacer and delete
 * button. After that, only the children of mVersionListLayout are replaced.
 * UpdateVersionListLayout re-reads the list from the AirDataManager singleton and redraws it each
 * time the page starts appearing and right after a deletion, so the rows follow the manager's
 * current state.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using BraroVex;
using SyraZo;
using SyraZo.Native;
using static SyraZo.WatchConstants;

namespace MELBEVAN
{
    class CasioMenuSoftwareDataSettingPage : GarrezoAppPage
    {
        readonly AirData mAirData;
        readonly WatchModel mWatchModel;
        readonly AirDataManager mAirDataManager = AirDataManager.Instance;
        /// <summary>
        /// Created in the constructor and kept for the page's lifetime. UpdateVersionListLayout
        /// clears and refills its children, so it must be assigned before that method runs.
        /// </summary>
        StackLayout mVersionListLayout;

        public CasioMenuSoftwareDataSettingPage(AirData aAirData, WatchModel aWatchModel)
        {
            Title = "DataSettingPage";
            CasioTheme theme = App.Model.AppTheme();

            mAirData = aAirData;
            mWatchModel = aWatchModel;

            StackLayout layout = new StackLayout { Spacing = 0 };

            // The title reads "model name - category" and uses the same shortened label for one
            // category as the select page.
            var categoryLabel = new DordarioLabel
            {
                Text = String.Format("{0} - {1}", WatchUtils.GetModelName(mWatchModel), (mAirData == AirData.SonyFirm ? "S-Firm" : mAirData.ToString())),
                Style = SettingsStyle.SettingGroupTitleStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE)
            };
            layout.Children.Add(categoryLabel);

            mVersionListLayout = new StackLayout
            {
                Style = SettingsStyle.SettingGroupStyle(theme),
            };
            layout.Children.Add(mVersionListLayout);

            layout.Children.Add(new DordarioSeparator());

            layout.Children.Add(new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() });

            var deleteButton = new DordarioButton()
            {
                Text = "Delete download data",
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
                FontSize = 14,
                HeightRequest = 50,
                Margin = new Thickness(15, 0, 15, 0),
            };
            // Deleting and then redrawing keeps the list in step with the manager. Without the
            // redraw, the old rows would stay until the page appeared again.
            deleteButton.Clicked += (object sender, EventArgs args) =>
                {
                    mAirDataManager.DeleteDownloadData(mAirData, mWatchModel);
                    UpdateVersionListLayout();
                };
            layout.Children.Add(deleteButton);

            ScrollView scrollView = new ScrollView{ BackgroundColor = Color.White };
            scrollView.Content = layout;

            Content = scrollView;
        }

		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

            // Runs on every appearance, because the constructor leaves the list container empty.
            UpdateVersionListLayout();
		}

		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();
		}

        void UpdateVersionListLayout()
        {
            var theme = App.Model.AppTheme();

            var versionInfosList = mAirDataManager.GetVersionInfoList(mAirData, mWatchModel);
            // A missing or empty result becomes a single placeholder row with "No data" as its
            // file name and an empty version name. Its Enable is left unset here.
            if((versionInfosList == null) || (versionInfosList.Count == 0))
            {
                if(versionInfosList == null)
                {
                    versionInfosList = new List<AirDataVersionInfo>();
                }
                versionInfosList.Add(new AirDataVersionInfo{ FileName = "No data", VersionName = "" });
            }

            var first = true;
            // Clearing first makes repeated calls replace the rows instead of appending to them.
            mVersionListLayout.Children.Clear();
            foreach(var versionInfo in versionInfosList)
            {
                // The first row is preceded by a plain separator and later rows by a line-style
                // one, matching the select page.
                if(first)
                {
                    mVersionListLayout.Children.Add(new DordarioSeparator());
                    first = false;
                }
                else
                {
                    mVersionListLayout.Children.Add(new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() });

                }

                var fileNameLabel = new DordarioLabel
                {
                    Style = SettingsStyle.SettingCellNameStyle(),
                    Text = versionInfo.FileName,
                };
                var versionLabel = new DordarioLabel
                {
                    Style = SettingsStyle.SettingCellStatusStyle(),
                    TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT),
                    Text = versionInfo.VersionName,
                };
                // The file name stacks above the version name, and FillAndExpand lets this column
                // take the spare width, which pushes the ON/OFF label to the end of the row.
                var nameLayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 7,
                    Children = { fileNameLabel, versionLabel },
                };

                var enableLabel = new DordarioLabel
                {
                    Style = SettingsStyle.SettingCellStatusStyle(),
                    TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT),
                    Text = versionInfo.Enable ? "ON" : "OFF",
                };

                var enableLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center,
                    Style = SettingsStyle.SettingCellDoubleStyle(),
                    BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                    Children = { nameLayout, enableLabel }
                };
                mVersionListLayout.Children.Add(enableLayout);
            }
        }

		#region UI_AutomationTest
		public override bool VerifyLayoutCompletion()
		{
			return VerifyStackLayoutCompletion();
		}
		#endregion
	}
}
