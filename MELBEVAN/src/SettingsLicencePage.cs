/*
 * Shows a scrollable list of open-source licenses, rebuilt on every appearance from the count and
 * titles that the platform's IDependencyUtils implementation reports. Each license becomes a
 * tappable row. Tapping a row pushes a SettingsLicenceTextPage that carries that license's title
 * and index, and that page fetches the body. The page drops its content when it finishes
 * disappearing, so the list is built again the next time the page appears.
 */
using BraroVex;
using SyraZo;
using MELBEVAN.Resx;

using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace MELBEVAN
{
    class SettingsLicencePage : GarrezoAppPage
    {
        public SettingsLicencePage()
        {
            Title = AppResources.licenses;
        }

        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            // The count and titles come from the platform implementation that DependencyService
            // resolves, so each platform can supply its own list.
            IDependencyUtils dependencyUtils = DependencyService.Get<IDependencyUtils>();

            var theme = App.Model.AppTheme();

            // The group opens with a separator here and closes with one after the loop, so the
            // rows are framed on both sides.
            Layout<View> innerStackLayout = new StackLayout()
            {
                Style = SettingsStyle.SettingGroupStyle(theme),
                Children =
                {
                    new DordarioSeparator(),
                }
            };

            int licenseCount = dependencyUtils.GetOSSLicenseCount();
            // Line separators go only between rows. With licenseCount 3, rows 0, 1 and 2 are
            // added, and a separator follows only rows 0 and 1 because the test is idx < 2. With a
            // count of 0 the group holds just the two outer separators.
            for(int idx = 0; idx < licenseCount; idx++)
            {
                innerStackLayout.Children.Add(MakeLicenseTextButton(idx, dependencyUtils.GetOSSLicenseTitle(idx)));
                if(idx < (licenseCount - 1))
                {
                    innerStackLayout.Children.Add(new DordarioSeparator() { Style = SettingsStyle.SettingLineSeparatorStyle() });
                }
            }

            innerStackLayout.Children.Add(new DordarioSeparator());

            // Zero spacing stacks the untitled-group spacer, the license group and a 38-unit
            // bottom gap with no extra space between them.
            StackLayout stackLayout = new StackLayout()
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_BACKGROUND),
                Spacing = 0,
                Children =
                {
                    new BoxView() { Style = SettingsStyle.SettingGroupNoTitleStyle() },
                    innerStackLayout,
                    new BoxView() { HeightRequest = 38 }
                }
            };

            Content = new ScrollView()
            {
                Content = stackLayout
            };
        }

        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();

            // Releasing the content here means OnAppearingStarted must build it again, so each
            // return to the page reads the license list anew.
            Content = null;
        }

        public override bool VerifyLayoutCompletion()
        {
            return VerifyStackLayoutCompletion();
        }

        /// <summary>
        /// Builds one row: the title label and an indicator image sit side by side in a horizontal
        /// stack, which is the only child of the button.
        /// </summary>
        private DordarioSettingLineButton MakeLicenseTextButton(int index, string title)
        {
            var theme = App.Model.AppTheme();

            Layout<View> leftLayout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new DordarioLabel()
                    {
                        // D2 pads the index to at least two digits, so index 3 gives
                        // "ATLabel_License03" and index 120 gives "ATLabel_License120".
                        AutomationId = string.Format("ATLabel_License{0:D2}", index),
                        Style = SettingsStyle.SettingCellNameStyle(),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                        TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                        Text = title,
                    },
                    new DordarioImage()
                    {
                        Style = SettingsStyle.SettingCellIndicatorStyle(theme)
                    }
                }
            };

            StackLayout containerLayout = leftLayout as StackLayout;
            // Flags All with bounds (0, 0, 1, 1) make the row take the full proportional width and
            // height of its parent.
            AbsoluteLayout.SetLayoutFlags(containerLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(containerLayout, new Rectangle(0, 0, 1, 1));

            DordarioSettingLineButton button = new DordarioSettingLineButton()
            {
                AutomationId = string.Format("ATButton_License{0:D2}", index),
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children =
                {
                    containerLayout,
                }
            };

            // The delegate captures this row's index and title, so each row opens the text for its
            // own license.
            button.Clicked += delegate
            {
                var textPage = new SettingsLicenceTextPage() { Title = title, LicenseIndex = index };

                Navigation.Push(textPage);
            };

            return button;
        }
    }
}
