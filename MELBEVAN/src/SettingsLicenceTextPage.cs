/*
 * Displays the full text of one open-source license in a scrolling label. The license is chosen by
 * LicenseIndex, which the caller sets together with Title before pushing the page, because the
 * body is fetched when the page starts appearing. The content is cleared when the page finishes
 * disappearing and built again on the next appearance.
 */
using BraroVex;
using SyraZo;
using MELBEVAN.Resx;

using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace MELBEVAN
{
    class SettingsLicenceTextPage : GarrezoAppPage
    {
        /// <summary>
        /// Indexes the same list that IDependencyUtils counts. It is read only in
        /// OnAppearingStarted, so a change takes effect on the next appearance.
        /// </summary>
        internal int LicenseIndex { get; set; }

        private ScrollView mScrollView = null;

        public SettingsLicenceTextPage()
        {
        }

        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            IDependencyUtils dependencyUtils = DependencyService.Get<IDependencyUtils>();
            string licenseBody = dependencyUtils.GetOSSLicenseBody(LicenseIndex);

            var theme = App.Model.AppTheme();

            // The ContentView supplies the theme background behind the label. The scroll view lets
            // long license texts be read in full.
            mScrollView = new ScrollView()
            {
                Content = new ContentView()
                {
                    BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_BACKGROUND),
                    Content = CreateContentLabel(licenseBody)
                }
            };

            Content = mScrollView;
        }

        private Label CreateContentLabel(string text)
        {
            var theme = App.Model.AppTheme();

            // Margins, font, colour and size 9 are the same on both branches. Android also sets
            // MaxLines to 1000 so long bodies are not cut short. Other platforms set only
            // LineSpacingExtra 3.
            if (Device.RuntimePlatform == "Android")
            {
                return new DordarioLabel()
                {
                    AutomationId = "ATLabel_Content",
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Margin = new Thickness(15, 35, 15, 38),
                    DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                    TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
                    FontSize = 9,
                    MaxLines = 1000,
                    Text = text
                };
            }
            else
            {
                return new DordarioLabel()
                {
                    AutomationId = "ATLabel_Content",
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Margin = new Thickness(15, 35, 15, 38),
                    DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                    TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
                    FontSize = 9,
                    LineSpacingExtra = 3,
                    Text = text
                };
            }
        }

        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();

            // Dropping the content releases the label that holds the license text until the page
            // appears again.
            Content = null;
        }
    }
}
