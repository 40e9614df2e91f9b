// Stand-in for Android.Views (Mono.Android): views keep the state the code sets (properties, children, visibility,
// layout parameters, listeners); Layout/Measure set their sizes; nothing is drawn. LayoutInflater builds the views of
// a res/layout/*.xml file (found by the name that the app's Resource.Layout field of that id has), with their ids
// (those of the Resource class beside that field).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views.Animations;

namespace Android.Views
{
  public partial class View : Java.Lang.Object
  {
    public const int NoId = -1;

    IOnClickListener mClickListener;
    IOnTouchListener mTouchListener;
    IOnScrollChangeListener mScrollChangeListener;

    public View(Context context) { Context = context; }
    public View(Context context, Android.Util.IAttributeSet attrs) : this(context) { }
    protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    public Context Context { get; }

    public virtual int Id { get; set; } = NoId;
    public virtual Java.Lang.Object Tag { get; set; }
    readonly Dictionary<int, Java.Lang.Object> mKeyedTags = new Dictionary<int, Java.Lang.Object>();
    public Java.Lang.Object GetTag(int key) => mKeyedTags.TryGetValue(key, out var tag) ? tag : null;
    public void SetTag(int key, Java.Lang.Object tag) => mKeyedTags[key] = tag;
    /// <summary>
    /// Setting it calls no OnVisibilityChanged here, unlike Android.
    /// </summary>
    public virtual ViewStates Visibility { get; set; }
    public virtual float Alpha { get; set; } = 1;
    public virtual bool Enabled { get; set; } = true;
    public virtual bool Focusable { get; set; }
    public virtual bool Clickable { get; set; }
    public virtual bool Selected { get; set; }
    public virtual bool Pressed { get; set; }
    public virtual string ContentDescription { get; set; }
    public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
    public IViewParent Parent { get; internal set; }
    public View RootView => Parent is View parent ? parent.RootView : this;
    /// <summary>
    /// A parentless visible view counts as shown here; Android's IsShown is false for a view not
    /// attached to a window.
    /// </summary>
    public bool IsShown => Visibility == ViewStates.Visible && (!(Parent is View parent) || parent.IsShown);
    public Android.Content.Res.Resources Resources => Context?.Resources ?? Android.Content.Res.Resources.System;

    public int Left { get; private set; }
    public int Top { get; private set; }
    public int Right { get; private set; }
    public int Bottom { get; private set; }
    public int Width => Right - Left;
    public int Height => Bottom - Top;
    public int MeasuredWidth { get; private set; }
    public int MeasuredHeight { get; private set; }
    public int PaddingLeft { get; private set; }
    public int PaddingTop { get; private set; }
    public int PaddingRight { get; private set; }
    public int PaddingBottom { get; private set; }
    public virtual int MinimumHeight { get; private set; }
    public virtual int MinimumWidth { get; private set; }

    public virtual float TranslationX { get; set; }
    public virtual float TranslationY { get; set; }
    public virtual float ScaleX { get; set; } = 1;
    public virtual float ScaleY { get; set; } = 1;
    public virtual float Rotation { get; set; }
    public virtual float Elevation { get; set; }
    public virtual int ScrollX { get; set; }
    public virtual int ScrollY { get; set; }
    public float GetX() => Left + TranslationX;
    public float GetY() => Top + TranslationY;
    public void SetX(float x) => TranslationX = x - Left;
    public void SetY(float y) => TranslationY = y - Top;

