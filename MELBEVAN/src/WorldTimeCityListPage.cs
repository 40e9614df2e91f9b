/*
 * Shows a full-screen city picker: a fixed 44-high header, then a grouped list of all cities and a
 * flat search-result list occupying the same bounds, with one visible at a time. The page model
 * supplies the sorted cities and the search, and MakeListData groups the cities by initial letter.
 * Text in the navigation bar's search box switches between the two lists. Tapping a city in either
 * list passes it to the caller when that caller is a WorldtimePage, then pops this page. The
 * search handler is attached on appearing and removed on disappearing, so it runs only while the
 * page is shown.
 */
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MELBEVAN
{
    /*
     * 地域設定画面
     */
    class WorldTimeCityListPage : GarrezoAppPage
    {
        /// <summary>
        /// Created with the page; its city list is filtered and sorted once there, then reused for
        /// every list rebuild and search.
        /// </summary>
        private readonly WorldTimeCityListPageModel mModel = new WorldTimeCityListPageModel();

        // 遷移元画面（CloseModalByTappedBackground操作実装用）
        private GarrezoAppPage mCallerPage;

        /// <summary>
        /// Guards the one-time search bar setup, so later appearances do not reset its placeholder
        /// or visibility.
        /// </summary>
        private bool mInitSearchbar = false;

        private DordarioListView mListView;
        private DordarioListView mSearchView;

        //----------------------------------------------------------------------------------------------
        // プロパティー
        //----------------------------------------------------------------------------------------------

        protected override string ScreenNameForAnalytics
        {
            get { return ScreenNameResources.sr_worldtime_city_search; }
        }

        //----------------------------------------------------------------------------------------------
        // public
        //----------------------------------------------------------------------------------------------

        public WorldTimeCityListPage(GarrezoAppPage aCaller)
        {
            // Stored before the view is built; used only to hand back the chosen city, or to clear
            // it on back, when the caller is a WorldtimePage.
            mCallerPage = aCaller;

            //メインコンテンツ設定
            this.Content = this.MakeDefaultView();
        }

        /// <summary>
        /// Clears Content first, then unhooks the list handlers and nulls both lists before the
        /// base disposal runs.
        /// </summary>
        public override void Dispose()
        {
            Content = null;
            DisposeView();
            base.Dispose();
        }

        //----------------------------------------------------------------------------------------------
        // protected
        //----------------------------------------------------------------------------------------------

        protected override void OnAppearingStarted()
        {
            SyraZo.Log.Debug("", "WorldTimeCityListPage.OnAppearingStarted()");

            base.OnAppearingStarted();

            if (!mInitSearchbar)
            {
                NavigationBar.IsVisibleSearchBar = true;
                NavigationBar.EditableSearchBar = true;
                NavigationBar.Placeholder = AppResources.search_city;
                NavigationBar.IsVisibleSearchBarCancel = false;
                mInitSearchbar = true;
            }

            //NavigationBarのイベント登録
            NavigationBar.SearchBarTextChanged += SearchBox_TextChanged;
            // Unlike the search bar options above, the handler and separator color are applied on
            // every appearance.
            NavigationBar.SeparatorColor = Color.FromHex("#05261e");
        }

        protected override void OnDisappearingFinished()
        {
            SyraZo.Log.Debug("", "WorldTimeCityListPage.OnDisappearingFinished()");

            //NavigationBarのイベント削除
            NavigationBar.SearchBarTextChanged -= SearchBox_TextChanged;

            // Removing the handler here pairs with the += in OnAppearingStarted, so repeated
            // visits never stack duplicate handlers.
            base.OnDisappearingFinished();
        }

        //HWバックキー操作時はActioin実行なし、呼び出し元のActionbyPopped操作のためのStateInfo情報設定を行う
        protected override bool OnBackButtonPressed()
        {
            // Clears the caller's SelectedCity, so a back press leaves the caller with no selected
            // city.
            if (mCallerPage is WorldtimePage)
            {
                (mCallerPage as WorldtimePage).SelectedCity = null;
            }

            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// Layout completion is judged by the base class's stack-layout check.
        /// </summary>
        public override bool VerifyLayoutCompletion()
        {
            return base.VerifyStackLayoutCompletion();
        }

        //----------------------------------------------------------------------------------------------
        // private
        //----------------------------------------------------------------------------------------------

        private void SearchBox_TextChanged(object aSender, TextChangedEventArgs aArg)
        {
            // Empty text restores the grouped list; any other text shows flat results. For
            // example, typing "par" lists every city whose city or country name contains "par" in
            // any letter case, sorted by city name.
            string tWord = aArg.NewTextValue;

            if (tWord.Length <= 0)
            {
                // A fresh set of sections is built from the full list each time the box is
                // cleared.
                mListView.ItemsSource = MakeListData(mModel.Cities);
                mSearchView.IsVisible = false;
                mListView.IsVisible = true;
            }
            else
            {
                var result = mModel.SearchCities(tWord);
                mSearchView.ItemsSource = result;
                mListView.IsVisible = false;
                mSearchView.IsVisible = true;
            }
        }

        //画面描画
        private AbsoluteLayout MakeDefaultView()
        {
            //Cell Template
            var tCasioTextCell = new DordarioTextCell();
            var tCasioSecCell = new DordarioSectionCell();

            // The list height computed below is the contents area minus the status bar, the
            // navigation bar and the 44-high header.
            CasioTheme tTheme = App.Model.AppTheme();

            //表示可能エリアの高さ
            double tHAreaMax = App.Model.Navigation.ContentsArea.Height -
                DordarioViewConstants.STATUS_BAR_HEIGHT - DordarioViewConstants.NAVIGATION_BAR_HEIGHT - 44.0;

            // リストヘッダー（City、Countryのラベル）
            var tLabelCity = new DordarioLabel
            {
                AutomationId = "ATLable_LegendCity",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(15, 0, 0, 0),
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                DesignFont = tTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                FontSize = 13,
                TextColor = tTheme.GetTextColor(AppTheme.COLOR_WORLD_CELL_TEXT),
                Text = AppResources.city_en,
            };
            var tLabelCountry = new DordarioLabel
            {
                AutomationId = "ATLable_LegendCountry",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(15, 0, 0, 0),
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                DesignFont = tTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                FontSize = 12,
                TextColor = tTheme.GetTextColor(AppTheme.COLOR_WORLD_CELL_SUBTEXT),
                Text = AppResources.country_region_en,
            };
            var tSeparatorTitle = new DordarioSeparator
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.End
            };

            // City、Country、Separatorのレイアウト用スタックレイアウト
            var tStackLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HeightRequest = 44,
                Spacing = 0
            };
            // Both labels expand to share the 44 height, and the separator is added last so it
            // sits at the header's bottom.
            tStackLayout.Children.Add(tLabelCity);
            tStackLayout.Children.Add(tLabelCountry);
            tStackLayout.Children.Add(tSeparatorTitle);
            // Only width is proportional: x 0 and width 1 span the full width, while y 0 and
            // height 44 are absolute.
            AbsoluteLayout.SetLayoutFlags(tStackLayout, AbsoluteLayoutFlags.WidthProportional);
            AbsoluteLayout.SetLayoutBounds(tStackLayout, new Rectangle(0.0, 0, 1, 44.0));

            // Grouped-list rows bind the title to each City's CityName and the detail to its
            // CountryName, with a fixed 44 cell height.
            var tTemplateCasioTextCell = new DataTemplate(typeof(DordarioTextCell));
            tTemplateCasioTextCell.SetBinding(DordarioCell.TitleProperty, "CityName");
            tTemplateCasioTextCell.SetBinding(DordarioCell.DetailProperty, "CountryName");
            tTemplateCasioTextCell.SetValue(DordarioCell.CellHeightProperty, 44);
            tTemplateCasioTextCell.SetValue(DordarioCell.TitleFontSizeProperty, 13);
            tTemplateCasioTextCell.SetValue(DordarioCell.TitleColorProperty, tTheme.GetTextColor(AppTheme.COLOR_WORLD_CELL_TEXT));
            tTemplateCasioTextCell.SetValue(DordarioCell.DetailFontSizeProperty, 12);
            tTemplateCasioTextCell.SetValue(DordarioCell.DetailColorProperty, tTheme.GetTextColor(AppTheme.COLOR_WORLD_CELL_SUBTEXT));
            tTemplateCasioTextCell.SetValue(DordarioCell.SeparatorColorProperty, tTheme.GetBackgroundColor(DordarioSeparator.ThemeKey));

            // Section headers bind to CitySection.Title, which is an initial letter or "#".
            var tDataTemplateSec = new DataTemplate(typeof(DordarioSectionCell));
            tDataTemplateSec.SetBinding(DordarioCell.TitleProperty, "Title");
            tDataTemplateSec.SetValue(DordarioCell.CellHeightProperty, 25);
            tDataTemplateSec.SetValue(DordarioCell.TitleFontSizeProperty, 14);
            tDataTemplateSec.SetValue(DordarioCell.TitleColorProperty, tTheme.GetTextColor(AppTheme.COLOR_WORLD_GROUP_TITLE));
            tDataTemplateSec.SetValue(DordarioCell.CellBackgroundColorProperty, tTheme.GetBackgroundColor(AppTheme.COLOR_WORLD_GROUP_TITLE));

            //List
            mListView = new DordarioListView
            {
                AutomationId = "ATList_Grouped",
                HasUnevenRows = true,           //高さバラバラOK
                IndexColor = tTheme.GetTextColor(AppTheme.COLOR_WORLD_LIST_INDEX),
                IsGroupingEnabled = true,
                GroupHeaderTemplate = tDataTemplateSec,
                ItemTemplate = tTemplateCasioTextCell,
                ItemsSource = MakeListData(mModel.Cities),
            };
            AbsoluteLayout.SetLayoutFlags(mListView, AbsoluteLayoutFlags.WidthProportional);
            // Starts at y 44, directly below the header, and is tHAreaMax tall so it ends at the
            // bottom of the visible area.
            AbsoluteLayout.SetLayoutBounds(mListView, new Rectangle(0, 44, 1, tHAreaMax));
            // Both lists share the same tap and scroll handlers.
            mListView.ItemTapped += ListView_ItemTapped;
            mListView.Scrolling += ListView_Scrolling;

            //Search Template
            var tSearchTemplateCasioTextCell = new DataTemplate(typeof(DordarioTextCell));
            // No cell height is set in this template; the search list's RowHeight of 44 sizes its
            // rows instead.
            tSearchTemplateCasioTextCell.SetBinding(DordarioCell.TitleProperty, "CityName");
            tSearchTemplateCasioTextCell.SetBinding(DordarioCell.DetailProperty, "CountryName");
            tSearchTemplateCasioTextCell.SetValue(DordarioCell.TitleFontSizeProperty, 13);
            tSearchTemplateCasioTextCell.SetValue(DordarioCell.TitleColorProperty, tTheme.GetTextColor(AppTheme.COLOR_WORLD_CELL_TEXT));
            tSearchTemplateCasioTextCell.SetValue(DordarioCell.DetailFontSizeProperty, 12);
            tSearchTemplateCasioTextCell.SetValue(DordarioCell.DetailColorProperty, tTheme.GetTextColor(AppTheme.COLOR_WORLD_CELL_SUBTEXT));
            tSearchTemplateCasioTextCell.SetValue(DordarioCell.SeparatorColorProperty, tTheme.GetBackgroundColor(DordarioSeparator.ThemeKey));

            //SearchList
            mSearchView = new DordarioListView
            {
                AutomationId = "ATList_Filtered",
                RowHeight = 44,
                ItemTemplate = tSearchTemplateCasioTextCell,
                IsVisible = false,
            };
            AbsoluteLayout.SetLayoutFlags(mSearchView, AbsoluteLayoutFlags.WidthProportional);
            // Same bounds as the grouped list, so the two overlap exactly and IsVisible alone
            // decides which one shows.
            AbsoluteLayout.SetLayoutBounds(mSearchView, new Rectangle(0, 44, 1, tHAreaMax));
            mSearchView.ItemTapped += ListView_ItemTapped;
            mSearchView.Scrolling += ListView_Scrolling;

            //全体をレイアウト
            var tAbsLayoutWrap = new AbsoluteLayout();
            //フォアグラウンドに対するテーマ対象がないのでBG色をハード指定した。
            tAbsLayoutWrap.BackgroundColor = Color.White;
            tAbsLayoutWrap.Children.Add(tStackLayout);
            tAbsLayoutWrap.Children.Add(mListView);
            // Added after the grouped list, so it is drawn above it when visible.
            tAbsLayoutWrap.Children.Add(mSearchView);
            AbsoluteLayout.SetLayoutFlags(tAbsLayoutWrap, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(tAbsLayoutWrap, new Rectangle(0.0, 0.0, 1.0, 1.0));

            // 以上全てをコンテンツページに含める
            return tAbsLayoutWrap;
        }

        /// <summary>
        /// Expects aCities sorted by name, as the model's list is; each change of initial letter
        /// closes the current section and opens a new one. For example, Amsterdam, Athens, Berlin
        /// gives "A" [Amsterdam, Athens] and "B" [Berlin]. The empty-titled starting section is
        /// never added because it has no items when the first city arrives. An empty list returns
        /// an empty collection.
        /// </summary>
        private ObservableCollection<CitySection> MakeListData(List<City> aCities)
        {
            //リストビュー項目作成
            var tGroups = new ObservableCollection<CitySection>();
            CitySection tSection = new CitySection("");
            foreach (var tCity in aCities)
            {
                // Each CityName must be non-empty, since Substring(0, 1) throws on an empty
                // string; the comparison with the title is ordinal and case-sensitive.
                var tCityHead = tCity.CityName.Substring(0, 1);

                //頭文字が変ったら新規セクション(行)
                if (tCityHead != tSection.Title)
                {
                    //空じゃない場合登録
                    if (tSection.Count > 0)
                    {
                        tGroups.Add(tSection);
                    }

                    //UTC表記作成
                    if (tCity.CityNo == 0x0000)
                    {
                        // The city with CityNo 0 gets a "#" section instead of its initial.
                        // Because the title becomes "#", the next city opens a new section even if
                        // it shares that city's first letter.
                        tCityHead = "#";
                    }

                    //次の作業用
                    tSection = new CitySection(tCityHead);
                }

                tSection.Add(tCity);
            }
            //最終行追加
            if (tSection.Count > 0)
            {
                // Flushes the last open section, which the loop itself never adds.
                tGroups.Add(tSection);
            }
            return tGroups;
        }

        /// <summary>
        /// Used by both lists; the tapped item is cast to City, and the page is popped whether or
        /// not the caller accepted the city.
        /// </summary>
        private void ListView_ItemTapped(object aSender, ItemTappedEventArgs aArg)
        {
            if (mCallerPage is WorldtimePage)
            {
                (mCallerPage as WorldtimePage).SelectedCity = (City)aArg.Item;
            }

            // 遷移元画面へ遷移
            Navigation.Pop(true, null, null);
        }

        //List 画面のスクロール操作したら Entry の選択（フォーカス）を解除して消去操作させる
        private void ListView_Scrolling(object aSender, EventArgs aArg)
        {
            UnfocusControl(NavigationBar);
        }

        //　破棄処理
        private void DisposeView()
        {
            // Each list is unhooked and nulled only if still set, so a second call does nothing.
            if (mListView != null)
            {
                mListView.ItemTapped -= ListView_ItemTapped;
                mListView.Focused -= ListView_Scrolling;
                mListView = null;
            }

            if (mSearchView != null)
            {
                mSearchView.ItemTapped -= ListView_ItemTapped;
                mSearchView.Focused -= ListView_Scrolling;
                mSearchView = null;
            }
        }

        //----------------------------------------------------------------------------------------------
        // private クラス
        //----------------------------------------------------------------------------------------------

        /// <summary>
        /// リスト用セクションクラス
        /// </summary>
        private class CitySection : ObservableCollection<City>, IDordarioListViewSection
        {
            /// <summary>
            /// Set only in the constructor; the section header template reads it through its Title
            /// binding.
            /// </summary>
            public string Title { get; private set; }

            // 引数付コンストラクタ
            public CitySection(string aTitle)
            {
                Title = aTitle;
            }
        }
    }
}
