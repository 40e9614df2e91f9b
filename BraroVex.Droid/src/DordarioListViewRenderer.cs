/*
 * Renders the custom list view with a themed native ListView. When grouping is on, it replaces the
 * adapter with one that also serves as a section indexer for fast scrolling. OnElementChanged
 * picks a layout from ThemeColor, adds an empty header view and installs the native control. After
 * the base setup, it makes the list transparent, registers this renderer as the scroll listener
 * and wraps the adapter. A change of ItemsSource rebuilds that wrapper from the current adapter.
 * Scroll state changes other than Idle are forwarded to the element's InvokeScrolling.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Android.Widget;
using BraroVex;
using BraroVex.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly:ExportRenderer (typeof (DordarioListView), typeof (DordarioListViewRenderer))]

namespace BraroVex.Droid
{
	public class DordarioListViewRenderer : ListViewRenderer, Android.Widget.AbsListView.IOnScrollListener
    {
       public DordarioListViewRenderer(){}

        /// <summary>
        /// Constructor used from the Java side. It chains to the default constructor and ignores
        /// both arguments.
        /// </summary>
        public DordarioListViewRenderer(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : this()
        {
        }

        protected override void OnDetachedFromWindow()
        {
            if (Element == null)
            {
                // Prevent ListView trace exception. 
                return;
            }
            base.OnDetachedFromWindow();
        }

		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.ListView> e)
        {
			DordarioListView lFormsListView = this.Element as DordarioListView;

			Android.Widget.ListView lNetiveListView = null;

			if( lFormsListView != null )
			{
                // Themes other than white and black leave the id null and keep the plain ListView
                // created below.
                int? lResourceId = null;
                switch (lFormsListView.ThemeColor)
                {
                    case BaseThemeColor.white:
                        lResourceId = Resource.Layout.DordarioListViewWithWhiteThumb;
                        break;

                    case BaseThemeColor.black:
                        lResourceId = Resource.Layout.DordarioListViewWithBlackThumb;
                        break;
                }

                // Created first in every case and replaced by the inflated layout when a theme id
                // was chosen. The inflate cast assumes Context is an Activity and that the
                // layout's root is a ListView.
                lNetiveListView = new Android.Widget.ListView (Context);

                if (lResourceId.HasValue)
                {
                    int lRet = lResourceId.Value;
                    lNetiveListView = (Android.Widget.ListView)((Context as Android.App.Activity).LayoutInflater.Inflate(lRet, null));
                }

                //ListViewの表示位置がActionBarの下から表示されるようにExtraViewにダミーのViewを挿入する
                lNetiveListView.AddHeaderView(new Android.Views.View(Context));

                if (Control == null)
                {
                    SetNativeControl (lNetiveListView);
                }
			}

            // Because a header view was added, ListView wraps any adapter it is given in a
            // HeaderViewListAdapter, and the cast below relies on that.
            base.OnElementChanged(e);

            // Non-DordarioListView elements leave lNetiveListView null, so every step below is
            // skipped.
            if (lNetiveListView == null)
            {
                return;
            }
            Android.Widget.IListAdapter lFormsListViewAdapter = lNetiveListView.Adapter;

            // 透過設定
            lNetiveListView.SetLayerType (Android.Views.LayerType.Hardware, null);
            // The hardware layer and transparent background let content behind the list show
            // through.
            lNetiveListView.Background = new Android.Graphics.Drawables.ColorDrawable (Android.Graphics.Color.Transparent);

            // シーク終了取得用
            lNetiveListView.SetOnScrollListener(this);

            // インデックス付きリストを利用する場合は
            // HeaderViewとセクションを含んだAdapterを差し替える
            if (lFormsListView.IsGroupingEnabled)
			{
				IEnumerable lSectionList = lFormsListView.ItemsSource;

                // Indexing also keeps the fast-scroll thumb permanently visible.
                if( lFormsListView.IsIndexing == true )
                {
                    lNetiveListView.FastScrollEnabled = true;
                    lNetiveListView.FastScrollAlwaysVisible = true;
                }

                Android.Widget.HeaderViewListAdapter lHeaderViewListAdapter = lFormsListViewAdapter as Android.Widget.HeaderViewListAdapter;
                // The new adapter delegates to the adapter inside the header wrapper. If the cast
                // fails, it receives null and reports Count 0.
                DordarioListAdapter lDordarioListAdapter = new DordarioListAdapter(lHeaderViewListAdapter);
                lDordarioListAdapter.setListInfo(lSectionList);

                lNetiveListView.Adapter = lDordarioListAdapter;
			}
        }

        /// <summary>
        /// プロパティ変更時に発生する、イベントハンドラ―
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged (sender, e);

            if( e.PropertyName == DordarioListView.ColorFilterProperty.PropertyName )
            {
            }
            else if( e.PropertyName == DordarioListView.ItemsSourceProperty.PropertyName )
            {
                // Only grouped lists are rebuilt, and a new wrapper is created each time so its
                // section lists start empty.
                if( Element.IsGroupingEnabled )
                {
                    DordarioListView lFormsListView = (DordarioListView)Element;

                    // ItemsSourceを更新設定する
                    IEnumerable lSectionList = lFormsListView.ItemsSource;

                    // ターゲットを獲得する
                    Android.Widget.ListView lNetiveListView = Control;

                    // アダブターを設定する
                    Android.Widget.HeaderViewListAdapter lHeaderViewListAdapter = lNetiveListView.Adapter as Android.Widget.HeaderViewListAdapter;
                    DordarioListAdapter lDordarioListAdapter = new DordarioListAdapter(lHeaderViewListAdapter);
                    lDordarioListAdapter.setListInfo(lSectionList);

                    lNetiveListView.Adapter = lDordarioListAdapter;
                }
            }
        }

        void Android.Widget.AbsListView.IOnScrollListener.OnScroll(Android.Widget.AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
        }

        void Android.Widget.AbsListView.IOnScrollListener.OnScrollStateChanged(Android.Widget.AbsListView view, Android.Widget.ScrollState scrollState)
        {
            // Every change to a non-idle state, whether touch scrolling or a fling, raises the
            // event. Returning to Idle raises nothing.
            if (scrollState != ScrollState.Idle)
            {
                DordarioListView lFormsListView = (DordarioListView)Element;
                if (lFormsListView != null)
                {
                    // シークが再開されましたイベントを発火する
                    lFormsListView.InvokeScrolling();
                }
            }
        }

        /// <summary>
        /// インデックス付ListViewは、ヘッダーサイズが異なる(at iOS Platform)
        /// </summary>
        private class DordarioListAdapter : BaseAdapter, ISectionIndexer
        {
            /// <summary>
            /// Inner adapter that supplies every row. It is null when the constructor received no
            /// header wrapper.
            /// </summary>
            Android.Widget.IListAdapter mAdapter;
            /// <summary>
            /// This list and mSectionIndex are parallel: the title of each section, and the row
            /// where that section starts.
            /// </summary>
            private List<string> mSection = new List<string>();
            private List<int> mSectionIndex = new List<int>();

            /// <summary>
            /// List View のアイテム数
            /// </summary>
            /// <value>The count.</value>
            public override int Count
            {
                get
                {
                    if (mAdapter == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return mAdapter.Count;
                    }
                }
            }

            /// <summary>
            /// Observers are registered on both this adapter and the inner one, so data changes
            /// reported by the inner adapter reach the ListView.
            /// </summary>
            public override void RegisterDataSetObserver(Android.Database.DataSetObserver observer)
            {
                base.RegisterDataSetObserver(observer);
                if (mAdapter != null)
                {
                    mAdapter.RegisterDataSetObserver(observer);
                }
            }

            public override void UnregisterDataSetObserver(Android.Database.DataSetObserver observer)
            {
                base.UnregisterDataSetObserver(observer);
                if (mAdapter != null)
                {
                    mAdapter.UnregisterDataSetObserver(observer);
                }
            }

            public DordarioListAdapter(Android.Widget.HeaderViewListAdapter adapter)
            {
                if (adapter != null)
                {
                    mAdapter = adapter.WrappedAdapter;
                }
            }

            public void setListInfo(IEnumerable itemSources)
            {
                int lPosition = 0;

                //nullの場合は空のリストを使用する
                IEnumerable lItemSources = (itemSources != null) ? itemSources : new List<IEnumerable>();

                // Every item must implement IDordarioListViewSection, or the cast throws. Each
                // section takes 1 header row plus its Count. For example, counts 3 and 2 give
                // starts 0 and 4.
                foreach (IDordarioListViewSection lSection in lItemSources)
                {
                    mSection.Add (lSection.Title);
                    mSectionIndex.Add (lPosition);
                    // Void
                    lPosition = lPosition + 1;
                    // Items
                    lPosition = lPosition + lSection.Count;
                }
            }

            /// <summary>
            /// インデックスに該当するポジションのセクションを返却する
            /// </summary>
            public int GetPositionForSection(int sectionIndex)
            {
                // Indices past the last section return row 0. A negative index is not checked and
                // reaches the list indexer, which throws.
                if (sectionIndex > mSectionIndex.Count - 1)
                {
                    return 0;
                }
                return mSectionIndex[sectionIndex];
            }

            /// <summary>
            /// ポジションに一致するインデックスを返却する
            /// </summary>
            public int GetSectionForPosition (int position)
            {
                // This counts the starts that are at or below the position and returns the
                // zero-based section. For example, with starts 0 and 4, position 5 gives 1.
                int index = 0;
                foreach (int num in mSectionIndex)
                {
                    if (position < num)
                    {
                       break;
                    }
                    index++;
                }
                // An empty section list returns section 0, as does any position before the first
                // start.
                return index > 0 ? index - 1 : 0;
            }

            /// <summary>
            /// Titles are returned in section order, so they line up with the indices used by
            /// GetPositionForSection.
            /// </summary>
            public Java.Lang.Object[] GetSections()
            {
                List<Java.Lang.Object> lList = new List<Java.Lang.Object>();
                foreach( string lSection in mSection )
                {
                    lList.Add (lSection);
                }
                return lList.ToArray();
            }

            /// <summary>
            /// List View のItemを返却する
            /// </summary>
            /// <param name="position">Position.</param>
            public override Java.Lang.Object GetItem(int position)
            {
                // Item, id, view, view type and enabled queries all go straight to the inner
                // adapter with the same position.
                return mAdapter.GetItem(position);
            }

            /// <summary>
            /// List View の ItemIDを返却する
            /// </summary>
            /// <param name="position">Position.</param>
            public override long GetItemId(int position)
            {
                return mAdapter.GetItemId(position);
            }

            /// <summary>
            /// List View の セルを返却する
            /// </summary>
            /// <param name="position">Position.</param>
            /// <param name="convertView">Convert view.</param>
            /// <param name="parent">Parent.</param>
            public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
            {
                return mAdapter.GetView(position, convertView, parent);
            }

            public override int GetItemViewType(int position)
            {
                return mAdapter.GetItemViewType(position);
            }

            public override bool IsEnabled (int position)
            {
                return mAdapter.IsEnabled (position);
            }

            public override int ViewTypeCount
            {
                get
                {
                    return mAdapter.ViewTypeCount;
                }
            }
        }
    }
}
