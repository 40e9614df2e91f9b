/*
 * Lists two watch models as tappable rows; tapping one asks the app model to start demo mode for
 * that model. Input is disabled while the page appears. Once appearing finishes,
 * CheckLunchPermission asks a platform dependency service whether the demo page may open, and
 * otherwise offers a permission page or pops back. The check runs at most once until a model row
 * is tapped, which clears the flag so the next appearance checks again.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BraroVex;
using SyraZo;

namespace MELBEVAN
{
	internal class SettingsDemoModePage : GarrezoAppPage
	{
		private bool mCheckedLunchPermission;

		protected override string ScreenNameForAnalytics{
			get { return Resx.ScreenNameResources.demo_mode; }
		}

		public SettingsDemoModePage()
		{
			Title = Resx.AppResources.demo_mode;

			Content = InitLayout ();
		}

		private ScrollView InitLayout()
		{
			IDordarioTheme theme = App.Model.AppTheme ();

			var modelGm5900 = CreateModelLineButton (WatchConstants.WatchModel.QXVN8);
			var modelMelbevan = CreateModelLineButton (WatchConstants.WatchModel.QXVN9);

			StackLayout content = new StackLayout{
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SETTING_BACKGROUND),
				Spacing = 0,
				Children = {
					new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle () },
					new DordarioSeparator (),
					modelGm5900,
					new DordarioSeparator(),
					modelMelbevan,
					new DordarioSeparator(),
					new BoxView {HeightRequest = 38}
				}
			};

			ScrollView scrollView = new ScrollView {
				Content = content
			};
			return scrollView;
		}

		private async void CheckLunchPermission()
		{
			// The flag is set before any await, so a second call made while the alert is open
			// returns at once.
			if (mCheckedLunchPermission) {
				return;
			}
			mCheckedLunchPermission = true;

			var utils = DependencyService.Get<IDependencyUtils> ();
			if (utils.IsEnableLunchDemoModePage () == false) {
				string message = Resx.AppResources.to_show_the_demo_mode;
				bool result = await DisplayAlert (null, message, Resx.AppResources.ok, Resx.AppResources.cancel);
				if (result) {
					// After the permission page, the page pops if the demo page is still not
					// enabled.
					utils.LunchPermissionPageForDemoMode (() => {
						if (utils.IsEnableLunchDemoModePage () == false) {
							Navigation.Pop ();
						}
					});
				} else {
					// Declining the alert leaves the demo mode page.
					Navigation.Pop ();
				}
			}
		}

		public override bool VerifyLayoutCompletion ()
		{
			return VerifyStackLayoutCompletion ();
		}

		protected override void OnAppearingStarted ()
		{
			base.OnAppearingStarted ();

			// Input is enabled again in OnAppearingFinished.
			IsUserInteractionEnable = false;
		}

		protected override void OnAppearingFinished ()
		{
			base.OnAppearingFinished ();

			IsUserInteractionEnable = true;

			CheckLunchPermission ();
		}

		protected override void OnDisappearingFinished ()
		{
			base.OnDisappearingFinished ();
		}

		private DordarioSettingLineButton CreateModelLineButton(WatchConstants.WatchModel aWatchModel)
		{
			// The short model name gives both the label text and the AutomationIds, for example
			// ATButton_ followed by the name.
			var modelName = SyraZo.WatchUtils.GetShortModelName (aWatchModel);
			StackLayout sl = new StackLayout {
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				Children = {
					new DordarioLabel{ AutomationId = "ATLabel_"+modelName, Text = modelName, Style = SettingsStyle.SettingCellNameStyle(), TextColor = App.Model.AppTheme().GetTextColor(AppTheme.COLOR_CELL_TEXT) },
					new DordarioImage{ Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme())}
				}
			};

			var contentLayout = sl;
			// Flags All with bounds (0, 0, 1, 1) make the row content fill the whole button.
			AbsoluteLayout.SetLayoutFlags (contentLayout, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds (contentLayout, new Rectangle (0, 0, 1, 1));

			var button = new DordarioSettingLineButton {
				AutomationId = "ATButton_"+modelName,
				Style = SettingsStyle.SettingCellSingleStyle(),
				Children = {
					contentLayout
				}
			};

			button.Clicked += (s, a) => {
				// Cleared so the permission check runs again when this page next finishes
				// appearing.
				mCheckedLunchPermission = false;
				App.Model.RequestDemoMode (aWatchModel);
			};

			return button;
		}
	}
}
