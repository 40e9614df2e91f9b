/*
 * Lists a registered watch's time-adjustment history as one text row per entry, with the watch
 * nickname as the page title. Each time the page starts appearing, SqueezeTimeAdjustmentHistories
 * trims the history to at most 100 rows. Each row becomes a label, and the rows are placed between
 * spacers and separators inside a scroll view. The content is dropped again when the page finishes
 * disappearing.
 */
using Xamarin.Forms;
using BraroVex;
using SyraZo;
using System.Collections.ObjectModel;

namespace MELBEVAN
{
	class CasioMenuTimeAdjustmentLogsDetailsPage : GarrezoAppPage
	{
		private RegisteredWatch mRegisteredWatch;
		private ObservableCollection<TimeAdjustmentList> mTimeAdjustmentHistories;
		public CasioMenuTimeAdjustmentLogsDetailsPage(RegisteredWatch aRegisteredWatch)
        {
			Title = aRegisteredWatch.NickName;
			mRegisteredWatch = aRegisteredWatch;
		}

		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			IDordarioTheme theme = App.Model.AppTheme();
			mTimeAdjustmentHistories = SqueezeTimeAdjustmentHistories(mRegisteredWatch);

			//リスト用コンテナ
			StackLayout logsLayout = new StackLayout
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
			};

			// Every row, the last one included, is followed by a separator, and one more separator
			// sits above the list, so each row is ruled on both sides.
			foreach (TimeAdjustmentList data in mTimeAdjustmentHistories)
			{
				logsLayout.Children.Add(CreateData(theme, data));
				logsLayout.Children.Add(new DordarioSeparator());
			}

			//リストのラッパー
			StackLayout mLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
				Children = {
					new BoxView{ HeightRequest = 35 },
					new DordarioSeparator(), 
					logsLayout,
					new BoxView{ HeightRequest = 30 }, }
        	};

            ScrollView scrollView = new ScrollView{BackgroundColor = Color.White};
            scrollView.Content = mLayout;

			//ページ自身
            Content = scrollView;
		}


		/// <summary>
		/// Each row is a fixed-height label whose text is the wrapper's string.
		/// </summary>
		DordarioLabel CreateData(IDordarioTheme theme, TimeAdjustmentList aData)
		{
			DordarioLabel logLabel = new DordarioLabel
			{
				HeightRequest = 45,
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(15, 0, 15, 0),
				VerticalTextAlignment = TextAlignment.Center,
				FontSize = 11,
				TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				Text = aData.ListItem.ToString(),
			};
			return logLabel;
		}



		protected override void OnDisappearingFinished()
        {
			base.OnDisappearingFinished();

			// Frees the rows; OnAppearingStarted rebuilds them from the watch's current history.
			Content = null;
		}

		#region UI_AutomationTest
		public override bool VerifyLayoutCompletion()
		{
			return VerifyStackLayoutCompletion();
		}
		#endregion

		/// <summary>
		/// Copies entries in stored order. More than 100 keeps indexes 0 to 99, so 250 entries give
		/// the first 100. Two to 100 keeps all of them. Exactly one reaches the final branch and
		/// takes index 0. None gives a single placeholder message row.
		/// </summary>
		private ObservableCollection<TimeAdjustmentList> SqueezeTimeAdjustmentHistories(RegisteredWatch aRegisteredWatch)
		{
			ObservableCollection<TimeAdjustmentList> timeAdjustmentLog = new ObservableCollection<TimeAdjustmentList>();
			if (aRegisteredWatch.TimeAdjustmentHistories.Count > 100)
            {
                for (int idx = 0; idx < 100; idx++)
                {
					timeAdjustmentLog.Add(new TimeAdjustmentList(aRegisteredWatch.TimeAdjustmentHistories[idx]));
                }
            }
            else if (aRegisteredWatch.TimeAdjustmentHistories.Count > 1)
            {
                for (int idx = 0; idx < aRegisteredWatch.TimeAdjustmentHistories.Count; idx++)
                {
					timeAdjustmentLog.Add(new TimeAdjustmentList(aRegisteredWatch.TimeAdjustmentHistories[idx]));
                }
            }
            else if (aRegisteredWatch.TimeAdjustmentHistories.Count == 0)
            {
				timeAdjustmentLog.Add(new TimeAdjustmentList("No Time Adjustment Histories."));
            }
            else
            {
				timeAdjustmentLog.Add(new TimeAdjustmentList(aRegisteredWatch.TimeAdjustmentHistories[0]));
                
            }
			return timeAdjustmentLog;
		}

		/// <summary>
		/// Wrapper that holds one display string per row. ListItem can only be set through the
		/// constructor.
		/// </summary>
		private class TimeAdjustmentList
		{
			public TimeAdjustmentList(string listItem)
			{
				ListItem = listItem;
			}

			public string ListItem { get; private set; }
		}
	}
}
