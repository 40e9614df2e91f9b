// Stand-in for Android.Widget (Mono.Android): the widgets keep what the code sets (text, colours, values, checked
// state, adapters, children) and raise their events when the value changes; a list makes its rows through its
// adapter; nothing is drawn.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
  public partial class TextView : View
  {
    public TextView(Context context) : base(context) { }
    public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public virtual string Text { get; set; } = "";
    public Java.Lang.ICharSequence TextFormatted { get => new SpannableStringBuilder(Text); set => Text = value?.ToString(); }
    /// <summary>
    /// Setting TextSize here only stores the number as pixels and leaves Paint as it was, unlike
    /// Android, where the setter takes scaled pixels and resizes the paint; only SetTextSize keeps
    /// the two in step.
    /// </summary>
    public virtual float TextSize { get; set; } = 14 * DisplayMetrics.Phone.ScaledDensity;
    public Color CurrentTextColor { get; private set; } = Color.Black;
    public ColorStateList TextColors { get; private set; }
    public Color CurrentHintTextColor { get; private set; }
    public virtual GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;
    public virtual TextAlignment TextAlignment { get; set; }
    public virtual Typeface Typeface { get; set; } = Typeface.Default;
    public virtual TextUtils.TruncateAt Ellipsize { get; set; }
    public virtual InputTypes InputType { get; set; }
    public virtual int MaxLines { get; private set; } = int.MaxValue;
    public virtual bool IncludeFontPadding { get; private set; } = true;
    public virtual float LineSpacingExtra { get; private set; }
    public virtual float LineSpacingMultiplier { get; private set; } = 1;
    public virtual bool SingleLine { get; private set; }
    public virtual bool AllCaps { get; private set; }
    public TextPaint Paint { get; } = new TextPaint();
    public int LineCount => Layout.LineCount;
    public int LineHeight => (int)Math.Round((Paint.Descent() - Paint.Ascent()) * LineSpacingMultiplier + LineSpacingExtra);

    // The text laid out in the view's width with the view's paint.
    public Layout Layout => new StaticLayout(Text ?? "", Paint, Math.Max(0, Width - PaddingLeft - PaddingRight), Layout.Alignment.AlignNormal,
      LineSpacingMultiplier, LineSpacingExtra, IncludeFontPadding);

    public void SetText(string text, BufferType type) => Text = text;
    public void SetText(Java.Lang.ICharSequence text, BufferType type) => Text = text?.ToString();
    public void SetText(int resid) => Text = Context.GetString(resid);

    public virtual void SetTextSize([GeneratedEnum] ComplexUnitType unit, float size)
    {
      TextSize = TypedValue.ApplyDimension(unit, size, DisplayMetrics.Phone);
      Paint.TextSize = TextSize;
    }

    public void SetTextColor(Color color) { CurrentTextColor = color; TextColors = null; }
    public void SetTextColor(ColorStateList colors) { TextColors = colors; CurrentTextColor = colors.DefaultColor; }
    public void SetHintTextColor(Color color) => CurrentHintTextColor = color;
    public void SetTypeface(Typeface tf) { Typeface = tf; Paint.SetTypeface(tf); }
    public virtual void SetTypeface(Typeface tf, [GeneratedEnum] TypefaceStyle style) => SetTypeface(Typeface.Create(tf, style));
    public virtual void SetMaxLines(int maxLines) => MaxLines = maxLines;
    /// <summary>
    /// Only MaxLines changes, and only when true: the text is not joined into one line, and false
    /// leaves MaxLines as it was, whereas Android lifts the limit again.
    /// </summary>
    public virtual void SetSingleLine(bool singleLine) { SingleLine = singleLine; if (singleLine) MaxLines = 1; }
    /// <summary>
    /// Does nothing in this stub, unlike Android, where the text then stops wrapping at the view's
    /// width.
    /// </summary>
    public virtual void SetHorizontallyScrolling(bool whether) { }
    public virtual void SetIncludeFontPadding(bool includepad) => IncludeFontPadding = includepad;
    public virtual void SetLineSpacing(float add, float mult) { LineSpacingExtra = add; LineSpacingMultiplier = mult; }
    /// <summary>
    /// The flag is only kept: Layout and OnMeasure use the text as set, while Android draws and
    /// measures it in capitals.
    /// </summary>
    public virtual void SetAllCaps(bool allCaps) => AllCaps = allCaps;

    // As Android measures a text view: the exact width it is given, else its widest line; the height of its lines
    // (at most MaxLines) with their spacing, plus padding.
    protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
    {
      int padX = PaddingLeft + PaddingRight, width = MeasureSpec.GetSize(widthMeasureSpec);
      var layout = new StaticLayout(Text ?? "", Paint, 0, Layout.Alignment.AlignNormal, LineSpacingMultiplier, LineSpacingExtra, IncludeFontPadding);
      // Under an AtMost spec the width becomes the widest line even past the given size, and the
      // text is not wrapped to that size, unlike Android, which caps the width and wraps.
      if (MeasureSpec.GetMode(widthMeasureSpec) != MeasureSpecMode.Exactly)
      {
        float widest = 0;
        for (int i = 0; i < layout.LineCount; i++)
          widest = Math.Max(widest, layout.GetLineMax(i));
        width = (int)Math.Ceiling(widest) + padX;
      }
      else
        layout = new StaticLayout(Text ?? "", Paint, Math.Max(0, width - padX), Layout.Alignment.AlignNormal, LineSpacingMultiplier, LineSpacingExtra, IncludeFontPadding);
      int lines = Math.Min(layout.LineCount, MaxLines);
      float lineHeight = Paint.Descent() - Paint.Ascent();
      // The height spec's mode is ignored, so an exact height is not kept as Android keeps it.
      SetMeasuredDimension(width, (int)Math.Ceiling(lines * lineHeight * LineSpacingMultiplier + Math.Max(0, lines - 1) * LineSpacingExtra) + PaddingTop + PaddingBottom);
    }

    public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }
  }

  public partial class Button : TextView
  {
    // Clickable, as the platform's button style makes it.
    public Button(Context context) : base(context) { Clickable = true; }
    protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  public partial class EditText : TextView
  {
    public EditText(Context context) : base(context) { }
    public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
    protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  public partial class AutoCompleteTextView : EditText
  {
    public AutoCompleteTextView(Context context) : base(context) { }
    public AutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    protected AutoCompleteTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  public partial class CompoundButton : Button
  {
    bool mChecked;
    IOnCheckedChangeListener mListener;

    public CompoundButton(Context context) : base(context) { }
    protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    // A change of the checked state tells the listener and raises CheckedChange, as on a phone.
    public virtual bool Checked
    {
      get => mChecked;
      set
      {
        if (mChecked == value)
          return;
        mChecked = value;
        mListener?.OnCheckedChanged(this, value);
        CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
      }
    }

    public virtual void Toggle() => Checked = !Checked;

    public override bool PerformClick()
    {
      Toggle();
      return base.PerformClick();
    }

    public void SetOnCheckedChangeListener(IOnCheckedChangeListener listener) => mListener = listener;

    public event EventHandler<CheckedChangeEventArgs> CheckedChange;

    public partial class CheckedChangeEventArgs : EventArgs
    {
      public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
      public bool IsChecked { get; }
    }

    public partial interface IOnCheckedChangeListener : IJavaObject
    {
      void OnCheckedChanged(CompoundButton buttonView, bool isChecked);
    }
  }

  public partial class Switch : CompoundButton
  {
    public Switch(Context context) : base(context) { }
    protected Switch(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public Drawable ThumbDrawable { get; set; } = new ColorDrawable(Color.White);
    public Drawable TrackDrawable { get; set; } = new ColorDrawable(Color.Gray);
  }

  public partial class ImageView : View
  {
    public ImageView(Context context) : base(context) { }
    public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public Drawable Drawable { get; private set; }
    public int ImageResource { get; private set; }
    public ColorFilter ColorFilter { get; private set; }

    public void SetImageBitmap(Bitmap bm) => Drawable = bm == null ? null : new BitmapDrawable(Resources, bm);
    public virtual void SetImageDrawable(Drawable drawable) => Drawable = drawable;
    /// <summary>
    /// The resource is only recorded: Drawable becomes null, whereas Android loads the resource's
    /// drawable into the view.
    /// </summary>
    public virtual void SetImageResource(int resId) { ImageResource = resId; Drawable = null; }
    public void SetColorFilter(Color color, PorterDuff.Mode mode) => ColorFilter = new PorterDuffColorFilter(color, mode);
    public void SetColorFilter(ColorFilter cf) => ColorFilter = cf;
    public void ClearColorFilter() => ColorFilter = null;
  }

  public enum Orientation { Horizontal = 0, Vertical = 1 }

  // The layouts place nothing (no drawing); their children and parameters are kept by ViewGroup.
  // Used by layouts (MELBEVAN.Droid res/layout/AbsoluteLayout.xml); children keep the positions the code sets.
  public partial class AbsoluteLayout : ViewGroup
  {
    public AbsoluteLayout(Context context) : base(context) { }
  }

  public partial class FrameLayout : ViewGroup
  {
    public FrameLayout(Context context) : base(context) { }
    public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    /// <summary>
    /// Children are never positioned, unlike Android's layouts, so their positions stay whatever
    /// the code gives them.
    /// </summary>
    protected override void OnLayout(bool changed, int left, int top, int right, int bottom) { }
  }

  public partial class LinearLayout : ViewGroup
  {
    public LinearLayout(Context context) : base(context) { }
    public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public virtual Orientation Orientation { get; set; }
    public GravityFlags VerticalGravity { get; private set; }
    public void SetVerticalGravity(GravityFlags verticalGravity) => VerticalGravity = verticalGravity;
    /// <summary>
    /// VerticalGravity here holds all of the given flags, horizontal ones included, and
    /// SetVerticalGravity does not drop horizontal bits as Android does.
    /// </summary>
    public void SetGravity(GravityFlags gravity) => VerticalGravity = gravity;

    protected override void OnLayout(bool changed, int l, int t, int r, int b) { }

    public new partial class LayoutParams : MarginLayoutParams
    {
      public LayoutParams(int width, int height) : base(width, height) { }
      public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }
      public LayoutParams(ViewGroup.LayoutParams p) : base(p) { }

      public float Weight { get; set; }
      public GravityFlags Gravity { get; set; } = (GravityFlags)(-1);
    }
  }

  public partial class RelativeLayout : ViewGroup
  {
    public RelativeLayout(Context context) : base(context) { }
    public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    protected override void OnLayout(bool changed, int l, int t, int r, int b) { }

    public new partial class LayoutParams : MarginLayoutParams
    {
      public LayoutParams(int w, int h) : base(w, h) { }
      public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }

      readonly Dictionary<LayoutRules, int> mRules = new Dictionary<LayoutRules, int>();
      public void AddRule([GeneratedEnum] LayoutRules verb) => mRules[verb] = -1;
      public void AddRule([GeneratedEnum] LayoutRules verb, int subject) => mRules[verb] = subject;
    }
  }

  public enum LayoutRules { LeftOf = 0, RightOf = 1, Above = 2, Below = 3, AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11, AlignParentBottom = 12, CenterInParent = 13, CenterHorizontal = 14, CenterVertical = 15 }

  public partial class ScrollView : FrameLayout
  {
    public ScrollView(Context context) : base(context) { }
    public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    protected ScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  public partial interface IAdapter : IJavaObject
  {
    int Count { get; }
    Java.Lang.Object GetItem(int position);
    long GetItemId(int position);
    int GetItemViewType(int position);
    View GetView(int position, View convertView, ViewGroup parent);
    int ViewTypeCount { get; }
    void RegisterDataSetObserver(Android.Database.DataSetObserver observer);
    void UnregisterDataSetObserver(Android.Database.DataSetObserver observer);
  }

  public partial interface IListAdapter : IAdapter
  {
    bool IsEnabled(int position);
  }

  public partial interface ISectionIndexer : IJavaObject
  {
    int GetPositionForSection(int sectionIndex);
    int GetSectionForPosition(int position);
    Java.Lang.Object[] GetSections();
  }

  public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter
  {
    public BaseAdapter() { }
    protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public abstract int Count { get; }
    public abstract Java.Lang.Object GetItem(int position);
    public abstract long GetItemId(int position);
    public abstract View GetView(int position, View convertView, ViewGroup parent);
    public virtual int GetItemViewType(int position) => 0;
    public virtual int ViewTypeCount => 1;
    public virtual bool IsEnabled(int position) => true;
    public virtual bool HasStableIds => false;

    readonly List<Android.Database.DataSetObserver> mObservers = new List<Android.Database.DataSetObserver>();
    public virtual void RegisterDataSetObserver(Android.Database.DataSetObserver observer) => mObservers.Add(observer);
    public virtual void UnregisterDataSetObserver(Android.Database.DataSetObserver observer) => mObservers.Remove(observer);
    public virtual void NotifyDataSetChanged() => new List<Android.Database.DataSetObserver>(mObservers).ForEach(observer => observer.OnChanged());
  }

  public partial class HeaderViewListAdapter : Java.Lang.Object, IListAdapter
  {
    public HeaderViewListAdapter(IListAdapter adapter) { WrappedAdapter = adapter; }

    public IListAdapter WrappedAdapter { get; }
    /// <summary>
    /// Count and positions are the wrapped adapter's own: headers are not counted or offset as in
    /// Android's header adapter, which also takes header and footer lists.
    /// </summary>
    public int Count => WrappedAdapter.Count;
    public Java.Lang.Object GetItem(int position) => WrappedAdapter.GetItem(position);
    public long GetItemId(int position) => WrappedAdapter.GetItemId(position);
    public int GetItemViewType(int position) => WrappedAdapter.GetItemViewType(position);
    public View GetView(int position, View convertView, ViewGroup parent) => WrappedAdapter.GetView(position, convertView, parent);
    public int ViewTypeCount => WrappedAdapter.ViewTypeCount;
    public bool IsEnabled(int position) => WrappedAdapter.IsEnabled(position);
    // A header view list adapter hands its observers on to the adapter it wraps.
    public void RegisterDataSetObserver(Android.Database.DataSetObserver observer) => WrappedAdapter.RegisterDataSetObserver(observer);
    public void UnregisterDataSetObserver(Android.Database.DataSetObserver observer) => WrappedAdapter.UnregisterDataSetObserver(observer);
  }

  public enum ScrollState { Idle = 0, TouchScroll = 1, Fling = 2 }

  public abstract partial class AdapterView : ViewGroup
  {
    protected AdapterView(Context context) : base(context) { }
    protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public IOnItemClickListener OnItemClickListener { get; set; }

    // Where a touch on a row ends: the item-click listener hears it.
    public virtual bool PerformItemClick(View view, int position, long id)
    {
      if (OnItemClickListener == null)
        return false;
      OnItemClickListener.OnItemClick(this, view, position, id);
      return true;
    }

    public partial interface IOnItemClickListener : IJavaObject
    {
      void OnItemClick(AdapterView parent, View view, int position, long id);
    }
  }

  public abstract partial class AbsListView : AdapterView
  {
    IOnScrollListener mScrollListener;

    public AbsListView(Context context) : base(context) { }
    protected AbsListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public virtual bool FastScrollEnabled { get; set; }
    public virtual bool FastScrollAlwaysVisible { get; set; }

    /// <summary>
    /// The listener is kept but never called in this stub, whereas Android reports scroll positions
    /// to it.
    /// </summary>
    public void SetOnScrollListener(IOnScrollListener l) => mScrollListener = l;

    protected override void OnLayout(bool changed, int l, int t, int r, int b) { }

    public partial interface IOnScrollListener : IJavaObject
    {
      void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);
      void OnScrollStateChanged(AbsListView view, [GeneratedEnum] ScrollState scrollState);
    }
  }

  public partial class ListView : AbsListView
  {
    readonly List<View> mHeaders = new List<View>();
    IListAdapter mAdapter;

    public ListView(Context context) : base(context) { }
    /// <summary>
    /// The attribute set is dropped here rather than applied.
    /// </summary>
    public ListView(Context context, IAttributeSet attrs) : base(context) { }
    protected ListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    // With header views the adapter is wrapped, as Android does. The list's children are its rows: the header
    // views, then a view for each of the adapter's items, made again when the adapter's data change.
    public IListAdapter Adapter
    {
      get => mAdapter;
      set
      {
        mRowsObserver ??= new RowsObserver(this);
        mAdapter?.UnregisterDataSetObserver(mRowsObserver);
        mAdapter = value != null && mHeaders.Count > 0 ? new HeaderViewListAdapter(value) : value;
        mAdapter?.RegisterDataSetObserver(mRowsObserver);
        MakeRows();
      }
    }

    RowsObserver mRowsObserver;

    // The rows are made again when the adapter's data change.
    class RowsObserver : Android.Database.DataSetObserver
    {
      readonly ListView mList;
      public RowsObserver(ListView list) { mList = list; }
      public override void OnChanged() => mList.MakeRows();
    }

    void MakeRows()
    {
      RemoveAllViews();
      foreach (View header in mHeaders)
        AddView(header);
      // A view is made for every item, with no recycled view passed in, whereas Android makes
      // views only for the visible rows and reuses them.
      for (int i = 0; i < (mAdapter?.Count ?? 0); i++)
        AddView(mAdapter.GetView(i, null, this));
    }

    /// <summary>
    /// A header added after Adapter is set does not wrap the adapter, and it does not appear among
    /// the children until the rows are made again.
    /// </summary>
    public void AddHeaderView(View v) => mHeaders.Add(v);
    public int HeaderViewsCount => mHeaders.Count;
    public virtual Drawable Divider { get; set; }
    public virtual int DividerHeight { get; set; }
  }

  public partial class SearchView : LinearLayout
  {
    // The inner views of the platform's search-view layout, under their framework ids: the edit frame holds the
    // magnifier icon and the plate, the plate the query text and the close button.
    public SearchView(Context context) : base(context)
    {
      var frame = Inner(this, new LinearLayout(context), "search_edit_frame");
      Inner(frame, new ImageView(context), "search_mag_icon");
      var plate = Inner(frame, new LinearLayout(context), "search_plate");
      Inner(plate, new AutoCompleteTextView(context), "search_src_text");
      Inner(plate, new ImageView(context), "search_close_btn");
    }

    static T Inner<T>(ViewGroup parent, T view, string id) where T : View
    {
      view.Id = view.Resources.GetIdentifier(id, "id", "android");
      parent.AddView(view, new LinearLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent));
      return view;
    }

    protected SearchView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    // Nothing is laid out here: a touch on the bar goes to the query text, which fills it on a phone.
    public override bool DispatchTouchEvent(MotionEvent e)
      => base.DispatchTouchEvent(e) || FindViewById(Resources.GetIdentifier("search_src_text", "id", "android")).DispatchTouchEvent(e);

    public string Query { get; private set; } = "";
    public string QueryHint { get; set; }
    /// <summary>
    /// The submit flag is ignored, and the query is kept apart from the query text view's Text,
    /// whereas Android sets that text and, on submit, hands the query to the listener.
    /// </summary>
    public void SetQuery(string query, bool submit) => Query = query;
  }

  public partial class ProgressBar : View
  {
    public ProgressBar(Context context) : base(context) { }
    protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    /// <summary>
    /// Progress is not clamped to 0..Max here, unlike Android.
    /// </summary>
    public virtual int Progress { get; set; }
    public virtual int Max { get; set; } = 100;
    public virtual Drawable ProgressDrawable { get; set; } = new ColorDrawable(Color.Gray);
  }

  public abstract partial class AbsSeekBar : ProgressBar
  {
    protected AbsSeekBar(Context context) : base(context) { }
    protected AbsSeekBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public virtual Drawable Thumb { get; set; } = new ColorDrawable(Color.White);
  }

  public partial class SeekBar : AbsSeekBar
  {
    // The platform's progress drawable: background, secondary progress and progress layers.
    public SeekBar(Context context) : base(context) =>
      ProgressDrawable = new LayerDrawable(new Drawable[] { new ColorDrawable(Color.Gray), new ColorDrawable(Color.Gray), new ColorDrawable(Color.Gray) });
    protected SeekBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  public partial class NumberPicker : LinearLayout
  {
    int mValue;
    IOnValueChangeListener mValueChangeListener;

    public NumberPicker(Context context) : base(context) { }
    public NumberPicker(Context context, IAttributeSet attrs) : base(context, attrs) { }
    protected NumberPicker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public virtual int MinValue { get; set; }
    public virtual int MaxValue { get; set; }
    /// <summary>
    /// This is only stored: Value always clamps to MinValue..MaxValue, whereas Android wraps values
    /// around when this is true.
    /// </summary>
    public virtual bool WrapSelectorWheel { get; set; }
    public string[] DisplayedValues { get; private set; }
    public IFormatter Formatter { get; private set; }

    // Setting Value does not tell the listener (Android tells it only of the user's changes); ChangeValue does.
    public virtual int Value { get => mValue; set => mValue = Math.Max(MinValue, Math.Min(MaxValue, value)); }

    public void ChangeValue(int value)
    {
      int old = mValue;
      Value = value;
      if (old != mValue)
        mValueChangeListener?.OnValueChange(this, old, mValue);
    }

    public void SetDisplayedValues(string[] displayedValues) => DisplayedValues = displayedValues;
    public void SetFormatter(IFormatter formatter) => Formatter = formatter;
    public void SetOnValueChangedListener(IOnValueChangeListener onValueChangedListener) => mValueChangeListener = onValueChangedListener;

    public partial interface IFormatter : IJavaObject
    {
      string Format(int value);
    }

    public partial interface IOnValueChangeListener : IJavaObject
    {
      void OnValueChange(NumberPicker picker, int oldVal, int newVal);
    }
  }

  public partial class TimePicker : FrameLayout
  {
    int mHour, mMinute;
    IOnTimeChangedListener mListener;

    public TimePicker(Context context) : base(context) { }
    protected TimePicker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public Java.Lang.Integer CurrentHour
    {
      get => Java.Lang.Integer.ValueOf(mHour);
      set { mHour = value.IntValue(); mListener?.OnTimeChanged(this, mHour, mMinute); }
    }

    public Java.Lang.Integer CurrentMinute
    {
      get => Java.Lang.Integer.ValueOf(mMinute);
      set { mMinute = value.IntValue(); mListener?.OnTimeChanged(this, mHour, mMinute); }
    }

    public bool Is24HourView { get; private set; }
    public void SetIs24HourView(Java.Lang.Boolean is24HourView) => Is24HourView = is24HourView.BooleanValue();
    public void SetOnTimeChangedListener(IOnTimeChangedListener onTimeChangedListener) => mListener = onTimeChangedListener;

    public partial interface IOnTimeChangedListener : IJavaObject
    {
      void OnTimeChanged(TimePicker view, int hourOfDay, int minute);
    }
  }
}
