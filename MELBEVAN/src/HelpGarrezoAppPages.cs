/*
 * Four help pages, each a GarrezoAppPage showing one scrollable column of centred heading text, an
 * illustration and explanatory text, coloured and fonted from the current app theme. Each
 * constructor sets the navigation title, and a ScreenNameForAnalytics override supplies the
 * analytics name. OnAppearingStarted builds a new view tree on every appearance and
 * OnDisappearingFinished drops it by setting Content to null, so the page has no content between
 * those two calls. The model-change page also adds a tappable setting row that pushes
 * HelpRepeatingPage. VerifyLayoutCompletion in each page defers to the base
 * VerifyStackLayoutCompletion.
 */
using System.Linq;
using Xamarin.Forms;
using BraroVex;
using MELBEVAN.Resx;

namespace MELBEVAN
{
	/// <summary>
	/// Help location info page
	/// </summary>
	internal class HelpLocationInfoPage: GarrezoAppPage
	{
		#region Members

		/// <summary>
		/// Root scroll view of the current view tree, the same object given to Content; it is
		/// replaced with a new instance on each appearance.
		/// </summary>
		private ScrollView mScrollView;

		#endregion // Members

		#region Properties

		/// <summary>
		/// Title for AnalyticsService
		/// </summary>
		protected override string ScreenNameForAnalytics => ScreenNameResources.about_setting_of_location_service;

		#endregion // Properties

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public HelpLocationInfoPage()
		{
			// The title uses the same resource string as the first label, so the heading repeats
			// the navigation title.
			this.Title = AppResources.about_setting_of_location_service;
		}
		#endregion //Constructor

		#region Event handler
		/// <summary>
		/// Calls the base first, then creates every control anew, so theme colours and fonts are
		/// read again on each appearance.
		/// </summary>
		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			// This local shadows the AppTheme type, which is why the color and font constants
			// below are written as MELBEVAN.AppTheme.
			var AppTheme = App.Model.AppTheme();

