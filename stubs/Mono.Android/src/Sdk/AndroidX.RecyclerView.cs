// Stand-in for AndroidX.RecyclerView (Xamarin.AndroidX.RecyclerView): the RecyclerView makes and binds a view holder
// for each of its adapter's items (its children, in order); ItemTouchHelper hands drags and swipes to its callback.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
  public partial class RecyclerView : ViewGroup
  {
    readonly List<ViewHolder> mHolders = new List<ViewHolder>();

    public RecyclerView(Context context) : base(context) { }
    public RecyclerView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }
    protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public Adapter GetAdapter() => mAdapter;
    Adapter mAdapter;
    public LayoutManager GetLayoutManager() => mLayoutManager;
    LayoutManager mLayoutManager;

    public void SetLayoutManager(LayoutManager layout) => mLayoutManager = layout;

    public void SetAdapter(Adapter adapter)
    {
      if (mAdapter != null)
        mAdapter.mRecyclerView = null;
      mAdapter = adapter;
      if (adapter != null)
        adapter.mRecyclerView = this;
      Rebind();
    }

    public ViewHolder FindViewHolderForAdapterPosition(int position)
      => position >= 0 && position < mHolders.Count ? mHolders[position] : null;

    /// <summary>
    /// Every item gets a holder at once, and each holder is bound, unlike AndroidX, which creates
    /// holders only for the items its layout manager shows and recycles them.
    /// </summary>
    internal void Rebind()
    {
      RemoveAllViews();
      mHolders.Clear();
      int count = mAdapter?.ItemCount ?? 0;
      for (int i = 0; i < count; i++)
      {
        ViewHolder holder = mAdapter.OnCreateViewHolder(this, mAdapter.GetItemViewType(i));
        holder.AdapterPosition = i;
        mAdapter.OnBindViewHolder(holder, i);
        mHolders.Add(holder);
        AddView(holder.ItemView);
      }
    }

    /// <summary>
    /// Lays out nothing, unlike AndroidX, which positions children through its layout manager.
    /// </summary>
    protected override void OnLayout(bool changed, int l, int t, int r, int b) { }

    public abstract partial class Adapter : Java.Lang.Object
    {
      internal RecyclerView mRecyclerView;

      protected Adapter() { }
      protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

      public abstract int ItemCount { get; }
      public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
      public abstract void OnBindViewHolder(ViewHolder holder, int position);
      public virtual int GetItemViewType(int position) => 0;
      public virtual long GetItemId(int position) => -1;

      /// <summary>
      /// Each notify call here rebuilds every holder, where AndroidX updates only the items
      /// concerned and animates the change.
      /// </summary>
      public void NotifyDataSetChanged() => mRecyclerView?.Rebind();
      public void NotifyItemChanged(int position) => mRecyclerView?.Rebind();
      public void NotifyItemMoved(int fromPosition, int toPosition) => mRecyclerView?.Rebind();
      public void NotifyItemRemoved(int position) => mRecyclerView?.Rebind();
      public void NotifyItemInserted(int position) => mRecyclerView?.Rebind();
    }

    public abstract partial class ViewHolder : Java.Lang.Object
    {
      protected ViewHolder(View itemView) { ItemView = itemView; }
      protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

      public View ItemView { get; }
      public int AdapterPosition { get; internal set; } = -1;
      public int LayoutPosition => AdapterPosition;
    }

    public abstract partial class LayoutManager : Java.Lang.Object
    {
      protected LayoutManager() { }
    }
  }

  public partial class LinearLayoutManager : RecyclerView.LayoutManager
  {
    public LinearLayoutManager(Context context) { }
  }

  public partial class ItemTouchHelper : Java.Lang.Object
  {
    public const int Up = 1;
    public const int Down = 2;
    public const int Left = 4;
    public const int Right = 8;

    readonly Callback mCallback;

    public ItemTouchHelper(Callback callback) { mCallback = callback; }

    public RecyclerView RecyclerView { get; private set; }

    public void AttachToRecyclerView(RecyclerView recyclerView) => RecyclerView = recyclerView;

    // A drag of the item at from onto the item at to, as the user's long-press drag would make it.
    public bool Drag(int from, int to)
    {
      RecyclerView.ViewHolder holder = RecyclerView.FindViewHolderForAdapterPosition(from);
      bool moved = mCallback.OnMove(RecyclerView, holder, RecyclerView.FindViewHolderForAdapterPosition(to));
      mCallback.ClearView(RecyclerView, holder);
      return moved;
    }

    public abstract partial class Callback : Java.Lang.Object
    {
      protected Callback() { }
      protected Callback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

      public abstract int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder);
      public abstract bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target);
      public abstract void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction);
      public virtual void ClearView(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder) { }
      public virtual bool IsLongPressDragEnabled => true;
      public virtual bool IsItemViewSwipeEnabled => true;
    }

    public abstract partial class SimpleCallback : Callback
    {
      readonly int mDragDirs, mSwipeDirs;

      protected SimpleCallback(int dragDirs, int swipeDirs) { mDragDirs = dragDirs; mSwipeDirs = swipeDirs; }

      /// <summary>
      /// Leaves out the idle-state bits that AndroidX's makeMovementFlags also sets from the drag
      /// and swipe directions combined.
      /// </summary>
      public override int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder) => mSwipeDirs << 8 | mDragDirs << 16;
    }
  }
}
