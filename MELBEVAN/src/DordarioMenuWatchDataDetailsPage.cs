/*
 * Shows the display data of one watch, passed in by the caller, as a scrolling list of labels,
 * each with a title and its contents on two lines. The layout is built once in the constructor
 * through InitLayout. The appearing and disappearing overrides only call the base, so the page
 * shows the data as it stood when the page was created.
 */
using SyraZo;
using BraroVex;
using System;
using Xamarin.Forms;

namespace MELBEVAN
{
    class DordarioMenuWatchDataDetailsPage : GarrezoAppPage
    {
        private RegisteredWatch mRegisteredWatch;
        public DordarioMenuWatchDataDetailsPage(RegisteredWatch aRegisteredWatch)
        {
            Title = aRegisteredWatch.NickName;
            mRegisteredWatch = aRegisteredWatch;

            StatusBarBackgroundVisible = true;

            InitLayout(aRegisteredWatch);
        }

        private void InitLayout(RegisteredWatch aWatch)
        {
            // Only null selects the no-data layout. An empty list still goes to CreateList and
            // yields the top spacer, one separator and the bottom spacer with no rows.
            if (aWatch.DisplayDataList != null)
            {
                Content = CreateList(aWatch);
            }
            else
            {
                // Unlike the list case, this content is not wrapped in a ScrollView.
                Content = CreateNoList();
            }

        }

        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();
        }

        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();
        }

        public override System.Boolean VerifyLayoutCompletion()
        {
            return VerifyStackLayoutCompletion();
        }

        private ScrollView CreateList(RegisteredWatch aWatch)
        {
            IDordarioTheme theme = App.Model.AppTheme();
            var LogList = aWatch.DisplayDataList;
            var contentsLayout = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand};

            foreach (var log in LogList)
            {
                // Each row is followed by a separator, and the separator added above
                // contentsLayout closes off the top of the first row.
                contentsLayout.Children.Add(CreateData(log));
                contentsLayout.Children.Add(new DordarioSeparator());
            }

            var allLayout = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand, Spacing = 0};
            // The 35-unit top spacer and 30-unit bottom spacer match those in CreateNoList, so
            // both states sit in the same frame.
            allLayout.Children.Add(new BoxView { HeightRequest = 35 });
            allLayout.Children.Add(new DordarioSeparator());
            allLayout.Children.Add(contentsLayout);
            allLayout.Children.Add(new BoxView { HeightRequest = 30 });

            var scrollView = new ScrollView
            {
                BackgroundColor = Color.White,
                Content = allLayout
            };

            return scrollView;
        }

        private DordarioLabel CreateData(WatchDisplayData aData)
        {
            DordarioLabel label = new DordarioLabel
            {
                FontSize = 11,
                VerticalTextAlignment = TextAlignment.Center,
                Text = aData.Title + "\r\n" + aData.Contents,
                Margin = new Thickness(15,5,15,5),
            };
            return label;
        }

        private StackLayout CreateNoList()
        {
            var allLayout = new StackLayout { Spacing = 0};
            allLayout.Children.Add(new BoxView { HeightRequest = 35});
            allLayout.Children.Add(new DordarioSeparator());
            allLayout.Children.Add(new DordarioLabel { HeightRequest = 45,
            VerticalTextAlignment = TextAlignment.Center,
            Text ="no data."});
            allLayout.Children.Add(new DordarioSeparator());
            allLayout.Children.Add(new BoxView { HeightRequest = 30 });
            return allLayout;
        }
    }
}
