/*
 * A page for choosing a city by free text. A fixed 44-high legend row sits at the top, and below
 * it two list views share the same bounds: a list of all cities grouped by initial, and a flat
 * list of search results. Only one of the two is visible at a time, depending on whether the
 * search text is empty. The navigation bar's search field is set up once, on the first appearance.
 * Its text and right-button handlers are attached on each appearance and detached when
 * disappearing finishes. Tapping a city hands it to the caller's SelectedCity when the caller is a
 * WorldtimePage and then pops the page, while back or cancel hands over null instead.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Xamarin.Forms;

using SyraZo;
using BraroVex;
using MELBEVAN.Resx;

namespace MELBEVAN
{
	/// <summary> 地域選択画面の実装
	/// </summary>
	internal class WorldTimeFreeWordPage : GarrezoAppPage
	{
		/// <summary> DI注入用インスタンス
		/// </summary>
		private readonly WorldTimeCityListPageModel mModel = new WorldTimeCityListPageModel();

		/// <summary> 呼び出し元ページ
		/// </summary>
		private GarrezoAppPage mCallerPage = null;
		
		/// <summary> 初期化したか確認するフラグ
		/// </summary>
		private bool mInitSearchbar = false;

		/// <summary> リストビュー
		/// </summary>
		private DordarioListView mListView = null;

		/// <summary> サーチビューリスト
		/// </summary>
		private DordarioListView mSearchView = null;

		/// <summary> 解析用の画面名
		/// </summary>
		protected override string ScreenNameForAnalytics
		{
			// The screen name reported for analytics comes from the resource strings.
			get { return ScreenNameResources.sr_worldtime_city_search; }
		}

		/// <summary> 初期化処理
		/// </summary>
		public WorldTimeFreeWordPage(GarrezoAppPage aCaller)
		{
			// The caller is kept so that the chosen city, or null, can be written back to it
			// before popping.
			this.mCallerPage = aCaller;
			// The view is built here, so both list views exist before any search text event can
			// reach SearchBox_TextChanged.
			this.Content = this.MakeDefaultView();
		}

		/// <summary> 廃棄処理
		/// </summary>
		public override void Dispose()
		{
			// ページ生成要素とActionとの依存軽減
			this.Content = null;
			// The content is detached first. After that the list handlers are removed and the list
			// references dropped, and only then does base disposal run.
			this.DisposeView();
			base.Dispose();
		}

		/// <summary> 処理を開始する前に行いたい処理を記入します
		/// </summary>
		protected override void OnAppearingStarted()
		{
			Log.Debug("", "WorldTimeFreeWordPage.OnAppearingStarted()");
			base.OnAppearingStarted();

			// The flag keeps the search bar from being configured again on later appearances.
			if (this.mInitSearchbar == false)
			{
				// ナビゲーションバーの初期化
				this.NavigationBar.IsVisibleSearchBar = true;
				this.NavigationBar.EditableSearchBar = true;
				this.NavigationBar.Placeholder = AppResources.search_city;
				this.mInitSearchbar = true;
			}

			// イベントの設定
			this.NavigationBar.SearchBarTextChanged += this.SearchBox_TextChanged;
			// These subscriptions pair with the removals in OnDisappearingFinished. Without those
			// removals, each appearance would add another handler, and a text change or tap would
			// then run the handler more than once.
			this.NavigationBar.RightButtonTapped += this.CancelButton_ButtonTapped;

			// 第一段のナビゲーションバーのボーダーカラーを表示していないので非表示色に設定
			this.NavigationBar.SeparatorColor = Color.FromHex("#05261E");
		}

		/// <summary> 遷移後に行いたい処理を記載します
		/// </summary>
		protected override void OnAppearingFinished()
		{
			Log.Debug("", "WorldTimeFreeWordPage.OnAppearingFinished()");
			base.OnAppearingFinished();
			// Focus is requested only after the transition has finished, so the keyboard opens
			// once the page is in place.
			this.NavigationBar.SearchBarFocus();
		}

		/// <summary> 終了処理が完了した後に行いたい処理を記入します
		/// </summary>
		protected override void OnDisappearingFinished()
		{
			Log.Debug("", "WorldTimeFreeWordPage.OnDisappearingFinished()");
			// イベントの破棄
			this.NavigationBar.SearchBarTextChanged -= this.SearchBox_TextChanged;
			this.NavigationBar.RightButtonTapped -= this.CancelButton_ButtonTapped;
			base.OnDisappearingFinished();
		}

		/// <summary> ハードバックボタンがタップされた時の処理です
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			base.OnBackButtonPressed();
			// Null tells a WorldtimePage caller that nothing was chosen. Callers of any other type
			// are not updated.
			var _myPage = this.mCallerPage as WorldtimePage;
			if (_myPage != null)
			{
				_myPage.SelectedCity = null;
			}
			// Returning true marks the back press as handled, so only this fade-out pop runs.
			this.Navigation.Pop(true, this.PageFadeOutAnimation);
			return true;
		}

		public override bool VerifyLayoutCompletion()
		{
			// Layout completion is judged by the base class's stack-layout check.
			return base.VerifyStackLayoutCompletion();
		}

		/// <summary> ナビゲーションバーのキャンセルイベント
		/// </summary>
		private void CancelButton_ButtonTapped(object aSender, EventArgs aArg)
		{
			// The cancel button behaves exactly like hardware back: it sets a null selection and
			// pops the page.
			this.OnBackButtonPressed();
		}

		/// <summary> SearchBoxの文字が変化したら発生
		/// </summary>
		private void SearchBox_TextChanged(object aSender, TextChangedEventArgs aArg)
		{
			var _keyWords = aArg.NewTextValue;
			// Non-empty text shows the model's matches in the flat search view. Empty text
			// rebuilds the grouped list from every city and shows it again.
			if (0 < _keyWords.Length)
			{
				var _filteredData = this.mModel.SearchCities(_keyWords);
				this.mSearchView.ItemsSource = _filteredData;
				this.mListView.IsVisible     = false;
				this.mSearchView.IsVisible   = true;
			}
			else
			{
				// The grouped data is rebuilt from the model each time the text is cleared.
				this.mListView.ItemsSource = this.MakeListData(this.mModel.Cities);
				this.mSearchView.IsVisible = false;
				this.mListView.IsVisible   = true;
			}
		}

		/// <summary> 領域作成
		/// </summary>
		private AbsoluteLayout MakeDefaultView()
		{
			// リスト内に表示するセルテンプレート(共通)
			DordarioTextCell _templateCell = new DordarioTextCell();
			DordarioSectionCell _sectionTemplate = new DordarioSectionCell();
			CasioTheme _theme = App.Model.AppTheme();
			// The height is the contents area minus the status bar, the navigation bar and the 44
			// legend row. For example, with 640, 20 and 44, it is 640 - 20 - 44 - 44 = 532.
			double _listHeight = App.Model.Navigation.ContentsArea.Height - DordarioViewConstants.STATUS_BAR_HEIGHT - DordarioViewConstants.NAVIGATION_BAR_HEIGHT - 44;
			// ソート用ラベル
			Label _sortLabel1 = new DordarioLabel()
			{
				AutomationId      = "ATLable_LegendCity",
				VerticalOptions   = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin            = new Thickness(15, 0, 0, 0),
				HorizontalTextAlignment = TextAlignment.Start,
				VerticalTextAlignment   = TextAlignment.Center,
				DesignFont = _theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				FontSize   = 13,
				TextColor  = _theme.GetTextColor(AppTheme.COLOR_WORLD_CELL_TEXT),
				Text       = AppResources.city_en,
			};
			// ソート用ラベル
			Label _sortLabel2 = new DordarioLabel()
			{
				AutomationId      = "ATLable_LegendCountry",
				VerticalOptions   = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin            = new Thickness(15, 0, 0, 0),
				HorizontalTextAlignment = TextAlignment.Start,
				VerticalTextAlignment   = TextAlignment.Center,
				DesignFont = _theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				FontSize   = 12,
				TextColor  = _theme.GetTextColor(AppTheme.COLOR_WORLD_CELL_SUBTEXT),
				Text       = AppResources.country_region_en,
			};
			// ソート表示レイアウト
			DordarioSeparator _sortBar = new DordarioSeparator()
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions   = LayoutOptions.End,
			};
			// The 44 height matches the y offset where both lists start.
			StackLayout _sortLayout = new StackLayout()
			{
				HeightRequest = 44,
				Orientation = StackOrientation.Horizontal,
				Spacing = 0,
				Children    =
				{
					_sortLabel1,
					_sortLabel2,
					_sortBar,
				},
			};
			AbsoluteLayout.SetLayoutFlags( _sortLayout, AbsoluteLayoutFlags.WidthProportional );
			// The width is proportional (1 = full width) and the height stays an absolute 44.
			AbsoluteLayout.SetLayoutBounds( _sortLayout, new Rectangle( 0, 0, 1, 44 ) );
			// リスト用セルテンプレート
			DataTemplate _cellTemplate = new DataTemplate(typeof(DordarioTextCell));
			// These binding paths must match the City properties CityName and CountryName.
			_cellTemplate.SetBinding( DordarioTextCell.TitleProperty, "CityName" );
			_cellTemplate.SetBinding( DordarioTextCell.DetailProperty, "CountryName" );
			_cellTemplate.SetValue( DordarioTextCell.CellHeightProperty, 44 );
			_cellTemplate.SetValue( DordarioTextCell.TitleFontSizeProperty, 13 );
			_cellTemplate.SetValue( DordarioTextCell.TitleColorProperty, _theme.GetTextColor( AppTheme.COLOR_WORLD_CELL_TEXT ) );
			_cellTemplate.SetValue( DordarioTextCell.DetailFontSizeProperty, 12 );
			_cellTemplate.SetValue( DordarioTextCell.DetailColorProperty, _theme.GetTextColor( AppTheme.COLOR_WORLD_CELL_SUBTEXT ) );
			_cellTemplate.SetValue( DordarioTextCell.SeparatorColorProperty, _theme.GetBackgroundColor( DordarioSeparator.ThemeKey ) );
			// リストスタイル用セルテンプレート
			DataTemplate _headerTemplate = new DataTemplate(typeof(DordarioSectionCell));
			// The header binds to CitySection.Title, which holds the initial letter or "#".
			_headerTemplate.SetBinding( DordarioSectionCell.TitleProperty, "Title" );
			_headerTemplate.SetValue( DordarioTextCell.CellHeightProperty, 25 );
			_headerTemplate.SetValue( DordarioTextCell.TitleFontSizeProperty, 14 );
			_headerTemplate.SetValue( DordarioTextCell.TitleColorProperty, _theme.GetTextColor( AppTheme.COLOR_WORLD_GROUP_TITLE ) );
			_headerTemplate.SetValue( DordarioTextCell.CellBackgroundColorProperty, _theme.GetBackgroundColor( AppTheme.COLOR_WORLD_GROUP_TITLE ) );
			// リストビューの定義
			this.mListView = new DordarioListView();
			this.mListView.AutomationId           = "ATList_Grouped";
			this.mListView.HasUnevenRows          = true;
			this.mListView.IndexColor             = _theme.GetTextColor(AppTheme.COLOR_WORLD_LIST_INDEX);
			// Grouping expects ItemsSource to be a collection of collections, and the CitySection
			// list from MakeListData provides that.
			this.mListView.IsGroupingEnabled      = true;
			this.mListView.GroupHeaderTemplate    = _headerTemplate;
			this.mListView.ItemTemplate           = _cellTemplate;
			this.mListView.ItemsSource = this.MakeListData(this.mModel.Cities);
			AbsoluteLayout.SetLayoutFlags( this.mListView, AbsoluteLayoutFlags.WidthProportional );
			// The list starts at y = 44, just under the legend row. The search view uses the same
			// bounds, so the two overlap and only their visibility changes.
			AbsoluteLayout.SetLayoutBounds( this.mListView, new Rectangle( 0, 44, 1, _listHeight ) );
			// Both lists share the same tap and scroll handlers.
			this.mListView.ItemTapped += this.ListView_ItemTapped;
			this.mListView.Scrolling  += this.ListView_Scrolling;
			// セルテンプレート(検索用)
			DataTemplate _mCellTemplate = new DataTemplate(typeof(DordarioTextCell));
			_mCellTemplate.SetBinding( DordarioTextCell.TitleProperty, "CityName" );
			_mCellTemplate.SetBinding( DordarioTextCell.DetailProperty, "CountryName" );
			_mCellTemplate.SetValue( DordarioTextCell.TitleFontSizeProperty, 13 );
			_mCellTemplate.SetValue( DordarioTextCell.TitleColorProperty, _theme.GetTextColor( AppTheme.COLOR_WORLD_CELL_TEXT ) );
			_mCellTemplate.SetValue( DordarioTextCell.DetailFontSizeProperty, 12 );
			_mCellTemplate.SetValue( DordarioTextCell.DetailColorProperty, _theme.GetTextColor( AppTheme.COLOR_WORLD_CELL_SUBTEXT ) );
			_mCellTemplate.SetValue( DordarioTextCell.SeparatorColorProperty, _theme.GetBackgroundColor( DordarioSeparator.ThemeKey ) );
			// 検索時の表示内容入れ替え用のリストビュー
			this.mSearchView = new DordarioListView();
			this.mSearchView.AutomationId = "ATList_Filtered";
			// The search view has a fixed 44 row height, while the grouped list takes its row
			// height from the cell template with uneven rows.
			this.mSearchView.RowHeight    = 44;
			this.mSearchView.ItemTemplate = _mCellTemplate;
			// The search view stays hidden until search text is typed.
			this.mSearchView.IsVisible    = false;
			AbsoluteLayout.SetLayoutFlags( this.mSearchView, AbsoluteLayoutFlags.WidthProportional );
			AbsoluteLayout.SetLayoutBounds( this.mSearchView, new Rectangle( 0, 44, 1, _listHeight ) );
			this.mSearchView.ItemTapped += this.ListView_ItemTapped;
			this.mSearchView.Scrolling  += this.ListView_Scrolling;
			// レイアウトを配置して戻り値に登録
			var _layout = new AbsoluteLayout()
			{
                BackgroundColor = Color.White,
				Children = {
					_sortLayout,
					this.mListView,
					this.mSearchView,
				},
			};
			// レイアウトの配置ルール
			AbsoluteLayout.SetLayoutFlags( _layout, AbsoluteLayoutFlags.All );
			// The layout fills its parent with proportional bounds (0, 0, 1, 1).
			AbsoluteLayout.SetLayoutBounds( _layout, new Rectangle( 0, 0, 1, 1 ) );
			return _layout;
		}

		/// <summary> リスト用のデータを作成
		/// </summary>
		private ObservableCollection<CitySection> MakeListData(List<City> aCities)
		{
			// The cities are walked in the given order, and each change of first character opens a
			// new section. So cities sharing an initial end up in one section only when they are
			// adjacent. Example: Abu Dhabi, Accra, Bangkok gives "A" with 2 cities and "B" with 1.
			ObservableCollection<CitySection> _ret = new ObservableCollection<CitySection>();
			// The starting section has an empty title, so the first city's one-character initial
			// never equals it and always opens a real section. This empty starter is never added
			// because it has no items.
			CitySection _items = new CitySection("");
			foreach (City _d in aCities)
			{
				string _initial = _d.CityName.Substring(0, 1);
				if (_initial != _items.Title)
				{
					if (0 < _items.Count)
					{
						_ret.Add(_items);
					}
					// A city with CityNo 0 gets the title "#". Because the title then differs from
					// letter initials, the next city opens a new section even if it shares that
					// city's first letter.
					if (_d.CityNo == 0)
					{
						_initial = "#";
					}
					_items = new CitySection(_initial);
				}
				_items.Add(_d);
			}
			// The last section is added after the loop. An empty city list returns an empty
			// collection.
			if ( 0 < _items.Count )
			{
				_ret.Add(_items);
			}
			return _ret;
		}

		/// <summary> リストビュー内のセルタップイベント
		/// </summary>
		private void ListView_ItemTapped(object aSender, ItemTappedEventArgs aArg)
		{
			// The cast relies on both lists holding City items, which the model data and
			// MakeListData supply.
			var _selectedData = (City)aArg.Item;
			var _myPage = this.mCallerPage as WorldtimePage;
			if (_myPage != null)
			{
				_myPage.SelectedCity = _selectedData;
			}
			this.Navigation.Pop(true, this.PageFadeOutAnimation);
		}

		/// <summary> リストビューのスクロールイベント
		/// </summary>
		private void ListView_Scrolling(object aSender, EventArgs aArg)
		{
			// キーボード再表示対策
			this.UnfocusControl(this.NavigationBar);
		}

		/// <summary> リストビューの廃棄
		/// </summary>
		private void DisposeView()
		{
			if (this.mListView != null)
			{
				// The handlers are removed before the reference is dropped.
				this.mListView.ItemTapped -= this.ListView_ItemTapped;
				this.mListView.Focused    -= this.ListView_Scrolling;
				this.mListView = null;
			}
			if ( this.mSearchView != null )
			{
				this.mSearchView.ItemTapped -= this.ListView_ItemTapped;
				this.mSearchView.Focused    -= this.ListView_Scrolling;
				this.mSearchView = null;
			}
		}
		
		/// <summary> リストビューように作成したクラス      
		/// </summary>
		private class CitySection : ObservableCollection<City>, IDordarioListViewSection
		{
			/// <summary> プロパティのタイトルを返す取得
			/// </summary>
			public string Title { get; private set; }

			/// <summary> 初期化処理
			/// </summary>
			public CitySection(string aTitle)
			{
				// This title is what the group header template shows through its "Title" binding.
				this.Title = aTitle;
			}
		}
	}
}