    public virtual Drawable Background { get; set; }
    public void SetBackground(Drawable background) => Background = background;
    public virtual void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);
    /// <summary>
    /// Drops the background here instead of loading the drawable of that resource as Android does.
    /// </summary>
    public virtual void SetBackgroundResource(int resid) => Background = null;
    public void SetPadding(int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
    public void SetMinimumHeight(int minHeight) => MinimumHeight = minHeight;
    public void SetMinimumWidth(int minWidth) => MinimumWidth = minWidth;
    public void SetWillNotDraw(bool willNotDraw) { }

    public LayerType LayerType { get; private set; }
    public virtual void SetLayerType(LayerType layerType, Paint paint) => LayerType = layerType;
    public virtual bool ClipToOutline { get; set; }
    public virtual bool VerticalScrollBarEnabled { get; set; } = true;
    public virtual bool HorizontalScrollBarEnabled { get; set; } = true;
    public virtual ViewOutlineProvider OutlineProvider { get; set; }
    public void InvalidateOutline() { }
    public bool DrawingCacheEnabled { get; set; }
    /// <summary>
    /// A new blank bitmap on each read here; Android gives the bitmap BuildDrawingCache drew.
    /// </summary>
    public Bitmap DrawingCache => DrawingCacheEnabled && Width > 0 && Height > 0 ? Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb8888) : null;
    public void BuildDrawingCache() { }
    public void BuildDrawingCache(bool autoScale) { }
    public void DestroyDrawingCache() { }
    public void RefreshDrawableState() { }

    public void Invalidate() { }
    public void PostInvalidate() { }
    public void RequestLayout() { }
    /// <summary>
    /// Only Focusable decides here; Android also needs the view to be visible.
    /// </summary>
    public bool RequestFocus() => Focusable;
    public void ClearFocus() { }

    public bool Post(Action action) => new Android.OS.Handler().Post(action);
    public bool PostDelayed(Action action, long delayMillis) => new Android.OS.Handler().PostDelayed(action, delayMillis);

    public Animations.Animation Animation { get; private set; }
    public void StartAnimation(Animations.Animation animation) { Animation = animation; animation.Run(); }
    public void ClearAnimation() { Animation = null; }

    public virtual View FindViewById(int id) => Id == id ? this : null;
    public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

