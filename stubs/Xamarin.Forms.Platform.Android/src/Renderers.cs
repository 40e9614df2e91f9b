// Stand-in for the stock renderers of Xamarin.Forms.Platform.Android that the parts derive from (Label, Image,
// ListView, WebView, SearchBar, Entry, Switch, Picker, Slider, Page, Box, ScrollView, cells): each makes its native
// control and keeps the control's state in step with the element's main properties; a ListView's native list gets
// the adapter of its cells' rows. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Widget;
using AView = Android.Views.View;
using AListView = Android.Widget.ListView;
using ASwitch = Android.Widget.Switch;
using AWebView = Android.Webkit.WebView;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Picker), typeof(Xamarin.Forms.Platform.Android.PickerRenderer))]

namespace Xamarin.Forms.Platform.Android
{
  public class LabelRenderer : ViewRenderer<Label, TextView>
  {
    public LabelRenderer(Context context) : base(context) { }

    [Obsolete("Use the constructor that takes a Context")]
    public LabelRenderer() { }

    protected override TextView CreateNativeControl() => new TextView(Context);

    protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
    {
      base.OnElementChanged(e);
      if (Control == null)
        SetNativeControl(CreateNativeControl());
      if (e.NewElement != null)
        UpdateText();
    }

    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      base.OnElementPropertyChanged(sender, e);
      if (e.PropertyName == Label.TextProperty.PropertyName || e.PropertyName == Label.FormattedTextProperty.PropertyName)
        UpdateText();
    }

    /// <summary>
    /// Only the text reaches the TextView in this stub, and FormattedText only as its plain string.
    /// The real LabelRenderer also applies font, color, alignment and line breaks, and it shows
    /// formatted text as styled spans.
    /// </summary>
    void UpdateText() => Control.Text = Element.FormattedText != null ? Element.FormattedText.ToString() : Element.Text;

