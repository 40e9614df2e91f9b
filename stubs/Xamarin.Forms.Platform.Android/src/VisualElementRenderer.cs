// Stand-in for the renderer base of Xamarin.Forms.Platform.Android: IVisualElementRenderer, FormsViewGroup,
// VisualElementRenderer<T>, ViewRenderer<TView, TNativeView>, ViewRenderer, Platform and PlatformEffect.
// A renderer follows its element (ElementChanged, property changes, child renderers for the element's
// children, effects); nothing is drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Content;
using Android.Views;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
  public interface IVisualElementRenderer : IRegisterable, IDisposable
  {
    VisualElement Element { get; }

    ViewGroup ViewGroup { get; }

    AView View { get; }

    event EventHandler<VisualElementChangedEventArgs> ElementChanged;

    void SetElement(VisualElement element);
  }

  public class FormsViewGroup : ViewGroup
  {
    public FormsViewGroup(Context context) : base(context) { }

    /// <summary>
    /// Children get no position here. On the real platform each child view is placed at the bounds
    /// the Forms core gives its element.
    /// </summary>
    protected override void OnLayout(bool changed, int l, int t, int r, int b) { }
  }

  /// <summary>
  /// Unlike the real base, this stub never applies the element's visibility, opacity, background
  /// color, size or position to the view.
  /// </summary>
  public abstract class VisualElementRenderer<TElement> : FormsViewGroup, IVisualElementRenderer, IEffectControlProvider, AView.IOnTouchListener where TElement : VisualElement
  {
    VisualElementPackager mPackager;

    // As on Android, the renderer hears the touches on its view (renderers that handle touch override OnTouch).
    protected VisualElementRenderer(Context context) : base(context) { SetOnTouchListener(this); }

    [Obsolete("Use the constructor that takes a Context")]
    protected VisualElementRenderer() : this(Forms.Context) { }

    public TElement Element { get; private set; }

    VisualElement IVisualElementRenderer.Element => Element;

    public ViewGroup ViewGroup => this;

    public AView View => this;

    public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

    event EventHandler<VisualElementChangedEventArgs> mVisualElementChanged;

    event EventHandler<VisualElementChangedEventArgs> IVisualElementRenderer.ElementChanged
    {
      add { mVisualElementChanged += value; }
      remove { mVisualElementChanged -= value; }
    }

    void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

    public void SetElement(TElement element)
    {
      TElement oldElement = Element;
      if (oldElement != null)
        oldElement.PropertyChanged -= HandlePropertyChanged;

      Element = element;
      if (element != null)
      {
        element.PropertyChanged += HandlePropertyChanged;
        Platform.SetRenderer(element, this);
      }

      OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));

      if (element != null)
      {
        ((IElementController)element).EffectControlProvider = this;
        mPackager?.Dispose();
        mPackager = new VisualElementPackager(this, element);
      }
    }

    protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
    {
      ElementChanged?.Invoke(this, e);
      mVisualElementChanged?.Invoke(this, new VisualElementChangedEventArgs(e.OldElement, e.NewElement));
    }

    protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    void HandlePropertyChanged(object sender, PropertyChangedEventArgs e) => OnElementPropertyChanged(sender, e);

    void IEffectControlProvider.RegisterEffect(Effect effect)
    {
      if (effect is PlatformEffect platformEffect)
      {
        platformEffect.SetContainer(this);
        platformEffect.SetControl(ControlForEffects ?? this);
      }
    }

    internal virtual AView ControlForEffects => null;

    // The element's gesture recognizers would hear the touch here; with nothing drawn no touch comes.
    bool AView.IOnTouchListener.OnTouch(AView v, MotionEvent e) => false;

    public override bool OnTouchEvent(MotionEvent e) => base.OnTouchEvent(e);

    public override bool OnInterceptTouchEvent(MotionEvent ev) => base.OnInterceptTouchEvent(ev);

    public override bool DispatchTouchEvent(MotionEvent e) => base.DispatchTouchEvent(e);

    protected override void Dispose(bool disposing)
    {
      if (disposing && Element != null)
      {
        mPackager?.Dispose();
        mPackager = null;
        Element.PropertyChanged -= HandlePropertyChanged;
        if (Platform.GetRenderer(Element) == this)
          Platform.SetRenderer(Element, null);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>Keeps a renderer for each visual child of the element, as children of the renderer's view.</summary>
  sealed class VisualElementPackager : IDisposable
  {
    readonly ViewGroup mParent;
    readonly Element mElement;
    readonly Dictionary<Element, IVisualElementRenderer> mChildren = new Dictionary<Element, IVisualElementRenderer>();

    public VisualElementPackager(ViewGroup parent, Element element)
    {
      mParent = parent;
      mElement = element;
      element.ChildAdded += OnChildAdded;
      element.ChildRemoved += OnChildRemoved;
      foreach (Element child in ((IElementController)element).LogicalChildren)
        Add(child);
    }

    void OnChildAdded(object sender, ElementEventArgs e) => Add(e.Element);

    void OnChildRemoved(object sender, ElementEventArgs e)
    {
      if (mChildren.TryGetValue(e.Element, out IVisualElementRenderer renderer))
      {
        mChildren.Remove(e.Element);
        mParent.RemoveView(renderer.View);
        renderer.Dispose();
      }
    }

    void Add(Element child)
    {
      if (child is VisualElement visual && !mChildren.ContainsKey(child))
      {
        IVisualElementRenderer renderer = Platform.CreateRendererWithContext(visual, mParent.Context);
        mChildren[child] = renderer;
        mParent.AddView(renderer.View);
      }
    }

    public void Dispose()
    {
      mElement.ChildAdded -= OnChildAdded;
      mElement.ChildRemoved -= OnChildRemoved;
      mChildren.Clear();
    }
  }

  public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
  {
    protected ViewRenderer(Context context) : base(context) { }

    [Obsolete("Use the constructor that takes a Context")]
    protected ViewRenderer() { }

    public TNativeView Control { get; private set; }

    internal override AView ControlForEffects => Control;

    protected virtual TNativeView CreateNativeControl() => default(TNativeView);

    protected void SetNativeControl(TNativeView control)
    {
      if (Control != null)
        RemoveView(Control);
      Control = control;
      if (control != null)
        AddView(control);
    }

    protected override void OnElementChanged(ElementChangedEventArgs<TView> e) => base.OnElementChanged(e);

    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (Control != null && e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
        Control.Enabled = Element.IsEnabled;
      base.OnElementPropertyChanged(sender, e);
    }

    protected override void OnAttachedToWindow() => base.OnAttachedToWindow();

    protected override void OnDetachedFromWindow() => base.OnDetachedFromWindow();

    protected override void Dispose(bool disposing)
    {
      if (disposing && Control != null)
      {
        Control.Dispose();
        Control = null;
      }
      base.Dispose(disposing);
    }
  }

  public abstract class ViewRenderer : ViewRenderer<View, AView>
  {
    protected ViewRenderer(Context context) : base(context) { }

    [Obsolete("Use the constructor that takes a Context")]
    protected ViewRenderer() { }
  }

  /// <summary>The renderer of an element that has no exported renderer: it only holds its children's.</summary>
  sealed class DefaultRenderer : VisualElementRenderer<VisualElement>
  {
    public DefaultRenderer(Context context) : base(context) { }
  }

  public abstract class PlatformEffect : PlatformEffect<ViewGroup, AView>
  {
  }

  public class Platform
  {
    public static readonly BindableProperty RendererProperty =
      BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), null);

    public static IVisualElementRenderer GetRenderer(VisualElement bindable) => (IVisualElementRenderer)bindable.GetValue(RendererProperty);

    // An element with a renderer is on the platform: the Forms core then lays its children out.
    public static void SetRenderer(VisualElement bindable, IVisualElementRenderer value)
    {
      bindable.SetValue(RendererProperty, value);
      bindable.IsPlatformEnabled = value != null;
    }

    static bool sRegistered;

    /// <summary>The exported renderer of the element's type (or of its nearest base type), else a plain one.</summary>
    public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
    {
      if (!sRegistered)
      {
        // As Forms.Init does on Android: the renderers (and effects) the assemblies export.
        sRegistered = true;
        Internals.Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
      }
      IVisualElementRenderer renderer = Internals.Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element, context)
        ?? new DefaultRenderer(context);
      renderer.SetElement(element);
      return renderer;
    }
  }
}
