/*
 * Lists every watch held by BLEManager as a tappable row showing its nickname and an indicator
 * image, and opens a DordarioMenuWatchDataDetailsPage for the tapped watch. The view tree is
 * rebuilt in OnAppearingStarted and set to null in OnDisappearingFinished, so each visit shows the
 * current registered watches. CreateLineLayout puts a separator before each row from
 * CreateLineButton, and OnAppearingStarted adds a closing separator after the last row. When no
 * watch is registered, it instead shows a centred message between two separators.
 */
using SyraZo;
using BraroVex;
using Xamarin.Forms;

namespace MELBEVAN
{
    class DordarioMenuWatchDataPage : GarrezoAppPage
    {
        private System.Collections.Generic.List<RegisteredWatch> mRegisteredWatches;

        public DordarioMenuWatchDataPage()
        {
            // The title is a literal string, not a localized resource like the empty-list message.
            Title = "Watch Data";
            StatusBarBackgroundVisible = true;
        }

        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();
            IDordarioTheme theme = App.Model.AppTheme();
            mRegisteredWatches = BLEManager.Instance.RegisteredWatches;
            StackLayout stackLayout = new StackLayout { Spacing = 0, Orientation = StackOrientation.Vertical };
            stackLayout.Children.Add(new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() });
            StackLayout settingContentsLayout = stackLayout as StackLayout;
            if (mRegisteredWatches.Count > 0)
            {
                foreach (var watch in mRegisteredWatches)
                {
                    settingContentsLayout.Children.Add(CreateLineLayout(watch));
                }
                settingContentsLayout.Children.Add(new DordarioSeparator());
            }
            else
            {
                settingContentsLayout.Children.Add(new DordarioSeparator());
                DordarioLabel emptyLabel = new DordarioLabel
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

                settingContentsLayout.Children.Add(emptyLabel);
                settingContentsLayout.Children.Add(new DordarioSeparator());
            }
            var scrollView = new ScrollView
            {
                BackgroundColor = Color.White,
                Content = settingContentsLayout
            };

            Content = scrollView;
        }

        public StackLayout CreateLineLayout(RegisteredWatch aRegisteredWatch)
        {
            StackLayout stackLayout = new StackLayout
            {
                Spacing = 0,
                Orientation = StackOrientation.Vertical,
            };

            stackLayout.Children.Add(new DordarioSeparator());
            stackLayout.Children.Add(CreateLineButton(aRegisteredWatch));

            return stackLayout;
        }

        public DordarioSettingLineButton CreateLineButton(RegisteredWatch aRegisteredWatch)
        {
            StackLayout contentsLayout = new StackLayout { Orientation = StackOrientation.Horizontal, VerticalOptions = LayoutOptions.Center };
            contentsLayout.Children.Add(new DordarioLabel { Style = SettingsStyle.SettingCellNameStyle(), Text = aRegisteredWatch.NickName });
            contentsLayout.Children.Add(new DordarioImage { Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme())});
            // These attached values only take effect when the parent is an AbsoluteLayout. With
            // all flags proportional, (0, 0, 1, 1) spans the parent's full width and height.
            AbsoluteLayout.SetLayoutFlags(contentsLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(contentsLayout, new Rectangle(0, 0, 1, 1));

            DordarioSettingLineButton settingLineButton = new DordarioSettingLineButton { Style = SettingsStyle.SettingCellSingleStyle() };
            settingLineButton.Children.Add(contentsLayout);

            // The handler captures this watch, so each row opens its own watch's details. A new
            // details page is created on every click, built from the watch's data at that moment.
            settingLineButton.Clicked += (s, a) =>
            {
                var Page = new DordarioMenuWatchDataDetailsPage(aRegisteredWatch);
                Navigation.Push(Page, true);
            };

            return settingLineButton;
        }

        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();
            // Dropping the content also drops the row buttons and their click handlers, and the
            // next appearance creates new ones.
            Content = null;
        }

        public override System.Boolean VerifyLayoutCompletion()
        {
            return VerifyStackLayoutCompletion();
        }
    }
}
