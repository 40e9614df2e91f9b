/*
 * Builds a settings screen that shows the current country code and lets the user turn on a test
 * country code and choose it from five values. Each time the page starts to appear, the controls
 * are built again from the state in LocationManager.Instance. The switch writes UseTestCountryCode
 * and the picker writes TestCountryCode. UpdateLabels then reads GetCountryCode back into the
 * status label. The picker's item order must match both index-to-CountryCode switches.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using BraroVex;
using SyraZo;

namespace MELBEVAN
{
	class DordarioMenuChinaSupportPage : GarrezoAppPage
	{
		/// <summary>
		/// Shows the text for LocationManager.Instance.GetCountryCode(). It is written only by
		/// UpdateLabels and is created in OnAppearingStarted, so UpdateLabels must not run before
		/// that.
		/// </summary>
		private Label mCurrentCountry;
		/// <summary>
		/// The items are CN, KR, TW, OTH and Unknown at indexes 0 to 4. Both OnAppearingStarted and
		/// SelectedIndexChanged map those indexes to CountryCode values, so changing the list means
		/// changing both switches.
		/// </summary>
		private Picker mSelectedCountry;



		public DordarioMenuChinaSupportPage()
		{
			Title = "China Support";
		}

		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			CasioTheme theme = App.Model.AppTheme();
			var layout = new StackLayout { Spacing = 0 };

			BoxView box1 = new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() };
			layout.Children.Add(box1);
			layout.Children.Add(new DordarioSeparator());

			var settingCell = new StackLayout { Style = SettingsStyle.SettingGroupStyle(theme) };

			var currentcountry = new DordarioLabel { Style = SettingsStyle.SettingCellNameStyle(), Text = "Current Country Code" };
			mCurrentCountry = new DordarioLabel { Style = SettingsStyle.SettingCellStatusStyle(), HorizontalTextAlignment = TextAlignment.End ,TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT)};
			var stackLayout2 = new StackLayout { Orientation = StackOrientation.Horizontal, VerticalOptions = LayoutOptions.Center, Style = SettingsStyle.SettingCellSingleStyle(), BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL) };
			stackLayout2.Children.Add(currentcountry);
			stackLayout2.Children.Add(mCurrentCountry);
			settingCell.Children.Add(stackLayout2);
			settingCell.Children.Add(new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() });

			var useTestCountry = new DordarioLabel { Style = SettingsStyle.SettingCellNameStyle(), Text = "Use Test Country Code" };
			// The initial toggle state comes from the stored flag. The Toggled handler is attached
			// afterwards, so setting the state here does not write anything back.
			var switchItem = new DordarioSwitchCompat { VerticalOptions = LayoutOptions.Center ,IsToggled = LocationManager.Instance.UseTestCountryCode};
			switchItem.TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey);
			switchItem.TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey);
			switchItem.TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK);
			switchItem.ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB);
			if (LocationManager.Instance.UseTestCountryCode)
			{
				switchItem.IsToggled = true;
			}
			// Each toggle stores the new flag and refreshes the label at once, so it shows what
			// GetCountryCode returns under the new setting.
			switchItem.Toggled += (object sender, ToggledEventArgs e) =>
			{
				LocationManager.Instance.UseTestCountryCode = e.Value;
				UpdateLabels();
			};
			var stackLayout = new StackLayout { Orientation = StackOrientation.Horizontal, VerticalOptions = LayoutOptions.Center, Style = SettingsStyle.SettingCellSingleStyle(), BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL) };
			stackLayout.Children.Add(useTestCountry);
			stackLayout.Children.Add(switchItem);
			settingCell.Children.Add(stackLayout);
			settingCell.Children.Add(new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() });

			var testcountrycode = new DordarioLabel { Style = SettingsStyle.SettingCellNameStyle(), Text = "Test Country Code" };
			List<string> countrylist = new List<string>();
			countrylist.Add("CN");
			countrylist.Add("KR");
			countrylist.Add("TW");
			countrylist.Add("OTH");
			countrylist.Add("Unknown");
			mSelectedCountry = new Picker { WidthRequest = 150,TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT), ItemsSource = countrylist };
			// Starts at 4 ("Unknown"), so any CountryCode value not listed below selects the last
			// item. For example, a stored TW gives index 2 and shows "TW".
			var index = 4;
			switch (LocationManager.Instance.TestCountryCode)
			{
				case CountryCode.CN:
					index = 0;
					break;
				case CountryCode.KR:
					index = 1;
					break;
				case CountryCode.TW:
					index = 2;
					break;
				case CountryCode.OTH:
					index = 3;
					break;
				case CountryCode.Unknown:
					index = 4;
					break;
			}
			// The initial index is set before the handler is subscribed, so showing the stored
			// value does not fire SelectedIndexChanged and write TestCountryCode again.
			mSelectedCountry.SelectedIndex = index;
			mSelectedCountry.SelectedIndexChanged += SelectedIndexChanged;
			var stackLayout3 = new StackLayout { Orientation = StackOrientation.Horizontal, VerticalOptions = LayoutOptions.Center, Style = SettingsStyle.SettingCellSingleStyle(), BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL) };
			stackLayout3.Children.Add(testcountrycode);
			stackLayout3.Children.Add(mSelectedCountry);
			settingCell.Children.Add(stackLayout3);
			settingCell.Children.Add(new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() });

			layout.Children.Add(settingCell);

			Content = new ScrollView
			{
				BackgroundColor = Color.White,
				Content = layout
			};
			// Fills the status label once, after all controls exist.
			UpdateLabels();
		}

		/// <summary>
		/// Maps the chosen index back to a CountryCode. An index of -1 (no selection) matches no
		/// case, which leaves TestCountryCode unchanged.
		/// </summary>
		private void SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (mSelectedCountry.SelectedIndex)
			{
				case 0:
					LocationManager.Instance.TestCountryCode = CountryCode.CN;
					break;
				case 1:
					LocationManager.Instance.TestCountryCode = CountryCode.KR;
					break;
				case 2:
					LocationManager.Instance.TestCountryCode = CountryCode.TW;
					break;
				case 3:
					LocationManager.Instance.TestCountryCode = CountryCode.OTH;
					break;
				case 4:
					LocationManager.Instance.TestCountryCode = CountryCode.Unknown;
					break;
			}

			// The label is refreshed only while the test code is in use. When the switch is off, a
			// new picker choice leaves the label as it is.
			if (LocationManager.Instance.UseTestCountryCode)
			{
				UpdateLabels();
			}
		}

		private void UpdateLabels()
		{
			// A value outside the five cases leaves countrycodestring null, and the label is then
			// given null text.
			CountryCode countrycode = LocationManager.Instance.GetCountryCode();
			string countrycodestring = null;
			switch (countrycode)
			{
				case CountryCode.CN:
					countrycodestring = "CN";
					break;
				case CountryCode.KR:
					countrycodestring = "KR";
					break;
				case CountryCode.TW:
					countrycodestring = "TW";
					break;
				case CountryCode.OTH:
					countrycodestring = "OTH";
					break;
				case CountryCode.Unknown:
					countrycodestring = "Unknown";
					break;
			}
			mCurrentCountry.Text = countrycodestring;
		}
		protected override void OnDisappearingStarted()
		{
			base.OnDisappearingStarted();
		}

		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();
		}
		#region test

		public override bool VerifyLayoutCompletion()
		{
			return base.VerifyStackLayoutCompletion();
		}
		#endregion
	}
}
