/*
 * Lists the registered watches from BLEManager.Instance.RegisteredWatches as tappable rows.
 * Tapping a row pushes a details page for that watch. The details page shows one label per entry
 * in the watch's ConnectionHistories, using each entry's DumpLogs and capping at the first 100, or
 * a single placeholder line when there are none. Both pages build their content in
 * OnAppearingStarted and set Content to null in OnDisappearingFinished, so the views are rebuilt
 * on every appearance.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using BraroVex;
using SyraZo;
using PT_EXTRA_Lib;
using System;
using System.Collections.ObjectModel;

namespace MELBEVAN
{
	internal class DordarioMenuConnectionLogsDetailsPage : GarrezoAppPage
	{
		/// <summary>
		/// Holds one line of text to display. ListItem can be set only through the constructor.
		/// </summary>
		class ConnectionList
		{
			public ConnectionList(string listItem)
			{
				ListItem = listItem;
			}
			public string ListItem { get; private set; }
		};
		private RegisteredWatch mRegisteredWatch;
		/// <summary>
		/// Filled again on every appearance and only enumerated once to create labels. No view is
		/// bound to it.
		/// </summary>
		ObservableCollection<ConnectionList> mConnectionHistories;

		public DordarioMenuConnectionLogsDetailsPage(RegisteredWatch aRegisteredWatch)
		{
			Title = aRegisteredWatch.NickName;
			mRegisteredWatch = aRegisteredWatch;
		}

		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			var theme = App.Model.AppTheme();

			mConnectionHistories = SqueezeConnectionHistory(mRegisteredWatch);

			var contentStackLayout = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand };
			// Each entry becomes a label followed by a separator, so the separators fall below
			// each line.
			foreach (var connectionlist in mConnectionHistories)
			{
				contentStackLayout.Children.Add(CreateData(theme, connectionlist));
				contentStackLayout.Children.Add(new DordarioSeparator());
			}
			// Fixed spacers of 35 above and 30 below frame the separator and the list.
			var containerStack = new StackLayout()
			{
				HorizontalOptions = LayoutOptions.FillAndExpand, 
				Spacing = 0,
				Children =
				{
					new BoxView(){HeightRequest = 35},
					new DordarioSeparator(),
					contentStackLayout,
					new BoxView(){HeightRequest = 30}
				}
			};
			var scrollView = new ScrollView
			{
				BackgroundColor = Color.White,
				Content = containerStack
			};
			Content = scrollView;
		}
		/// <summary>
		/// Every line has a fixed height of 45 and a font size of 11, with 15 of margin on each
		/// side.
		/// </summary>
		private DordarioLabel CreateData(IDordarioTheme theme, ConnectionList aData)
		{
			var line = new DordarioLabel
			{
				HeightRequest = 45,
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(15, 0, 15, 0),
				VerticalTextAlignment = TextAlignment.Center,
				FontSize = 11,
				TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				Text = aData.ListItem.ToString()
			};
			return line;
		}
		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();
			// Releases the built view tree. OnAppearingStarted creates a new one if the page
			// appears again.
			Content = null;
		}
		#region test

		public override bool VerifyLayoutCompletion()
		{
			return base.VerifyStackLayoutCompletion();
		}
		#endregion
		/// <summary>
		/// Converts histories into display lines. For example, 250 entries give indexes 0 to 99, 3
		/// entries give all 3, 1 entry gives that one, and 0 entries give a single "No Connection
		/// Histories." line. The "&gt;1" and "&gt;0" branches both copy every entry.
		/// </summary>
		private ObservableCollection<ConnectionList> SqueezeConnectionHistory(RegisteredWatch aRegisteredWatch)
		{
			var result = new ObservableCollection<ConnectionList>();
		
			if(aRegisteredWatch.ConnectionHistories.Count > 100)
			{
				for(int i = 0; i < 100; i++)
				{
					result.Add(new ConnectionList(aRegisteredWatch.ConnectionHistories[i].DumpLogs));
				}
			}
			else if(aRegisteredWatch.ConnectionHistories.Count > 1)
			{
				for(int i = 0; i < aRegisteredWatch.ConnectionHistories.Count; i++)
				{
					result.Add(new ConnectionList(aRegisteredWatch.ConnectionHistories[i].DumpLogs));
				}
			}
			else if (aRegisteredWatch.ConnectionHistories.Count > 0)
			{
				result.Add(new ConnectionList(aRegisteredWatch.ConnectionHistories[0].DumpLogs));
			}
			else
			{
				result.Add(new ConnectionList("No Connection Histories."));
			}
			return result;
		}
	}
	internal class DordarioMenuConnectionLogsPage : GarrezoAppPage
	{
		private List<RegisteredWatch> mRegisteredWatches;

		public DordarioMenuConnectionLogsPage()
		{
			Title = MELBEVAN.Resx.AppResources.connection_logs;
		}
		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();
			
			var theme = App.Model.AppTheme();
			
			// A fresh reference is read from BLEManager each time the page appears, so newly
			// registered watches show up.
			mRegisteredWatches = BLEManager.Instance.RegisteredWatches;
			BackgroundColor = Color.White;
			var layout = new StackLayout { Spacing = 0, Orientation = StackOrientation.Vertical} ;
			layout.Children.Add(new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() });
			// With no watches, a centered message label as wide as the navigation content area
			// takes the place of the rows.
			if(mRegisteredWatches.Count > 0)
			{
				foreach(var watch in mRegisteredWatches)
				{
					layout.Children.Add(CreateLineLayout(watch));
				}
				// Each row brings its own separator above it, so one more separator closes the
				// list below the last row.
				layout.Children.Add(new DordarioSeparator());
			}
			else
			{
				layout.Children.Add(new DordarioSeparator());
				var title = new DordarioLabel
				{
					BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
					HeightRequest = 100,
					WidthRequest = App.Model.Navigation.ContentsArea.Width,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
					VerticalTextAlignment = TextAlignment.Center,
					HorizontalTextAlignment = TextAlignment.Center,
					FontSize = 12,
					Text = MELBEVAN.Resx.AppResources.no_watch_is_currently_registered
				};
				layout.Children.Add(title);
				layout.Children.Add(new DordarioSeparator());
			}
			Content = new ScrollView
			{
				BackgroundColor = Color.White,
				Content = layout
			};
		}

		public StackLayout CreateLineLayout(RegisteredWatch aRegisteredWatch)
		{
			var layout = new StackLayout { Spacing = 0, Orientation = StackOrientation.Vertical};
			layout.Children.Add(new DordarioSeparator());
			layout.Children.Add(CreateLineButton(aRegisteredWatch));
			return layout;
		}
		public DordarioSettingLineButton CreateLineButton(RegisteredWatch aRegisteredWatch)
		{
			var stack = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				Children =
				{
					new DordarioLabel
					{
						Style = SettingsStyle.SettingCellNameStyle(),
						Text = aRegisteredWatch.NickName,
					},
					new DordarioImage
					{
						Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme())
					},
				}
			};
			// The All flags with bounds (0, 0, 1, 1) make the stack fill the whole button area
			// proportionally.
			AbsoluteLayout.SetLayoutFlags(stack, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(stack, new Rectangle { X = 0, Y = 0, Width = 1, Height = 1 });
			var absolute = new DordarioSettingLineButton
			{
				Style = SettingsStyle.SettingCellSingleStyle(),
				Children =
				{
					stack
				}
			};
			// The handler captures this row's watch, and each click creates a new details page for
			// it.
			absolute.Clicked += new EventHandler((s, a) =>
			{
				var page = new DordarioMenuConnectionLogsDetailsPage(aRegisteredWatch);
				Navigation.Push(page, true, null, null, false);
			});
			return absolute;
		}
		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();
			// Drops the view tree, and OnAppearingStarted rebuilds it from the current watch list.
			Content = null;
		}
		#region test

		public override bool VerifyLayoutCompletion()
		{
			return base.VerifyStackLayoutCompletion();
		}
		#endregion
	}
}