    protected override void OnLayout(bool changed, int l, int t, int r, int b) => base.OnLayout(changed, l, t, r, b);
  }

  public class ImageRenderer : ViewRenderer<Image, ImageView>
  {
    public ImageRenderer(Context context) : base(context) { }

    [Obsolete("Use the constructor that takes a Context")]
    public ImageRenderer() { }

    protected override ImageView CreateNativeControl() => new ImageView(Context);

    /// <summary>
    /// The image's Source is never loaded into the ImageView in this stub. The real ImageRenderer
    /// loads it and follows its changes.
    /// </summary>
    protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
    {
      base.OnElementChanged(e);
      if (Control == null)
        SetNativeControl(CreateNativeControl());
    }

    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) => base.OnElementPropertyChanged(sender, e);

    protected override void Dispose(bool disposing) => base.Dispose(disposing);
  }

  public class ListViewRenderer : ViewRenderer<ListView, AListView>
  {
    public ListViewRenderer(Context context) : base(context) { }

    [Obsolete("Use the constructor that takes a Context")]
    public ListViewRenderer() { }

    protected override AListView CreateNativeControl() => new AListView(Context);

    protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
    {
      base.OnElementChanged(e);
      if (Control == null)
        SetNativeControl(CreateNativeControl());
      // Only the adapter is set here. The real ListViewRenderer also shows the header and footer
      // and handles pull-to-refresh and scroll requests.
      if (e.NewElement != null)
        Control.Adapter = new ListViewAdapter(Context, e.NewElement, Control);
    }

    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) => base.OnElementPropertyChanged(sender, e);

    protected override void OnDetachedFromWindow() => base.OnDetachedFromWindow();
  }

  // The native list's adapter: a row for each cell of the ListView's templated items (with grouping, each group's
  // header cell before its items' cells), its view made by the cell's renderer; a click on an item's row is told to
  // the ListView (NotifyRowTapped), which raises ItemTapped.
  sealed class ListViewAdapter : BaseAdapter, AdapterView.IOnItemClickListener
  {
    readonly Context mContext;
    readonly ListView mListView;
    readonly AListView mRealListView;
    readonly List<(int Group, int Index, Cell Cell)> mRows = new List<(int, int, Cell)>();

    public ListViewAdapter(Context context, ListView listView, AListView realListView)
    {
      mContext = context;
      mListView = listView;
      mRealListView = realListView;
      realListView.OnItemClickListener = this;
      Items.CollectionChanged += (sender, e) => Update();
      Items.GroupedCollectionChanged += (sender, e) => Update();
      Update();
    }

    ITemplatedItemsList<Cell> Items => ((ITemplatedItemsView<Cell>)mListView).TemplatedItems;

    void Update()
    {
      mRows.Clear();
      var items = Items;
      for (int i = 0; i < items.Count; i++)
      {
        if (!mListView.IsGroupingEnabled)
        {
          mRows.Add((0, i, items[i]));
          continue;
        }
        var group = items.GetGroup(i);
        mRows.Add((i, -1, group.HeaderContent));
        for (int j = 0; j < group.Count; j++)
          mRows.Add((i, j, group[j]));
      }
      NotifyDataSetChanged();
    }

    public override int Count => mRows.Count;

    public override Java.Lang.Object GetItem(int position) => null;

    public override long GetItemId(int position) => position;

    public override bool IsEnabled(int position) => mRows[position].Index >= 0;

    public override AView GetView(int position, AView convertView, ViewGroup parent)
    {
      Cell cell = mRows[position].Cell;
      CellRenderer renderer = Internals.Registrar.Registered.GetHandlerForObject<CellRenderer>(cell)
        ?? (cell is ViewCell ? new ViewCellRenderer() : new CellRenderer());
      return renderer.GetCell(cell, convertView, parent, mContext);
    }

    void AdapterView.IOnItemClickListener.OnItemClick(AdapterView parent, AView view, int position, long id)
    {
      position -= mRealListView.HeaderViewsCount;
      if (position < 0 || !IsEnabled(position))
        return;
      var row = mRows[position];
      if (mListView.IsGroupingEnabled)
        mListView.NotifyRowTapped(row.Group, row.Index, row.Cell);
      else
        mListView.NotifyRowTapped(row.Index, row.Cell);
    }
  }

  public class WebViewRenderer : ViewRenderer<WebView, AWebView>
  {
    public WebViewRenderer(Context context) : base(context) { }

    [Obsolete("Use the constructor that takes a Context")]
    public WebViewRenderer() { }

    protected virtual AWebView CreateNativeControlWebView() => new AWebView(Context);

    protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
    {
      base.OnElementChanged(e);
      if (Control == null)
        SetNativeControl(CreateNativeControlWebView());
      if (e.NewElement != null)
        Load();
    }

    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      base.OnElementPropertyChanged(sender, e);
      if (e.PropertyName == WebView.SourceProperty.PropertyName)
        Load();
    }

    /// <summary>
    /// Only a UrlWebViewSource is loaded in this stub. The real WebViewRenderer also loads HTML
    /// sources and raises Navigating and Navigated.
    /// </summary>
    void Load()
    {
      if (Element.Source is UrlWebViewSource url && url.Url != null)
        Control.LoadUrl(url.Url);
    }

    protected override void Dispose(bool disposing) => base.Dispose(disposing);
  }

  public class SearchBarRenderer : ViewRenderer<SearchBar, SearchView>
  {
    public SearchBarRenderer(Context context) : base(context) { }

    [Obsolete("Use the constructor that takes a Context")]
    public SearchBarRenderer() { }

    protected override SearchView CreateNativeControl() => new SearchView(Context);

    /// <summary>
    /// No text, placeholder or search-button press passes between the SearchBar and the native
    /// SearchView here. The real SearchBarRenderer keeps them in step.
    /// </summary>
    protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
    {
      base.OnElementChanged(e);
      if (Control == null)
        SetNativeControl(CreateNativeControl());
    }

    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) => base.OnElementPropertyChanged(sender, e);
  }

  public class FormsEditText : EditText
  {
    public FormsEditText(Context context) : base(context) { }
  }

  public abstract class EntryRendererBase<TControl> : ViewRenderer<Entry, TControl> where TControl : AView
  {
    protected EntryRendererBase(Context context) : base(context) { }

    [Obsolete("Use the constructor that takes a Context")]
    protected EntryRendererBase() { }
  }

  public class EntryRenderer : EntryRendererBase<FormsEditText>
  {
    public EntryRenderer(Context context) : base(context) { }

    [Obsolete("Use the constructor that takes a Context")]
    public EntryRenderer() { }

    protected override FormsEditText CreateNativeControl() => new FormsEditText(Context);

    protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
    {
      base.OnElementChanged(e);
      if (Control == null)
        SetNativeControl(CreateNativeControl());
      if (e.NewElement != null)
        Control.Text = e.NewElement.Text;
    }

    /// <summary>
    /// Text goes only from the Entry to the native field in this stub. The real EntryRenderer also
    /// writes typed text back to the Entry and raises Completed.
    /// </summary>
    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      base.OnElementPropertyChanged(sender, e);
      if (e.PropertyName == Entry.TextProperty.PropertyName && Control.Text != Element.Text)
        Control.Text = Element.Text;
    }
  }

  public class SwitchRenderer : ViewRenderer<Switch, ASwitch>, CompoundButton.IOnCheckedChangeListener
  {
    public SwitchRenderer(Context context) : base(context) { }

    [Obsolete("Use the constructor that takes a Context")]
    public SwitchRenderer() { }

    protected override ASwitch CreateNativeControl() => new ASwitch(Context);

    protected override void OnElementChanged(ElementChangedEventArgs<Switch> e)
    {
      base.OnElementChanged(e);
      if (Control == null)
      {
        SetNativeControl(CreateNativeControl());
        Control.SetOnCheckedChangeListener(this);
      }
      if (e.NewElement != null)
        Control.Checked = e.NewElement.IsToggled;
    }

    // The native toggle goes back to the element, which raises its Toggled.
    void CompoundButton.IOnCheckedChangeListener.OnCheckedChanged(CompoundButton buttonView, bool isChecked) =>
      ((IElementController)Element).SetValueFromRenderer(Switch.IsToggledProperty, isChecked);

    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      base.OnElementPropertyChanged(sender, e);
      if (e.PropertyName == Switch.IsToggledProperty.PropertyName)
        Control.Checked = Element.IsToggled;
    }
  }

  // Exported for every Picker, as the platform does: the field shows the selected item; a tap opens the items in a
  // dialog, and the one chosen becomes the SelectedIndex.
  public class PickerRenderer : ViewRenderer<Picker, EditText>, AView.IOnClickListener
  {
    public PickerRenderer(Context context) : base(context) { }

    protected override EditText CreateNativeControl() => new EditText(Context) { Focusable = false };

    protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
    {
      base.OnElementChanged(e);
      if (Control == null)
      {
        SetNativeControl(CreateNativeControl());
        Control.SetOnClickListener(this);
      }
      if (e.NewElement != null)
        UpdateText();
    }

    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      base.OnElementPropertyChanged(sender, e);
      if (e.PropertyName == Picker.SelectedIndexProperty.PropertyName || e.PropertyName == Picker.ItemsSourceProperty.PropertyName)
        UpdateText();
    }

    void UpdateText() => Control.Text = Element.SelectedIndex >= 0 && Element.SelectedIndex < Element.Items.Count ? Element.Items[Element.SelectedIndex] : "";

    void AView.IOnClickListener.OnClick(AView v) => new global::Android.App.AlertDialog.Builder(Context).SetTitle(Element.Title)
      .SetItems(Element.Items.ToArray(), (sender, e) => ((IElementController)Element).SetValueFromRenderer(Picker.SelectedIndexProperty, e.Which))
      .SetNegativeButton("Cancel", null).Show();
  }

  public class SliderRenderer : ViewRenderer<Slider, SeekBar>
  {
    public SliderRenderer(Context context) : base(context) { }

    [Obsolete("Use the constructor that takes a Context")]
    public SliderRenderer() { }

    protected override SeekBar CreateNativeControl() => new SeekBar(Context) { Max = 1000 };

    protected override void OnElementChanged(ElementChangedEventArgs<Slider> e)
    {
      base.OnElementChanged(e);
      if (Control == null)
        SetNativeControl(CreateNativeControl());
      if (e.NewElement != null)
        UpdateValue();
    }

    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      base.OnElementPropertyChanged(sender, e);
      if (e.PropertyName == Slider.ValueProperty.PropertyName || e.PropertyName == Slider.MinimumProperty.PropertyName || e.PropertyName == Slider.MaximumProperty.PropertyName)
        UpdateValue();
    }

    /// <summary>
    /// Progress goes only from the Slider to the SeekBar here. The real SliderRenderer also sets
    /// the Slider's Value when the SeekBar is dragged, and it raises DragStarted and DragCompleted.
    /// </summary>
    void UpdateValue()
    {
      double range = Element.Maximum - Element.Minimum;
      Control.Progress = range <= 0 ? 0 : (int)((Element.Value - Element.Minimum) / range * 1000.0);
    }
  }

  public class PageRenderer : VisualElementRenderer<Page>
  {
    public PageRenderer(Context context) : base(context) { }

    [Obsolete("Use the constructor that takes a Context")]
    public PageRenderer() { }

    /// <summary>
    /// Appearing and Disappearing are never sent in this stub. The real PageRenderer sends them
    /// when its view is attached to and detached from the window.
    /// </summary>
    protected override void OnElementChanged(ElementChangedEventArgs<Page> e) => base.OnElementChanged(e);

    protected override void Dispose(bool disposing) => base.Dispose(disposing);
  }

  public class BoxRenderer : VisualElementRenderer<BoxView>
  {
    public BoxRenderer(Context context) : base(context) { }

    [Obsolete("Use the constructor that takes a Context")]
    public BoxRenderer() { }

    protected override void OnElementChanged(ElementChangedEventArgs<BoxView> e) => base.OnElementChanged(e);

    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) => base.OnElementPropertyChanged(sender, e);
  }

  public class ScrollViewRenderer : NestedScrollView, IVisualElementRenderer
  {
    VisualElementPackager mPackager;

    public ScrollViewRenderer(Context context) : base(context) { }

    [Obsolete("Use the constructor that takes a Context")]
    public ScrollViewRenderer() : base(Forms.Context) { }

    protected ScrollView Element { get; private set; }

    VisualElement IVisualElementRenderer.Element => Element;

    public ViewGroup ViewGroup => this;

    public AView View => this;

    public event EventHandler<VisualElementChangedEventArgs> ElementChanged;

    /// <summary>
    /// Scroll requests from the element, such as ScrollToAsync, are not carried out in this stub.
    /// The real ScrollViewRenderer scrolls the native view to the requested position.
    /// </summary>
    public void SetElement(VisualElement element)
    {
      ScrollView oldElement = Element;
      Element = (ScrollView)element;
      if (Element != null)
        Platform.SetRenderer(Element, this);
      OnElementChanged(new VisualElementChangedEventArgs(oldElement, Element));
      if (Element != null)
      {
        mPackager?.Dispose();
        mPackager = new VisualElementPackager(this, Element);
      }
    }

    protected virtual void OnElementChanged(VisualElementChangedEventArgs e) => ElementChanged?.Invoke(this, e);

    // The native scroll position goes back to the element, in Forms units.
    protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
    {
      base.OnScrollChanged(l, t, oldl, oldt);
      float density = Resources.DisplayMetrics.Density;
      ((IScrollViewController)Element)?.SetScrolledPosition(l / density, t / density);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
        mPackager?.Dispose();
      base.Dispose(disposing);
    }
  }

  public class CellRenderer : IRegisterable
  {
    public AView GetCell(Cell item, AView convertView, ViewGroup parent, Context context)
    {
      Cell = item;
      item.PropertyChanged += (sender, e) => OnCellPropertyChanged(sender, e);
      return GetCellCore(item, convertView, parent, context);
    }

    protected Cell Cell { get; private set; }

    protected virtual AView GetCellCore(Cell item, AView convertView, ViewGroup parent, Context context) => new TextView(context);

    protected virtual void OnCellPropertyChanged(object sender, PropertyChangedEventArgs e) { }
  }

  public class ViewCellRenderer : CellRenderer
  {
    protected override AView GetCellCore(Cell item, AView convertView, ViewGroup parent, Context context)
    {
      View view = ((ViewCell)item).View;
      return view == null ? new AView(context) : Platform.CreateRendererWithContext(view, context).View;
    }
  }

  public static class ContextExtensions
  {
    public static float ToPixels(this Context self, double dp) => (float)(dp * self.Resources.DisplayMetrics.Density);
  }

  public static class ViewExtensions
  {
    public static void RemoveFromParent(this AView view) => (view.Parent as ViewGroup)?.RemoveView(view);
  }

  public static class ColorExtensions
  {
    public static global::Android.Graphics.Color ToAndroid(this Color self)
    {
      return new global::Android.Graphics.Color((byte)(byte.MaxValue * self.R), (byte)(byte.MaxValue * self.G), (byte)(byte.MaxValue * self.B), (byte)(byte.MaxValue * self.A));
    }
  }
}