			//--- Direction text area ---
			var direcitonText = new DordarioLabel()
			{
				AutomationId = "ATLabel_Text1",
				Text = AppResources.about_setting_of_location_service,
				Style = SettingsStyle.DescriptionTextStyle(),
				TextColor = AppTheme.GetTextColor(MELBEVAN.AppTheme.COLOR_CELL_TEXT),
				LineSpacingExtra = 3,	//  Because last line has space 0 is 16 + 3.
				HorizontalTextAlignment = TextAlignment.Center,
				Margin = new Thickness(15, 45, 15, 30),
				DesignFont = AppTheme.GetDesignFont(MELBEVAN.AppTheme.FONT_ALPHA_REGULAR)
			};
			// These absolute-layout attached values (proportional position, auto-sized at origin)
			// are read only by an AbsoluteLayout parent; here the label sits in a StackLayout.
			AbsoluteLayout.SetLayoutFlags(direcitonText, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(direcitonText, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			//--- Direction image ---
			var exampleLocationIcon = new DordarioImage()
			{
				HorizontalOptions = LayoutOptions.Center,
				Source = "cmn_figure_help_mapicon",
				WidthRequest = 30,
				HeightRequest = 50
			};

			//--- Direction text area ---
			var direcitonText2 = new DordarioLabel()
			{
				AutomationId = "ATLabel_Text2",
				Text = Device.RuntimePlatform == "Android" ? AppResources.this_app_uses_location_information_a : AppResources.this_app_uses_location_information,
				Style = SettingsStyle.DescriptionTextStyle(),
				TextColor = AppTheme.GetTextColor(MELBEVAN.AppTheme.COLOR_CELL_TEXT),
				LineSpacingExtra = 3,	//  Because last line has space 0 is 16 + 3.
				Margin = new Thickness(15, 30, 15, 35),
				DesignFont = AppTheme.GetDesignFont(MELBEVAN.AppTheme.FONT_ALPHA_REGULAR)
			};
			// The label above takes the Android-specific resource only when Device.RuntimePlatform
			// is exactly "Android"; every other platform gets the general string.
			AbsoluteLayout.SetLayoutFlags(direcitonText2, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(direcitonText2, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			// With Spacing 0 the gaps come only from margins: the heading's bottom margin of 30
			// sits above the icon, and the second label's top margin of 30 sits below it.
			this.mScrollView =
				new ScrollView
				{
					Content = new StackLayout
					{
						BackgroundColor = AppTheme.GetBackgroundColor(MELBEVAN.AppTheme.COLOR_ENTRY_BACKGROUND),
						Spacing = 0,
						Children = {
							direcitonText,
							exampleLocationIcon,
							direcitonText2
						}
					}
				};

			// Assigning Content is what makes the newly built tree visible.
			this.Content = this.mScrollView;
		}

		/// <summary>
		/// Runs after the page has finished disappearing.
		/// </summary>
		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();

			// Dropping Content releases the controls built in OnAppearingStarted; the next
			// appearance rebuilds them.
			this.Content = null;
		}

		public override bool VerifyLayoutCompletion()
		{
			// Layout completion is judged by the base class's stack-layout check.
			return VerifyStackLayoutCompletion();
		}

		#endregion // Event handler
	}

	/// <summary>
	/// Help model change page
	/// </summary>
	internal class HelpModelChangePage : GarrezoAppPage
	{
		#region Members

		/// <summary>
		/// Root scroll view of the current view tree, rebuilt on each appearance.
		/// </summary>
		private ScrollView mScrollView;

		#endregion // Members

		#region Properties

		/// <summary>
		/// Title for AnalyticsService
		/// </summary>
		protected override string ScreenNameForAnalytics => ScreenNameResources.if_you_change_the_model;

		#endregion // Properties

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public HelpModelChangePage()
		{
			// The same resource string is used for the heading label, so title and heading match.
			this.Title = AppResources.if_you_change_the_model;
		}
		#endregion //Constructor

		#region Event handler
		/// <summary>
		/// Builds the same text, image, text pattern as the other pages, then adds a separated
		/// setting row that opens a further help page.
		/// </summary>
		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			// Read on each appearance, so the row width follows the current contents area; for
			// example a width of 375 gives 330, which is passed with the title label to
			// SettingHelpButton.
			var entryWidth = App.Model.Navigation.ContentsArea.Width - 45;

			// This local shadows the AppTheme type, which is why the color and font constants
			// below are written as MELBEVAN.AppTheme.
			var AppTheme = App.Model.AppTheme();

			//--- Direction text area ---
			var direcitonText = new DordarioLabel()
			{
				AutomationId = "ATLabel_Text1",
				Text = AppResources.if_you_change_the_model,
				Style = SettingsStyle.DescriptionTextStyle(),
				TextColor = AppTheme.GetTextColor(MELBEVAN.AppTheme.COLOR_CELL_TEXT),
				LineSpacingExtra = 3,	//  Because last line has space 0 is 16 + 3.
				HorizontalTextAlignment = TextAlignment.Center,
				Margin = new Thickness(15, 45, 15, 30),
				DesignFont = AppTheme.GetDesignFont(MELBEVAN.AppTheme.FONT_ALPHA_REGULAR)
			};
			// Proportional position with auto-size bounds at the origin; only an AbsoluteLayout
			// parent reads these values.
			AbsoluteLayout.SetLayoutFlags(direcitonText, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(direcitonText, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			//--- Direction image ---
			var procedureImage = new DordarioImage()
			{
				HorizontalOptions = LayoutOptions.Center,
				Source = "cmn_figure_help_smartphone_watch_link"
			};

			//--- Direction text ---
			var directionText = new DordarioLabel()
			{
				AutomationId = "ATLabel_Text2",
				Text = AppResources.please_clear_the_pairing_information,
				Style = SettingsStyle.DescriptionTextStyle(),
				TextColor = AppTheme.GetTextColor(MELBEVAN.AppTheme.COLOR_CELL_TEXT),
				LineSpacingExtra = 3,	//  Because last line has space 0 is 16 + 3.
				Margin = new Thickness(15, 30, 15, 35),
				DesignFont = AppTheme.GetDesignFont(MELBEVAN.AppTheme.FONT_ALPHA_REGULAR)
			};
			// This label is directionText, a separate control from the heading direcitonText
			// despite the close spelling.
			AbsoluteLayout.SetLayoutFlags(directionText, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(directionText, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			//--- Clear pairing title text ---
			var titleText = new DordarioLabel()
			{
				AutomationId = "ATLabel_Repeating",
				Text = AppResources.clear_the_pairing_information,
				Style = SettingsStyle.SettingCellNameStyle(),
				TextColor = AppTheme.GetTextColor(MELBEVAN.AppTheme.COLOR_CELL_TEXT),
				LineSpacingExtra = 3,	//  Because last line has space 0 is 16 + 3.
				Margin = new Thickness(0, 14, 20, 14),
				DesignFont = AppTheme.GetDesignFont(MELBEVAN.AppTheme.FONT_ALPHA_REGULAR)
			};

			//--- Title and indicator row ---
			var titleLayout = new StackLayout()
			{
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				Spacing = 0,
				Children = {
					titleText,
					new DordarioImage() {
						Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme())
					}
				}
			};
			// Flags All with bounds (0, 0, 1, 1) ask for the full width and height of the parent
			// cell in proportional units.
			AbsoluteLayout.SetLayoutFlags(titleLayout, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(titleLayout, new Rectangle(0, 0, 1, 1));

			//--- Setting cell ---
			var settingCell = new DordarioSettingLineButton()
			{
				AutomationId = "ATButton_Repeating",
				Style = SettingsStyle.SettingHelpButton(titleText, entryWidth),
				Children = {
					titleLayout
				},
			};
			//--- Event handler : Tap cell ---
			settingCell.Clicked += (s, a) => {
				// A new HelpRepeatingPage is created on every tap, so repeated taps each push a
				// separate instance.
				var nextPage = new HelpRepeatingPage();
				// Pushes through this page's Navigation property, so the help page stacks above
				// this one.
				this.Navigation.Push(nextPage);
			};

			// Separators above and below the setting cell frame it as a single list row.
			this.mScrollView =
				new ScrollView
				{
					Content = new StackLayout
					{
						BackgroundColor = AppTheme.GetBackgroundColor(MELBEVAN.AppTheme.COLOR_ENTRY_BACKGROUND),
						Spacing = 0,
						Children = {
							direcitonText,
							procedureImage,
							directionText,
							new DordarioSeparator(),
							settingCell,
							new DordarioSeparator()
						}
					}
				};

			// Publishing the tree last means the click handler is already attached when the cell
			// becomes visible.
			this.Content = this.mScrollView;
		}

		/// <summary>
		/// Runs once the page has left the screen.
		/// </summary>
		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();

			// Clearing Content drops the cell and its click handler; the next appearance rebuilds
			// both.
			this.Content = null;
		}

		public override bool VerifyLayoutCompletion()
		{
			// Completion is checked by the base stack-layout routine.
			return VerifyStackLayoutCompletion();
		}
		#endregion // Event handler
	}

	/// <summary>
	/// Help power save page
	/// </summary>
	internal class HelpPowerSavePage: GarrezoAppPage
	{
		#region Members

		/// <summary>
		/// Root scroll view for the current appearance.
		/// </summary>
		private ScrollView mScrollView;

		#endregion // Members

		#region Properties

		/// <summary>
		/// Title for AnalyticsService
		/// </summary>
		protected override string ScreenNameForAnalytics => ScreenNameResources.when_the_smartphone_is_set_to_the_power;
		#endregion // Properties

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public HelpPowerSavePage()
		{
			// The title shares its resource with the heading label.
			this.Title = AppResources.when_the_smartphone_is_set_to_the_power;
		}
		#endregion //Constructor

		#region Event handler
		/// <summary>
		/// Rebuilds the heading, battery illustration and explanation each time the page starts
		/// appearing.
		/// </summary>
		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			// This local shadows the AppTheme type, which is why the color and font constants
			// below are written as MELBEVAN.AppTheme.
			var AppTheme = App.Model.AppTheme();

			//--- Direction text area ---
			var direcitonText = new DordarioLabel()
			{
				AutomationId = "ATLabel_Text1",
				Text = AppResources.when_the_smartphone_is_set_to_the_power,
				Style = SettingsStyle.DescriptionTextStyle(),
				TextColor = AppTheme.GetTextColor(MELBEVAN.AppTheme.COLOR_CELL_TEXT),
				LineSpacingExtra = 3,	//  Because last line has space 0 is 16 + 3.
				HorizontalTextAlignment = TextAlignment.Center,
				Margin = new Thickness(15, 45, 15, 30),
				DesignFont = AppTheme.GetDesignFont(MELBEVAN.AppTheme.FONT_ALPHA_REGULAR)
			};
			// Auto-sized, proportionally positioned at the origin; read only under an
			// AbsoluteLayout.
			AbsoluteLayout.SetLayoutFlags(direcitonText, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(direcitonText, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			//--- Direction image ---
			var caseLedMarker = new DordarioImage()
			{
				HorizontalOptions = LayoutOptions.Center,
				Source = "cmn_figure_help_bat"
			};

			//--- Direction text area2 ---
			var directionText = new DordarioLabel()
			{
				AutomationId = "ATLabel_Text2",
				Text = AppResources.if_the_smartphone_is_set_to_power_saving,
				Style = SettingsStyle.DescriptionTextStyle(),
				TextColor = AppTheme.GetTextColor(MELBEVAN.AppTheme.COLOR_CELL_TEXT),
				LineSpacingExtra = 3,	//  Because last line has space 0 is 16 + 3.
				Margin = new Thickness(15, 30, 15, 35),
				DesignFont = AppTheme.GetDesignFont(MELBEVAN.AppTheme.FONT_ALPHA_REGULAR)
			};
			// The explanation label uses the same style and colour as the heading but is
			// left-aligned by default, since it sets no HorizontalTextAlignment.
			AbsoluteLayout.SetLayoutFlags(directionText, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(directionText, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			// Zero spacing leaves vertical gaps to the label margins (45 above the heading, 35
			// below the explanation).
			this.mScrollView =
				new ScrollView
				{
					Content = new StackLayout
					{
						BackgroundColor = AppTheme.GetBackgroundColor(MELBEVAN.AppTheme.COLOR_ENTRY_BACKGROUND),
						Spacing = 0,
						Children = {
							direcitonText,
							caseLedMarker,
							directionText
						}
					}
				};

			// Assigning Content shows the rebuilt tree.
			this.Content = this.mScrollView;
		}

		/// <summary>
		/// Runs after the page has fully disappeared.
		/// </summary>
		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();

			// Releases the view tree until the next OnAppearingStarted.
			this.Content = null;
		}

		public override bool VerifyLayoutCompletion()
		{
			// Delegates the completion check to the base class.
			return VerifyStackLayoutCompletion();
		}
		#endregion // Event handler
	}

	/// <summary>
	/// Help re install page
	/// </summary>
	internal class HelpReInstallPage : GarrezoAppPage
	{
		#region Members

		/// <summary>
		/// Root scroll view for the current appearance.
		/// </summary>
		private ScrollView mScrollView;

		#endregion // Members

		#region Properties

		/// <summary>
		/// Title for AnalyticsService
		/// </summary>
		protected override string ScreenNameForAnalytics => ScreenNameResources.delete_and_reinstall_this_application;
		#endregion // Properties

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public HelpReInstallPage()
		{
			// The title shares its resource with the heading label.
			this.Title = AppResources.delete_and_reinstall_this_application;
		}
		#endregion //Constructor

		#region Event handler
		/// <summary>
		/// Rebuilds the heading, app-icon illustration and explanation on every appearance.
		/// </summary>
		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			// This local shadows the AppTheme type, which is why the color and font constants
			// below are written as MELBEVAN.AppTheme.
			var AppTheme = App.Model.AppTheme();

			//--- Direction text area ---
			var direcitonText = new DordarioLabel()
			{
				AutomationId = "ATLabel_Text1",
				Text = AppResources.delete_and_reinstall_this_application,
				Style = SettingsStyle.DescriptionTextStyle(),
				TextColor = AppTheme.GetTextColor(MELBEVAN.AppTheme.COLOR_CELL_TEXT),
				LineSpacingExtra = 3,	//  Because last line has space 0 is 16 + 3.
				HorizontalTextAlignment = TextAlignment.Center,
				Margin = new Thickness(15, 45, 15, 30),
				DesignFont = AppTheme.GetDesignFont(MELBEVAN.AppTheme.FONT_ALPHA_REGULAR)
			};
			// Proportional position and auto-size bounds; these take effect only inside an
			// AbsoluteLayout.
			AbsoluteLayout.SetLayoutFlags(direcitonText, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(direcitonText, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			//--- Direction image ---
			var appIconMarker = new DordarioImage()
			{
				HorizontalOptions = LayoutOptions.Center,
				Source = "cmn_figure_help_appicon"
			};

			//--- Direction text ---
			var directionText = new DordarioLabel()
			{
				AutomationId = "ATLabel_Text2",
				Text = AppResources.if_the_devices_continue_to_be_delete,
				Style = SettingsStyle.DescriptionTextStyle(),
				TextColor = AppTheme.GetTextColor(MELBEVAN.AppTheme.COLOR_CELL_TEXT),
				LineSpacingExtra = 3,	//  Because last line has space 0 is 16 + 3.
				Margin = new Thickness(15, 30, 15, 35),
				DesignFont = AppTheme.GetDesignFont(MELBEVAN.AppTheme.FONT_ALPHA_REGULAR)
			};
			// Same attached layout values as the heading; the StackLayout parent stacks the labels
			// vertically in order.
			AbsoluteLayout.SetLayoutFlags(directionText, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(directionText, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			// Children appear top to bottom in the order listed: heading, icon, explanation.
			this.mScrollView =
				new ScrollView
				{
					Content = new StackLayout
					{
						BackgroundColor = AppTheme.GetBackgroundColor(MELBEVAN.AppTheme.COLOR_ENTRY_BACKGROUND),
						Spacing = 0,
						Children = {
							direcitonText,
							appIconMarker,
							directionText
						}
					}
				};

			// Assigning Content shows the rebuilt tree.
			this.Content = this.mScrollView;
		}

		/// <summary>
		/// Runs after the page has fully disappeared.
		/// </summary>
		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();

			// Releases the view tree; OnAppearingStarted builds a new one next time.
			this.Content = null;
		}

		public override bool VerifyLayoutCompletion()
		{
			// Delegates the completion check to the base class.
			return VerifyStackLayoutCompletion();
		}
		#endregion // Event handler
	}
}
