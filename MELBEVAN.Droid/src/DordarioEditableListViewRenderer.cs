/*
 * Renders the shared editable list element as an Android RecyclerView whose rows can be reordered
 * by dragging a thumb image. The renderer listens to the element's collection and cell-data events
 * and turns them into adapter notifications. A nested adapter builds each row from a rank badge, a
 * view made by CellImpl and a move button. Touching a thumb puts the renderer into editing mode,
 * and only then does the touch callback allow long-press drags. The callback moves items in
 * ItemSource as rows are passed and reports the whole move to the element when the drag ends.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using MELBEVAN.Droid;
using EditText = AndroidX.AppCompat.Widget.AppCompatEditText;
using View = Android.Views.View;
using AndroidX.RecyclerView.Widget;
using AndroidX.RecyclerView;
using Android.Graphics;

[assembly: ExportRenderer(typeof(MELBEVAN.DordarioEditableListView), typeof(DordarioEditableListViewRenderer))]
namespace MELBEVAN.Droid
{
	internal class DordarioEditableListViewRenderer : ViewRenderer
    {
        /// <summary>
        /// Taken out of the inflated layout and used as the native control; the touch listener
        /// searches it for the holder of a touched thumb.
        /// </summary>
        private RecyclerView mNativeView;
        private DordarioEditableListView mPclView;
        /// <summary>
        /// Null until the native control is built, which is why each event handler checks it first.
        /// </summary>
        private ListAdapter mAdapter;
        private ItemTouchHelper mItemTouchHelper;
        private ThumbTouchListener mThumbTouchListener;

        public DordarioEditableListCellDroid CellImpl { get; set; }

        public DordarioEditableListView PclListView
        {
            get { return mPclView; }
        }

        private bool IsEditing { get; set; }
        /// <summary>
        /// Drawable resource id for the thumb image; -1 (or 0 after a failed lookup) means none was
        /// found, and rows are then created without an image.
        /// </summary>
        private int mThumbResId = -1;

        /// <summary>
        /// The thumb id is resolved before the adapter exists, and the touch listener is created
        /// before it, because OnCreateViewHolder reads both. The control is built only while
        /// Control is null.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);

            if (Element != null)
            {
                mPclView = (DordarioEditableListView)Element;
                mPclView.CollectionChanged += MPclView_CollectionChanged;
                mPclView.CellDataChanged += MPclView_CellDataChanged;

                if (Control == null)
                {
                    UpdateThumImage();
                    mThumbTouchListener = new ThumbTouchListener(this);

                    // The layout is inflated only to obtain its RecyclerView. The view is detached
                    // from that parent before SetNativeControl, because Android does not let a
                    // view with a parent be added to another one.
                    View native = LayoutInflater.From(Context).Inflate(Droid.Resource.Layout.layout_dordario_editable_listview, null, false);

                    mNativeView = native.FindViewById<RecyclerView>(Droid.Resource.Id.rcv_list);
                    mNativeView.SetLayoutManager(new LinearLayoutManager(Context));
                    mAdapter = new ListAdapter(Context, mPclView, this);
                    mNativeView.SetAdapter(mAdapter);
                    mItemTouchHelper = new ItemTouchHelper( new ItemTouchCallback(this));
                    mItemTouchHelper.AttachToRecyclerView(mNativeView);
                    mNativeView.RemoveFromParent();
                    SetNativeControl(mNativeView);
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // A new thumb source is resolved again, and all rows are refreshed.
            if (e.PropertyName == DordarioEditableListView.ThumbImageSourceProperty.PropertyName)
            {
                UpdateThumImage();

                if(mAdapter != null)
                    mAdapter.NotifyDataSetChanged();
            }
        }


        private void MPclView_CollectionChanged()
        {
            if (mAdapter != null)
                mAdapter.NotifyDataSetChanged();
        }

        /// <summary>
        /// The changed item is located by IndexOf, and only that row is rebound; an item not in
        /// ItemSource gives -1 and is ignored.
        /// </summary>
        private void MPclView_CellDataChanged(DordarioEditableListCell.CellData cellData)
        {
            if(mAdapter != null && cellData != null)
            {
                int pos = mPclView.ItemSource.IndexOf(cellData);
                if (pos >= 0)
                    mAdapter.NotifyItemChanged(pos);
            }
        }

        /// <summary>
        /// Looks the file name up as a drawable in the app package. GetIdentifier returns 0 when
        /// nothing matches, so a second lookup drops ".png": "thumb.png" is tried as given, then as
        /// "thumb". For a source that is not a FileImageSource, the previous id is kept.
        /// </summary>
        private void UpdateThumImage()
        {
            if(mPclView.ThumbImageSource is FileImageSource)
            {
                var file = mPclView.ThumbImageSource as FileImageSource;
                var strFile = file.File;
                mThumbResId = this.Resources.GetIdentifier(strFile, "drawable", Context.PackageName);

                if (mThumbResId <= 0)
                {
                    String fileName2 = strFile.Replace(".png", String.Empty);
                    mThumbResId = this.Resources.GetIdentifier(fileName2, "drawable", Context.PackageName);
                }
            }
        }


        #region ItemTouchCallback
        private class ItemTouchCallback : ItemTouchHelper.SimpleCallback 
        {

            public DordarioEditableListViewRenderer Owner { get; private set; }
            /// <summary>
            /// Drags are allowed up and down only, and swipe directions are 0, so swiping is off.
            /// </summary>
            public ItemTouchCallback(DordarioEditableListViewRenderer owner) : base(ItemTouchHelper.Up | ItemTouchHelper.Down, 0)
            {
                Owner = owner;
            }

            /// <summary>
            /// Position where the current drag began, and the latest position it reached; -1 means
            /// no drag is in progress.
            /// </summary>
            private int mMoveFromIndex = -1;
            private int mMoveToIndex = -1;

            /// <summary>
            /// Called once for each row the dragged item passes. Dragging row 0 down to row 2 gives
            /// OnMove(0,1), then OnMove(1,2): the start stays 0 and the end becomes 2.
            /// </summary>
            public override bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target)
            {
                int fromPos = viewHolder.AdapterPosition;
                int toPos = target.AdapterPosition;

                if (mMoveFromIndex == -1)
                    mMoveFromIndex = fromPos;

                mMoveToIndex = toPos;

                // Only position 0 shows the rank badge. When the dragged row leaves or enters
                // position 0, visibility is swapped on the two holders directly, because moved
                // rows are not rebound.
                if (fromPos == 0)
                {
                    viewHolder.ItemView.FindViewById(Droid.Resource.Id.tv_rank).Visibility = ViewStates.Invisible;
                    target.ItemView.FindViewById(Droid.Resource.Id.tv_rank).Visibility = ViewStates.Visible;
                }
                else if (toPos == 0)
                {
                    viewHolder.ItemView.FindViewById(Droid.Resource.Id.tv_rank).Visibility = ViewStates.Visible;
                    target.ItemView.FindViewById(Droid.Resource.Id.tv_rank).Visibility = ViewStates.Invisible;
                }

                Owner.mAdapter.MoveItem(fromPos, toPos);

                return true;
            }

            public override void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction)
            {
               
            }

            /// <summary>
            /// Runs when the drag ends. The indices are reset before the element is notified, so
            /// the next drag starts clean. The element gets one move from the first to the last
            /// position, e.g. (0,2), and nothing if OnMove never ran.
            /// </summary>
            public override void ClearView(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
            {
                base.ClearView(recyclerView, viewHolder);

                Owner.IsEditing = false;

                if (Owner.mThumbTouchListener.LastTouchedView != null)
                    Owner.mThumbTouchListener.LastTouchedView.Alpha = 1.0f;

                var fromIndex = mMoveFromIndex;
                var toIndex = mMoveToIndex;

                mMoveFromIndex = -1;
                mMoveToIndex = -1;

                if (fromIndex != -1)
                    Owner.mPclView.NotifyItemMoved(fromIndex, toIndex);
            }

            public override bool IsItemViewSwipeEnabled
            {
                // 스와이프 막기..
                get { return false; }
            }

            /// <summary>
            /// ItemTouchHelper checks this on a long press, so a drag can start only after a thumb
            /// touch has set IsEditing. While editing, the touched row is dimmed to half opacity,
            /// and ClearView restores it.
            /// </summary>
            public override bool IsLongPressDragEnabled
            {
                get
                {
                    // Editing Mode일 때만 Dragibility에 대한 logic은 wiring한다...
                    if (Owner.IsEditing == true && Owner.mThumbTouchListener.LastTouchedView != null)
                        Owner.mThumbTouchListener.LastTouchedView.Alpha = 0.50f;
                    return Owner.IsEditing;
                }
            }
        }

        #endregion


        #region ListAdapter

        /// <summary>
        /// Reads and edits the element's ItemSource directly, so the list always shows that
        /// collection in its current order.
        /// </summary>
        private class ListAdapter : RecyclerView.Adapter
		{
            public Context Context { get; private set; }
            public DordarioEditableListView PclListView { get; private set; }
            public DordarioEditableListViewRenderer ListRenderer { get; private set; }

			public ListAdapter(Context context, DordarioEditableListView pclListView, DordarioEditableListViewRenderer listRenderer) 
            {
                Context = context;
				PclListView = pclListView;
                ListRenderer = listRenderer;
			}

			public override int ItemCount
			{
                get 
                {
                    return PclListView.ItemSource.Count;
                }
			}

            /// <summary>
            /// Linear search by Id. The Ids compared are the ones OnBindViewHolder writes, the
            /// item's position as text; returns null when none matches.
            /// </summary>
            public DordarioEditableListCell.CellData CellDataOfId(string id)
            {
                foreach(var celldata in PclListView.ItemSource)
                {
                    if (celldata.Id == id)
                        return celldata;
                }

                return null;
            }

            /// <summary>
            /// Returns -1 when the item is not in ItemSource.
            /// </summary>
            public int CellPosition(DordarioEditableListCell.CellData cellData)
            {
                return PclListView.ItemSource.IndexOf(cellData);
            }
                
            /// <summary>
            /// Builds a row: the rank badge (tv_rank), the cell's own view from CellImpl (none while
            /// CellImpl is unset) and the move button (btn_move) holding the thumb (iv_move) that
            /// starts a drag through the thumb touch listener.
            /// </summary>
			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
                var rootView = new LinearLayout(Context) { Orientation = Orientation.Horizontal };
                rootView.AddView(new TextView(Context) { Id = Droid.Resource.Id.tv_rank });

                // Without CellImpl, the row gets no content view.
                View contentView = ListRenderer.CellImpl?.CreateView(Context, parent, PclListView, null);
                if (contentView != null)
                    rootView.AddView(contentView);

                var moveButton = new FrameLayout(Context) { Id = Droid.Resource.Id.btn_move };
                var thumb = new ImageView(Context) { Id = Droid.Resource.Id.iv_move };
                // The image is set only when UpdateThumImage found a resource.
                if (ListRenderer.mThumbResId > 0)
                    thumb.SetImageResource(ListRenderer.mThumbResId);
                // Every thumb shares one listener, which works out its row by comparing views.
                thumb.SetOnTouchListener(ListRenderer.mThumbTouchListener);
                moveButton.AddView(thumb);
                rootView.AddView(moveButton);

                // The holder keeps the content view so binding can pass it back to CellImpl.
                return new ListViewCellHolder(rootView, contentView, ListRenderer.CellImpl);
			}

			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
                // Without CellImpl there is nothing to bind, and the rows stay empty.
                if (ListRenderer.CellImpl == null)
                    return;

                if (ItemCount <= 0)
                    return;

                var cellData = PclListView.ItemSource[position];
                // Each bind rewrites the Id as the position, e.g. position 3 gets "3".
                // CellDataOfId depends on this.
                cellData.Id = string.Format("{0}", position);

                ListViewCellHolder holder2 = holder as ListViewCellHolder;
                holder2.RootView.SetBackgroundColor(cellData.CellBackgroundColor.ToAndroid());

                ListRenderer.CellImpl
                    .BindItem(
                        PclListView, 
                        holder2.ContentView, 
                        position, 
                        cellData
                    );

                // With one item, its rank and move button are visible. Otherwise only position 0
                // shows the rank, and every row keeps its move button.
                if(ItemCount == 1)
                {
                    holder2.RootView.FindViewById(Droid.Resource.Id.tv_rank).Visibility = ViewStates.Visible;
                    holder2.RootView.FindViewById(Droid.Resource.Id.btn_move).Visibility = ViewStates.Visible;
                }
                else
                {
                    holder2.RootView.FindViewById(Droid.Resource.Id.tv_rank).Visibility = position == 0 
                        ? ViewStates.Visible 
                        : ViewStates.Invisible;

                    holder2.RootView.FindViewById(Droid.Resource.Id.btn_move).Visibility = ViewStates.Visible ;
                }

            }


            /// <summary>
            /// Indices outside the list are ignored. The item is removed and then inserted: for
            /// [A,B,C], MoveItem(0,2) gives [B,C] and then [B,C,A]. NotifyItemMoved moves the row
            /// without rebinding it.
            /// </summary>
            public void MoveItem(int from, int to)
            {
                if(0 <= from && from < ItemCount && 0 <= to && to < ItemCount)
                {
                    var fromItem = PclListView.ItemSource[from];
                    PclListView.ItemSource.RemoveAt(from);
                    PclListView.ItemSource.Insert(to, fromItem);
                    NotifyItemMoved(from, to);
                }
            }

		}

		#endregion


        /// <summary>
        /// On touch down, turns editing on and finds which row's thumb was pressed by scanning the
        /// holders of laid-out positions; off-screen positions have no holder and are skipped.
        /// Touch up turns editing off. Returning true consumes every event on the thumb.
        /// </summary>
        private class ThumbTouchListener: Java.Lang.Object, View.IOnTouchListener
        {
            private DordarioEditableListViewRenderer mRenderer;

            public View LastTouchedView { get; private set; }

            public ThumbTouchListener(DordarioEditableListViewRenderer renderer)
            {
                mRenderer = renderer;
            }

            public bool OnTouch(View v, MotionEvent e)
            {
                if(e.Action == MotionEventActions.Down)
                {

                    mRenderer.IsEditing = true;
                    // Cleared first, so if no holder matches, no row gets dimmed.
                    LastTouchedView = null;

                    for (int i = 0; i < mRenderer.mAdapter.ItemCount; i++)
                    {
                        ListViewCellHolder holder =
                            mRenderer.mNativeView.FindViewHolderForAdapterPosition(i) as ListViewCellHolder;

                        if (holder == null)
                            continue;

                        View thumbImageView = holder.RootView.FindViewById(Droid.Resource.Id.iv_move);
                        if (v == thumbImageView)
                        {
                            LastTouchedView = holder.RootView;
                            break;
                        }
                    }
                }
                else if(e.Action == MotionEventActions.Up)
                {
                    mRenderer.IsEditing = false;
                }

                return true;
            }
        }

        private class ListViewCellHolder : RecyclerView.ViewHolder
        {
            public DordarioEditableListCellDroid PclCell { get; private set; }
            public View RootView { get; private set; }
            public View ContentView { get; private set; }
            public ListViewCellHolder(View rootView, View contentView, DordarioEditableListCellDroid pclCell) : base(rootView)
            {
                RootView = rootView;
                ContentView = contentView;
                PclCell = pclCell;
            }
        }   
	}

    /// <summary>
    /// Converts dp to pixels using the current display density. Init must run before any other
    /// method, because the metrics are read through the stored context.
    /// </summary>
    internal sealed class ViewUtils
    {
        static Context mContext;
        public static void Init(Context context){
            mContext = context;
        }

        public static Android.Util.Size GetScreenSizeDp()
        {
            var metrics = GetDisplayMetrics();
            var widthPixel = metrics.WidthPixels;
            var heightPixels = metrics.HeightPixels;
            var density = metrics.Density;

            // 0.5 px is taken away before dividing, and the result is truncated: 1080 px at
            // density 2.625 gives 1079.5 / 2.625 = 411.2, so 411.
            return new Android.Util.Size((int)(((float)widthPixel - 0.5f) / density), (int)(((float)heightPixels - 0.5f) / density));
        }

    	public static Android.Graphics.Rect DpToPixels(int x, int y, int width, int height)
    	{	
    		float densityScale = GetDensity();

    		// Right and bottom come from x + width and y + height before scaling: (10, 20, 100,
    		// 50) at density 2 gives (20, 40, 220, 140).
    		return new Android.Graphics.Rect((int)(x * densityScale), (int)(y * densityScale), (int)((x + width) * densityScale), (int)((y + height) * densityScale));
    	}

    	public static Android.Graphics.Point DpToPixels(int x, int y) 
        {
    		float densityScale = GetDensity();

    		return new Android.Graphics.Point((int)(x * densityScale), (int)(y * densityScale));
    	}

    	public static int DpToPixels(int dp) 
        {
            // Truncates: 3 dp at density 2.625 is 7.875, which gives 7 px.
            return (int)(dp * GetDensity());
    	}

    	static float GetDensity() 
        {
            var metrics = GetDisplayMetrics();
    		return metrics.Density;
    	}
        static DisplayMetrics GetDisplayMetrics()
        {
            DisplayMetrics metrics = new DisplayMetrics();
            // Reads the metrics again on every call, through the "window" system service cast to
            // IWindowManager.
            var windowManager = mContext.GetSystemService("window").JavaCast<IWindowManager>();
            windowManager.DefaultDisplay.GetMetrics(metrics); // Will update the display results   
            return metrics;
        }
    }
}
