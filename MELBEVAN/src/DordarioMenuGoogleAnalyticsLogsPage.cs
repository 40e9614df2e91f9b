/*
 * Lists every watch in BLEManager.Instance.RegisteredWatches as a tappable row showing its
 * nickname and an indicator image. Tapping a row pushes a
 * DordarioMenuGoogleAnalyticsLogsDetailsPage for that watch. The list is re-read and the layout
 * rebuilt in OnAppearingStarted, and the content is cleared in OnDisappearingFinished, so each
 * visit reflects the watches registered at that moment. With no watches, a centred message between
 * two separators takes the place of the rows.
 */
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using BraroVex;
using SyraZo;

namespace MELBEVAN
{
    class DordarioMenuGoogleAnalyticsLogsPage : GarrezoAppPage
    {
        List<RegisteredWatch> mRegisteredWatches;

        public DordarioMenuGoogleAnalyticsLogsPage()
        {
            Title = "Google Analytics Logs";
            StatusBarBackgroundVisible = true;

        }

        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();
            IDordarioTheme dordarioTheme = App.Model.AppTheme();

            // Re-read on every appearance rather than once in the constructor, so registrations
            // added between visits show up.
            mRegisteredWatches = BLEManager.Instance.RegisteredWatches;
            BackgroundColor = Color.White;
            StackLayout list = new StackLayout()
            {
                Spacing = 0,
                Orientation = StackOrientation.Vertical,
                Children = {
                     new BoxView()
                     {
                         Style = SettingsStyle.SettingGroupNoTitleStyle(),
                     },

                }
            };

            // Count is read directly, so RegisteredWatches must be non-null here.
            if (mRegisteredWatches.Count > 0)
            {


                // Each row brings its own separator above its button, and the one added after the
                // loop closes the bottom edge. Three watches therefore give four separators.
                foreach (RegisteredWatch watch in mRegisteredWatches)
                {
                    list.Children.Add(CreateLineLayout(watch));
                }
                list.Children.Add(new DordarioSeparator());

            }
            else
            {
                // Separators above and below frame the message cell the same way the rows are
                // framed.
                list.Children.Add(new DordarioSeparator());
                list.Children.Add(new DordarioLabel()
                {
                    BackgroundColor = dordarioTheme.GetBackgroundColor(AppTheme.COLOR_CELL),
                    HeightRequest = 100,
                    WidthRequest = App.Model.Navigation.ContentsArea.Width,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontSize = 12,
                    Text = MELBEVAN.Resx.AppResources.no_watch_is_currently_registered,
                });
                list.Children.Add(new DordarioSeparator());
            }

            Content = new ScrollView()
            {
                BackgroundColor = Color.White,
                Content = list
            };


        }

        /// <summary>
        /// Wraps a row as a separator followed by the button, with zero spacing so the two touch.
        /// </summary>
        public StackLayout CreateLineLayout( RegisteredWatch aRegisteredWatch ) {
            StackLayout stack = new StackLayout() { Spacing = 0, Orientation = StackOrientation.Vertical };
            stack.Children.Add(new DordarioSeparator());
            stack.Children.Add(CreateLineButton(aRegisteredWatch));
            return stack;
        }

        public DordarioSettingLineButton CreateLineButton( RegisteredWatch aRegisteredWatch ) {
            var content = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    new DordarioLabel()
                    {
                        Style = SettingsStyle.SettingCellNameStyle(),
                        Text =  aRegisteredWatch.NickName,
                    },
                    new DordarioImage()
                    {
                        Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme()),
                    },

                }
            };
            // Proportional bounds of (0, 0, 1, 1) with all flags set make the content span the
            // full width and height of its absolute-layout parent.
            AbsoluteLayout.SetLayoutFlags(content, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(content, new Rectangle(0, 0, 1, 1));

            var button = new DordarioSettingLineButton()
            {
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children = {
                    content
                }
            };

            // The lambda captures this row's watch, so each row opens details for its own watch. A
            // new page is built on each tap from the watch's data at that moment.
            button.Clicked += (s, a) => {
                DordarioMenuGoogleAnalyticsLogsDetailsPage page = new DordarioMenuGoogleAnalyticsLogsDetailsPage(aRegisteredWatch);
                this.Navigation.Push(page);
            };

            return button;

        }
         
        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();

            // Frees the rows while the page is hidden. OnAppearingStarted recreates them, so
            // returning from the details page rebuilds the list.
            Content = null;
        }

        public override bool VerifyLayoutCompletion()
        {
            return VerifyStackLayoutCompletion();
        }

    }
}
