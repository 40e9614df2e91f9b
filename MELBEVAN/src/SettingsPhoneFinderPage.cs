/*
 * Builds a settings screen that shows the chosen find-me sound and a volume slider, both backed by
 * the shared FindMeManager singleton. The constructor runs CreateLayout once, which seeds the
 * label and slider from the manager, and each slider move writes straight back to the manager's
 * FindMeVolume. Tapping the sound row pushes SettingsSelectSoundPage, and because Updata runs each
 * time this page starts appearing, the label and slider pick up whatever was chosen there.
 * CreateLineButton is static and places the row's children absolutely, using the content area
 * width.
 */
using Xamarin.Forms;

using BraroVex;

using SyraZo;

namespace MELBEVAN
{
	class SettingsPhoneFinderPage : GarrezoAppPage
	{
		#region GA.
        protected override string ScreenNameForAnalytics
        {
            get
            {
                return MELBEVAN.Resx.ScreenNameResources.phone_finder_settings;
            }
        }
		#endregion

		/// <summary>
		/// Held as a field so Updata can refresh its text after the sound page is popped.
		/// </summary>
		DordarioLabel soundName;
		public SettingsPhoneFinderPage()
		{
			Title = MELBEVAN.Resx.AppResources.phone_finder_settings;

			CreateLayout ();
		}

		FindMeManager mFindMeManager;
		DordarioSlider mVolumeSlider;

		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted ();
			// Runs on every appearance, including the first, so values changed elsewhere (such as
			// on the sound page) replace the ones CreateLayout set.
			Updata ();
		}

		protected override void OnAppearingFinished()
		{
			base.OnAppearingFinished ();
		}

