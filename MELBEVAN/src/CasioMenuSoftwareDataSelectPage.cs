/*
 * Builds a scrollable page for one watch model that shows a status row for each air-data category
 * and opens a detail page when a row is tapped. The layout is rebuilt every time the page starts
 * appearing and dropped when it finishes disappearing, so the status text is re-read from the
 * AirDataManager singleton on each visit. OnAppearingStarted walks the AirData enum, filters it by
 * the model's GPS feature, and passes each kept value to AddItem. AddItem reduces that category's
 * version list to one status word and wraps the row in a button that pushes
 * CasioMenuSoftwareDataSettingPage.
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
    class CasioMenuSoftwareDataSelectPage : GarrezoAppPage
    {
		/// <summary>
		/// Model that drives the title, the category filter and every row's version data; it is set
		/// once by the constructor.
		/// </summary>
		private WatchModel mWatchModel;
        public CasioMenuSoftwareDataSelectPage(WatchModel aWatchModel)
		{
			this.Title = "AirDataSelect";
			mWatchModel = aWatchModel;
        }

		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			CasioTheme theme = App.Model.AppTheme();
			StackLayout sv = new StackLayout { Spacing = 0 };
			this.AddTitle(sv, mWatchModel);

			StackLayout setGroup = new StackLayout
			{
				Style = SettingsStyle.SettingGroupStyle(theme),
			};

			/*AirData*/
			bool isFirstCell = true;

			AirDataManager mAirDataManager = AirDataManager.Instance;

			// Rows appear in the enum's declared order. Models with the GPS feature get every
			// category, and other models get only Dst and LeapSecond.
			foreach (AirData data in Enum.GetValues(typeof(AirData)))
			{
				if (AppModel.HasFeaturesGPS(mWatchModel) == true || data == AirData.Dst || data == AirData.LeapSecond){
					// The first kept row is preceded by a plain separator and later rows by a
					// line-style one, so the group opens with the plain rule.
					if (isFirstCell){
						setGroup.Children.Add(new DordarioSeparator());
						isFirstCell = false;
					}else{
						setGroup.Children.Add(new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() });
					}
					AddItem(setGroup, data, mWatchModel);
				}
			}

			// Closing plain separator after the last row; it is added even when no category was
			// kept.
			setGroup.Children.Add(new DordarioSeparator());

			sv.Children.Add(setGroup);

			ScrollView scrollView = new ScrollView();
			scrollView.BackgroundColor = Color.White;
			scrollView.Content = sv;
            Content = scrollView;
		}

		private void AddTitle(StackLayout aLayout, WatchModel watchModel)
		{
			string title = WatchUtils.GetModelName(watchModel);
			CasioTheme theme = App.Model.AppTheme();

			DordarioLabel TitleLabel = new DordarioLabel
			{
				AutomationId = "ATLabel_Group",
				Text = title,
				TextColor = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
				Style = SettingsStyle.SettingGroupTitleStyle(),
			};

			aLayout.Children.Add(TitleLabel);
		}

		private void AddItem(StackLayout aLayout, AirData airData, WatchModel watchModel)
		{
			Log.Debug(string.Empty, "CasioMenuSoftwareDataSelectPage.AddItem | AirData is {0}, WatchModel is {1}", airData.ToString(), watchModel.ToString());
			CasioTheme theme = App.Model.AppTheme();

			// label of CategoryName
			string subtitle = (airData == AirData.SonyFirm ? "S-Firm" : airData.ToString());

			// label of Status
			string status;
			AirDataManager mAirDataManager = AirDataManager.Instance;
			List<AirDataVersionInfo> versionInfosList = mAirDataManager.GetVersionInfoList(airData, watchModel);

			// Status word: a missing or empty list gives "No data", a single entry shows its own
			// Enable flag, and several entries show ON only if every one is enabled. For example,
			// three entries with one disabled give OFF.
			if ((versionInfosList == null) || (versionInfosList.Count == 0))
			{
				status = "No data";
			}
			else if (versionInfosList.Count == 1)
			{
				status = (versionInfosList[0].Enable ? "ON" : "OFF");
			}
			else
			{
				bool allEnables = true;
				foreach (AirDataVersionInfo info in versionInfosList)
				{
					allEnables = (allEnables && info.Enable);
				}
				status = (allEnables ? "ON" : "OFF");
			}

			StackLayout cellLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,

				Children = {
					new DordarioLabel {
						Style = SettingsStyle.SettingCellNameStyle(),
						Text = subtitle,
					}, 
					new DordarioLabel {
						Style = SettingsStyle.SettingCellStatusStyle(),
						TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT),
						Text = status,
					},
					new DordarioImage {
						Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme()),
					},
				},
			};

			// Proportional flags with bounds (0, 0, 1, 1) ask an AbsoluteLayout parent to stretch
			// the row over its full width and height.
			AbsoluteLayout.SetLayoutFlags(cellLayout, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(cellLayout, new Rectangle(0, 0, 1, 1));

			DordarioSettingLineButton item = new DordarioSettingLineButton
			{
				Style = SettingsStyle.SettingCellSingleStyle(),

				Children = { cellLayout }
			};

			// The handler captures this row's category and model, so each row opens the setting
			// page for its own pair.
			item.Clicked += (object s, EventArgs a) =>
			                {
								CasioMenuSoftwareDataSettingPage nextPage = new CasioMenuSoftwareDataSettingPage(airData, watchModel);
								Navigation.Push(nextPage);
			                };

			aLayout.Children.Add(item);
		}

		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();

			// Dropping the content frees the rows. OnAppearingStarted rebuilds them, which also
			// refreshes the status after returning from the setting page.
			Content = null;
		}

		#region UI_AutomationTest
		public override bool VerifyLayoutCompletion()
		{
			return VerifyStackLayoutCompletion();
		}
		#endregion
	}
}
