/*
 * Detail page for one RegisteredWatch, titled with its nickname, listing each item of its
 * GoogleAnalyticsData as a title line followed by contents. The layout is built once in the
 * constructor from the list the watch holds at that time. A null list shows a "no data."
 * placeholder. A non-null but empty list goes to CreateList and shows only the spacers and the top
 * separator, with no entries.
 */
using System.Collections.Generic;
using SyraZo;
using BraroVex;
using Xamarin.Forms;

namespace MELBEVAN {
    class DordarioMenuGoogleAnalyticsLogsDetailsPage : GarrezoAppPage {
        RegisteredWatch mRegisteredWatch;

        public DordarioMenuGoogleAnalyticsLogsDetailsPage(RegisteredWatch aRegisteredWatch) {
            // The argument is dereferenced here first, so a null watch throws before any layout is
            // built.
            Title = aRegisteredWatch.NickName;
            mRegisteredWatch = aRegisteredWatch;

            StatusBarBackgroundVisible = true;
            InitLayout(aRegisteredWatch);
        }

        void InitLayout( RegisteredWatch aWatch ) {
            // Only null selects the placeholder; an empty list still takes the CreateList path.
            if (aWatch.GoogleAnalyticsData != null) {
                Content = CreateList(aWatch);
            } else {
                Content = CreateNoList();
            }
        }

        protected override void OnAppearingStarted() {
            base.OnAppearingStarted();
        }

        protected override void OnDisappearingFinished() {
            base.OnDisappearingFinished();
        }

        public override bool VerifyLayoutCompletion() {
            return VerifyStackLayoutCompletion();
        }

        ScrollView CreateList(RegisteredWatch aWatch) {
            IDordarioTheme dordarioTheme = App.Model.AppTheme();

            List<IGoogleAnalyticsOneData> googleAnalyticsData = aWatch.GoogleAnalyticsData;

            StackLayout list = new StackLayout() { HorizontalOptions = LayoutOptions.FillAndExpand };

            // Each item adds a label followed by a separator, so the list always ends with a
            // separator.
            foreach (var el in googleAnalyticsData) {
                list.Children.Add(CreateData(el));
                list.Children.Add(new DordarioSeparator());
            }

            StackLayout frame = new StackLayout() { HorizontalOptions = LayoutOptions.FillAndExpand, Spacing = 0 };
            frame.Children.Add(new BoxView() { HeightRequest = 35 });
            frame.Children.Add(new DordarioSeparator());
            frame.Children.Add(list);
            frame.Children.Add(new BoxView() { HeightRequest = 30 });

            return new ScrollView() {
                BackgroundColor = Color.White,
                Content = frame
            };
        }
        /// <summary>
        /// Joins title and contents with CRLF, so Title "A" and Contents "B" render as two lines,
        /// "A" over "B". The 5-unit top and bottom margins give the vertical padding that the
        /// Firebase page gets from its leading line break.
        /// </summary>
        DordarioLabel CreateData(IGoogleAnalyticsOneData aData) {
            return new DordarioLabel() {
                FontSize = 11.0f,
                VerticalTextAlignment = TextAlignment.Center,
                Text = $"{aData.Title}\r\n{aData.Contents}",
                Margin = new Thickness(15.0f, 5.0f, 15.0f, 5.0f),
                LineSpacingExtra = 3,
            };
        }

        /// <summary>
        /// Mirrors CreateList's frame of 35-unit spacer, separator, content, separator and 30-unit
        /// spacer, with a single "no data." label in place of the items.
        /// </summary>
        StackLayout CreateNoList() {
            return new StackLayout() {
                Spacing = 0,
                Children={
                    new BoxView() { HeightRequest = 35 },
                    new DordarioSeparator(),
                    new DordarioLabel()
                    {
                        HeightRequest = 45,
                        VerticalTextAlignment = TextAlignment.Center,
                        Text = "no data.",
                    },
                    new DordarioSeparator(),
                    new BoxView() { HeightRequest = 30 },
                },
            };
        }
    }
}