		protected override void OnDisappearingStarted()
		{
			base.OnDisappearingStarted ();
		}

		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished ();
		}

		private void CreateLayout()
		{
			CasioTheme theme = App.Model.AppTheme ();

			// Cached for the slider handler; Updata fetches the instance again before reading it.
			mFindMeManager = FindMeManager.Instance;

			//Description
			DordarioLabel descriptionText = new DordarioLabel() {
				AutomationId = "ATLabel_Description",
				LineSpacingExtra=3,
				Style = SettingsStyle.DescriptionTextStyle(),
				Text = MELBEVAN.Resx.AppResources.using_your_watch_you_can_trigger_your,
				TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
				Margin = new Thickness(15, 45, 15, 30),
				DesignFont = theme.GetDesignFont (AppTheme.FONT_ALPHA_REGULAR)
			};

			AbsoluteLayout.SetLayoutFlags (descriptionText, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds (descriptionText, new Rectangle (0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));


			//Sound Name 
			soundName = new DordarioLabel () {
				AutomationId = "ATLabel_SoundName",
				TextColor = theme.GetTextColor (AppTheme.COLOR_CELL_SUBTEXT),
				Style = SettingsStyle.SettingCellStatusStyle (),
				Ellipsize = DordarioLabel.DordarioLabelTruncate.End,
				MaxLines = 1,
				HorizontalTextAlignment=TextAlignment.End,
				DesignFont = theme.GetDesignFont (AppTheme.FONT_ALPHA_REGULAR),
			};

			soundName.Text = mFindMeManager.FindMeInfo.Name;

			DordarioSettingLineButton soundNameButton = CreateLineButton (soundName);
			// The pushed page gets no reference to this one, so the new sound name shows only
			// through Updata when this page appears again.
			soundNameButton.Clicked += (s, a) => {
				SettingsSelectSoundPage soundPage = new SettingsSelectSoundPage();
				Navigation.Push(soundPage, true, null, null, false);
			};

			DordarioLabel labelGroupVolume = new DordarioLabel() {
				AutomationId = "ATLabel_GroupVolume",
				Style = SettingsStyle.SettingGroupTitleStyle(),
				TextColor = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
				Text = MELBEVAN.Resx.AppResources.voume,
				DesignFont = theme.GetDesignFont (AppTheme.FONT_ALPHA_REGULAR),
			};

			// Minimum is set before Maximum; this works because the default Maximum is 1, so 0.5
			// never exceeds it. Width leaves 72 units of the content width for the two icons,
			// their margins and spacing.
			mVolumeSlider = new DordarioSlider () {
				AutomationId = "ATSlider_Volume",
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness (0, 0, 0, 0),
				WidthRequest = App.Model.Navigation.ContentsArea.Width - 72,
				Minimum = 0.5,
				Maximum = 1,
				ThumbTintColor = theme.GetBackgroundColor(AppTheme.COLOR_SLIDER_THUMB),
				MinimumTrackTintColor = theme.GetBackgroundColor(AppTheme.COLOR_SLIDER_MIN_TRACK),
				MaximumTrackTintColor = theme.GetBackgroundColor(AppTheme.COLOR_SLIDER_MAX_TRACK),
			};
			// Assigned before the handler is attached, so this initial value is not written back
			// to the manager; the slider clamps it into the 0.5 to 1 range.
			mVolumeSlider.Value = mFindMeManager.FindMeVolume;
			mVolumeSlider.ValueChanged += (object sender, ValueChangedEventArgs e) => {
				// Fires on every step of a drag, so the manager sees each intermediate value, not
				// only the final one.
				mFindMeManager.FindMeVolume = e.NewValue;
			};

			StackLayout volumeStackLayout = new StackLayout () {
				Spacing = 5,
				HeightRequest = 45,
				Margin = new Thickness (0),
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				BackgroundColor = theme.GetBackgroundColor (AppTheme.COLOR_CELL),
				Children =
				{
					new DordarioImage(){
						AutomationId = "ATImage_VolumeMin",
						VerticalOptions = LayoutOptions.Center,
						Margin = new Thickness (15, 0, 0, 0),
						Source = theme.GetImageString (AppTheme.IMAGE_SOUND_OFF),
					},
					mVolumeSlider,
					new DordarioImage(){
						AutomationId = "ATImage_VolumeMax",
						VerticalOptions = LayoutOptions.Center,
						Margin = new Thickness (0, 0, 15, 0),
						Source = theme.GetImageString (AppTheme.IMAGE_SOUND_MAX),

					}
				}
			};

			AbsoluteLayout layout = new AbsoluteLayout ()
			{
				BackgroundColor = theme.GetBackgroundColor (AppTheme.COLOR_ENTRY_BACKGROUND),

				Children =
				{ 
					new StackLayout(){
						WidthRequest = App.Model.Navigation.ContentsArea.Width,
						Orientation = StackOrientation.Vertical,
						Spacing = 0, // Spaceing including a separator.
						Children =
						{
							descriptionText,
							new DordarioSeparator(),
							soundNameButton,
							new DordarioSeparator(),
							labelGroupVolume,
							new DordarioSeparator(),
							volumeStackLayout,
							new DordarioSeparator(),
						}
					},
				}
			};
			Content = layout;
		}
		private void Updata()
		{
			mFindMeManager = FindMeManager.Instance;

			this.soundName.Text = mFindMeManager.FindMeInfo.Name;
			mVolumeSlider.Value = mFindMeManager.FindMeVolume;
		}
		/// <summary>
		/// The caller supplies the value label, which this method positions. The name sits at x 15
		/// and the value starts 30 past the measured name. A 15 by 15 indicator sits 30 from the
		/// right edge. With YProportional, a y of 0.5 centres each child vertically in the 45-high
		/// row.
		/// </summary>
		public static DordarioSettingLineButton CreateLineButton (DordarioLabel aSoundName) {
			CasioTheme theme = App.Model.AppTheme ();
			DordarioLabel cname = new DordarioLabel () {
				AutomationId = "ATLabel_SelectSound",
				Text = MELBEVAN.Resx.AppResources.sound_list,
				Style = SettingsStyle.SettingCellNameStyle(),
				TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				DesignFont = theme.GetDesignFont (AppTheme.FONT_ALPHA_REGULAR),
			};
			// Measured by platform code so the value label can start right after the localized
			// name, whatever its length.
			double nameTextWidth = Xamarin.Forms.DependencyService.Get<IDependencyUtils>().GetMeasureText(cname);

			AbsoluteLayout.SetLayoutFlags (cname, AbsoluteLayoutFlags.YProportional);
			AbsoluteLayout.SetLayoutBounds (cname, new Rectangle (15, 0.5, nameTextWidth+5, AbsoluteLayout.AutoSize));

			// Example: content width 360 and name width 100 give 360 - (15+100+5+30+15+15) = 180.
			// The value then spans x 145 to 325, clear of the indicator at 330.
			double valueTextWidth = App.Model.Navigation.ContentsArea.Width - (15 + nameTextWidth + 5 + 30 + 15 + 15);
			AbsoluteLayout.SetLayoutFlags (aSoundName, AbsoluteLayoutFlags.YProportional);
			AbsoluteLayout.SetLayoutBounds (aSoundName, new Rectangle (15 + nameTextWidth + 30, 0.5, valueTextWidth, AbsoluteLayout.AutoSize));

			DordarioImage image = new DordarioImage ()
			{
				Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme()),
			};
			AbsoluteLayout.SetLayoutFlags (image, AbsoluteLayoutFlags.YProportional);
			AbsoluteLayout.SetLayoutBounds (image, new Rectangle (App.Model.Navigation.ContentsArea.Width - 30, 0.5, 15, 15));

			DordarioSettingLineButton layout = new DordarioSettingLineButton ()
			{
				AutomationId = "ATButton_SelectSound",
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = 45,
				Children =
				{
					cname,
					aSoundName,
					image,
				}
			};
			return layout;
		}
	}
}