    // Measure and Layout set the sizes that Width/Height and MeasuredWidth/MeasuredHeight report.
    public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);
    /// <summary>
    /// Takes the spec's size whatever its mode; Android's default uses the suggested minimum size
    /// when the mode is Unspecified.
    /// </summary>
    protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
      => SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
    protected void SetMeasuredDimension(int measuredWidth, int measuredHeight) { MeasuredWidth = measuredWidth; MeasuredHeight = measuredHeight; }

    public void Layout(int l, int t, int r, int b)
    {
      int oldw = Width, oldh = Height;
      bool changed = l != Left || t != Top || r != Right || b != Bottom;
      Left = l; Top = t; Right = r; Bottom = b;
      if (Width != oldw || Height != oldh)
        OnSizeChanged(Width, Height, oldw, oldh);
      OnLayout(changed, l, t, r, b);
    }

    protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }
    protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }
    protected virtual void OnDraw(Canvas canvas) { }
    /// <summary>
    /// Only OnDraw runs here; Android's Draw also paints the background and calls DispatchDraw for
    /// the children.
    /// </summary>
    public virtual void Draw(Canvas canvas) => OnDraw(canvas);
    protected virtual void DispatchDraw(Canvas canvas) { }
    protected virtual void OnAttachedToWindow() { }
    protected virtual void OnDetachedFromWindow() { }
    protected virtual void OnVisibilityChanged(View changedView, ViewStates visibility) { }
    protected virtual void OnScrollChanged(int l, int t, int oldl, int oldt) { }

    /// <summary>
    /// Calls OnScrollChanged and the listener even when the position is unchanged; Android does
    /// nothing then.
    /// </summary>
    public void ScrollTo(int x, int y)
    {
      int oldX = ScrollX, oldY = ScrollY;
      ScrollX = x;
      ScrollY = y;
      OnScrollChanged(x, y, oldX, oldY);
      mScrollChangeListener?.OnScrollChange(this, x, y, oldX, oldY);
    }

    public void ScrollBy(int x, int y) => ScrollTo(ScrollX + x, ScrollY + y);

    // Touch and click: listeners and events, as the views' own handlers would see them.
    public event EventHandler Click;
    public event EventHandler<TouchEventArgs> Touch;

    public void SetOnClickListener(IOnClickListener l) { mClickListener = l; Clickable = true; }
    public void SetOnTouchListener(IOnTouchListener l) { mTouchListener = l; }
    public void SetOnScrollChangeListener(IOnScrollChangeListener l) { mScrollChangeListener = l; }

    public virtual bool PerformClick()
    {
      if (mClickListener == null && Click == null)
        return false;
      mClickListener?.OnClick(this);
      Click?.Invoke(this, EventArgs.Empty);
      return true;
    }

    public virtual bool DispatchTouchEvent(MotionEvent e)
    {
      if (mTouchListener != null && Enabled && mTouchListener.OnTouch(this, e))
        return true;
      if (Touch != null)
      {
        var args = new TouchEventArgs(true, e);
        Touch(this, args);
        if (args.Handled)
          return true;
      }
      return OnTouchEvent(e);
    }

    public virtual bool OnTouchEvent(MotionEvent e)
    {
      // A lone Up clicks here; Android needs a prior Down to press the view, and a clickable view
      // returns true even with no click handler.
      if (Enabled && e.Action == MotionEventActions.Up && (Clickable || Click != null))
        return PerformClick();
      return Clickable;
    }

    public partial class TouchEventArgs : EventArgs
    {
      public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
      public bool Handled { get; set; }
      public MotionEvent Event { get; }
    }

    public partial interface IOnClickListener : IJavaObject
    {
      void OnClick(View v);
    }

    public partial interface IOnTouchListener : IJavaObject
    {
      bool OnTouch(View v, MotionEvent e);
    }

    public partial interface IOnScrollChangeListener : IJavaObject
    {
      void OnScrollChange(View v, int scrollX, int scrollY, int oldScrollX, int oldScrollY);
    }

    public static partial class MeasureSpec
    {
      const int ModeMask = 0x3 << 30;
      public static int MakeMeasureSpec(int size, [GeneratedEnum] MeasureSpecMode mode) => (size & ~ModeMask) | ((int)mode & ModeMask);
      public static int GetSize(int measureSpec) => measureSpec & ~ModeMask;
      [return: GeneratedEnum]
      public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & ModeMask);
    }
  }

  public partial interface IViewParent : IJavaObject { }

  public abstract partial class ViewGroup : View, IViewParent
  {
    readonly List<View> mChildren = new List<View>();

    public ViewGroup(Context context) : base(context) { }
    public ViewGroup(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }
    protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public int ChildCount => mChildren.Count;
    public View GetChildAt(int index) => index >= 0 && index < mChildren.Count ? mChildren[index] : null;
    public int IndexOfChild(View child) => mChildren.IndexOf(child);
    public virtual bool MotionEventSplittingEnabled { get; set; }
    public virtual DescendantFocusability DescendantFocusability { get; set; }
    public virtual bool ClipToPadding { get; set; } = true;
    public void SetClipChildren(bool clipChildren) { }

    public virtual void AddView(View child) => AddView(child, -1, child.LayoutParameters);
    public virtual void AddView(View child, int index) => AddView(child, index, child.LayoutParameters);
    public virtual void AddView(View child, LayoutParams @params) => AddView(child, -1, @params);
    public virtual void AddView(View child, int width, int height) => AddView(child, -1, new LayoutParams(width, height));

    public virtual void AddView(View child, int index, LayoutParams @params)
    {
      if (child.Parent != null)
        throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
      child.LayoutParameters = @params ?? child.LayoutParameters ?? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
      child.Parent = this;
      // An index past the end appends here; Android throws IndexOutOfBoundsException.
      if (index < 0 || index > mChildren.Count)
        mChildren.Add(child);
      else
        mChildren.Insert(index, child);
    }

    public virtual void RemoveView(View view)
    {
      if (mChildren.Remove(view))
        view.Parent = null;
    }

    public virtual void RemoveViewAt(int index) => RemoveView(GetChildAt(index));

    public virtual void RemoveAllViews()
    {
      foreach (View child in mChildren)
        child.Parent = null;
      mChildren.Clear();
    }

    public override View FindViewById(int id)
    {
      if (Id == id)
        return this;
      foreach (View child in mChildren)
      {
        View found = child.FindViewById(id);
        if (found != null)
          return found;
      }
      return null;
    }

    protected override void OnLayout(bool changed, int l, int t, int r, int b) { }

    public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;

    public override bool DispatchTouchEvent(MotionEvent e)
    {
      if (!OnInterceptTouchEvent(e))
        for (int i = mChildren.Count - 1; i >= 0; i--)
        {
          View child = mChildren[i];
          // Each event is hit-tested on its own here; Android sends the rest of a gesture to the
          // child that took its Down, even outside it.
          if (child.Visibility == ViewStates.Visible && child.Width > 0 && child.Height > 0 &&
              e.GetX() >= child.Left && e.GetX() < child.Right && e.GetY() >= child.Top && e.GetY() < child.Bottom &&
              child.DispatchTouchEvent(e.OffsetFor(child)))
            return true;
        }
      return base.DispatchTouchEvent(e);
    }

    public partial class LayoutParams : Java.Lang.Object
    {
      public const int MatchParent = -1;
      public const int FillParent = -1;
      public const int WrapContent = -2;

      public LayoutParams(int width, int height) { Width = width; Height = height; }
      public LayoutParams(LayoutParams source) : this(source.Width, source.Height) { }
      protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

      public int Width { get; set; }
      public int Height { get; set; }
    }

    public partial class MarginLayoutParams : LayoutParams
    {
      public MarginLayoutParams(int width, int height) : base(width, height) { }
      public MarginLayoutParams(LayoutParams source) : base(source) { }

      public int LeftMargin { get; set; }
      public int TopMargin { get; set; }
      public int RightMargin { get; set; }
      public int BottomMargin { get; set; }
      /// <summary>
      /// Start and end are left and right here; Android keeps them apart and resolves them by
      /// layout direction.
      /// </summary>
      public int MarginStart { get => LeftMargin; set => LeftMargin = value; }
      public int MarginEnd { get => RightMargin; set => RightMargin = value; }

      public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
    }
  }

  public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

  public enum LayerType { None = 0, Software = 1, Hardware = 2 }

  public enum DescendantFocusability { BeforeDescendants = 0x20000, AfterDescendants = 0x40000, BlockDescendants = 0x60000 }

  public enum MeasureSpecMode { Unspecified = 0, Exactly = 0x40000000, AtMost = unchecked((int)0x80000000) }

  public enum TextAlignment { Inherit = 0, Gravity = 1, TextStart = 2, TextEnd = 3, Center = 4, ViewStart = 5, ViewEnd = 6 }

  [Flags]
  public enum GravityFlags
  {
    NoGravity = 0, CenterHorizontal = 1, Left = 3, Right = 5, CenterVertical = 16, Top = 48, Bottom = 80, Center = 17,
    FillHorizontal = 7, FillVertical = 112, Fill = 119, Start = 8388611, End = 8388613,
  }

  public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Outside = 4, PointerDown = 5, PointerUp = 6, Pointer2Down = 261, Pointer2Up = 262, Mask = 255 }

  // A touch at a point: the host hands these to DispatchTouchEvent to tap a view.
  public sealed partial class MotionEvent : Java.Lang.Object
  {
    MotionEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    MotionEvent(MotionEventActions action, float x, float y, long eventTime) { Action = action; mX = x; mY = y; EventTime = eventTime; }

    readonly float mX, mY;

    public MotionEventActions Action { get; }
    public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;
    public long EventTime { get; }
    public int PointerCount => 1;
    /// <summary>
    /// These follow the shift OffsetFor makes, whereas Android's raw coordinates stay in screen
    /// terms.
    /// </summary>
    public float RawX => mX;
    public float RawY => mY;
    public float GetX() => mX;
    public float GetY() => mY;
    public float GetX(int pointerIndex) => mX;
    public float GetY(int pointerIndex) => mY;

    public static MotionEvent Obtain(long downTime, long eventTime, [GeneratedEnum] MotionEventActions action, float x, float y, int metaState)
      => new MotionEvent(action, x, y, eventTime);

    /// <summary>
    /// Subtracts only Left and Top; Android also adds the parent's scroll and undoes the child's
    /// translation, scale and rotation.
    /// </summary>
    internal MotionEvent OffsetFor(View child) => new MotionEvent(Action, mX - child.Left, mY - child.Top, EventTime);

    public void Recycle() { }
  }

  public partial class GestureDetector : Java.Lang.Object
  {
    readonly IOnGestureListener mListener;
    MotionEvent mDown;

    public GestureDetector(Context context, IOnGestureListener listener) { mListener = listener; }
    public GestureDetector(IOnGestureListener listener) { mListener = listener; }

    // Down, then Up at (nearly) the same point is a tap; Up elsewhere is a fling with the speed of the move.
    public virtual bool OnTouchEvent(MotionEvent e)
    {
      // OnShowPress and OnLongPress are never called here, while Android schedules them after a
      // Down.
      switch (e.ActionMasked)
      {
        case MotionEventActions.Down:
          mDown = e;
          return mListener.OnDown(e);
        case MotionEventActions.Up:
          if (mDown == null)
            return false;
          MotionEvent down = mDown;
          mDown = null;
          float dx = e.GetX() - down.GetX(), dy = e.GetY() - down.GetY();
          // A fixed 8-pixel box tells tap from fling here; Android uses the touch slop, loses the
          // tap once a Move leaves it, and flings only above a minimum speed.
          if (Math.Abs(dx) < 8 && Math.Abs(dy) < 8)
            return mListener.OnSingleTapUp(e);
          // Speed is the whole move over the whole time (at least 1 ms): 300 px in 150 ms gives
          // 2000 px/s; Android estimates it from recent samples.
          float seconds = Math.Max(1, e.EventTime - down.EventTime) / 1000f;
          return mListener.OnFling(down, e, dx / seconds, dy / seconds);
        case MotionEventActions.Move:
          // Distances here run from the Down point and start at once; Android gives the distance
          // since the previous event, only after the touch slop is passed.
          return mDown != null && mListener.OnScroll(mDown, e, -(e.GetX() - mDown.GetX()), -(e.GetY() - mDown.GetY()));
      }
      return false;
    }

    public partial interface IOnGestureListener : IJavaObject
    {
      bool OnDown(MotionEvent e);
      bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
      void OnLongPress(MotionEvent e);
      bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
      void OnShowPress(MotionEvent e);
      bool OnSingleTapUp(MotionEvent e);
    }

    public partial class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener
    {
      public SimpleOnGestureListener() { }
      protected SimpleOnGestureListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

      public virtual bool OnDown(MotionEvent e) => false;
      public virtual bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;
      public virtual void OnLongPress(MotionEvent e) { }
      public virtual bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) => false;
      public virtual void OnShowPress(MotionEvent e) { }
      public virtual bool OnSingleTapUp(MotionEvent e) => false;
    }
  }

  public partial class ViewOutlineProvider : Java.Lang.Object
  {
    public ViewOutlineProvider() { }
    protected ViewOutlineProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public static ViewOutlineProvider Background { get; } = new ViewOutlineProvider();

    public virtual void GetOutline(View view, Outline outline) { }
  }

  public partial class ContextThemeWrapper : ContextWrapper
  {
    public ContextThemeWrapper() : base(null) { }
    public ContextThemeWrapper(Context @base, int themeResId) : base(@base) { }
    protected ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  public partial class SurfaceView : View
  {
    public SurfaceView(Context context) : base(context) { }
    protected SurfaceView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  public partial class Window : Java.Lang.Object
  {
    public Window() { }

    public WindowManagerFlags Flags { get; private set; }
    public Color StatusBarColor { get; private set; }
    public View DecorView { get; internal set; }

    public void AddFlags(WindowManagerFlags flags) => Flags |= flags;
    public void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;
    public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);
    public void SetStatusBarColor(Color color) => StatusBarColor = color;
  }

  [Flags]
  public enum WindowManagerFlags
  {
    NotFocusable = 0x8, NotTouchModal = 0x20, KeepScreenOn = 0x80, Fullscreen = 0x400, TranslucentStatus = 0x4000000,
    DrawsSystemBarBackgrounds = unchecked((int)0x80000000),
  }

  public enum WindowManagerTypes { Phone = 2002, SystemAlert = 2003, ApplicationOverlay = 2038 }

  public partial class WindowManagerLayoutParams : ViewGroup.LayoutParams
  {
    public WindowManagerLayoutParams(int w, int h, [GeneratedEnum] WindowManagerTypes type, [GeneratedEnum] WindowManagerFlags flags, [GeneratedEnum] Format format)
      : base(w, h) { Type = type; Flags = flags; Format = format; }
    public WindowManagerLayoutParams(int w, int h, int xpos, int ypos, [GeneratedEnum] WindowManagerTypes type, [GeneratedEnum] WindowManagerFlags flags, [GeneratedEnum] Format format)
      : this(w, h, type, flags, format) { X = xpos; Y = ypos; }

    public WindowManagerTypes Type { get; set; }
    public WindowManagerFlags Flags { get; set; }
    public Format Format { get; set; }
    public GravityFlags Gravity { get; set; }
    public int X { get; set; }
    public int Y { get; set; }
  }

  public partial interface IViewManager : IJavaObject
  {
    void AddView(View view, ViewGroup.LayoutParams @params);
    void RemoveView(View view);
    void UpdateViewLayout(View view, ViewGroup.LayoutParams @params);
  }

  public partial interface IWindowManager : IViewManager
  {
    Display DefaultDisplay { get; }
  }

  public static partial class WindowManager
  {
  }

  // The window manager of the stand-in: it keeps the views that the app adds (e.g. overlays), which the host shows.
  public sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
  {
    public List<View> Views { get; } = new List<View>();
    public Display DefaultDisplay { get; } = new Display();
    /// <summary>
    /// A view can be added twice here, and removing one never added does nothing; Android's window
    /// manager throws in both cases.
    /// </summary>
    public void AddView(View view, ViewGroup.LayoutParams @params) { view.LayoutParameters = @params; Views.Add(view); }
    public void RemoveView(View view) => Views.Remove(view);
    public void UpdateViewLayout(View view, ViewGroup.LayoutParams @params) => view.LayoutParameters = @params;
  }

  // A phone-sized display (1080 x 1920 at density 3).
  public partial class Display : Java.Lang.Object
  {
    public Display() { }

    public int Width => 1080;
    public int Height => 1920;

    public void GetSize(Point outSize) { outSize.X = Width; outSize.Y = Height; }
    /// <summary>
    /// Same as GetSize here; Android's GetSize leaves out system decorations such as the navigation
    /// bar, which GetRealSize counts.
    /// </summary>
    public void GetRealSize(Point outSize) { outSize.X = Width; outSize.Y = Height; }
    public void GetMetrics(Android.Util.DisplayMetrics outMetrics) => outMetrics.SetTo(Android.Util.DisplayMetrics.Phone);
  }

  public partial class LayoutInflater : Java.Lang.Object
  {
    // Stand-in hook: more folders that hold res/layout (the program's output folder's res/layout is always looked in).
    public static List<string> LayoutFolders { get; } = new List<string>();

    readonly Context mContext;

    internal LayoutInflater(Context context) { mContext = context; }
    protected LayoutInflater(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public static LayoutInflater From(Context context) => new LayoutInflater(context);

    public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

    public View Inflate(int resource, ViewGroup root, bool attachToRoot)
    {
      FieldInfo layout = ResourceField("Layout", resource);
      string name = layout?.Name
        ?? throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + resource.ToString("x"));
      string file = LayoutFolders.Append(System.IO.Path.Combine(AppContext.BaseDirectory, "res", "layout"))
        .Select(folder => System.IO.Path.Combine(folder, name + ".xml")).FirstOrDefault(File.Exists)
        ?? throw new Android.Content.Res.Resources.NotFoundException("Layout " + name);
      View view = Build(XDocument.Load(file).Root, layout.DeclaringType.Assembly);
      if (root != null && attachToRoot)
      {
        root.AddView(view);
        return root;
      }
      return view;
    }

    static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

    // A layout's ids are those of the Resource class beside the one that names the layout (on a device the app's ids
    // are copied into each library's Resource class, so a library finds its views under its own ids).
    View Build(XElement element, Assembly owner)
    {
      string typeName = element.Name.LocalName;
      typeName = typeName.Substring(typeName.LastIndexOf('.') + 1);
      // Tags such as include, merge or fragment find no View class and throw here; Android's
      // inflater handles them.
      Type type = ViewType(typeName) ?? throw new InvalidOperationException("No view class " + element.Name.LocalName);
      // The Context-only constructor is preferred here and attributes go in as null; Android calls
      // the (Context, IAttributeSet) constructor with the element's attributes.
      ConstructorInfo ctor = type.GetConstructor(new[] { typeof(Context) });
      var view = ctor != null
        ? (View)ctor.Invoke(new object[] { mContext })
        : (View)Activator.CreateInstance(type, mContext, null);
      string id = (string)element.Attribute(AndroidNs + "id");
      if (id != null && id.Contains("/"))
        view.Id = ResourceValue("Id", id.Substring(id.IndexOf('/') + 1), owner) ?? View.NoId;
      string text = (string)element.Attribute(AndroidNs + "text");
      // A text starting with @ is left unset here, while Android resolves the string resource it
      // names.
      if (text != null && !text.StartsWith("@") && view is Android.Widget.TextView textView)
        textView.Text = text;
      view.LayoutParameters = new ViewGroup.MarginLayoutParams(Size((string)element.Attribute(AndroidNs + "layout_width")),
        Size((string)element.Attribute(AndroidNs + "layout_height")));
      if (view is ViewGroup group)
        foreach (XElement child in element.Elements())
          group.AddView(Build(child, owner));
      return view;
    }

    /// <summary>
    /// Only wrap_content is told apart: "48dp" becomes MatchParent just as match_parent does, while
    /// Android parses the dimension.
    /// </summary>
    static int Size(string value) => value == "wrap_content" ? ViewGroup.LayoutParams.WrapContent : ViewGroup.LayoutParams.MatchParent;

    static IEnumerable<Assembly> Assemblies => AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic);

    static Type ViewType(string name)
    {
      Type[] candidates = Assemblies.SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
        .Where(t => t.Name == name && typeof(View).IsAssignableFrom(t) && !t.IsAbstract).ToArray();
      return candidates.FirstOrDefault(t => t.Namespace == "Android.Widget") ?? candidates.FirstOrDefault();
    }

    // The name of the field of the app's Resource.<kind> class that has the value; and the reverse.
    internal static string ResourceName(string kind, int value) => ResourceField(kind, value)?.Name;

    static FieldInfo ResourceField(string kind, int value)
      => ResourceFields(kind).FirstOrDefault(f => f.GetValue(null) is int v && v == value);

    internal static int? ResourceValue(string kind, string name, Assembly owner = null)
      => ResourceFields(kind).Where(f => f.Name == name).OrderBy(f => f.DeclaringType.Assembly != owner).FirstOrDefault()?.GetValue(null) as int?;

    // The fields of every loaded Resource.<kind> class, found again only when more assemblies have been loaded.
    static readonly Dictionary<string, (int Assemblies, FieldInfo[] Fields)> sResourceFields = new Dictionary<string, (int, FieldInfo[])>();

    static IEnumerable<FieldInfo> ResourceFields(string kind)
    {
      int loaded = AppDomain.CurrentDomain.GetAssemblies().Length;
      lock (sResourceFields)
      {
        if (sResourceFields.TryGetValue(kind, out var cached) && cached.Assemblies == loaded)
          return cached.Fields;
        FieldInfo[] fields = Assemblies.Where(a => a.GetName().Name != "Mono.Android")
          .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
          .Where(t => t.Name == kind && t.DeclaringType?.Name == "Resource")
          .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int))).ToArray();
        sResourceFields[kind] = (loaded, fields);
        return fields;
      }
    }
  }

  public sealed partial class Choreographer : Java.Lang.Object
  {
    Choreographer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public partial interface IFrameCallback : IJavaObject, Java.Interop.IJavaPeerable
    {
      void DoFrame(long frameTimeNanos);
    }
  }
}
